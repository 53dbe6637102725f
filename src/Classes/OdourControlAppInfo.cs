/*
 * Fills the AppInfo fields for the odour control app, pairing Register 612 with UserID 63002.
 * IsEnabled keeps the false set by the AppInfo constructor.
 */
using System.Linq;

namespace DeraggerSoftware.Classes
{
    public class OdourControlAppInfo :
        AppInfo
    {
        public OdourControlAppInfo()
        {
            RequestType = this.GetType();
            Register = 612;
            Title = "Odour control";
            UserID = 63002;
            AppDescription =
@"This application will allow the pump to run if it has not run for a while. This prevents stagnation and settling in the well. This reduction of settling or stagnation prevents the well from producing odours.";
        }
    }
}
