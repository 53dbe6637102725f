/*
 * Describes a daily-counters read. NumberOfDaysToRead sets how many days are requested, and
 * DailyCounterCollection holds DailyCounterValues rows, each keeping the date, run time and
 * current both as display strings and as typed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Class representing values in Daily Counters tab
    /// </summary>
    public class DailyCounterValues
    {
        public DailyCounterValues()
        {

        }

        public string DateStr { get; set; }
        public DateTime Date { get; set; }
        public string RunTimeStr { get; set; }
        public string CurrentStr { get; set; }
        public double Current { get; set; }
        public int RunTime { get; set; }
    }

    /// <summary>
    /// Read daily counters from the deragger
    /// </summary>
    public class ReadDailyCounters :
        DeraggerReadRequest
    {
        public List<DailyCounterValues> DailyCounterCollection
        {
            get
            {
                return dailyCounterCollection;
            }
            set
            {
                dailyCounterCollection = value;
            }
        }

        public UInt16 NumberOfDaysToRead { get; set; }

        /// <summary>
        /// Initialised to an empty list, so the collection is not null after construction. The
        /// setter can still replace it, including with null.
        /// </summary>
        List<DailyCounterValues> dailyCounterCollection = new List<DailyCounterValues>();

        /// <summary>
        /// NumberOfDaysToRead is UInt16, so from 0 to 65535 days can be requested.
        /// </summary>
        public ReadDailyCounters(UInt16 numberOfDaysToRead)
        {
            NumberOfDaysToRead = numberOfDaysToRead;
        }

    }
}
