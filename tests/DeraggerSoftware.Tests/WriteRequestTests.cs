using System;
using System.Collections.Generic;
using System.Linq;
using DeraggerSoftware.Classes;
using DeraggerSoftware.FirmwareUpload;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The write requests: what they send against the registers the settings are loaded from.
    /// </summary>
    public class WriteRequestTests
    {
        public WriteRequestTests()
        {
            Session.Reset();
        }

        /// <summary>
        /// The groups whose registers are not in WriteInfo with the given value
        /// </summary>
        private static List<string> Missing(GeneralPurposeWrite write, params (string Name, ushort Register, int Value)[] expected)
        {
            return expected.Where(x => !write.WriteInfo.Any(w => w.Register == x.Register && w.Value.ToString() == x.Value.ToString()))
                           .Select(x => x.Name).ToList();
        }

        [Fact]
        public void EachWriteSendsBackTheRegisterItsSettingIsLoadedFrom()
        {
            SessionData.FirmwareVersion = new VersionNumber(1, 5, 0);
            DeraggerSettings s = SessionData.DeraggerSetting;
            ScalingSettingsValues sc = s.ScalingSettings;

            // Register, value as read, the section's load and the write request of its screen.
            (string Name, ushort Register, ushort Value, Action Load, Func<GeneralPurposeWrite> Write)[] groups =
            {
                ("WetWellCleanRunTime", 126, 45, s.ApplicationsSettings.WetWellCleanCycle.LoadSessionDataFromDeragger, () => new WetWellAppWriteRequest()),
                ("LowCurrentSetPoint", 117, 210, s.ApplicationsSettings.AntiRagging.LoadSessionDataFromDeragger, () => new AntiRaggingAppWriteRequest()),
                ("DryWellSamples", 133, 7, s.ApplicationsSettings.DryWellProtection.LoadSessionDataFromDeragger, () => new DryWellProtectionAppWriteRequest()),
                ("OdourNonRunTime", 127, 12, s.ApplicationsSettings.OdourControl.LoadSessionDataFromDeragger, () => new OdourAppWriteRequest()),
                ("VolumeControlRunTime", 129, 600, s.ApplicationsSettings.VolumeControl.LoadSessionDataFromDeragger, () => new VolumeControlAppWriteRequest()),
                ("EnergyOutputConfiguration", 196, 0x0A34, s.SSRSettings.LoadSessionDataFromDeragger, () => new WriteSSRSettings()),
                ("MultiFunctionalDigitalInput", 97, 2, s.DigitalAssignmentSettings.LoadSessionDataFromDeragger, () => new DigitalIOWriteAssignment()),
                ("AvgRMSCurrentInHi", 201, 100, sc.AverageRMSCurrentPercentScaling.LoadSessionDataFromDeragger, () => new AverageRmsCurrentPercentSclng()),
                ("AvgRMSVoltageOutHi", 207, 690, sc.AverageRMSVoltageScaling.LoadSessionDataFromDeragger, () => new AverageRMSVoltageSclng()),
                ("AvgRMSCurrentDirectOutLo", 210, 5, sc.AverageRmsCurrentScaling.LoadSessionDataFromDeragger, () => new AverageRmsCurrentSclng()),
                ("FrequencyInLo", 212, 45, sc.FrequencyScaling.LoadSessionDataFromDeragger, () => new FrequencySclng()),
                ("ApparentPowerScaleOutLo", 218, 65436, sc.ApparentPowerScaling.LoadSessionDataFromDeragger, () => new ApparentPowerSclng()),
                ("ActivePowerScaleInLo", 220, 65535, sc.ActivePowerScaling.LoadSessionDataFromDeragger, () => new ActivePowerSclng()),
                ("CurrentPhaseAOutHi", 227, 900, sc.CurrentPhaseAScaling.LoadSessionDataFromDeragger, () => new CurrentPhaseASclng()),
                ("CurrentPhaseBInHi", 229, 4095, sc.CurrentPhaseBScaling.LoadSessionDataFromDeragger, () => new CurrentPhaseBSclng()),
                ("CurrentPhaseCOutLo", 234, 3, sc.CurrentPhaseCScaling.LoadSessionDataFromDeragger, () => new CurrentPhaseCSclng()),
                ("VoltagePhaseAInLo", 236, 11, sc.VoltagePhaseAScaling.LoadSessionDataFromDeragger, () => new VoltagePhaseASclng()),
                ("VoltagePhaseBOutHi", 243, 480, sc.VoltagePhaseBScaling.LoadSessionDataFromDeragger, () => new VoltagePhaseBSclng()),
                ("VoltagePhaseCInHi", 245, 4000, sc.VoltagePhaseCScaling.LoadSessionDataFromDeragger, () => new VoltagePhaseCSclng()),
                ("ActivePowerPhaseAOutLo", 250, 65286, sc.ActivePowerPhaseAScaling.LoadSessionDataFromDeragger, () => new ActivePowerPhaseASclng()),
                ("Dynamic current pair 2 low", 323, 120, s.ApplicationsSettings.DynamicSetPoints.LoadSessionDataFromDeragger, () => new DynamicSetpointsWriteRequest()),
                ("Selective low set point", 292, 55, s.ApplicationsSettings.SelectiveSetPoints.LoadSessionDataFromDeragger, () => new SelectiveSetpointsWriteRequest()),
                ("Temperature alarm low", 420, 65526, s.TemperatureMonitorSettings.LoadSessionDataFromDeragger, () => new WriteTemperatureMonitoringSetpoints())
            };

            List<string> failed = new List<string>();
            foreach (var group in groups)
            {
                Session.Registers(group.Register, group.Value);
                group.Load();
                failed.AddRange(Missing(group.Write(), (group.Name, group.Register, group.Value)));
            }

            Assert.Empty(failed);
        }

        [Fact]
        public void WriteAllSettingsCarriesEverySection()
        {
            SessionData.FirmwareVersion = new VersionNumber(1, 5, 3);
            DeraggerSettings s = SessionData.DeraggerSetting;
            s.MotorProtectionSettings.MotorRatedCurrent.Amps = 250;
            s.MotorProtectionSettings.MotorRatedVoltage.Volts = 415;
            s.MotorProtectionSettings.MotorRatedFrequency.Hertz = 50;
            s.MotorProtectionSettings.PhaseLoss.Deviation = 40;
            s.ApplicationsSettings.AntiRagging.SetPoint = 300;
            s.ApplicationsSettings.WetWellCleanCycle.PeriodicCleanHours = 24;
            s.ApplicationsSettings.DryWellProtection.CurrentSetPoint = 20;
            s.ApplicationsSettings.OdourControl.RunTime = 90;
            s.ApplicationsSettings.VolumeControl.RunTime = 600;
            s.ApplicationsSettings.DynamicSetPoints.DynamicSetPointEnable = 2;
            s.ApplicationsSettings.DynamicSetPoints.Frequency.Add(new UpperRange(30));
            s.ApplicationsSettings.DynamicSetPoints.Frequency.Add(new UpperRange(45));
            s.ApplicationsSettings.SelectiveSetPoints.SetPoint = 350;
            s.CommunicationSettingsValues.Address = 17;
            s.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = 5;
            s.SSRSettings.SSRResetTimeDs = 30;
            s.ScalingSettings.ApparentPowerPhaseCScaling.OutMax = -2;
            s.ScalingSettings.AnalogueInput02.InMax = 4095;
            s.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01Trigger = 1;
            s.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01Function = 3;
            s.TemperatureMonitorSettings.TemperatureTripHiSetPoint = 85;

            WriteAllSessionData write = new WriteAllSessionData();

            Assert.Empty(Missing(write,
                ("motor rated current", 135, 250),
                ("motor rated voltage", 152, 415),
                ("motor rated frequency", 166, 50),
                ("phase loss deviation", 162, 40),
                ("anti ragging set point", 118, 300),
                ("wet well clean hours", 125, 24),
                ("dry well set point", 130, 20),
                ("odour control run time", 128, 90),
                ("volume control run time", 129, 600),
                ("dynamic set points enable", 320, 2),
                ("second frequency threshold", 381, 45),
                ("unused frequency threshold", 382, 0),
                ("selective high set point", 293, 350),
                ("comms address", 305, 17),
                ("output assignment", 91, 5),
                ("SSR reset time", 134, 30),
                ("apparent power phase C out high", 283, 65534),
                ("analogue input 2 in high", 289, 4095),
                ("analogue input 1 trigger and action 1", 171, 259),
                ("temperature trip high", 423, 85)));
        }
    }
}
