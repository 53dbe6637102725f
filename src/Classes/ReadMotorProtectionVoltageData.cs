/*
 * Read counterpart of WriteMotorProtectionVoltageData; declares no fields itself.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadMotorProtectionVoltageData :
        DeraggerReadRequest
    {
        public ReadMotorProtectionVoltageData()
        {

        }
    }
}
