/*
 * Captures the ApparentPowerPhaseAScaling limits from SessionData when constructed, and queues
 * them as four register writes on 256 to 259 in the order in-min, in-max, out-min, out-max. The
 * values are fixed at construction, so new settings need a new instance. The entries only join the
 * inherited WriteInfo list; no I/O happens here.
 */
using System.Collections.Generic;
using Modbus.Device;


namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Adds no members; all of its work is done in the constructor.
    /// </summary>
    public class ApparentPowerPhaseASclng : GeneralPurposeWrite
    {
        public ApparentPowerPhaseASclng()
        {
            // Each limit is narrowed to a signed 16-bit short and must fit in -32768 to 32767 to
            // be written unchanged.
            short valueToWriteInLow = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMin;
            short valueToWriteInHigh = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMax;
            short valueToWriteOutLow = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMin;
            short valueToWriteOutHiw = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMax;

            // The (ushort) casts keep the short's bits, so an InMin of -50 becomes 65486 (0xFFCE).
            List<RegisterWriteInfo> registerWriteInfoList = new List<RegisterWriteInfo>
            {
                new RegisterWriteInfo
                {
                    // The block runs 256 to 259, directly after the ReactivePowerPhaseAScaling
                    // block at 252 to 255.
                    Register = 256,
                    ErrorMsg = "ApparentPowerPhaseAScaling:Failed to write scaling in low",
                    Value = (ushort) valueToWriteInLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 257,
                    ErrorMsg = "ApparentPowerPhaseAScaling:Failed to write scaling in high",
                    Value = (ushort)valueToWriteInHigh,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 258,
                    ErrorMsg = "ApparentPowerPhaseAScaling:Failed to write scaling out low",
                    Value = (ushort)valueToWriteOutLow,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 259,
                    ErrorMsg = "ApparentPowerPhaseAScaling:Failed to write scaling out high",
                    Value = (ushort) valueToWriteOutHiw,
                    LoRange = 0,
                    HiRange = 0
                }
            };

            // Appends the four entries to WriteInfo in ascending register order.
            WriteInfo.AddRange(registerWriteInfoList);
        }
    }
}
