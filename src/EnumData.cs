/*
 * Holds fixed lookup data for a Modbus-connected device: the parity and baud-rate choices as
 * display strings, and two enums that name each device register by its address, split into a
 * read-only group and a read-write group. A caller casts an enum member to a number to get the
 * register address. Every register address here lies between 1 and 617, so an explicit cast to an
 * unsigned 16-bit Modbus address never truncates. Two further enums number the connection states
 * and a set of user IDs. Nothing here keeps state beyond the two public arrays, and nothing
 * depends on call order.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Threading;
using Modbus.Device;
using Chart = System.Windows.Forms.DataVisualization.Charting.Chart;
using Color = System.Drawing.Color;

namespace DeraggerSoftware
{
    /// <summary>
    /// Static container with only static members, so it is never instantiated; callers read members
    /// directly, as in EnumData.Parity or (int)EnumData.ReadWriteRegisterAddresses.modbusBaudrate.
    /// </summary>
    public static class EnumData
    {
        /// <summary>
        /// Index order is fixed: None at 0, Even at 1, Odd at 2. Any code that turns a selected
        /// index into a setting depends on this order, so reordering the strings changes what each
        /// index means.
        /// </summary>
        public static string[] Parity = { "None", "Even", "Odd" };
        /// <summary>
        /// Eight strings in ascending order, indexes 0 to 7. They are text, so numeric use needs
        /// parsing; for example index 3 gives "9600", and int.Parse turns that into 9600.
        /// </summary>
        public static string[] BaudRates = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };

        /// <summary>
        /// Its only member, offset, has the value 1. Nothing in this file adds it to the register
        /// addresses below, so any code that wants it applied must add it explicitly.
        /// </summary>
        public enum MBusReg { offset = 1 };

        /// <summary>
        /// Every member has an explicit value and the lines are not in numeric order, so lookups
        /// work by value and moving lines is harmless. A new member without a value would take the
        /// previous member's value plus one; after 298 that is 299. This enum and the read-write
        /// one share one address space, and 7 is the only value both define.
        /// </summary>
        public enum ReadOnlyRegisterAddresses
        {
            /// <summary>
            /// Addresses 3 through 11 are all defined in this enum (3 to 8 here, 9 and 10 to 11
            /// further down), so together they form one gapless run of nine registers.
            /// </summary>
            motorStateRunning = 3,					// 0x0003
            motorStateClean = 4,					// 0x0004
            motorStateTripped = 5,					// 0x0005
            alarm = 6,								// 0x0006
            reset = 7,								// 0x0007
            motorStateWetWellClean = 8,				// 0x0008
            /// <summary>
            /// Sits at 33, directly after the scaled average block that ends at 32.
            /// </summary>
            temperature = 33,				        // 0x0021

            /// <summary>
            /// Inputs and outputs are adjacent, 46 then 47; 48 belongs to the read-write enum as
            /// systemReset.
            /// </summary>
            digitalInputs = 46,						// 0x002E
            digitalOutputs = 47,					// 0x002F
            /// <summary>
            /// 55 sits directly before the per-phase block, which starts at 56.
            /// </summary>
            firmware = 55,							// 0x0037

            motorStateDryWellPaused = 9,			// 0x0009

            /// <summary>
            /// 199 is directly below 200, where the block of scaling limits begins.
            /// </summary>
            hardwareRevision = 199,			        // 0x00C7

            //************************************************
            //Vi3.20
            motorStateOdourControl = 10,            // 0x000A
            motorStateVolumeControl = 11,           // 0x000B
            //************************************************

            monitoredValueAverageRmsCurrentPercent = 19, //Vi3.80
            monitoredValueAverageRmsVoltage = 20, //Vi3.80
            monitoredValueAverageRmsCurrent = 21, //Vi3.80
            monitoredValueFrequency = 22, //Vi3.80
            monitoredValueTotalApparentPower = 23, //Vi3.80
            monitoredValueTotalActivePower = 24, //Vi3.80

            scaledMonitoredValueAverageRmsCurrentPercent = 27, //Vi3.80
            scaledMonitoredValueAverageRmsVoltage = 28, //Vi3.80
            scaledMonitoredValueAverageRmsCurrent = 29, //Vi3.80
            scaledMonitoredValueFrequency = 30, //Vi3.80
            scaledMonitoredValueTotalApparentPower = 31, //Vi3.80
            scaledMonitoredValueTotalActivePower = 32, //Vi3.80

            /// <summary>
            /// Per-phase values fill 56 to 70: currents A to C at 56 to 58, voltages at 59 to 61,
            /// then an active, reactive and apparent power triplet per phase (A at 62 to 64, B at
            /// 65 to 67, C at 68 to 70).
            /// </summary>
            monitoredValueRmsCurrentPhaseA = 56, //Vi3.80
            monitoredValueRmsCurrentPhaseB = 57, //Vi3.80
            monitoredValueRmsCurrentPhaseC = 58, //Vi3.80
            monitoredValueRmsVoltagePhaseA = 59, //Vi3.80
            monitoredValueRmsVoltagePhaseB = 60, //Vi3.80
            monitoredValueRmsVoltagePhaseC = 61, //Vi3.80
            monitoredValueActivePowerPhaseA = 62, //Vi3.80
            monitoredValueReactivePowerPhaseA = 63, //Vi3.80
            monitoredValueApparentPowerPhaseA = 64, //Vi3.80
            monitoredValueActivePowerPhaseB = 65, //Vi3.80
            monitoredValueReactivePowerPhaseB = 66, //Vi3.80
            monitoredValueApparentPowerPhaseB = 67, //Vi3.80
            monitoredValueActivePowerPhaseC = 68, //Vi3.80
            monitoredValueReactivePowerPhaseC = 69, //Vi3.80
            monitoredValueApparentPowerPhaseC = 70, //Vi3.80

            /// <summary>
            /// The two analogue inputs continue the run at 71 and 72, so 56 to 72 has no gaps.
            /// </summary>
            monitoredValueAnalogueInput01 = 71, //Vi3.80
            monitoredValueAnalogueInput02 = 72, //Vi3.80

            //Scaled Monitor values.
            scaledMonitoredValueRmsCurrentPhaseA = 73, //Vi3.80
            scaledMonitoredValueRmsCurrentPhaseB = 74, //Vi3.80
            scaledMonitoredValueRmsCurrentPhaseC = 75, //Vi3.80
            scaledMonitoredValueRmsVoltagePhaseA = 76, //Vi3.80
            scaledMonitoredValueRmsVoltagePhaseB = 77, //Vi3.80
            scaledMonitoredValueRmsVoltagePhaseC = 78, //Vi3.80
            scaledMonitoredValueActivePowerPhaseA = 79, //Vi3.80
            scaledMonitoredValueReactivePowerPhaseA = 80, //Vi3.80
            scaledMonitoredValueApparentPowerPhaseA = 81, //Vi3.80
            scaledMonitoredValueActivePowerPhaseB = 82, //Vi3.80
            scaledMonitoredValueReactivePowerPhaseB = 83, //Vi3.80
            scaledMonitoredValueApparentPowerPhaseB = 84, //Vi3.80
            scaledMonitoredValueActivePowerPhaseC = 85, //Vi3.80
            scaledMonitoredValueReactivePowerPhaseC = 86, //Vi3.80
            scaledMonitoredValueApparentPowerPhaseC = 87, //Vi3.80

            /// <summary>
            /// Keeps the same +17 step (71 to 88, 72 to 89). These two names start with a lowercase
            /// "scaledmonitored", unlike their neighbours, so any lookup by exact member name must
            /// use that spelling.
            /// </summary>
            scaledmonitoredValueAnalogueInput01 = 88, //Vi3.80
            scaledmonitoredValueAnalogueInput02 = 89, //Vi3.80

            /// <summary>
            /// 98 to 104 are consecutive and 109 stands alone. Of the gaps, 105 and 110 are defined
            /// in the read-write enum, while 106 to 108 and 111 are not defined in either enum.
            /// </summary>
            monitoredValueCurrentImbalancePercent = 98, //Vi3.80
            backupRegisterOverloadAccumulator = 99, //Vi3.80
            monitoredValueOvercurrentPercent = 100, //Vi3.80
            monitoredValueUndercurrentPercent = 101, //Vi3.80
            monitoredValueFrequencyDifferencePercent = 102, //Vi3.80
            monitoredValueUndervoltagePercent = 103, //Vi3.80
            monitoredValueOvervoltagePercent = 104, //Vi3.80
            monitoredValuePowerFactor = 109, //Vi3.80

            /// <summary>
            /// One register per phase, 112 to 114 in order A, B, C.
            /// </summary>
            monitoredValueRmsVoltagePhaseASqrt3 = 112, //Vi3.80
            monitoredValueRmsVoltagePhaseBSqrt3 = 113, //Vi3.80    
            monitoredValueRmsVoltagePhaseCSqrt3 = 114, //Vi3.80

            //Scaled value registers
            scaledAverageRmsCurrentPercentInMin = 200, //Vi3.35
            scaledAverageRmsCurrentPercentInMax = 201, //Vi3.35
            scaledAverageRmsCurrentPercentOutMin = 202, //Vi3.35
            scaledAverageRmsCurrentPercentOutMax = 203, //Vi3.35
            scaledAverageRmsVoltageInMin = 204, //Vi3.35
            scaledAverageRmsVoltageInMax = 205, //Vi3.35
            scaledAverageRmsVoltageOutMin = 206, //Vi3.35
            scaledAverageRmsVoltageOutMax = 207, //Vi3.35
            scaledAverageRmsCurrentInMin = 208, //Vi3.35
            scaledAverageRmsCurrentInMax = 209, //Vi3.35
            scaledAverageRmsCurrentOutMin = 210, //Vi3.35
            scaledAverageRmsCurrentOutMax = 211, //Vi3.35
            scaledFrequencyInMin = 212, //Vi3.35
            scaledFrequencyInMax = 213, //Vi3.35
            scaledFrequencyOutMin = 214, //Vi3.35
            scaledFrequencyOutMax = 215, //Vi3.35
            scaledApparentPowerInMin = 216, //Vi3.35
            scaledApparentPowerInMax = 217, //Vi3.35
            scaledApparentPowerOutMin = 218, //Vi3.35
            scaledApparentPowerOutMax = 219, //Vi3.35
            scaledActivePowerInMin = 220, //Vi3.35
            scaledActivePowerInMax = 221, //Vi3.35
            scaledActivePowerOutMin = 222, //Vi3.35
            scaledActivePowerOutMax = 223, //Vi3.35
            scaledRmsCurrentPhaseAInMin = 224, //Vi3.35
            scaledRmsCurrentPhaseAInMax = 225, //Vi3.35
            scaledRmsCurrentPhaseAOutMin = 226, //Vi3.35
            scaledRmsCurrentPhaseAOutMax = 227, //Vi3.35
            scaledRmsCurrentPhaseBInMin = 228, //Vi3.35
            scaledRmsCurrentPhaseBInMax = 229, //Vi3.35
            scaledRmsCurrentPhaseBOutMin = 230, //Vi3.35
            scaledRmsCurrentPhaseBOutMax = 231, //Vi3.35
            scaledRmsCurrentPhaseCInMin = 232, //Vi3.35
            scaledRmsCurrentPhaseCInMax = 233, //Vi3.35
            scaledRmsCurrentPhaseCOutMin = 234, //Vi3.35
            scaledRmsCurrentPhaseCOutMax = 235, //Vi3.35
            scaledRmsVoltagePhaseAInMin = 236, //Vi3.35
            scaledRmsVoltagePhaseAInMax = 237, //Vi3.35
            scaledRmsVoltagePhaseAOutMin = 238, //Vi3.35
            scaledRmsVoltagePhaseAOutMax = 239, //Vi3.35
            scaledRmsVoltagePhaseBInMin = 240, //Vi3.35
            scaledRmsVoltagePhaseBInMax = 241, //Vi3.35
            scaledRmsVoltagePhaseBOutMin = 242, //Vi3.35
            scaledRmsVoltagePhaseBOutMax = 243, //Vi3.35
            scaledRmsVoltagePhaseCInMin = 244, //Vi3.35
            scaledRmsVoltagePhaseCInMax = 245, //Vi3.35
            scaledRmsVoltagePhaseCOutMin = 246, //Vi3.35
            scaledRmsVoltagePhaseCOutMax = 247, //Vi3.35
            scaledActivePowerPhaseAInMin = 248, //Vi3.35
            scaledActivePowerPhaseAInMax = 249, //Vi3.35
            scaledActivePowerPhaseAOutMin = 250, //Vi3.35
            scaledActivePowerPhaseAOutMax = 251, //Vi3.35
            scaledReactivePowerPhaseAInMin = 252, //Vi3.35
            scaledReactivePowerPhaseAInMax = 253, //Vi3.35
            scaledReactivePowerPhaseAOutMin = 254, //Vi3.35
            scaledReactivePowerPhaseAOutMax = 255, //Vi3.35
            scaledApparentPowerPhaseAInMin = 256, //Vi3.35
            scaledApparentPowerPhaseAInMax = 257, //Vi3.35
            scaledApparentPowerPhaseAOutMin = 258, //Vi3.35
            scaledApparentPowerPhaseAOutMax = 259, //Vi3.35
            scaledActivePowerPhaseBInMin = 260, //Vi3.35
            scaledActivePowerPhaseBInMax = 261, //Vi3.35
            scaledActivePowerPhaseBOutMin = 262, //Vi3.35
            scaledActivePowerPhaseBOutMax = 263, //Vi3.35
            scaledReactivePowerPhaseBInMin = 264, //Vi3.35
            scaledReactivePowerPhaseBInMax = 265, //Vi3.35
            scaledReactivePowerPhaseBOutMin = 266, //Vi3.35
            scaledReactivePowerPhaseBOutMax = 267, //Vi3.35  
            scaledApparentPowerPhaseBInMin = 268, //Vi3.35
            scaledApparentPowerPhaseBInMax = 269, //Vi3.35
            scaledApparentPowerPhaseBOutMin = 270, //Vi3.35
            scaledApparentPowerPhaseBOutMax = 271, //Vi3.35
            scaledActivePowerPhaseCInMin = 272, //Vi3.35
            scaledActivePowerPhaseCInMax = 273, //Vi3.35
            scaledActivePowerPhaseCOutMin = 274, //Vi3.35
            scaledActivePowerPhaseCOutMax = 275, //Vi3.35
            scaledReactivePowerPhaseCInMin = 276, //Vi3.35
            scaledReactivePowerPhaseCInMax = 277, //Vi3.35
            scaledReactivePowerPhaseCOutMin = 278, //Vi3.35
            scaledReactivePowerPhaseCOutMax = 279, //Vi3.35
            scaledApparentPowerPhaseCInMin = 280, //Vi3.35
            scaledApparentPowerPhaseCInMax = 281, //Vi3.35
            scaledApparentPowerPhaseCOutMin = 282, //Vi3.35
            scaledApparentPowerPhaseCOutMax = 283, //Vi3.35
            scaledAnalogInput01InMin = 284, //Vi3.35
            scaledAnalogInput01InMax = 285, //Vi3.35
            scaledAnalogInput01OutMin = 286, //Vi3.35
            scaledAnalogInput01OutMax = 287, //Vi3.35
            scaledAnalogInput02InMin = 288, //Vi3.35
            scaledAnalogInput02InMax = 289, //Vi3.35
            scaledAnalogInput02OutMin = 290, //Vi3.35
            scaledAnalogInput02OutMax = 291, //Vi3.35

            /// <summary>
            /// A low and high pair at 297 and 298. 294 to 296 and 299 are not defined in either
            /// enum, while 292 and 293 are in the read-write enum.
            /// </summary>
            antiRaggingEffectiveLowSetpointDa = 297,                // 0x0129
            antiRaggingEffectiveHighSetpointDa = 298,                // 0x012A
        };

        /// <summary>
        /// Members mix hex and decimal literals, which makes no difference to the values. Lines are
        /// out of numeric order, and 117 is given to two names. As in the read-only enum, an
        /// unvalued new member would take the previous value plus one, here 588.
        /// </summary>
        public enum ReadWriteRegisterAddresses
        {
            /// <summary>
            /// These two registers take the lowest addresses in the file, 1 and 2; address 0 is not
            /// named in any enum.
            /// </summary>
            userId = 0x0001,
            password = 0x0002,
            /// <summary>
            /// 0x0030 is 48, which fits between the read-only digitalOutputs at 47 and arrayIndex
            /// at 49.
            /// </summary>
            systemReset = 0x0030,
            /// <summary>
            /// This is also 7 in ReadOnlyRegisterAddresses.reset, so both casts give the same
            /// address.
            /// </summary>
            reset = 0x0007,
            /// <summary>
            /// The three virtual inputs at 12 to 14 are followed by the four digital outputs at 15
            /// to 18, so 12 to 18 is one contiguous run.
            /// </summary>
            virtualInputRun = 0x000C,
            virtualInputReset = 0x000D,
            virtualInputExternalTrip = 0x000E,

            digitalOutputForward = 15,              // 0x000F
            digitalOutputReverse = 16,              // 0x0010
            digitalOutputFault1 = 17,               // 0x0011
            digitalOutputFault2 = 18,               // 0x0012

            /// <summary>
            /// 25 and 26 fill the gap between the averages at 19 to 24 and the scaled averages at
            /// 27 to 32. Energy is capitalised, unlike its neighbours, which matters for exact-name
            /// lookups.
            /// </summary>
            Energy = 25,                            // 0x0019
            runTime = 26,                           // 0x001A

            /// <summary>
            /// Twelve consecutive counters run from 34 to 45, one register each.
            /// </summary>
            numberOfStarts = 34,                    // 0x0022
            numberOfOverloadTrips = 35,             // 0x0023
            numberOfCurrentImbalanceTrips = 36,     // 0x0024
            numberOfPhaseLossTrips = 37,            // 0x0025
            numberOfOverCurrentTrips = 38,          // 0x0026
            numberOfUnderCurrentTrips = 39,         // 0x0027
            numberOfFrequencyOutOfRangeTrips = 40,  // 0x0028
            numberOfUnderVoltageTrips = 41,         // 0x0029
            numberOfOverVoltageTrips = 42,          // 0x002A
            numberOfAntiRaggingTrips = 43,          // 0x002B
            numberOfDryWellTrips = 44,              // 0x002C
            numberOfAntiRaggingCleans = 45,         // 0x002D

            /// <summary>
            /// An index at 49 is followed by an entry at 50. The daily log pairs at 430 to 433 use
            /// the same index-then-entry layout.
            /// </summary>
            arrayIndex = 49,                        // 0x0031
            errorlog = 50,                          // 0x0032

            /// <summary>
            /// 90 to 93 run consecutively, followed by 95 and 97. 94 and 96 are not defined in
            /// either enum.
            /// </summary>
            digitalInputsAssignedToComms = 90,      // 0x005A
            digitalOutputsAssignedToComms = 91,     // 0x005B
            digitalOutputSSRFunction = 92,          // 0x005C
            digitalOutputResetSoftStart = 93,       // 0x005D
            eepromMotorVsdControlModeEnable = 95,   // 0x005F
            eepromMultiFunctionDigitalInputFunction = 97, // 0x0061
            /// <summary>
            /// 105 fills the first free address after the read-only 98 to 104 run.
            /// </summary>
            timestamp = 105,                        // 0x0069

            /// <summary>
            /// Four temperature setpoints at 420 to 423 come in the order alarm low, alarm high,
            /// trip low, trip high, followed by debounce at 424 and daily delay at 425.
            /// </summary>
            eepromMonitorTemperatureAlarmLowSetpoint = 420, //0x1A4
            eepromMonitorTemperatureAlarmHighSetpoint = 421, //0x1A5
            eepromMonitorTemperatureTripLowSetpoint = 422, //0x1A6
            eepromMonitorTemperatureTripHighSetpoint = 423, //0x1A7
            eepromMonitorTemperatureDebounce = 424, //0x1A8
            eepromMonitorDailyCurrentDelay = 425, //0x1A9

            /// <summary>
            /// Two index and entry pairs sit at 430/431 and 432/433, each index on an even address
            /// with its entry on the next odd one.
            /// </summary>
            runTimeDailyLogIndex = 430, //0x1AE
            runTimeDailyLogEntry = 431, //0x1AF,
            currentDailyLogIndex = 432, //0x1B0 w
            currentDailyLogEntry = 433, //0x1B1

            /// <summary>
            /// Decimal 110 is listed here out of numeric order; its value does not depend on where
            /// it is placed.
            /// </summary>
            enableDisableVoltageADCs = 110,					    // 0x006E

            /// <summary>
            /// 116 and 117 are adjacent, with the suffixed name at 116.
            /// </summary>
            eepromControllerCleanOnStartV1_5_0 = 116,           // 0x0074
            /// <summary>
            /// Both this member and eepromControllerLowSetpoint are 117. C# allows this, but
            /// converting 117 back with ToString or Enum.GetName may give either name, and
            /// Enum.GetValues yields 117 twice. Compare by value rather than by name, and expect
            /// duplicates when iterating.
            /// </summary>
            eepromControllerCleanOnStart = 117,                 // 0x0075
            eepromControllerLowSetpoint = 117,                  // 0x0075
            /// <summary>
            /// 118 to 123 run consecutively. 124 is declared much further down, but it still fills
            /// the slot between 123 and 125.
            /// </summary>
            monitorAntiRaggingCurrentDa = 118,                  // 0x0076
            monitorAntiRaggingDebounce = 119,                   // 0x0077
            eepromControllerStopTime = 120,                     // 0x0078
            eepromControllerForwardTime = 121,                  // 0x0079
            eepromControllerReverseTime = 122,                  // 0x007A
            eepromControllerCleanPhases = 123,                  // 0x007B
            /// <summary>
            /// 125 to 129 are consecutive; 130 starts the dry-well group.
            /// </summary>
            eepromFunctionWetWellCleanThresholdTimeH = 125,     // 0x007D
            eepromFunctionWetWellCleanRunTime = 126,            // 0x007E
            eepromFunctionOdourControlThresholdTime = 127,      // 0x007F
            eepromFunctionOdourControlRunTime = 128,            // 0x0080
            eepromFunctionVolumeControlRunTime = 129,           // 0x0081
            /// <summary>
            /// The dry-well group takes four consecutive registers, 130 to 133.
            /// </summary>
            monitorDryWellCurrentDa = 130,                      // 0x0082
            monitorDryWellDebounce = 131,                       // 0x0083
            monitorDryWellStopTime = 132,                       // 0x0084
            monitorDryWellAllowedStops = 133,                   // 0x0085
            /// <summary>
            /// 135 follows 134, which is declared further down as monitorSSRResetTimeDs.
            /// </summary>
            motorRatedCurrentDa = 135,                          // 0x0087
            /// <summary>
            /// Each protection group has four registers in the order Enable, Level, Debounce, Trip,
            /// and each group starts 4 after the previous one: 136, 140, 144. For example,
            /// undercurrent Trip is 144 + 3 = 147. 148, 149 and 151 are not defined.
            /// </summary>
            monitorCurrentImbalanceEnable = 136,                // 0x0088
            monitorCurrentImbalanceLevel = 137,                 // 0x0089
            monitorCurrentImbalanceDebounce = 138,              // 0x008A
            monitorCurrentImbalanceTrip = 139,                  // 0x008B
            monitorOvercurrentEnable = 140,                     // 0x008C
            monitorOvercurrentLevel = 141,                      // 0x008D
            monitorOvercurrentDebounce = 142,                   // 0x008E
            monitorOvercurrentTrip = 143,                       // 0x008F
            monitorUndercurrentEnable = 144,                    // 0x0090
            monitorUndercurrentLevel = 145,                     // 0x0091
            monitorUndercurrentDebounce = 146,                  // 0x0092
            monitorUndercurrentTrip = 147,                      // 0x0093
            monitorOverloadAutoResetEnable = 150,               // 0x0096
            /// <summary>
            /// 152 is followed by three four-register groups: undervoltage at 153 to 156,
            /// overvoltage at 157 to 160 and phase loss at 161 to 164.
            /// </summary>
            motorRatedVoltageDv = 152,                          // 0x0098
            monitorUndervoltageEnable = 153,                    // 0x0099
            monitorUndervoltageLevel = 154,                     // 0x009A
            monitorUndervoltageDebounce = 155,                  // 0x009B
            monitorUndervoltageTrip = 156,                      // 0x009C
            monitorOvervoltageEnable = 157,                     // 0x009D
            monitorOvervoltageLevel = 158,                      // 0x009E
            monitorOvervoltageDebounce = 159,                   // 0x009F
            monitorOvervoltageTrip = 160,                       // 0x00A0
            monitorPhaseLossEnable = 161,                       // 0x00A1
            monitorPhaseLossVoltageDv = 162,                    // 0x00A2
            monitorPhaseLossDebounce = 163,                     // 0x00A3
            monitorPhaseLossTrip = 164,                         // 0x00A4
            /// <summary>
            /// The frequency group has five registers, 165 to 169, because Nominal sits at 166
            /// between Enable and Level. A fixed four-register stride does not apply here.
            /// </summary>
            monitorFrequencyEnable = 165,                       // 0x00A5
            monitorFrequencyNominalDhz = 166,                   // 0x00A6
            monitorFrequencyLevel = 167,                        // 0x00A7
            monitorFrequencyDebounce = 168,                     // 0x00A8
            monitorFrequencyTrip = 169,                         // 0x00A9

            //***************************
            //Added Vi3.20            

            eepromAnalogInput1Monitor1Setpoint = 170,           // 0x00AA
            eepromAnalogInput1Monitor1Function = 171,           // 0x00AB
            eepromAnalogInput1Monitor2Setpoint = 172,           // 0x00AC
            eepromAnalogInput1Monitor2Function = 173,           // 0x00AD 
            eepromAnalogInput1Monitor3Setpoint = 174,           // 0x00AE
            eepromAnalogInput1Monitor3Function = 175,           // 0x00AF
            eepromAnalogInput1Monitor4Setpoint = 176,           // 0x00B0
            eepromAnalogInput1Monitor4Function = 177,           // 0x00B1
            eepromAnalogInput1Monitor5Setpoint = 178,           // 0x00B2
            eepromAnalogInput1Monitor5Function = 179,           // 0x00B3

            eepromAnalogInput2Monitor1Setpoint = 180,           // 0x00B4
            eepromAnalogInput2Monitor1Function = 181,           // 0x00B5
            eepromAnalogInput2Monitor2Setpoint = 182,           // 0x00B6
            eepromAnalogInput2Monitor2Function = 183,           // 0x00B7 
            eepromAnalogInput2Monitor3Setpoint = 184,           // 0x00B8
            eepromAnalogInput2Monitor3Function = 185,           // 0x00B9
            eepromAnalogInput2Monitor4Setpoint = 186,           // 0x00BA
            eepromAnalogInput2Monitor4Function = 187,           // 0x00BB
            eepromAnalogInput2Monitor5Setpoint = 188,           // 0x00BC
            eepromAnalogInput2Monitor5Function = 189,           // 0x00BD

            /// <summary>
            /// 190 to 198 run consecutively, with 134 listed among them out of order.
            /// </summary>
            eepromHardwareTransducerNumberOfTurns = 190,	    // 0x00BE
            eepromHardwareTransducerPrimaryCurrent = 191,	    // 0x00BF
            eepromHardwareTransducerSecondaryCurrent = 192,	    // 0x00C0
            monitorTimedCleanEnable = 193,						// 0x00C1 
            monitorTimedCleanInterval = 194,					// 0x00C2
            monitorSSRDelayTime = 195,							// 0x00C3
            monitorSSREnergyOutputConfig = 196,					// 0x00C4
            /// <summary>
            /// 0x0086 is 134, so this member sits between 133 and 135 even though it is declared
            /// here.
            /// </summary>
            monitorSSRResetTimeDs = 134,					    // 0x0086 
            eepromSystemEventLogCleanEventEnabled = 197,		// 0x00C5
            backupRegisterDryWellPauses = 198,					// 0x00C6

            /// <summary>
            /// A low and high pair at 292 and 293, directly after the scaling-limit block ends at
            /// 291.
            /// </summary>
            eepromMonitorAntiRaggingSelectiveCurrentLowDa = 292,    // 0x0124
            eepromMonitorAntiRaggingSelectiveCurrentHighDa = 293,   // 0x0125

            /// <summary>
            /// Seven settings fill 300 to 306; 307 to 309 are not defined.
            /// </summary>
            modbusEnable = 300,                                 // 0x012C
            modbusTimeoutEnable = 301,                          // 0x012D
            modbusTimeout = 302,                                // 0x012E
            modbusBaudrate = 303,                               // 0x012F
            modbusParity = 304,                                 // 0x0130
            modbusAddress = 305,                                // 0x0131
            modbusRS485Termination = 306,                       // 0x0132

            /// <summary>
            /// For input i and monitor m, Debounce is at 310 + 5(i - 1) + (m - 1); for example,
            /// input 2 monitor 5 gives 319, the last one.
            /// </summary>
            eepromAnalogInput1Monitor1Debounce = 310,           // 0x0136
            eepromAnalogInput1Monitor2Debounce = 311,           // 0x0137
            eepromAnalogInput1Monitor3Debounce = 312,           // 0x0138
            eepromAnalogInput1Monitor4Debounce = 313,           // 0x0139
            eepromAnalogInput1Monitor5Debounce = 314,           // 0x013A

            eepromAnalogInput2Monitor1Debounce = 315,           // 0x013B
            eepromAnalogInput2Monitor2Debounce = 316,           // 0x013C
            eepromAnalogInput2Monitor3Debounce = 317,           // 0x013D
            eepromAnalogInput2Monitor4Debounce = 318,           // 0x013E 
            eepromAnalogInput2Monitor5Debounce = 319,           // 0x013F

            /// <summary>
            /// 320 comes directly before the tables that fill 321 to 398 without gaps.
            /// </summary>
            eepromMonitorAntiRaggingDynamicSetpointsMode = 320,			// 0x0140

            /// <summary>
            /// Twenty current pairs: pair n (00 to 19) has Low at 321 + 2n and High at 322 + 2n.
            /// For example, pair 10 is at 341 and 342, and pair 19 ends the table at 360.
            /// </summary>
            eepromMonitorAntiRaggingCurrent00LowDa = 321,				// 0x0141
            eepromMonitorAntiRaggingCurrent00HighDa = 322,
            eepromMonitorAntiRaggingCurrent01LowDa = 323,
            eepromMonitorAntiRaggingCurrent01HighDa = 324,
            eepromMonitorAntiRaggingCurrent02LowDa = 325,
            eepromMonitorAntiRaggingCurrent02HighDa = 326,
            eepromMonitorAntiRaggingCurrent03LowDa = 327,
            eepromMonitorAntiRaggingCurrent03HighDa = 328,
            eepromMonitorAntiRaggingCurrent04LowDa = 329,
            eepromMonitorAntiRaggingCurrent04HighDa = 330,
            eepromMonitorAntiRaggingCurrent05LowDa = 331,
            eepromMonitorAntiRaggingCurrent05HighDa = 332,
            eepromMonitorAntiRaggingCurrent06LowDa = 333,
            eepromMonitorAntiRaggingCurrent06HighDa = 334,
            eepromMonitorAntiRaggingCurrent07LowDa = 335,
            eepromMonitorAntiRaggingCurrent07HighDa = 336,
            eepromMonitorAntiRaggingCurrent08LowDa = 337,
            eepromMonitorAntiRaggingCurrent08HighDa = 338,
            eepromMonitorAntiRaggingCurrent09LowDa = 339,
            eepromMonitorAntiRaggingCurrent09HighDa = 340,
            eepromMonitorAntiRaggingCurrent10LowDa = 341,
            eepromMonitorAntiRaggingCurrent10HighDa = 342,
            eepromMonitorAntiRaggingCurrent11LowDa = 343,
            eepromMonitorAntiRaggingCurrent11HighDa = 344,
            eepromMonitorAntiRaggingCurrent12LowDa = 345,
            eepromMonitorAntiRaggingCurrent12HighDa = 346,
            eepromMonitorAntiRaggingCurrent13LowDa = 347,
            eepromMonitorAntiRaggingCurrent13HighDa = 348,
            eepromMonitorAntiRaggingCurrent14LowDa = 349,
            eepromMonitorAntiRaggingCurrent14HighDa = 350,
            eepromMonitorAntiRaggingCurrent15LowDa = 351,
            eepromMonitorAntiRaggingCurrent15HighDa = 352,
            eepromMonitorAntiRaggingCurrent16LowDa = 353,
            eepromMonitorAntiRaggingCurrent16HighDa = 354,
            eepromMonitorAntiRaggingCurrent17LowDa = 355,
            eepromMonitorAntiRaggingCurrent17HighDa = 356,
            eepromMonitorAntiRaggingCurrent18LowDa = 357,
            eepromMonitorAntiRaggingCurrent18HighDa = 358,
            eepromMonitorAntiRaggingCurrent19LowDa = 359,
            eepromMonitorAntiRaggingCurrent19HighDa = 360,

            /// <summary>
            /// Nineteen voltage entries: entry n (00 to 18) is at 361 + n, ending at 379. This
            /// table has one entry fewer than the twenty current pairs.
            /// </summary>
            eepromMonitorAntiRaggingVoltage00Dv = 361,
            eepromMonitorAntiRaggingVoltage01Dv = 362,
            eepromMonitorAntiRaggingVoltage02Dv = 363,
            eepromMonitorAntiRaggingVoltage03Dv = 364,
            eepromMonitorAntiRaggingVoltage04Dv = 365,
            eepromMonitorAntiRaggingVoltage05Dv = 366,
            eepromMonitorAntiRaggingVoltage06Dv = 367,
            eepromMonitorAntiRaggingVoltage07Dv = 368,
            eepromMonitorAntiRaggingVoltage08Dv = 369,
            eepromMonitorAntiRaggingVoltage09Dv = 370,
            eepromMonitorAntiRaggingVoltage10Dv = 371,
            eepromMonitorAntiRaggingVoltage11Dv = 372,
            eepromMonitorAntiRaggingVoltage12Dv = 373,
            eepromMonitorAntiRaggingVoltage13Dv = 374,
            eepromMonitorAntiRaggingVoltage14Dv = 375,
            eepromMonitorAntiRaggingVoltage15Dv = 376,
            eepromMonitorAntiRaggingVoltage16Dv = 377,
            eepromMonitorAntiRaggingVoltage17Dv = 378,
            eepromMonitorAntiRaggingVoltage18Dv = 379,
            /// <summary>
            /// Frequency entry n (00 to 18) is at 380 + n. Entry 00 is declared with the voltage
            /// lines but continues the numbering straight on, so the frequency table ends at 398.
            /// </summary>
            eepromMonitorAntiRaggingFrequency00Dv = 380,

            eepromMonitorAntiRaggingFrequency01Dv = 381,
            eepromMonitorAntiRaggingFrequency02Dv = 382,
            eepromMonitorAntiRaggingFrequency03Dv = 383,
            eepromMonitorAntiRaggingFrequency04Dv = 384,
            eepromMonitorAntiRaggingFrequency05Dv = 385,
            eepromMonitorAntiRaggingFrequency06Dv = 386,
            eepromMonitorAntiRaggingFrequency07Dv = 387,
            eepromMonitorAntiRaggingFrequency08Dv = 388,
            eepromMonitorAntiRaggingFrequency09Dv = 389,
            eepromMonitorAntiRaggingFrequency10Dv = 390,
            eepromMonitorAntiRaggingFrequency11Dv = 391,
            eepromMonitorAntiRaggingFrequency12Dv = 392,
            eepromMonitorAntiRaggingFrequency13Dv = 393,
            eepromMonitorAntiRaggingFrequency14Dv = 394,
            eepromMonitorAntiRaggingFrequency15Dv = 395,
            eepromMonitorAntiRaggingFrequency16Dv = 396,
            eepromMonitorAntiRaggingFrequency17Dv = 397,
            eepromMonitorAntiRaggingFrequency18Dv = 398,

            /// <summary>
            /// 124 is declared here but fills the slot between 123 and 125.
            /// </summary>
            monitorAntiRaggingAllowedCleans = 124,              // 0x007C 

            /// <summary>
            /// Eight enable flags take consecutive addresses 610 to 617.
            /// </summary>
            monitorAntiRaggingEnable = 610,                      //0x0262
            monitorWetWellCleanEnable = 611,                     //0x0263
            monitorOdourControlEnable = 612,                     //0x0264
            monitorVolumeControlEnable = 613,                    //0x0265
            monitorDryWellEnable = 614,                          //0x0266
            analogueSetupEnable = 615,                   //0x0267
            selectiveSetpointsEnable = 616,                      //0x0268
            dynamicSetpointsEnable = 617,                        //0x0269

            /// <summary>
            /// 586 and 587 are adjacent, and serialNumber at 500 sits between them in the source.
            /// All three have explicit values, so their order in the source has no effect.
            /// </summary>
            eepromAde7758TemperatureOffset = 586,


            serialNumber = 500,
            eepromHardwareTransducerLoadResistorMr = 587,

        };
        /// <summary>
        /// Values run from 0 to 14 without gaps. The three states at 0 to 2 are not Connected
        /// members, and the twelve Connected states fill 3 to 14.
        /// </summary>
        public enum ConnectionStatus
        {
            NotConnected = 0,
            AttemptingConnection = 1,
            FileView = 2,
            ConnectedDefault = 3,
            ConnectedIntegrator = 4,
            ConnectedSpecific01 = 5,
            ConnectedSpecific02 = 6,
            ConnectedSpecific03 = 7,
            ConnectedSpecific04 = 8,
            ConnectedSpecific05 = 9,
            ConnectedSpecific06 = 10,
            ConnectedSpecific07 = 11,
            ConnectedSpecific08 = 12,
            ConnectedGALNOZO = 13,
            ConnectedRestricted = 14
        };

        /// <summary>
        /// Seven IDs, 63001 to 63007, follow the same order as the enable registers 611 to 617.
        /// Each ID is 62390 more than the enable register of the same feature; for example DryWell
        /// 63004 matches monitorDryWellEnable 614. If code relies on that pairing, add new features
        /// to both lists in step.
        /// </summary>
        public enum AppUserID
        {
            WetWellClean = 63001,
            OdourControl = 63002,
            VolumeControl = 63003,
            DryWell = 63004,
            AnalogueSetup = 63005,
            SelectiveSetpointSetup = 63006,
            DynamicSetpointSetup = 63007
        };
    };
}
