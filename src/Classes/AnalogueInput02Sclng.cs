using System.Collections.Generic;
using Modbus.Device;


namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Class used to write the AnalogueInput02 scaling values to the dragger hardware.
    /// </summary>
    /// <remarks>This class derives from the GeneralPurposeWriteClass</remarks>
    public class AnalogueInput02Sclng : GeneralPurposeWrite
    {
        /// <summary>
        /// Constructor of class
        /// </summary>
        /// <remarks>This constructor will set the list of modbus addresses and values to be written to the
        /// dragger hardware.</remarks>
        public AnalogueInput02Sclng()
        {
            // Unlike the power scaling classes, these values are placed without the short and
            // ushort casts, so they go in as they stand. AnalogueInputSetPtsWriteRequest writes
            // the same registers 288 to 291 with the same messages, so keep the two in step.
            List<RegisterWriteInfo> registerWriteInfoList = new List<RegisterWriteInfo>
            {
                new RegisterWriteInfo
                {
                    // In low, in high, out low and out high follow on from 288, directly after the
                    // analogue input 01 block at 284 to 287.
                    Register = 288,
                    ErrorMsg = "AnalogueInput02Scaling:Failed to write scaling in low",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMin,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 289,
                    ErrorMsg = "AnalogueInput02Scaling:Failed to write scaling in high",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMax,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 290,
                    ErrorMsg = "AnalogueInput02Scaling:Failed to write scaling out low",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMin,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 291,
                    ErrorMsg = "AnalogueInput02Scaling:Failed to write scaling out high",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMax,
                    LoRange = 0,
                    HiRange = 0
                }
            };

            // AddRange appends to WriteInfo rather than replacing it, so any entries already there
            // are kept ahead of these four. The settings were read while the list was built.
            WriteInfo.AddRange(registerWriteInfoList);
        }
    }
}
