/*
 * Derives directly from DeraggerCommsRequest, not from the read or write bases.
 */
namespace DeraggerSoftware.Classes
{
    public class LoadDefaultsRequest :
        DeraggerCommsRequest
    {
        public LoadDefaultsRequest()
        {

        }
    }
}
