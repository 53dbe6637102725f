using System;
using System.Linq;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Used to cause the current tab to be refreshed when Refresh is clicked from the previous nore.
    /// </summary>
    public class RefreshScreenRequest : DeraggerCommsRequest
    {
        public RefreshScreenRequest()
        {
            // Starts false, so a plain refresh leaves OpenedDRG unset unless a caller sets it.
            OpenedDRG = false;
        }

        public Boolean OpenedDRG { get; set; }
    }
}
