// A small replacement of an outside Modbus library, written for this project from its callers.
using System;

namespace Modbus
{
    /// <summary>
    /// Thrown when the slave answers with a Modbus exception response (function | 0x80, exception code).
    /// </summary>
    public class SlaveException : Exception
    {
        /// <summary>
        /// Makes the exception for the given request function and the slave's exception code.
        /// </summary>
        public SlaveException(byte function, byte exceptionCode)
            : base("Modbus slave exception: function " + function + ", exception code " + exceptionCode + ".")
        {
        }
    }
}
