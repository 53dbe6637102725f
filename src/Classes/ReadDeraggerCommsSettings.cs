/*
 * Read request for comms settings; no fields beyond its base.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadDeraggercommsSettings :
        DeraggerReadRequest
    {
        public ReadDeraggercommsSettings()
        {

        }
    }
}
