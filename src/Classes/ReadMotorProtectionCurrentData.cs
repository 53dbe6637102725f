/*
 * Read counterpart of WriteMotorProtectionCurrentData; carries no fields itself.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadMotorProtectionCurrentData :
        DeraggerReadRequest
    {
        public ReadMotorProtectionCurrentData()
        {

        }
    }
}
