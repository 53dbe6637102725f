/*
 * Parameterless read request with no fields beyond its DeraggerReadRequest base.
 */
namespace DeraggerSoftware.Classes
{
    public class FirmwareUpdateDoBackup : DeraggerReadRequest
    {
        public FirmwareUpdateDoBackup()
        {

        }
    }
}
