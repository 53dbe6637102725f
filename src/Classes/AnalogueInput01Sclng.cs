using System.Collections.Generic;
using Modbus.Device;


namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Class used to write the AnalogueInput01 scaling values to the dragger hardware.
    /// </summary>
    /// <remarks>This class derives from the GeneralPurposeWriteClass</remarks>
    public class AnalogueInput01Sclng : GeneralPurposeWrite
    {
        /// <summary>
        /// Constructor of class
        /// </summary>
        /// <remarks>This constructor will set the list of modbus addresses and values to be written to the
        /// dragger hardware.</remarks>
        public AnalogueInput01Sclng()
        {
            // Unlike the power scaling classes, these values are placed without the short and
            // ushort casts, so they go in as they stand. AnalogueInputSetPtsWriteRequest writes
            // the same registers 284 to 287 with the same messages, so keep the two in step.
            List<RegisterWriteInfo> registerWriteInfoList = new List<RegisterWriteInfo>
            {
                new RegisterWriteInfo
                {
                    // In low, in high, out low and out high follow on from 284; 288 starts the
                    // analogue input 02 block.
                    Register = 284,
                    ErrorMsg = "AnalogueInput01Scaling:Failed to write scaling in low",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMin,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 285,
                    ErrorMsg = "AnalogueInput01Scaling:Failed to write scaling in high",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMax,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 286,
                    ErrorMsg = "AnalogueInput01Scaling:Failed to write scaling out low",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMin,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 287,
                    ErrorMsg = "AnalogueInput01Scaling:Failed to write scaling out high",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMax,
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
