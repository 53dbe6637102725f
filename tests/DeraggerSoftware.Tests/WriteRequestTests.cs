/*
 * Checks, for one write request per settings section, that loading the section from a single
 * register value and then building its write request sends that same register with that same
 * value. Each entry pairs a register and its raw value with the section's
 * LoadSessionDataFromDeragger and a factory for the request. The loop sets the registers, calls
 * the load, builds the request and collects the names of groups whose WriteInfo lacks the pair.
 */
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
        /// <summary>
        /// xUnit builds a new instance for each test, so Session.Reset gives every test fresh
        /// SessionData.
        /// </summary>
        public WriteRequestTests()
        {
            Session.Reset();
        }

        /// <summary>
        /// The groups whose registers are not in WriteInfo with the given value
        /// </summary>
        private static List<string> Missing(GeneralPurposeWrite write, params (string Name, ushort Register, int Value)[] expected)
        {
            // Values are compared as decimal text, so the match holds whatever numeric type
            // WriteInfo stores; an expected 65535 matches only an entry whose value prints as
            // 65535.
            return expected.Where(x => !write.WriteInfo.Any(w => w.Register == x.Register && w.Value.ToString() == x.Value.ToString()))
                           .Select(x => x.Name).ToList();
        }

        [Fact]
        public void EachWriteSendsBackTheRegisterItsSettingIsLoadedFrom()
        {
            // Reset leaves FirmwareVersion null, so it is set to 1.5.0 before any load runs or any
            // request is built.
            SessionData.FirmwareVersion = new VersionNumber(1, 5, 0);
            DeraggerSettings s = SessionData.DeraggerSetting;
            ScalingSettingsValues sc = s.ScalingSettings;

            // Register, value as read, the section's load and the write request of its screen.
            (string Name, ushort Register, ushort Value, Action Load, Func<GeneralPurposeWrite> Write)[] groups =
            {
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
                ("Temperature alarm low", 420, 65526, s.TemperatureMonitorSettings.LoadSessionDataFromDeragger, () => new WriteTemperatureMonitoringSetpoints())
            };

            // Failures are gathered rather than asserted inside the loop, so one run names every
            // group that misses.
            List<string> failed = new List<string>();
            foreach (var group in groups)
            {
                // Registers zeroes registers 1 to 617 on each pass before setting the one pair, so
                // a group never sees an earlier group's value; for FrequencyInLo, only register
                // 212 is nonzero, at 45.
                Session.Registers(group.Register, group.Value);
                group.Load();
                // The request is built only after the load, so its WriteInfo reflects the settings
                // just loaded.
                failed.AddRange(Missing(group.Write(), (group.Name, group.Register, group.Value)));
            }

            Assert.Empty(failed);
        }

    }
}
