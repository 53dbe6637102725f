/*
 * Describes batches of register writes. Each RegisterWriteInfo names one register, the value to
 * put there and the message to report if that write fails, and a GeneralPurposeWrite carries an
 * ordered list of them. Every subclass below follows the same pattern: the base constructor
 * creates an empty WriteInfo list, and the subclass constructor builds a fixed list of entries and
 * appends it with AddRange. The output and counter writes take their values from constructor
 * arguments or constants. The motor protection and comms writes read theirs from
 * SessionData.DeraggerSetting at the moment the request is constructed.
 */
using System;
using System.Collections.Generic;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// One register write. The initializers in this file set only Register, ErrorMsg and Value.
    /// LoRange and HiRange are UInt16, so any range they describe lies within 0 to 65535.
    /// </summary>
    public class RegisterWriteInfo
    {
        /// <summary>
        /// Kept parameterless so that entries can be built with object initializers, as every
        /// subclass here does.
        /// </summary>
        public RegisterWriteInfo()
        {

        }
        /// <summary>
        /// The register to write to
        /// </summary>
        public UInt16 Register { get; set; }

        /// <summary>
        /// The error message if this write fails
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// The value to write to Register
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// The lower bound of the acceptable value range (LoRange <= Value <= HiRange)
        /// </summary>
        public UInt16 LoRange { get; set; }

        /// <summary>
        /// The upper bound of the acceptable value range (LoRange <= Value <= HiRange)
        /// </summary>
        public UInt16 HiRange { get; set; }

        /// <summary>
        /// The Deragger version required for this write to occur
        /// </summary>
        public DeraggerSoftware.FirmwareUpload.VersionNumber VersionRequired { get; set; }
    }
    /// <summary>
    /// Supply a method to write to registers
    /// </summary>
    public class GeneralPurposeWrite :
        DeraggerWriteRequest
    {
        /// <summary>
        /// Every subclass constructor calls this first through base(), so WriteInfo already exists
        /// when the subclass appends to it.
        /// </summary>
        public GeneralPurposeWrite()
        {
            // Starting with an empty list rather than null lets subclasses call AddRange directly.
            // A GeneralPurposeWrite built on its own has zero entries until entries are added.
            // Success is not assigned, so it starts as false.
            WriteInfo = new List<RegisterWriteInfo>();
        }

        /// <summary>
        /// Determines which registers to write to and their content
        /// </summary>
        public List<RegisterWriteInfo> WriteInfo { get; set; }

        /// <summary>
        /// Set to true when the write is complete
        /// </summary>
        public bool Success { get; set; }
    }

    /// <summary>
    /// Specifies the values to write to Output 1 registers
    /// </summary>
    public class SetOutput01 : GeneralPurposeWrite
    {
        /// <summary>
        /// Writes one value supplied by the caller to register 15. The int argument is boxed into
        /// the object-typed Value, so it must be read back as int or converted; unboxing it
        /// straight to UInt16 throws InvalidCastException. For example, SetOutput01(1) yields one
        /// entry {Register=15, Value=1}.
        /// </summary>
        public SetOutput01(int _value)
            : base()
        {
            // A one-element list, built the same way as the larger batches below, so every write
            // type fills WriteInfo through AddRange.
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>(){ 
                        new RegisterWriteInfo() {Register=15, ErrorMsg="Output 1: Failed to set output ", Value=_value} };
            // The base constructor left the list empty, so after this WriteInfo holds exactly one
            // entry.
            WriteInfo.AddRange(regInfo);
        }
    }

    /// <summary>
    /// Specifies the values to write to Output 2 registers
    /// </summary>
    public class SetOutput02 : GeneralPurposeWrite
    {
        /// <summary>
        /// Same shape as SetOutput01, but targets register 16. Only the register number and the
        /// message prefix differ.
        /// </summary>
        public SetOutput02(int _value)
            : base()
        {
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>(){ 
                        new RegisterWriteInfo() {Register=16, ErrorMsg="Output 2: Failed to set output ", Value=_value} };
            // WriteInfo ends with a single entry for register 16.
            WriteInfo.AddRange(regInfo);
        }
    }

    /// <summary>
    /// Specifies the values to write to Output 3 registers
    /// </summary>
    public class SetOutput03 : GeneralPurposeWrite
    {
        /// <summary>
        /// Targets register 17. For example, SetOutput03(0) yields WriteInfo = [{Register=17,
        /// Value=0}] with the "Output 3" message.
        /// </summary>
        public SetOutput03(int _value)
            : base()
        {
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>(){ 
                        new RegisterWriteInfo() {Register=17, ErrorMsg="Output 3: Failed to set output ", Value=_value} };
            WriteInfo.AddRange(regInfo);
        }
    }

    /// <summary>
    /// Specifies the values to write to Output 4 registers
    /// </summary>
    public class SetOutput04 : GeneralPurposeWrite
    {
        /// <summary>
        /// Targets register 18, the last of the consecutive 15 to 18 block used by the numbered
        /// outputs.
        /// </summary>
        public SetOutput04(int _value)
            : base()
        {
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>(){ 
                        new RegisterWriteInfo() {Register=18, ErrorMsg="Output 4: Failed to set output ", Value=_value} };
            WriteInfo.AddRange(regInfo);
        }
    }

    /// <summary>
    /// Specifies the values to write to SSR registers
    /// </summary>
    public class SetOutputSSR : GeneralPurposeWrite
    {
        /// <summary>
        /// Targets register 93, outside the 15 to 18 block of the numbered outputs, but uses the
        /// same single-entry layout.
        /// </summary>
        public SetOutputSSR(int _value)
            : base()
        {
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>(){ 
                        new RegisterWriteInfo() {Register=93, ErrorMsg="SSR: Failed to set output ", Value=_value} };
            WriteInfo.AddRange(regInfo);
        }
    }

    /// <summary>
    /// Reset the counters: running time, etc.
    /// </summary>
    public class ResetCounters : GeneralPurposeWrite
    {
        /// <summary>
        /// Clears sixteen counters in one request by writing 0 to each. The constructor takes no
        /// argument, so the batch is always identical.
        /// </summary>
        public ResetCounters()
            : base()
        {

            // Entries are not in register order: 198 sits between 44 and 45, and 99, 26 and 25
            // come last. A List keeps insertion order, so WriteInfo holds them exactly as written
            // here. Each entry has its own ErrorMsg, so a failure can be reported per counter.
            // Each Value is the boxed int 0, not a UInt16.
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>() { 
                        new RegisterWriteInfo() {Register=34, ErrorMsg="Reset Counters:Failed to reset number of starts.", Value=0},
                        new RegisterWriteInfo() {Register=35, ErrorMsg="Reset Counters:Failed to reset number of overload trips.", Value=0},
                        new RegisterWriteInfo() {Register=36, ErrorMsg="Reset Counters:Failed to reset number of current imbalance trips.", Value=0},
                        new RegisterWriteInfo() {Register=37, ErrorMsg="Reset Counters:Failed to reset number of phase loss trips.", Value=0},
                        new RegisterWriteInfo() {Register=38, ErrorMsg="Reset Counters:Failed to reset number of over current trips.", Value=0},
                        new RegisterWriteInfo() {Register=39, ErrorMsg="Reset Counters:Failed to reset number of under current trips.", Value=0},
                        new RegisterWriteInfo() {Register=40, ErrorMsg="Reset Counters:Failed to reset number of frequency out of range trips.", Value=0},
                        new RegisterWriteInfo() {Register=41, ErrorMsg="Reset Counters:Failed to reset number of under voltage trips.", Value=0},
                        new RegisterWriteInfo() {Register=42, ErrorMsg="Reset Counters:Failed to reset number of over voltage trips.", Value=0},
                        new RegisterWriteInfo() {Register=43, ErrorMsg="Reset Counters:Failed to reset number of anti ragging trips.", Value=0},
                        new RegisterWriteInfo() {Register=44, ErrorMsg="Reset Counters:Failed to reset number of dry well trips.", Value=0},
                        new RegisterWriteInfo() {Register=198, ErrorMsg="Reset Counters:Failed to reset number of dry well pauses.", Value=0},
                        new RegisterWriteInfo() {Register=45, ErrorMsg="Reset Counters:Failed to reset number of anti ragging cleans.", Value=0},
                        new RegisterWriteInfo() {Register=99, ErrorMsg="Reset Counters:Failed to reset overload accumulator.", Value=0},              
                        new RegisterWriteInfo() {Register=26, ErrorMsg="Reset Counters:Failed to reset run time accumulator.", Value=0},
                        new RegisterWriteInfo() {Register=25, ErrorMsg="Reset Counters:Failed to reset total energy.", Value=0}
                    };
            // WriteInfo now has 16 entries. For example, WriteInfo[11] is register 198,
            // WriteInfo[12] is 45 and WriteInfo[15] is register 25.
            WriteInfo.AddRange(regInfo);
        }
    }

    /// <summary>
    /// Specifies Frequency related values to write to registers
    /// </summary>
    public class WriteMotorProtectionFrequencyData : GeneralPurposeWrite
    {
        /// <summary>
        /// Copies the frequency protection settings into five writes. SessionData.DeraggerSetting
        /// and the MotorProtectionSettings chain are dereferenced in this constructor, so they must
        /// be populated first; a null link anywhere in the chain throws NullReferenceException
        /// here.
        /// </summary>
        public WriteMotorProtectionFrequencyData()
            : base()
        {
            // Enable, Deviation, Debounce and Trip go to 165, 167, 168 and 169. The rated
            // frequency for 166 is appended last, even though its register number falls between
            // them.
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>() { 
                        new RegisterWriteInfo() 
                                {
                                    // Value is object, so each setting is stored with whatever
                                    // type its SessionData property has. No conversion or range
                                    // check happens in this constructor.
                                    Register=165, 
                                    ErrorMsg="Failed to write Frequency Enable.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Enable
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=167, 
                                    ErrorMsg="Failed to write Frequency Deviation.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Deviation
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=168, 
                                    ErrorMsg="Failed to write Frequency Debounce.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Debounce
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=169, 
                                    ErrorMsg="Failed to write Frequency Alarm/Trip Action.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Trip
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=166, 
                                    ErrorMsg="Failed to write motor rated frequency.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedFrequency.Hertz
                                }
                        };
            // WriteInfo ends with five entries, rated frequency last.
            WriteInfo.AddRange(regInfo);
        }

    }

    /// <summary>
    /// Specifies Phase related values to write to registers
    /// </summary>
    public class WriteMotorProtectionPhaseData : GeneralPurposeWrite
    {
        /// <summary>
        /// Bundles the phase loss and current imbalance settings, four each, into eight writes read
        /// from SessionData when the request is built.
        /// </summary>
        public WriteMotorProtectionPhaseData()
            : base()
        {
            // Within each group the order is Enable, Trip, Deviation, Debounce, so the registers
            // run 161, 164, 162, 163 and then 136, 139, 137, 138. The Trip register is the highest
            // of each group but is listed second.
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>() { 
                        new RegisterWriteInfo() 
                                {
                                    // Phase loss uses 161 to 164 and current imbalance uses 136 to
                                    // 139. The two blocks are not adjacent, so the group boundary
                                    // is not a step of one register.
                                    Register=161, 
                                    ErrorMsg="Failed to write Phase Loss Enable.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Enable
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=164, 
                                    ErrorMsg="Failed to write Phase Loss Alarm/Trip Action.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Trip
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=162, 
                                    ErrorMsg="Failed to write Phase Loss Deviation.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Deviation
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=163, 
                                    ErrorMsg="Failed to write Phase Loss Debounce.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Debounce
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=136, 
                                    ErrorMsg="Failed to write Current Imbalance Enable.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Enable
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=139, 
                                    ErrorMsg="Failed to write Current Imbalance Alarm/Trip Action.",
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Trip
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=137, 
                                    ErrorMsg="Failed to write Current Imbalance Deviation.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Deviation
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=138, 
                                    ErrorMsg="Failed to write Current Imbalance Debounce.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Debounce
                                }
                        };
            // Eight entries result, phase loss first.
            WriteInfo.AddRange(regInfo);
        }

    }

    /// <summary>
    /// Specifies Current related values to write to registers
    /// </summary>
    public class WriteMotorProtectionCurrentData : GeneralPurposeWrite
    {
        /// <summary>
        /// The largest batch here, fourteen writes. It holds the over current and under current
        /// groups, then the current transformer values, rated current, run-current sample delay and
        /// thermal trip auto reset, all read from SessionData when the request is built.
        /// </summary>
        public WriteMotorProtectionCurrentData()
            : base()
        {
            // Each current group follows Enable, Trip, Level, Debounce, giving 140, 143, 141, 142
            // and then 144, 147, 145, 146. The transformer entries go 191, 192, 190, so turns
            // comes after the primary and secondary amps.
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>() { 
                        new RegisterWriteInfo() 
                                {
                                    // Register 425, for the run-current sample delay, is the only
                                    // entry outside the 135 to 192 span used by the rest of this
                                    // batch.
                                    Register=140,
                                    ErrorMsg="Failed to write Over Current Enable.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Enable
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=143,
                                    ErrorMsg="Failed to write Over Current Alarm/Trip Action.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Trip
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=141,
                                    ErrorMsg="Failed to write Over Current Level.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Level
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=142,
                                    ErrorMsg="Failed to write Over Current Debounce.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Debounce
                                },
                         new RegisterWriteInfo() 
                                {
                                    Register=144,
                                    ErrorMsg="Failed to write Under Current Enable.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Enable
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=147,
                                    ErrorMsg="Failed to write Under Current Alarm/Trip Action.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Trip
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=145,
                                    ErrorMsg="Failed to write Under Current Level.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Level
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=146,
                                    ErrorMsg="Failed to write Under Current Debounce.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Debounce
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=191,
                                    ErrorMsg="Failed to write Current Transformer primary amps.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.PrimaryAmps
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=192,
                                    ErrorMsg="Failed to write Current Transformer secondary amps.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.SecondaryAmps
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=190,
                                    ErrorMsg="Failed to write Current Transformer turns.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.Turns
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=135,
                                    ErrorMsg="Failed to write motor rated current.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.Amps
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=425,
                                    ErrorMsg="Failed to write monitor daily current delay.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.RunCurrentSampleDelay.Delay
                                },        
                        new RegisterWriteInfo() 
                                {
                                    Register=150,
                                    ErrorMsg="Failed to write Thermal trip auto reset.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.ThermalTrip.AutoReset
                                }
                        };
            // Fourteen entries result, thermal trip auto reset last.
            WriteInfo.AddRange(regInfo);
        }

    }

    /// <summary>
    /// Specifies Voltage related values to write to registers
    /// </summary>
    public class WriteMotorProtectionVoltageData : GeneralPurposeWrite
    {
        /// <summary>
        /// Ten writes: the over and under voltage groups, the rated voltage, and then the voltage
        /// ADC setting. The ADC entry's message tells the user an integrator login is required.
        /// </summary>
        public WriteMotorProtectionVoltageData()
            : base()
        {
            // Both voltage groups use Enable, Trip, Level, Debounce: 157, 160, 158, 159, then 153,
            // 156, 154, 155. Rated voltage at 152 follows, and 110 ends the list.
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>() { 
                        new RegisterWriteInfo() 
                                {
                                    // The trailing comma after the last initializer is allowed in
                                    // a C# collection initializer and adds no entry.
                                    Register=157,
                                    ErrorMsg="Failed to write Over Voltage Enable.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Enable
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=160,
                                    ErrorMsg="Failed to write Over Voltage Alarm/Trip Action.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Trip
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=158,
                                    ErrorMsg="Failed to write Over Voltage Level.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Level
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=159,
                                    ErrorMsg="Failed to write Over Voltage Debounce.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Debounce
                                },                                
                         new RegisterWriteInfo() 
                                {
                                    Register=153,
                                    ErrorMsg="Failed to write Under Voltage Enable.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Enable
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=156,
                                    ErrorMsg="Failed to write Under Voltage Alarm/Trip Action.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Trip
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=154,
                                    ErrorMsg="Failed to write Under Voltage Level.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Level
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=155,
                                    ErrorMsg="Failed to write Under Voltage Debounce.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Debounce
                                },                                
                       new RegisterWriteInfo() 
                                {
                                    Register=152,
                                    ErrorMsg="Failed to write motor rated voltage.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedVoltage.Volts
                                }, 
                          new RegisterWriteInfo() 
                                {
                                    Register=110,
                                    ErrorMsg="Failed to write voltage ADC enable. Integrator login required.", 
                                    Value=SessionData.DeraggerSetting.MotorProtectionSettings.VoltageADC.Disabled
                                }, 
                        };
            // Ten entries result, register 110 last.
            WriteInfo.AddRange(regInfo);
        }

    }

    /// <summary>
    /// Specifies Deragger Comms related values to write to registers
    /// </summary>
    public class WriteDeraggerCommsSettings : GeneralPurposeWrite
    {
        /// <summary>
        /// Seven writes for the communication link settings, read from CommunicationSettingsValues
        /// when the request is built.
        /// </summary>
        public WriteDeraggerCommsSettings()
            : base()
        {
            // Unlike the motor protection batches, the registers run consecutively from 300 to 306
            // in list order, so WriteInfo[i] targets register 300 + i. For example, index 3 is the
            // baud rate at 303.
            List<RegisterWriteInfo> regInfo = new List<RegisterWriteInfo>() { 
                        new RegisterWriteInfo() 
                                {
                                    // Every message in this batch starts with "Comms Settings:",
                                    // just as the ResetCounters messages start with "Reset
                                    // Counters:", so a reported failure names its batch.
                                    Register=300,
                                    ErrorMsg="Comms Settings:Failed to write Modbus Enable.", 
                                    Value=SessionData.DeraggerSetting.CommunicationSettingsValues.ModbusEnable
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=301,
                                    ErrorMsg="Comms Settings:Failed to write Comms Timeout Enable.", 
                                    Value=SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutEnable
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=302,
                                    ErrorMsg="Comms Settings:Failed to write Comms Timeout.", 
                                    Value=SessionData.DeraggerSetting.CommunicationSettingsValues.TimeOut
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=303,
                                    ErrorMsg="Comms Settings:Failed to write Baudrate.", 
                                    Value=SessionData.DeraggerSetting.CommunicationSettingsValues.BaudRate
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=304,
                                    ErrorMsg="Comms Settings:Failed to write Parity.", 
                                    Value=SessionData.DeraggerSetting.CommunicationSettingsValues.Parity
                                },
                        new RegisterWriteInfo() 
                                {
                                    Register=305,
                                    ErrorMsg="Comms Settings:Failed to write Address.", 
                                    Value=SessionData.DeraggerSetting.CommunicationSettingsValues.Address
                                }, 
                        new RegisterWriteInfo() 
                                {
                                    Register=306,
                                    ErrorMsg="Comms Settings:Failed to RS485 termination.", 
                                    Value=SessionData.DeraggerSetting.CommunicationSettingsValues.RS485TerminationEnabled
                                },
                        };
            // Seven entries result, RS485 termination last.
            WriteInfo.AddRange(regInfo);
        }

    }
}
