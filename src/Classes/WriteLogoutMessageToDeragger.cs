/*
 * Write request with no data; the type alone identifies it.
 */
namespace DeraggerSoftware.Classes
{
    public class WriteLogoutMessageToDeragger :
        DeraggerWriteRequest
    {
        public WriteLogoutMessageToDeragger()
        {

        }
    }
}
