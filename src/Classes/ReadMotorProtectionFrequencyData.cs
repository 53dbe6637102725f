/*
 * Read counterpart of WriteMotorProtectionFrequencyData; no fields of its own.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadMotorProtectionFrequencyData :
        DeraggerReadRequest
    {
        public ReadMotorProtectionFrequencyData()
        {

        }
    }
}
