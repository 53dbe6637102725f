/*
 * Fills the AppInfo fields for the dynamic setpoints app. Unlike the other descriptions, this is a
 * regular string, not a verbatim one, so \n\n becomes a blank line between its two paragraphs.
 */
using DeraggerSoftware.Classes;

namespace DeraggerSoftware.Classes
{
    public class DynamicSetpointSetupInfo :
        AppInfo
    {
        public DynamicSetpointSetupInfo()
        {
            RequestType = this.GetType();
            Register = 617;
            Title = "Dynamic Setpoints";
            UserID = 63007;
            AppDescription =
"This application allows the configuration of 20 Hi && Lo Anti-Ragging setpoint pairs.\n\nWhich of these setpoint pairs is used by the Anti-Ragging app is based a set of 20 user defined input frequency or voltage ranges.";
        }
    }
}
