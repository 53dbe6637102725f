/*
 * Read request for dynamic setpoint app settings; carries no fields.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadDynamicSetPointAPPSettings : DeraggerReadRequest
    {
        public ReadDynamicSetPointAPPSettings()
        {

        }
    }
}
