using System;

namespace DeraggerSoftware.Classes
{
    public class EnableAppRequest : DeraggerWriteRequest
    {
        public EnableAppRequest(UInt16 _register)
        {
            Register = _register;
            // Retries start at zero. IsEnabled defaults to false, so it must be set to enable an
            // app.
            RetryRequestCount = 0;
        }
        public UInt16 Register { get; set; }

        public bool IsEnabled { get; set; }

        /// <summary>
        /// Sometimes this write fails - so try to write it again
        /// </summary>
        public int RetryRequestCount { get; set; }
    }
}
