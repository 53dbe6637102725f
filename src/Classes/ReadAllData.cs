using System.Linq;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Read all data from deragger
    /// </summary>
    public class ReadAllData :
        DeraggerReadRequest
    {
        /// <summary>
        /// Has no fields; only its type tells it apart from ReadAllSessionData.
        /// </summary>
        public ReadAllData()
        {

        }
    }

}
