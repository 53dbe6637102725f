/*
 * Read request for SSR settings; adds nothing to its base.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadSSRSettings :
        DeraggerReadRequest
    {
        public ReadSSRSettings()
        {

        }
    }
}
