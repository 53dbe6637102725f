/*
 * Base request type carrying a success flag and a message-box flag that starts out true.
 */
using System;

namespace DeraggerSoftware.Classes
{
    public class DeraggerCommsRequest : IEquatable<DeraggerCommsRequest>
    {
        public DeraggerCommsRequest(){
             ShowNoConnectionMsgBox = true;
        }
        public bool Success { get; set; }
        public bool ShowNoConnectionMsgBox { get; set; }
        /// <summary>
        /// Matches any non-null request of the same runtime type, ignoring both flag values.
        /// </summary>
        public bool Equals(DeraggerCommsRequest other)
        {
            if (other != null && this.GetType() == other.GetType())
                return true;

            return false;
        }
    }
}
