/*
 * Parameterless constructor for the partial read-request base; adds no state.
 */
namespace DeraggerSoftware.Classes
{
    public partial class DeraggerReadRequest :
        DeraggerCommsRequest
    {
        public DeraggerReadRequest()
        {

        }
    }
}
