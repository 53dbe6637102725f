/*
 * Read request holding an RTC DateTime, DateTime.MinValue until assigned.
 */
using System;

namespace DeraggerSoftware.Classes
{
    public class ReadRTC : DeraggerReadRequest
    {
        public DateTime RTC { get; set; }

        public ReadRTC()
        {

        }
    }
}
