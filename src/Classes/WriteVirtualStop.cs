/*
 * Write request without fields; its type is its only content.
 */
namespace DeraggerSoftware.Classes
{
    public class WriteVirtualStop : DeraggerWriteRequest
    {
        public WriteVirtualStop()
        {
        }
    }
}
