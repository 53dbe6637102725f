/*
 * Parameterless write request; declares nothing beyond DeraggerWriteRequest itself.
 */
namespace DeraggerSoftware.Classes
{
    public class WriteVirtualTrip : DeraggerWriteRequest
    {
        public WriteVirtualTrip()
        {
        }
    }
}
