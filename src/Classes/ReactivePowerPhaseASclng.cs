/*
 * Builds four register writes from the ReactivePowerPhaseAScaling limits in SessionData, targeting
 * 252 to 255 in the order in-min, in-max, out-min, out-max. The limits are read only in the
 * constructor, so the queued values stay as they were when the object was created even if the
 * settings change later. Nothing is transmitted here; the result is the four entries appended to
 * the inherited WriteInfo list.
 */
using System.Collections.Generic;
using Modbus.Device;


namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Class used to write the ReactivePowerPhaseA scaling values to the dragger hardware.
    /// </summary>
    /// <remarks>This class derives from the GeneralPurposeWriteClass</remarks>
    public class ReactivePowerPhaseASclng : GeneralPurposeWrite
    {
        /// <summary>
        /// Constructor of class
        /// </summary>
        /// <remarks>This constructor will set the list of modbus addresses and values to be written to the
        /// dragger hardware.</remarks>
        public ReactivePowerPhaseASclng()
        {
            // Each limit is narrowed to a short, so only values from -32768 to 32767 survive
            // unchanged.
            short valueToWriteInLow = (short)SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.InMin;
            short valueToWriteInHigh = (short)SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.InMax;
            short valueToWriteOutLow = (short)SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.OutMin;
            short valueToWriteOutHiw = (short)SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.OutMax;

            // The (ushort) casts carry over the bits rather than clamping, so an OutMin of -10 is
            // stored as 65526 (0xFFF6).
            List<RegisterWriteInfo> registerWriteInfoList = new List<RegisterWriteInfo>
            {
                new RegisterWriteInfo
                {
                    // This is the lowest scaling block in the document, 252 to 255. It is followed
                    // immediately by ApparentPowerPhaseAScaling at 256.
                    Register = 252,
                    ErrorMsg = "ReactivePowerPhaseAScaling:Failed to write scaling in low",
                    Value = (ushort)valueToWriteInLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 253,
                    ErrorMsg = "ReactivePowerPhaseAScaling:Failed to write scaling in high",
                    Value = (ushort)valueToWriteInHigh,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 254,
                    ErrorMsg = "ReactivePowerPhaseAScaling:Failed to write scaling out low",
                    Value = (ushort)valueToWriteOutLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 255,
                    ErrorMsg = "ReactivePowerPhaseAScaling:Failed to write scaling out high",
                    Value = (ushort)valueToWriteOutHiw,
                    LoRange = 0,
                    HiRange = 0
                }
            };

            // Appends the four entries to WriteInfo and keeps them in register order 252 to 255.
            WriteInfo.AddRange(registerWriteInfoList);
        }
    }
}
