/*
 * Diagnostic read request; the type alone is its content.
 */
namespace DeraggerSoftware.Classes
{
    public class ReadDiagnosticInformation :
        DeraggerReadRequest
    {
        public ReadDiagnosticInformation()
        {

        }
    }
}
