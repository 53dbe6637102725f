using System;
using System.Collections.Generic;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Initialize a request to read a register repeatedly for a certain amount of time
    /// </summary>
    public class FastScanRead :
        DeraggerReadRequest
    {
        /// <summary>
        /// Only the scan settings are set here, and Values stays null until it is assigned. Because
        /// Values is keyed by timestamp, it holds only one sample per DateTime.
        /// </summary>
        public FastScanRead(UInt16 _register, int _timeInterval, int _maxSampleTime)
        {
            Register = _register;
            TimeInterval = _timeInterval;
            MaxSampleTime = _maxSampleTime;
        }

        public UInt16 Register { get; set; }

        /// <summary>
        /// A list of timestamps mapped to the values
        /// </summary>
        public Dictionary<DateTime, UInt16> Values { get; set; }

        /// <summary>
        /// Time between requests
        /// </summary>
        public int TimeInterval { get; set; }

        /// <summary>
        /// Stop after max sample time
        /// </summary>
        public int MaxSampleTime { get; set; }
    }
}
