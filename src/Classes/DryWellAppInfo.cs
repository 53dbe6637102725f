/*
 * Fills the AppInfo fields for the dry well app. RequestType comes from GetType(), so a subclass
 * would report its own type rather than DryWellAppInfo.
 */
using DeraggerSoftware.Classes;

namespace DeraggerSoftware.Classes
{
    public class DryWellAppInfo :
        AppInfo
    {
        public DryWellAppInfo()
        {
            RequestType = this.GetType();
            Register = 614;
            Title = "Dry well protection";
            UserID = 63004;
            AppDescription =
@"This application monitors the pumps power and on low torque will inhibit the pump.This provides dry run protection. If this happens regularly the device can be set up to trip the pump.";
        }
    }
}
