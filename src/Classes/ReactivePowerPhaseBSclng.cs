/*
 * Copies the ReactivePowerPhaseBScaling limits out of SessionData when the object is constructed
 * and queues them as four writes on registers 264 to 267, in the order in-min, in-max, out-min,
 * out-max. Because the values are fixed at that point, updating the settings afterwards has no
 * effect on this instance. The class does no Modbus I/O; its only effect is adding the four
 * entries to the inherited WriteInfo list.
 */
using System.Collections.Generic;
using Modbus.Device;


namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Class used to write the ReactivePowerPhaseB scaling values to the dragger hardware.
    /// </summary>
    /// <remarks>This class derives from the GeneralPurposeWriteClass</remarks>
    public class ReactivePowerPhaseBSclng : GeneralPurposeWrite
    {
        /// <summary>
        /// Constructor of class
        /// </summary>
        /// <remarks>This constructor will set the list of modbus addresses and values to be written to the
        /// dragger hardware.</remarks>
        public ReactivePowerPhaseBSclng()
        {
            // The short cast means each limit must be inside -32768 to 32767 to be written exactly
            // as configured.
            short valueToWriteInLow = (short)SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.InMin;
            short valueToWriteInHigh = (short)SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.InMax;
            short valueToWriteOutLow = (short)SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.OutMin;
            short valueToWriteOutHiw = (short)SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.OutMax;

            // Converting the shorts to ushort reuses their 16 bits. For example, an InMin of -300
            // appears as 65236 (0xFED4).
            List<RegisterWriteInfo> registerWriteInfoList = new List<RegisterWriteInfo>
            {
                new RegisterWriteInfo
                {
                    // Registers 264 to 267 sit between the ActivePowerPhaseBScaling block ending
                    // at 263 and the ApparentPowerPhaseBScaling block starting at 268.
                    Register = 264,
                    ErrorMsg = "ReactivePowerPhaseBScaling:Failed to write scaling in low",
                    Value = (ushort)valueToWriteInLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 265,
                    ErrorMsg = "ReactivePowerPhaseBScaling:Failed to write scaling in high",
                    Value = (ushort)valueToWriteInHigh,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 266,
                    ErrorMsg = "ReactivePowerPhaseBScaling:Failed to write scaling out low",
                    Value = (ushort)valueToWriteOutLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 267,
                    ErrorMsg = "ReactivePowerPhaseBScaling:Failed to write scaling out high",
                    Value = (ushort) valueToWriteOutHiw,
                    LoRange = 0,
                    HiRange = 0
                }
            };

            // The entries go into WriteInfo in the order listed, 264 through 267.
            WriteInfo.AddRange(registerWriteInfoList);
        }
    }
}
