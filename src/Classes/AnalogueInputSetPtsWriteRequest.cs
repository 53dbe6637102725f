/*
 * Builds one batch of Modbus register writes that configures both analogue inputs from
 * SessionData. For each input, the batch holds five monitor setpoints, their five debounce values,
 * five packed trigger/action words and the four scaling limits. Every value is read once in the
 * constructor, so the batch reflects the settings at that moment only. The packed words come from
 * GetActionAndTrigger, which merges a trigger flag, a raw-or-scaled flag and an action code into
 * one 16-bit value. The scaling entries repeat the registers and messages used by
 * AnalogueInput01Sclng and AnalogueInput02Sclng.
 */
using System.Collections.Generic;
using Modbus.Device;

namespace DeraggerSoftware.Classes
{

    /// <summary>
    /// Class used to write the AnalogInputSetPtsValues values to the dragger hardware.
    /// </summary>
    /// <remarks>This class derives from the GeneralPurposeWriteClass</remarks>
    public class AnalogueInputSetPtsWriteRequest : GeneralPurposeWrite
    {
        /// <summary>
        /// Constructor of class
        /// </summary>
        /// <remarks>This constructor will set the list of modbus addresses and values to be written to the
        /// dragger hardware.</remarks>
        public AnalogueInputSetPtsWriteRequest()
        {
            // List of register Analogue Input 01 RawOrScaled monitors setpoints
            List<RegisterWriteInfo> registerWriteInfoList = new List<RegisterWriteInfo>
            {
                new RegisterWriteInfo
                {
                    // Register layout for input 01: monitor n's setpoint goes to 170 + 2(n-1), and
                    // its packed trigger/action word goes to the odd register right after it.
                    // Monitor 3 therefore uses 174 for its setpoint and 175 for its trigger/action
                    // word. Debounce values use the separate block 310 to 314, and scaling uses
                    // 284 to 287. Input 02 repeats the pattern at 180 to 189, 315 to 319 and 288
                    // to 291. The entries are grouped by kind rather than sorted, so the list runs
                    // 170 to 178 (even), then 310 to 314, then 171 to 179 (odd), then 284 to 287.
                    // LoRange and HiRange are zero in all 38 entries.
                    Register = 170,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write setpoint 1",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01SetPoint
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 172,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write setpoint 2",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02SetPoint
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 174,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write setpoint 3",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03SetPoint
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 176,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write setpoint 4",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04SetPoint
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 178,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write setpoint 5",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05SetPoint
                    ,
                    LoRange = 0,
                    HiRange = 0
                },


                // List of register Analogue Input 01 RawOrScaled monitors debounce values
                new RegisterWriteInfo
                {
                    Register = 310,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write debounce 1",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 311,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write debounce 2",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 312,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write debounce 3",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 313,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write debounce 4",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 314,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write debounce 5",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },


                // List of register Analogue Input 01 RawOrScaled monitors trigger & Action pairs
                new RegisterWriteInfo
                {
                    Register = 171,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write Trigger & Action 1",
                    Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },

                new RegisterWriteInfo
                {
                    Register = 173,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write Trigger & Action 2",
                     Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 175,                
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write Trigger & Action 3",
                    Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 177,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write Trigger & Action 4",
                    Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 179,
                    ErrorMsg = "AnalogueInput01SetPoints:Failed to write Trigger & Action 5",
                    Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },
                
                
                // Analogue Input 01 scaling settings
                new RegisterWriteInfo
                {
                    Register = 284,
                    ErrorMsg = "AnalogueInput01Scaling:Failed to write scaling in low",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMin,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 285,
                    ErrorMsg = "AnalogueInput01Scaling:Failed to write scaling in high",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMax,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 286,
                    ErrorMsg = "AnalogueInput01Scaling:Failed to write scaling out low",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMin,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 287,
                    ErrorMsg = "AnalogueInput01Scaling:Failed to write scaling out high",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMax,
                    LoRange = 0,
                    HiRange = 0
                },


                // List of register Analogue Input 02 RawOrScaled monitors setpoints
                new RegisterWriteInfo
                {
                    Register = 180,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write setpoint 1",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01SetPoint,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 182,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write setpoint 2",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02SetPoint,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 184,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write setpoint 3",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03SetPoint,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 186,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write setpoint 4",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04SetPoint,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 188,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write setpoint 5",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05SetPoint,
                    LoRange = 0,
                    HiRange = 0
                },


                // List of register Analogue Input 02 RawOrScaled monitors debounce values
                new RegisterWriteInfo
                {
                    Register = 315,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write debounce 1",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 316,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write debounce 2",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 317,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write debounce 3",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 318,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write debounce 4",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 319,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write debounce 5",
                    Value = SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05Debounce
                    ,
                    LoRange = 0,
                    HiRange = 0
                },


                // List of register Analogue Input 02 RawOrScaled monitors trigger & Action pairs
                 new RegisterWriteInfo
                {
                    Register = 181,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write Trigger & Action 1",
                    Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 183,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write Trigger & Action 2",
                     Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 185,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write Trigger & Action 3",
                    Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 187,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write Trigger & Action 4",
                    Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 189,
                    ErrorMsg = "AnalogueInput02SetPoints:Failed to write Trigger & Action 5",
                    Value = GetActionAndTrigger((ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05Trigger,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05Function,
                           (ushort)SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05RawOrScaled),
                    LoRange = 0,
                    HiRange = 0
                },


                // Analogue Input 02 scaling settings
                new RegisterWriteInfo
                {
                    Register = 288,
                    ErrorMsg = "AnalogueInput02Scaling:Failed to write scaling in low",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMin,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 289,
                    ErrorMsg = "AnalogueInput02Scaling:Failed to write scaling in high",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMax,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 290,
                    ErrorMsg = "AnalogueInput02Scaling:Failed to write scaling out low",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMin,
                    LoRange = 0,
                    HiRange = 0
                },
                new RegisterWriteInfo
                {
                    Register = 291,
                    ErrorMsg = "AnalogueInput02Scaling:Failed to write scaling out high",
                    Value = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMax,
                    LoRange = 0,
                    HiRange = 0
                }
            };

            // AddRange keeps the initializer's order. The inherited WriteInfo list therefore
            // receives the 19 input 01 entries first, then the 19 input 02 entries, each group
            // ordered setpoints, debounces, trigger/action words, scaling. All Values, including
            // the packed ones, were computed while the list was built, so changing SessionData
            // after this point leaves the queued values untouched. The scaling entries carry the
            // same registers, values and error messages as the separate AnalogueInput01Sclng and
            // AnalogueInput02Sclng requests.
            WriteInfo.AddRange(registerWriteInfoList);
        }

        /// <summary>
        /// Calculates the trigger & action value
        /// </summary>
        /// <param name="trigger">Trigger value</param>
        /// <param name="action">Action value</param>
        /// <param name="rawOrScaled">Raw or Scaled Value</param>
        private ushort GetActionAndTrigger(ushort trigger, ushort action, ushort rawOrScaled)
        {
            // The word is built up from zero. Bit 8 (256) is the trigger flag, bit 9 (512) is the
            // raw-or-scaled flag, and the action code sits in the low bits. For example, trigger
            // 1, action 3 and rawOrScaled 1 give 256 + 512 + 3 = 771 (0x0303). Trigger 0, action 3
            // and rawOrScaled 0 give just 3.
            ushort value = 0;

            // Only an exact 1 sets the trigger flag; 0 and any other value such as 2 leave bit 8
            // clear. This differs from the rawOrScaled test below, which accepts any non-zero
            // value.
            if (trigger == 1)
            {
                // A plain assignment is enough here because value is still zero at this point. 256
                // is 0x0100, which is bit 8.
                value = 256; // add the trigger value on.
            }

            // A ushort cannot be negative, so >= 1 is the same as non-zero. A rawOrScaled of 1 and
            // one of 5 both set the flag.
            if (rawOrScaled >= 1)
            {
                // 512 is 0x0200, bit 9. It is added on top of any trigger bit, so with both flags
                // set value is 768 (0x0300) before the action is added.
                value += 512; // add the raw or scaled flag on.
            }

            // The action is added rather than ORed, so it must stay below 256 to remain in the low
            // byte. An action of 256 with no flags would read back as 256, the same as a set
            // trigger flag with action 0. Compound assignment on a ushort wraps past 65535 in the
            // default unchecked context.
            value += action; // add the action value on.

            // The result becomes the Value of the odd trigger/action registers 171 to 179 and 181
            // to 189.
            return value;
        }
    }
}
