/*
 * Empty base type that marks a request as a write.
 */
namespace DeraggerSoftware.Classes
{
    public class DeraggerWriteRequest :
        DeraggerCommsRequest
    {
        public DeraggerWriteRequest()
        {

        }
    }
}
