/*
 * Read request for the three phase currents; adds no state.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadL1L2L3Current :
        DeraggerReadRequest
    {
        public ReadL1L2L3Current()
        {

        }
    }
}
