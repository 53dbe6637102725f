/*
 * Takes the ApparentPowerPhaseCScaling limits from SessionData during construction and turns them
 * into four register writes on 280 to 283, ordered in-min, in-max, out-min, out-max. The values
 * are copied at that moment, so a settings change made later needs a new instance to be captured.
 * The class only fills the inherited WriteInfo list and sends nothing itself.
 */
using System.Collections.Generic;
using Modbus.Device;


namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Class used to write the ApparentPowerPhaseC scaling values to the dragger hardware.
    /// </summary>
    /// <remarks>This class derives from the GeneralPurposeWriteClass</remarks>
    public class ApparentPowerPhaseCSclng : GeneralPurposeWrite
    {
        /// <summary>
        /// Constructor of class
        /// </summary>
        /// <remarks>This constructor will set the list of modbus addresses and values to be written to the
        /// dragger hardware.</remarks>
        public ApparentPowerPhaseCSclng()
        {
            // Every limit passes through a signed 16-bit short first, so it must stay within
            // -32768 to 32767 to be preserved.
            short valueToWriteInLow = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMin;
            short valueToWriteInHigh = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMax;
            short valueToWriteOutLow = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMin;
            short valueToWriteOutHiw = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMax;

            // The ushort casts keep the short's bit pattern. For example, an InMax of -1000
            // becomes 64536 (0xFC18).
            List<RegisterWriteInfo> registerWriteInfoList = new List<RegisterWriteInfo>
            {
                new RegisterWriteInfo
                {
                    // Registers 280 to 283 follow the ReactivePowerPhaseCScaling block (276 to
                    // 279) and end right before the AnalogueInput01 scaling registers at 284.
                    Register = 280,
                    ErrorMsg = "ApparentPowerPhaseCScaling:Failed to write scaling in low",
                    Value = (ushort)valueToWriteInLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 281,
                    ErrorMsg = "ApparentPowerPhaseCScaling:Failed to write scaling in high",
                    Value = (ushort)valueToWriteInHigh,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 282,
                    ErrorMsg = "ApparentPowerPhaseCScaling:Failed to write scaling out low",
                    Value = (ushort)valueToWriteOutLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 283,
                    ErrorMsg = "ApparentPowerPhaseCScaling:Failed to write scaling out high",
                    Value = (ushort) valueToWriteOutHiw,
                    LoRange = 0,
                    HiRange = 0
                }
            };

            // The four entries join WriteInfo in ascending register order, 280 first.
            WriteInfo.AddRange(registerWriteInfoList);
        }
    }
}
