/*
 * Fills the AppInfo fields for the selective setpoints app. The constructor sets every field
 * except IsEnabled, which stays false from the base constructor.
 */
using DeraggerSoftware.Classes;

namespace DeraggerSoftware.Classes
{
    public class SelectiveSetpointSetupInfo :
        AppInfo
    {
        public SelectiveSetpointSetupInfo()
        {
            RequestType = this.GetType();
            Register = 616;
            Title = "Selective Setpoints";
            UserID = 63006;
            AppDescription =
@"This application allows the configuration of 2 new Anti-Ragging setpoints. The Anti-Ragging application will switch to these Setpoints when Digital Input 3 is set.";
        }
    }
}
