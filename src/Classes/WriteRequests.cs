/*
 * Turns groups of the shared SessionData.DeraggerSetting values into lists of Modbus register
 * writes, with one GeneralPurposeWrite subclass per group: the application settings (wet well
 * clean, anti-ragging, dry well protection, odour, volume control), the SSR output settings, the
 * digital I/O assignment, and the in/out scaling limits of each measured quantity. Every
 * constructor runs the base constructor and builds a local list of RegisterWriteInfo entries. Each
 * entry pairs a ModbusRegisters address with a value and an error message, and some also carry a
 * range or a required firmware version. The constructor then appends that list to the inherited
 * WriteInfo in the order written. Settings and SessionData.FirmwareVersion are read while the
 * constructor runs, so each object reflects the session as it was when it was created. The
 * anti-ragging and digital I/O requests vary their entries by firmware version, and the SSR
 * request packs three settings into one register value.
 */
using System.Collections.Generic;
using DeraggerSoftware.FirmwareUpload;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Wet Well clean
    /// </summary>
    public class WetWellAppWriteRequest : GeneralPurposeWrite
    {
        /// <summary>
        /// Queues two writes: the wet well clean run time with LoRange 0 and HiRange 999, and the
        /// periodic clean hours with both range fields set to 0. This run time is the only entry in
        /// the file with a non-zero HiRange.
        /// </summary>
        public WetWellAppWriteRequest()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo()
                {
                    // ModbusRegisters members are cast to ushort because a Modbus register address
                    // is a 16-bit number. Every entry in this file gets its register this way,
                    // either inline or, for the anti-ragging start-up register, when the register
                    // is chosen.
                    Register = (ushort)ModbusRegisters.WetWellCleanRunTime,
                    ErrorMsg = "Wet Well Clean:Failed to write wet well clean run time",
                    Value =  SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.RunOnTime, 
                    LoRange = 0,  
                    HiRange = 999
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.WetWellCleanPeriodicCleanHours,
                    ErrorMsg = "Wet Well Clean:Failed to write wet well periodic run time (H)",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.PeriodicCleanHours, 
                    LoRange = 0, 
                    HiRange = 0
                }
            };

            // AddRange keeps the list order, so the run time is queued ahead of the periodic
            // hours, and both come after anything already in WriteInfo when the base constructor
            // returned.
            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Auto Drag App
    /// </summary>
    public class AntiRaggingAppWriteRequest : GeneralPurposeWrite
    {
        /// <summary>
        /// Queues the anti-ragging settings as 13 writes, or 14 when the firmware is 1.5.0 or
        /// later. The firmware version decides two things: which register receives the
        /// clean-on-start-up flag, and whether the low current set point is written at all.
        /// </summary>
        public AntiRaggingAppWriteRequest()
            : base()
        {
            // The starting value of 0 never reaches a write, because both branches below replace
            // it before the list is built.
            ushort cleanCycleOnStartup = 0;

            // VersionNumber is compared with >= against 1.5.0. Firmware 1.5.0 or 1.6.2 takes the
            // first branch and the CleanCycleOnStartup register, while 1.4.9 falls to the else and
            // the CleanCycleOnStartupLegacy register. The same test is repeated further down for
            // the low set point, so the two choices agree as long as FirmwareVersion does not
            // change during construction.
            if (SessionData.FirmwareVersion >= new VersionNumber(1, 5, 0))
            {
                cleanCycleOnStartup = (ushort)ModbusRegisters.CleanCycleOnStartup;
            }
            else
            {
                cleanCycleOnStartup = (ushort)ModbusRegisters.CleanCycleOnStartupLegacy;
            }

            // The 13 fixed entries are written in this order: start-up clean, high current set
            // point, debounce, forward time, cycle count, stop time, reverse time, allowed cleans
            // before trip, soft start delay, timed clean enable and interval, VSD enable and clean
            // cycle logging. None of them sets LoRange or HiRange.
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo()
                {
                    // Uses the register picked by the version check above instead of a fixed
                    // ModbusRegisters member, so the same CleanOnStartUp setting lands at a
                    // different address on older firmware.
                    Register = cleanCycleOnStartup,
                    ErrorMsg = "Anti ragging:Failed to write clean cycle enable.",
                    Value =  SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.CleanOnStartUp
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.HighCurrentSetPoint ,
                    ErrorMsg = "Anti ragging:Failed to write current set point.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SetPoint,
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.DebounceTime,
                    ErrorMsg ="Anti ragging:Failed to write debounce time.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.Debounce
                },

                new RegisterWriteInfo()
                {
                Register = (ushort)ModbusRegisters.ForwardTime,
                ErrorMsg = "Anti ragging:Failed to write forward time.",
                Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ForwardTime
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.NumberOfCycles,
                    ErrorMsg ="Anti ragging:Failed to write number of cycles.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberOfCycles
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.StopTime,
                    ErrorMsg = "Anti ragging:Failed to write stop time.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.StoppingTime
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.ReverseTime,
                    ErrorMsg = "Anti ragging:Failed to write reverse time.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ReverseTime
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.AllowedCleansBeforeTrip,
                    ErrorMsg = "Anti ragging:Failed to write allowed cleans before trip.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberBeforeTrip
                },  
                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.SoftStartDelayTime,
                    ErrorMsg = "Anti ragging:Failed to write soft start delay time.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTime   
                },
                new RegisterWriteInfo()
                {                                         
                    Register = (ushort)ModbusRegisters.TimedCleanEnable,
                    ErrorMsg = "Anti ragging:Failed to write Timed Clean Enable.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.TimedCleanEnable
                },
                new RegisterWriteInfo()
                {                                         
                    Register = (ushort)ModbusRegisters.TimedCleanInterval,
                    ErrorMsg = "Anti ragging:Failed to write timed clean interval.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.TimedCleanInterval
                },
                new RegisterWriteInfo()
                {                                            
                    Register = (ushort)ModbusRegisters.VSDEnable,
                    ErrorMsg = "Anti ragging:Failed to write motor VSD control mode. Integrator login required.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.VSDControlEnabled
                },
                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.CleanCycleLoggingEnable,
                    ErrorMsg = "Anti ragging:Failed to write clean cycle logging enable.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.CleanCycleLoggingEnabled
                }  
            };

            // Only firmware 1.5.0 or later gets the low current set point. On 1.4.x the list stays
            // at 13 entries and LowSetPoint is not sent. On 1.5.0 this entry becomes the 14th and
            // last, after clean cycle logging.
            if (SessionData.FirmwareVersion >= new VersionNumber(1, 5, 0))
            {
                // Built with plain assignments instead of an initializer, so it sets the same
                // three fields as the other entries, with no range and no VersionRequired.
                RegisterWriteInfo info = new RegisterWriteInfo();
                info.Register = (ushort)ModbusRegisters.LowCurrentSetPoint;
                info.ErrorMsg = "Anti ragging:Failed to write low current set point.";
                info.Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.LowSetPoint;

                writeList.Add(info);
            }

            // The finished list of 13 or 14 entries is appended in one step, so the
            // version-dependent entry keeps its place at the end.
            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Dry well protection
    /// </summary>
    public class DryWellProtectionAppWriteRequest : GeneralPurposeWrite
    {
        /// <summary>
        /// Queues the four dry well protection settings: the current set point, the debounce, the
        /// inhibit time, and AllowedStops written to the DryWellSamples register. None of them has
        /// a range or a firmware version attached.
        /// </summary>
        public DryWellProtectionAppWriteRequest()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.DryWellSetPoint,
                    ErrorMsg = "Dry Well protection:Failed to write current set point.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.CurrentSetPoint
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.DryWellDebounce,
                    ErrorMsg = "Dry Well protection:Failed to write current debounce time.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.Debounce
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.DryWellInhibitTime,
                    ErrorMsg = "Dry Well protection:Failed to write inhibit time.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.InhibitTime
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.DryWellSamples,
                    ErrorMsg = "Dry Well protection:Failed to write allowed stops.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.AllowedStops     
                } 
            };

            // Appended after whatever the base constructor left in WriteInfo, in the order set
            // point, debounce, inhibit time, samples.
            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Odour control
    /// </summary>
    public class OdourAppWriteRequest : GeneralPurposeWrite
    {
        /// <summary>
        /// Queues the odour control pair: NonRunTime to the OdourNonRunTime register and RunTime to
        /// OdourRunTime. Neither has a range or a version condition.
        /// </summary>
        public OdourAppWriteRequest()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                    new RegisterWriteInfo()
                    {
                        Register = (ushort)ModbusRegisters.OdourNonRunTime,
                        ErrorMsg ="Odour App:Failed to write threshold time.",
                        Value = SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.NonRunTime
                    },

                    new RegisterWriteInfo()
                    {
                        Register = (ushort)ModbusRegisters.OdourRunTime,
                        ErrorMsg = "Odour App:Failed to write run time.",
                        Value = SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.RunTime
                    }
            };

            // NonRunTime is queued before RunTime because AddRange keeps the list order.
            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Volume control
    /// </summary>
    public class VolumeControlAppWriteRequest : GeneralPurposeWrite
    {
        /// <summary>
        /// Queues a single write of the volume control run time, with LoRange and HiRange both set
        /// to 0 explicitly.
        /// </summary>
        public VolumeControlAppWriteRequest()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                 new RegisterWriteInfo()
                 {
                     Register = (ushort)ModbusRegisters.VolumeControlRunTime,
                     ErrorMsg = "Volume Control:Failed to write Run time",
                     Value = SessionData.DeraggerSetting.ApplicationsSettings.VolumeControl.RunTime, 
                     LoRange = 0, 
                     HiRange = 0
                 }
            };

            // The same append as in the other requests, but the list holds just the one entry.
            this.WriteInfo.AddRange(writeList);
        }
    }

    /// <summary>
    /// Writes the SSR output settings: one packed configuration register, the reset time and the
    /// soft start delay. The soft start delay is taken from the anti-ragging settings and targets
    /// the same SoftStartDelayTime register that AntiRaggingAppWriteRequest writes, so both
    /// requests send the same value there.
    /// </summary>
    public class WriteSSRSettings : GeneralPurposeWrite
    {
        /// <summary>
        /// There is no explicit : base() call, but C# still runs the parameterless
        /// GeneralPurposeWrite constructor first, so the order matches the classes that name base()
        /// explicitly.
        /// </summary>
        public WriteSSRSettings()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                 new RegisterWriteInfo()
                 {
                     // The energy output configuration packs three settings into one 16-bit value:
                     // the high pulse duration in bits 0-3, the low pulse duration shifted into
                     // bits 4-7, and the energy increment shifted into bits 8-15. For example,
                     // high 3, low 5 and energy 10 give 3 + 80 + 2560 = 2643, or 0x0A53. The parts
                     // are added rather than masked, so the layout holds only while the durations
                     // stay within 0-15 and the increment within 0-255. A larger value carries
                     // into the next field, and the ushort cast drops anything above bit 15.
                     Register = (ushort)ModbusRegisters.EnergyOutputConfiguration, 
                     ErrorMsg = "SSRSettings:Failed to write energy output configuration.", 
                     Value = (ushort)(SessionData.DeraggerSetting.SSRSettings.SSRHighPulseDuration + 
                        (SessionData.DeraggerSetting.SSRSettings.SSRLowPulseDuration << 4) + 
                        (SessionData.DeraggerSetting.SSRSettings.SSREnergyIncWh << 8))
                 },

                 new RegisterWriteInfo()
                 {
                     Register = (ushort)ModbusRegisters.ResetTime, 
                     ErrorMsg = "SSRSettings:Failed to write reset time.", 
                     Value = SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDs
                 },

                 new RegisterWriteInfo()
                 {
                    Register = (ushort)ModbusRegisters.SoftStartDelayTime,
                    ErrorMsg = "SSRSettings:Failed to write soft start delay time.",
                    Value = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTime
                 }
            };

            // The three entries go out in this order: packed configuration, reset time, soft start
            // delay.
            this.WriteInfo.AddRange(writeList);
        }
    }

    /// <summary>
    /// Writes the digital input and output assignments and the SSR function assignment. As a fourth
    /// entry, it writes a multi-function digital input setting that is worked out from two input
    /// flags.
    /// </summary>
    public class DigitalIOWriteAssignment : GeneralPurposeWrite
    {
        /// <summary>
        /// Like WriteSSRSettings, this constructor relies on the implicit call to the parameterless
        /// base constructor.
        /// </summary>
        public DigitalIOWriteAssignment()
        {
            // It is worth mentioning that the firmware actually evaluates these two differently. Outputs are treated as a pure bitmask, whereas inputs are
            // treated essentially like a flag byte. Equality is checked rather than masking a bit. To conform with the firmware spec, only one of the bits for
            // inputs - external clean and selective set point - can be asserted. Both cannot exist simultaneously.

            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo()
                {
                    // The input assignment, output assignment and SSR function are the first three
                    // entries, each with LoRange and HiRange of 0. Their BitMask and SSRFunction
                    // values are taken from the settings object exactly as they are; this
                    // constructor does not change them.
                    Register = (ushort)ModbusRegisters.InputAssignmentConfiguration, 
                    ErrorMsg="DigitalIOWriteAssignment:Failed to write inputs assignment. Integrator login required.", 
                    Value =  SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask, 
                    LoRange = 0,  HiRange = 0
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.OutputFunctionalityAssignment,
                    ErrorMsg = "DigitalIOWriteAssignment:Failed to write outputs assignment. Integrator login required.", 
                    Value = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask, 
                    LoRange = 0,
                    HiRange = 0
                },

                new RegisterWriteInfo()
                {
                    Register = (ushort)ModbusRegisters.SSRFunctionalityAssignment, 
                    ErrorMsg = "DigitalIOWriteAssignment:Failed to write SSR assignment. Integrator login required.",
                    Value = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunction,
                    LoRange = 0,
                    HiRange = 0
                }
            };

            // Encodes the two input options as one number for the multi-function input register.
            // It is 0 when neither option is enabled, 1 for the external clean trigger, and 2 for
            // selective set points.
            int multiFunctionalInput = 0;

            // Worked cases: external clean alone gives 1, and selective set points alone gives 2.
            // Both enabled also gives 2, because the second test runs after the first and
            // overwrites its 1. Neither enabled leaves the 0 set above.
            if (SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled ||
                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled)
            {
                if (SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled)
                {
                    multiFunctionalInput = 1;
                }

                // This test runs last, so selective set points win when both flags are set.
                if (SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled)
                {
                    multiFunctionalInput = 2;
                }
            }

            // Added after the initializer, so it is the fourth and last entry. It is the only
            // entry in this file that sets VersionRequired, here to 1.4.0.
            writeList.Add(new RegisterWriteInfo()
                            {
                                Register = (ushort)ModbusRegisters.MultiFunctionalDigitalInput,
                                ErrorMsg = "DigitalIOWriteAssignment:Failed to write multi function digital input configuration.",
                                Value = multiFunctionalInput,
                                VersionRequired = new VersionNumber(1, 4, 0)
                            });

            // All four entries are appended together, which keeps the three assignment writes
            // ahead of the multi-function input.
            this.WriteInfo.AddRange(writeList);
        }
    }

    /// <summary>
    /// Average RMS current %
    /// </summary>
    public class AverageRmsCurrentPercentSclng : GeneralPurposeWrite
    {
        /// <summary>
        /// Writes the four scaling limits for average RMS current percent: InMin and InMax to the
        /// in low and in high registers, and OutMin and OutMax to the out low and out high
        /// registers, each with LoRange and HiRange of 0. The values are passed as they are,
        /// without the short conversion used by the power scaling classes.
        /// </summary>
        public AverageRmsCurrentPercentSclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSCurrentInLo , ErrorMsg= "AverageRMSCurrentPercentScaling:Failed to write scaling in low" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSCurrentInHi , ErrorMsg= "AverageRMSCurrentPercentScaling:Failed to write scaling in high" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSCurrentOutLo, ErrorMsg= "AverageRMSCurrentPercentScaling:Failed to write scaling out low" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSCurrentOutHi , ErrorMsg= "AverageRMSCurrentPercentScaling:Failed to write scaling out high" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMax, LoRange = 0 , HiRange = 0},
            };

            // The four limits are queued in the order in low, in high, out low, out high.
            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Average RMS Voltage
    /// </summary>
    public class AverageRMSVoltageSclng : GeneralPurposeWrite
    {
        /// <summary>
        /// Follows the same four-register pattern for average RMS voltage scaling, in low, in high,
        /// out low, out high, and takes the settings values unconverted.
        /// </summary>
        public AverageRMSVoltageSclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSVoltageInLo, ErrorMsg= "AverageRMSVoltageScaling:Failed to write scaling in low" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSVoltageInHi, ErrorMsg= "AverageRMSVoltageScaling:Failed to write scaling in high" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSVoltageOutLo, ErrorMsg= "AverageRMSVoltageScaling:Failed to write scaling out low" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSVoltageOutHi, ErrorMsg= "AverageRMSVoltageScaling:Failed to write scaling out high" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Average RMS Current
    /// </summary>
    public class AverageRmsCurrentSclng : GeneralPurposeWrite
    {
        /// <summary>
        /// Average RMS current scaling uses the AvgRMSCurrentDirect registers, not the
        /// AvgRMSCurrent registers used by the percent scaling above, and reads
        /// AverageRmsCurrentScaling from the settings.
        /// </summary>
        public AverageRmsCurrentSclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSCurrentDirectInLo, ErrorMsg= "AverageRmsCurrentScaling:Failed to write scaling in low" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSCurrentDirectInHi, ErrorMsg= "AverageRmsCurrentScaling:Failed to write scaling in high" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSCurrentDirectOutLo, ErrorMsg= "AverageRmsCurrentScaling:Failed to write scaling out low" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.AvgRMSCurrentDirectOutHi, ErrorMsg= "AverageRmsCurrentScaling:Failed to write scaling out high" ,Value = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Frequency scaling sends the four FrequencyScaling limits to the frequency in and out
    /// registers, low before high, with no conversion.
    /// </summary>
    public class FrequencySclng : GeneralPurposeWrite
    {
        public FrequencySclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.FrequencyInLo, ErrorMsg= "FrequencyScaling:Failed to write scaling in low", Value = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.FrequencyInHi, ErrorMsg= "FrequencyScaling:Failed to write scaling in high", Value = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.FrequencyOutLo, ErrorMsg= "FrequencyScaling:Failed to write scaling out low" ,Value = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.FrequencyOutHi, ErrorMsg= "FrequencyScaling:Failed to write scaling out high" ,Value = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Apparent power scaling writes the same four limits, but first passes each one through short
    /// and then ushort.
    /// </summary>
    public class ApparentPowerSclng : GeneralPurposeWrite
    {
        public ApparentPowerSclng()
            : base()
        {
            // Each limit is narrowed to short and then reinterpreted as ushort, so a negative
            // setting is sent as its 16-bit two's complement pattern. For example, -100 becomes
            // short -100 and then 65436 (0xFF9C). A non-negative value up to 32767 passes through
            // unchanged.
            short inMin = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMin;
            short inMax = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMax;
            short outMin = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMin;
            short outMax = (short)SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMax;

            // The entries hold the ushort forms computed above, in the order in low, in high, out
            // low, out high.
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ApparentPowerScaleInLo, ErrorMsg= "ApparentPowerScaling:Failed to write scaling in low", Value = (ushort)inMin, LoRange = 0, HiRange = 0 },
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ApparentPowerScaleInHi , ErrorMsg= "ApparentPowerScaling:Failed to write scaling in high" ,Value = (ushort)inMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ApparentPowerScaleOutLo , ErrorMsg= "ApparentPowerScaling:Failed to write scaling out low" ,Value = (ushort)outMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ApparentPowerScaleOutHi , ErrorMsg= "ApparentPowerScaling:Failed to write scaling out high" ,Value = (ushort)outMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Active power scaling uses the same short-to-ushort conversion as apparent power, so a
    /// negative limit such as -1 is sent as 65535.
    /// </summary>
    public class ActivePowerSclng : GeneralPurposeWrite
    {
        public ActivePowerSclng()
            : base()
        {
            // The four ActivePowerScaling limits are read once here and reused in the entries
            // below.
            short inMin = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMin;
            short inMax = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMax;
            short outMin = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMin;
            short outMax = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMax;

            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ActivePowerScaleInLo, ErrorMsg= "ActivePowerScaling:Failed to write scaling in low" ,Value = (ushort)inMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){ Register = (ushort)ModbusRegisters.ActivePowerScaleInHi, ErrorMsg= "ActivePowerScaling:Failed to write scaling in high" ,Value = (ushort)inMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ActivePowerScaleOutLo , ErrorMsg= "ActivePowerScaling:Failed to write scaling out low" ,Value = (ushort)outMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ActivePowerScaleOutHi, ErrorMsg= "ActivePowerScaling:Failed to write scaling out high" ,Value = (ushort)outMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Phase A current scaling sends the InMin, InMax, OutMin and OutMax of CurrentPhaseAScaling to
    /// the matching phase A registers, without any conversion.
    /// </summary>
    public class CurrentPhaseASclng : GeneralPurposeWrite
    {
        public CurrentPhaseASclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseAInLo , ErrorMsg= "CurrentPhaseAScaling:Failed to write scaling in low", Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseAInHi, ErrorMsg= "CurrentPhaseAScaling:Failed to write scaling in high", Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseAOutLo, ErrorMsg= "CurrentPhaseAScaling:Failed to write scaling out low" ,Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseAOutHi , ErrorMsg= "CurrentPhaseAScaling:Failed to write scaling out high" ,Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// The phase B counterpart of CurrentPhaseASclng; only the registers, the settings object and
    /// the error text differ.
    /// </summary>
    public class CurrentPhaseBSclng : GeneralPurposeWrite
    {
        public CurrentPhaseBSclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseBInLo, ErrorMsg= "CurrentPhaseBScaling:Failed to write scaling in low", Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseBInHi, ErrorMsg= "CurrentPhaseBScaling:Failed to write scaling in high", Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseBOutLo, ErrorMsg= "CurrentPhaseBScaling:Failed to write scaling out low" , Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseBOutHi , ErrorMsg= "CurrentPhaseBScaling:Failed to write scaling out high" ,Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// The phase C counterpart of the current scaling requests; the values are again passed
    /// unconverted.
    /// </summary>
    public class CurrentPhaseCSclng : GeneralPurposeWrite
    {
        public CurrentPhaseCSclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseCInLo, ErrorMsg= "CurrentPhaseCScaling:Failed to write scaling in low", Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseCInHi, ErrorMsg= "CurrentPhaseCScaling:Failed to write scaling in high", Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseCOutLo, ErrorMsg= "CurrentPhaseCScaling:Failed to write scaling out low", Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.CurrentPhaseCOutHi , ErrorMsg= "CurrentPhaseCScaling:Failed to write scaling out high", Value = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.OutMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Phase A voltage scaling sends the four VoltagePhaseAScaling limits to the phase A in and out
    /// registers, low before high.
    /// </summary>
    public class VoltagePhaseASclng : GeneralPurposeWrite
    {
        public VoltagePhaseASclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseAInLo, ErrorMsg= "VoltagePhaseAScaling:Failed to write scaling in low", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseAInHi , ErrorMsg= "VoltagePhaseAScaling:Failed to write scaling in high", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseAOutLo , ErrorMsg= "VoltagePhaseAScaling:Failed to write scaling out low", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseAOutHi , ErrorMsg= "VoltagePhaseAScaling:Failed to write scaling out high", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.OutMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// The phase B voltage scaling request, built the same way as the phase A one.
    /// </summary>
    public class VoltagePhaseBSclng : GeneralPurposeWrite
    {
        public VoltagePhaseBSclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseBInLo, ErrorMsg= "VoltagePhaseBScaling:Failed to write scaling in low", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseBInHi, ErrorMsg= "VoltagePhaseBScaling:Failed to write scaling in high", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseBOutLo, ErrorMsg= "VoltagePhaseBScaling:Failed to write scaling out low", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseBOutHi , ErrorMsg= "VoltagePhaseBScaling:Failed to write scaling out high", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.OutMax, LoRange = 0 , HiRange = 0},
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }
    
    /// <summary>
    /// The phase C voltage scaling request. Its last initializer entry has no trailing comma, which
    /// makes no difference to the list.
    /// </summary>
    public class VoltagePhaseCSclng : GeneralPurposeWrite
    {
        public VoltagePhaseCSclng()
            : base()
        {
            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseCInLo, ErrorMsg= "VoltagePhaseCScaling:Failed to write scaling in low", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseCInHi , ErrorMsg= "VoltagePhaseCScaling:Failed to write scaling in high", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseCOutLo, ErrorMsg= "VoltagePhaseCScaling:Failed to write scaling out low", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.VoltagePhaseCOutHi , ErrorMsg= "VoltagePhaseCScaling:Failed to write scaling out high", Value = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMax, LoRange = 0 , HiRange = 0}
            };

            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }

    /// <summary>
    /// Active power scaling for phase A alone. As in the total active power class, its limits pass
    /// through short and then ushort, so negative values go out as two's complement.
    /// </summary>
    public class ActivePowerPhaseASclng : GeneralPurposeWrite
    {
        public ActivePowerPhaseASclng()
            : base()
        {
            // For example, an OutMin of -500 becomes short -500 here and then 65036 in the Value
            // field below.
            short inMin = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.InMin;
            short inMax = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.InMax;
            short outMin = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.OutMin;
            short outMax = (short)SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.OutMax;

            List<RegisterWriteInfo> writeList = new List<RegisterWriteInfo>()
            {
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ActivePowerPhaseAInLo, ErrorMsg= "ActivePowerPhaseAScaling:Failed to write scaling in low" ,Value = (ushort)inMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ActivePowerPhaseAInHi, ErrorMsg= "ActivePowerPhaseAScaling:Failed to write scaling in high" ,Value = (ushort)inMax, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ActivePowerPhaseAOutLo, ErrorMsg= "ActivePowerPhaseAScaling:Failed to write scaling out low" ,Value = (ushort)outMin, LoRange = 0 , HiRange = 0},
                new RegisterWriteInfo(){Register = (ushort)ModbusRegisters.ActivePowerPhaseAOutHi , ErrorMsg= "ActivePowerPhaseAScaling:Failed to write scaling out high" ,Value = (ushort)outMax, LoRange = 0 , HiRange = 0}
            };

            // The four phase A active power entries are appended after anything already in
            // WriteInfo.
            this.WriteInfo.AddRange(writeList); // Append list of Modbus registers to main list.
        }
    }
}
