/*
 * Describes the analogue setpoints app: RequestType is the runtime type, and Register 615 pairs
 * with UserID 63005, whose last digit matches the register's, as in the other AppInfo subclasses
 * shown.
 */
using DeraggerSoftware.Classes;

namespace DeraggerSoftware.Classes
{
    public class AnalogueSetupInfo :
        AppInfo
    {
        public AnalogueSetupInfo()
        {
            RequestType = this.GetType();
            Register = 615;
            Title = "Analogue Setpoints";
            UserID = 63005;
            AppDescription =
@"This application allows the configuration of up to 5 separate setpoints on each of the 2 analogue inputs. The setpoints can trigger a Deragger action on either rising above or falling below the setpoint threshold. The available Deragger actions are: None, Start, Stop, Clean, Trip or Alarm.";
        }
    }
}
