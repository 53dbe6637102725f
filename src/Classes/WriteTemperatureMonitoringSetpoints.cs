using System.Collections.Generic;
using DeraggerSoftware.FirmwareUpload;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Temperature monitoring: alarm and trip set points, signed, and the debounce time.
    /// </summary>
    public class WriteTemperatureMonitoringSetpoints : GeneralPurposeWrite
    {
        /// <summary>
        /// Writes registers 420 to 424, which TemperatureMonitorSettings.LoadSessionDataFromDeragger
        /// reads. MainForm reads them only from firmware 1.5.3, so each write needs that version.
        /// </summary>
        public WriteTemperatureMonitoringSetpoints()
            : base()
        {
            // The load reads the set points as short; they go back as their 16-bit pattern, so
            // -10 is written as 65526.
            TemperatureMonitorSettings temperature = SessionData.DeraggerSetting.TemperatureMonitorSettings;
            VersionNumber versionRequired = new VersionNumber(1, 5, 3);

            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo()
                {
                    Register = 420,
                    ErrorMsg = "Temperature Monitoring:Failed to write alarm low set point.",
                    Value = (ushort)temperature.TemperatureAlarmLoSetPoint,
                    VersionRequired = versionRequired
                },

                new RegisterWriteInfo()
                {
                    Register = 421,
                    ErrorMsg = "Temperature Monitoring:Failed to write alarm high set point.",
                    Value = (ushort)temperature.TemperatureAlarmHiSetPoint,
                    VersionRequired = versionRequired
                },

                new RegisterWriteInfo()
                {
                    Register = 422,
                    ErrorMsg = "Temperature Monitoring:Failed to write trip low set point.",
                    Value = (ushort)temperature.TemperatureTripLoSetPoint,
                    VersionRequired = versionRequired
                },

                new RegisterWriteInfo()
                {
                    Register = 423,
                    ErrorMsg = "Temperature Monitoring:Failed to write trip high set point.",
                    Value = (ushort)temperature.TemperatureTripHiSetPoint,
                    VersionRequired = versionRequired
                },

                new RegisterWriteInfo()
                {
                    Register = 424,
                    ErrorMsg = "Temperature Monitoring:Failed to write debounce.",
                    Value = temperature.Debounce,
                    VersionRequired = versionRequired
                }
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }
}
