/*
 * Write request carrying an RTC DateTime. The parameterless constructor leaves it at
 * DateTime.MinValue.
 */
using System;

namespace DeraggerSoftware.Classes
{
    public class WriteRTC : DeraggerWriteRequest
    {
        public DateTime RTC { get; set; }

        public WriteRTC()
        {

        }

        public WriteRTC(DateTime _RTC)
        {
            RTC = _RTC;
        }
    }
}
