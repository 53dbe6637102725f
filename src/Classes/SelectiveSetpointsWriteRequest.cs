using System.Collections.Generic;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Selective set points: the low and high current set points that anti ragging uses while
    /// DI03 is set. Whether they are in use is the multi-function input, written with the digital
    /// IO assignment.
    /// </summary>
    public class SelectiveSetpointsWriteRequest : GeneralPurposeWrite
    {
        /// <summary>
        /// Writes the registers SelectiveSetPoints.LoadSessionDataFromDeragger reads: the low set
        /// point to 292 and the high set point to 293.
        /// </summary>
        public SelectiveSetpointsWriteRequest()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo()
                {
                    Register = 292,
                    ErrorMsg = "Selective Setpoints:Failed to write low current set point.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.LowSetPoint
                },

                new RegisterWriteInfo()
                {
                    Register = 293,
                    ErrorMsg = "Selective Setpoints:Failed to write high current set point.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPoint
                }
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }
}
