using System.Collections.Generic;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Home's "Write All Settings": every setting of SessionData.DeraggerSetting, written as the
    /// per-screen write requests write them. Counters, outputs and resets are not settings and are
    /// left out.
    /// </summary>
    public class WriteAllSessionData : GeneralPurposeWrite
    {
        /// <summary>
        /// Builds each per-screen request and appends its entries, so the values, encodings and
        /// firmware conditions are theirs. Two registers come twice with the same value (the soft
        /// start delay, from anti ragging and SSR, and the analogue input scaling, from scaling and
        /// the analogue set points); the comms worker writes each register once.
        /// </summary>
        public WriteAllSessionData()
            : base()
        {
            List<GeneralPurposeWrite> writes = new List<GeneralPurposeWrite>()
            {
                // Motor protection
                new WriteMotorProtectionCurrentData(),
                new WriteMotorProtectionVoltageData(),
                new WriteMotorProtectionFrequencyData(),
                new WriteMotorProtectionPhaseData(),

                // Apps
                new AntiRaggingAppWriteRequest(),
                new WetWellAppWriteRequest(),
                new DryWellProtectionAppWriteRequest(),
                new OdourAppWriteRequest(),
                new VolumeControlAppWriteRequest(),
                new DynamicSetpointsWriteRequest(),
                new SelectiveSetpointsWriteRequest(),

                // Comms, digital IO assignment and SSR
                new WriteDeraggerCommsSettings(),
                new DigitalIOWriteAssignment(),
                new WriteSSRSettings(),

                // Scaling
                new AverageRmsCurrentPercentSclng(),
                new AverageRMSVoltageSclng(),
                new AverageRmsCurrentSclng(),
                new FrequencySclng(),
                new ApparentPowerSclng(),
                new ActivePowerSclng(),
                new CurrentPhaseASclng(),
                new CurrentPhaseBSclng(),
                new CurrentPhaseCSclng(),
                new VoltagePhaseASclng(),
                new VoltagePhaseBSclng(),
                new VoltagePhaseCSclng(),
                new ActivePowerPhaseASclng(),
                new ReactivePowerPhaseASclng(),
                new ApparentPowerPhaseASclng(),
                new ActivePowerPhaseBSclng(),
                new ReactivePowerPhaseBSclng(),
                new ApparentPowerPhaseBSclng(),
                new ActivePowerPhaseCSclng(),
                new ReactivePowerPhaseCSclng(),
                new ApparentPowerPhaseCSclng(),
                new AnalogueInput01Sclng(),
                new AnalogueInput02Sclng(),

                // Analogue set points and temperature monitoring
                new AnalogueInputSetPtsWriteRequest(),
                new WriteTemperatureMonitoringSetpoints()
            };

            foreach (GeneralPurposeWrite write in writes)
            {
                this.WriteInfo.AddRange(write.WriteInfo); // Append list of Modbus registers to main list.
            }
        }
    }
}
