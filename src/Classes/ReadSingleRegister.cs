/*
 * Reads one register: Register selects it, and Value and Success hold the outcome. The
 * parameterless constructor leaves Register at 0 for subclasses such as ReadCurrentLogin to set.
 */
using System;
using System.Linq;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Read a single register from the deragger
    /// </summary>
    public class ReadSingleRegister :
        DeraggerReadRequest
    {
        public ReadSingleRegister()
        {

        }

        public ReadSingleRegister(UInt16 _register)
        {
            Register = _register;
        }

        public UInt16 Register { get;set; }

        public UInt16 Value { get; set; }

        public bool Success { get; set; }
    }
}
