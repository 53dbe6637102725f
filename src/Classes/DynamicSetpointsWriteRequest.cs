using System.Collections.Generic;
using DeraggerSoftware.FirmwareUpload;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Dynamic set points: the enable mode, 20 low/high current pairs and the voltage and frequency
    /// thresholds that choose between them.
    /// </summary>
    public class DynamicSetpointsWriteRequest : GeneralPurposeWrite
    {
        /// <summary>
        /// Writes registers 320 to 398, which DynamicSetPoints.LoadSessionDataFromDeragger reads.
        /// MainForm reads them only from firmware 1.5.0, so each write needs that version.
        /// </summary>
        public DynamicSetpointsWriteRequest()
            : base()
        {
            DynamicSetPoints dynamicSetPoints = SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints;
            VersionNumber versionRequired = new VersionNumber(1, 5, 0);

            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo()
                {
                    Register = 320,
                    ErrorMsg = "Dynamic Setpoints:Failed to write dynamic setpoint enable.",
                    Value = dynamicSetPoints.DynamicSetPointEnable,
                    VersionRequired = versionRequired
                }
            };

            // The pair of Index n has its low set point at 321 + 2n and its high one at 322 + 2n.
            foreach (SetPointPair pair in dynamicSetPoints.Current)
            {
                writeList.Add(new RegisterWriteInfo()
                {
                    Register = (ushort)(321 + 2 * pair.Index),
                    ErrorMsg = "Dynamic Setpoints:Failed to write low current set point " + (pair.Index + 1) + ".",
                    Value = pair.Low,
                    VersionRequired = versionRequired
                });

                writeList.Add(new RegisterWriteInfo()
                {
                    Register = (ushort)(322 + 2 * pair.Index),
                    ErrorMsg = "Dynamic Setpoints:Failed to write high current set point " + (pair.Index + 1) + ".",
                    Value = pair.High,
                    VersionRequired = versionRequired
                });
            }

            AddThresholds(writeList, dynamicSetPoints.Voltage, 361, "voltage", versionRequired);
            AddThresholds(writeList, dynamicSetPoints.Frequency, 380, "frequency", versionRequired);

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }

        /// <summary>
        /// Writes the 19 threshold registers from startRegister: the thresholds in list order, then
        /// 0 in the slots left over, which the load skips. So a threshold taken out of the list is
        /// cleared on the deragger too.
        /// </summary>
        /// <param name="writeList">List the writes are added to</param>
        /// <param name="thresholds">Voltage or frequency thresholds</param>
        /// <param name="startRegister">First of the 19 threshold registers</param>
        /// <param name="name">Name for the error messages</param>
        /// <param name="versionRequired">Firmware version the registers need</param>
        private void AddThresholds(List<RegisterWriteInfo> writeList, List<UpperRange> thresholds, ushort startRegister, string name, VersionNumber versionRequired)
        {
            for (int i = 0; i < 19; i++)
            {
                writeList.Add(new RegisterWriteInfo()
                {
                    Register = (ushort)(startRegister + i),
                    ErrorMsg = "Dynamic Setpoints:Failed to write " + name + " threshold " + (i + 1) + ".",
                    Value = (i < thresholds.Count ? thresholds[i].Threshold : 0),
                    VersionRequired = versionRequired
                });
            }
        }
    }
}
