/*
 * Fills the AppInfo fields for the volume control app. Register 613 and UserID 63003 are set at
 * construction but remain settable.
 */
using DeraggerSoftware.Classes;

namespace DeraggerSoftware.Classes
{
    public class VolumeControlAppInfo :
        AppInfo
    {
        public VolumeControlAppInfo()
        {
            RequestType = this.GetType();
            Register = 613;
            Title = "Volume control";
            UserID = 63003;
            AppDescription =
@"On a start command the pump will run for a user adjustable period of time to pump the well down.";
        }
    }
}
