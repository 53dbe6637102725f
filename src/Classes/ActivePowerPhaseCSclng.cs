/*
 * Takes a snapshot of the ActivePowerPhaseCScaling limits from SessionData at construction and
 * turns them into four register writes on 272 to 275, in the order in-min, in-max, out-min,
 * out-max. The values are fixed once the constructor finishes, so editing the settings afterwards
 * needs a fresh instance. The only output is the entries appended to the inherited WriteInfo list;
 * no Modbus traffic happens in this class.
 */
using System.Collections.Generic;
using Modbus.Device;


namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Class used to write the ActivepowerInput values to the dragger hardware.
    /// </summary>
    /// <remarks>This class derives from the GeneralPurposeWriteClass</remarks>
    public class ActivePowerPhaseCSclng : GeneralPurposeWrite
    {
        /// <summary>
        /// Constructor of class
        /// </summary>
        /// <remarks>This constructor will set the list of modbus addresses and values to be written to the
        /// dragger hardware.</remarks>
        public ActivePowerPhaseCSclng()
        {
            // Narrowing to short means each limit has to fit in -32768 to 32767 to reach the
            // device unchanged.
            short valueToWriteInLow = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.InMin;
            short valueToWriteInHigh = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.InMax;
            short valueToWriteOutLow = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.OutMin;
            short valueToWriteOutHiw = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.OutMax;

            // The short-to-ushort casts keep the bit pattern. An OutMin of -1, for example,
            // becomes 65535 (0xFFFF) in the Value field.
            List<RegisterWriteInfo> registerWriteInfoList = new List<RegisterWriteInfo>
            {
                new RegisterWriteInfo
                {
                    // This block starts at 272. It follows the ApparentPowerPhaseBScaling block
                    // (268 to 271) and ends just before ReactivePowerPhaseCScaling at 276.
                    Register = 272,
                    ErrorMsg = "ActivePowerPhaseCScaling:Failed to write scaling in low",
                    Value = (ushort) valueToWriteInLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 273,
                    ErrorMsg = "ActivePowerPhaseCScaling:Failed to write scaling in high",
                    Value = (ushort)valueToWriteInHigh,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 274,
                    ErrorMsg = "ActivePowerPhaseCScaling:Failed to write scaling out low",
                    Value = (ushort)valueToWriteOutLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 275,
                    ErrorMsg = "ActivePowerPhaseCScaling:Failed to write scaling out high",
                    Value = (ushort) valueToWriteOutHiw,
                    LoRange = 0,
                    HiRange = 0
                }
            };

            // The list order is preserved, so the four writes reach WriteInfo as 272, 273, 274,
            // 275.
            WriteInfo.AddRange(registerWriteInfoList);
        }
    }
}
