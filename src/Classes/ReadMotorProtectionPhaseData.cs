/*
 * Read counterpart of WriteMotorProtectionPhaseData; adds no state at all.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadMotorProtectionPhaseData :
        DeraggerReadRequest
    {
        public ReadMotorProtectionPhaseData()
        {

        }
    }
}
