/*
 * Fills the AppInfo fields for the wet well clean cycle app, which has the lowest register, 611,
 * and the lowest user ID, 63001, of the AppInfo subclasses shown. Its description is a verbatim
 * string kept on one line.
 */
namespace DeraggerSoftware.Classes
{
    public class WWCleanCycleAppInfo :
        AppInfo
    {
        public WWCleanCycleAppInfo()
        {
            RequestType = this.GetType();
            Register = 611;
            Title = "Wet well clean cycle";
            UserID = 63001;
            AppDescription =
@"This application will perform a clean of the wet well every user defined number of hours.The Deragger II will allow the pump to pump the well down below its normal stop level for a predetermined period of time. This will pass the rags gathered at the bottom of the well forward.";
        }
    }
}
