/*
 * Write request whose ShowMessageBox flag starts true until a caller clears it.
 */
namespace DeraggerSoftware.Classes
{
    public class HardwareReset : DeraggerWriteRequest
    {
        public HardwareReset()
        {
            ShowMessageBox = true;
        }
        public bool ShowMessageBox { get; set; }
    }
}
