/*
 * Holds the result of reading several registers. Each register number maps to one
 * RegisterDataValue that pairs a timestamp with its UInt16 value, and the constructor starts the
 * dictionary empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace DeraggerSoftware.Classes
{
    public class RegisterDataValue
    {
        public RegisterDataValue()
        {

        }

        public RegisterDataValue(DateTime _timestamp, UInt16 _value)
        {
            Timestamp = _timestamp;
            Value = _value;
        }

        public DateTime Timestamp { get; set; }
        public UInt16 Value { get; set; }
        
    }
    public class MultiRegisterDataRead :
        DeraggerReadRequest
    {
        public MultiRegisterDataRead()
        {
            Registers = new Dictionary<UInt16, RegisterDataValue>();
        }
        public Dictionary<UInt16, RegisterDataValue> Registers { get; set; }
    }
}
