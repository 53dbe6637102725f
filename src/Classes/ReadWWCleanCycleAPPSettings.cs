/*
 * Read request for wet well clean cycle settings; stateless.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadWWCleanCycleAPPSettings : DeraggerReadRequest
    {
        public ReadWWCleanCycleAPPSettings()
        {

        }
    }
}
