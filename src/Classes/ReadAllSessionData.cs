using System.Linq;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Read all data from deragger - do not store in deragger setting
    /// </summary>
    public class ReadAllSessionData :
        DeraggerReadRequest
    {
        /// <summary>
        /// Has no fields; only its type tells it apart from ReadAllData.
        /// </summary>
        public ReadAllSessionData()
        {

        }
    }
}
