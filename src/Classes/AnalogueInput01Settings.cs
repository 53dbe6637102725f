/*
 * Holds the five threshold monitors of one analogue input and fills them from the register
 * snapshot read from the deragger. Each value has a Default field, and the set point and debounce
 * also have range fields. Every value also has a help string. LoadSessionDataFromDeragger reads
 * SessionData.RegisterReadAllCollection and writes into the instance held at
 * SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings, not necessarily
 * the object it is called on. Each monitor uses three registers: a set point at an even index from
 * 170 to 178, a packed word at the next odd index, and a debounce from 310 to 314.
 * CopyValuesToDefaults then copies the current values of its own object into the Default fields.
 */
namespace DeraggerSoftware.Classes
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Analogue Input 01 Settings
    /// </summary>
    public class AnalogueInput01Settings
    {
        /// <summary>
        /// Monitor 01 set point as last loaded. It is filled from a ushort register, so it can hold
        /// any value from 0 to 65535 even though the range fields below give 0 to 4095, and no code
        /// in this class clamps it.
        /// </summary>
        public int Monitor01SetPoint { get; set; }
        /// <summary>
        /// XmlIgnore covers only the field that follows it, so the default stays out of XML output.
        /// The range and help fields carry no attribute and are written out with the values.
        /// Defaults are set by CopyValuesToDefaults, not read back from a file.
        /// </summary>
        [XmlIgnore]
        public int Monitor01SetPointDefault = 0;
        /// <summary>
        /// Bounds that match the 0-4095 in the help text; they are plain data here and
        /// LoadSessionDataFromDeragger does not check against them.
        /// </summary>
        public int Monitor01SetPointRangeLo = 0;
        public int Monitor01SetPointRangeHi = 4095;
        /// <summary>
        /// Being a public field with no XmlIgnore, the help text is serialized, and on
        /// deserialization any value in the file replaces this initializer.
        /// </summary>
        public string Monitor01SetPointHelp = "(0-4095) Setpoint threshold";

        /// <summary>
        /// Loaded from register 310. For monitor N the register is 310 + N − 1, and its ushort span
        /// of 0 to 65535 matches the range fields below.
        /// </summary>
        public int Monitor01Debounce { get; set; }
        [XmlIgnore]
        public int Monitor01DebounceDefault = 0;
        public int Monitor01DebounceRangeLo = 0;
        public int Monitor01DebounceRangeHi = 65535;
        public string Monitor01DebounceHelp = "(0-65535s) Time value must be above/below threshold before before action.";

        /// <summary>
        /// Trigger, Function and RawOrScaled have no registers of their own. For this monitor, all
        /// three are unpacked from the single word at register 171 by
        /// AnalogueUtil.GetTriggerAndFunction.
        /// </summary>
        public int Monitor01Trigger { get; set; }
        [XmlIgnore]
        public int Monitor01TriggerDefault = 0;
        public string Monitor01TriggerHelp = "Action trigger. Above or below threshold";

        /// <summary>
        /// The property is named Function, while its default and help fields are named Action.
        /// CopyValuesToDefaults pairs Monitor01Function with Monitor01ActionDefault, so renaming
        /// one side means updating that copy too.
        /// </summary>
        public int Monitor01Function { get; set; }
        [XmlIgnore]
        public int Monitor01ActionDefault = 0;
        public string Monitor01ActionHelp = "Action to perform on trigger";

        /// <summary>
        /// Third part of the packed word at register 171. It is stored as the int the decoder
        /// returns, and it has no range fields to bound it.
        /// </summary>
        public int Monitor01RawOrScaled { get; set; }
        [XmlIgnore]
        public int Monitor01RawOrScaledDefault = 0;
        public string Monitor01RawOrScaledHelp = "Whether threshold is on raw or scaled value";

        /// <summary>
        /// Monitors 02 to 05 repeat the monitor 01 block. For monitor N the set point is register
        /// 170 + 2 × (N − 1), the packed word is the next index, and the debounce is 310 + N − 1.
        /// Monitor 02 therefore uses 172, 173 and 311.
        /// </summary>
        public int Monitor02SetPoint { get; set; }
        [XmlIgnore]
        public int Monitor02SetPointDefault = 0;
        public int Monitor02SetPointRangeLo = 0;
        public int Monitor02SetPointRangeHi = 4095;
        public string Monitor02SetPointHelp = "(0-4095) Setpoint threshold";

        public int Monitor02Debounce { get; set; }
        [XmlIgnore]
        public int Monitor02DebounceDefault = 0;
        public int Monitor02DebounceRangeLo = 0;
        public int Monitor02DebounceRangeHi = 65535;
        public string Monitor02DebounceHelp = "(0-65535s) Time value must be above/below threshold before before action.";

        public int Monitor02Trigger { get; set; }
        [XmlIgnore]
        public int Monitor02TriggerDefault = 0;
        public string Monitor02TriggerHelp = "Action trigger. Above or below threshold";

        public int Monitor02Function { get; set; }
        [XmlIgnore]
        public int Monitor02ActionDefault = 0;
        public string Monitor02ActionHelp = "Action to perform on trigger";

        public int Monitor02RawOrScaled { get; set; }
        [XmlIgnore]
        public int Monitor02RawOrScaledDefault = 0;
        public string Monitor02RawOrScaledHelp = "Whether threshold is on raw or scaled value";

        /// <summary>
        /// Monitor 03 reads set point 174, packed word 175 and debounce 312.
        /// </summary>
        public int Monitor03SetPoint { get; set; }
        [XmlIgnore]
        public int Monitor03SetPointDefault = 0;
        public int Monitor03SetPointRangeLo = 0;
        public int Monitor03SetPointRangeHi = 4095;
        public string Monitor03SetPointHelp = "(0-4095) Setpoint threshold";

        public int Monitor03Debounce { get; set; }
        [XmlIgnore]
        public int Monitor03DebounceDefault = 0;
        public int Monitor03DebounceRangeLo = 0;
        public int Monitor03DebounceRangeHi = 65535;
        public string Monitor03DebounceHelp = "(0-65535s) Time value must be above/below threshold before before action.";

        public int Monitor03Trigger { get; set; }
        [XmlIgnore]
        public int Monitor03TriggerDefault = 0;
        public string Monitor03TriggerHelp = "Action trigger. Above or below threshold";

        public int Monitor03Function { get; set; }
        [XmlIgnore]
        public int Monitor03ActionDefault = 0;
        public string Monitor03ActionHelp = "Action to perform on trigger";

        public int Monitor03RawOrScaled { get; set; }
        [XmlIgnore]
        public int Monitor03RawOrScaledDefault = 0;
        public string Monitor03RawOrScaledHelp = "Whether threshold is on raw or scaled value";

        /// <summary>
        /// Monitor 04 reads set point 176, packed word 177 and debounce 313.
        /// </summary>
        public int Monitor04SetPoint { get; set; }
        [XmlIgnore]
        public int Monitor04SetPointDefault = 0;
        public int Monitor04SetPointRangeLo = 0;
        public int Monitor04SetPointRangeHi = 4095;
        public string Monitor04SetPointHelp = "(0-4095) Setpoint threshold";

        public int Monitor04Debounce { get; set; }
        [XmlIgnore]
        public int Monitor04DebounceDefault = 0;
        public int Monitor04DebounceRangeLo = 0;
        public int Monitor04DebounceRangeHi = 65535;
        public string Monitor04DebounceHelp = "(0-65535s) Time value must be above/below threshold before before action.";

        public int Monitor04Trigger { get; set; }
        [XmlIgnore]
        public int Monitor04TriggerDefault = 0;
        public string Monitor04TriggerHelp = "Action trigger. Above or below threshold";

        public int Monitor04Function { get; set; }
        [XmlIgnore]
        public int Monitor04ActionDefault = 0;
        public string Monitor04ActionHelp = "Action to perform on trigger";

        public int Monitor04RawOrScaled { get; set; }
        [XmlIgnore]
        public int Monitor04RawOrScaledDefault = 0;
        public string Monitor04RawOrScaledHelp = "Whether threshold is on raw or scaled value";

        /// <summary>
        /// Monitor 05 reads set point 178, packed word 179 and debounce 314, the highest indices
        /// this class touches.
        /// </summary>
        public int Monitor05SetPoint { get; set; }
        [XmlIgnore]
        public int Monitor05SetPointDefault = 0;
        public int Monitor05SetPointRangeLo = 0;
        public int Monitor05SetPointRangeHi = 4095;
        public string Monitor05SetPointHelp = "(0-4095) Setpoint threshold";

        public int Monitor05Debounce { get; set; }
        [XmlIgnore]
        public int Monitor05DebounceDefault = 0;
        public int Monitor05DebounceRangeLo = 0;
        public int Monitor05DebounceRangeHi = 65535;
        public string Monitor05DebounceHelp = "(0-65535s) Time value must be above/below threshold before before action.";

        public int Monitor05Trigger { get; set; }
        [XmlIgnore]
        public int Monitor05TriggerDefault = 0;
        public string Monitor05TriggerHelp = "Action trigger. Above or below threshold";

        public int Monitor05Function { get; set; }
        [XmlIgnore]
        public int Monitor05ActionDefault = 0;
        public string Monitor05ActionHelp = "Action to perform on trigger";

        public int Monitor05RawOrScaled { get; set; }
        [XmlIgnore]
        public int Monitor05RawOrScaledDefault = 0;
        public string Monitor05RawOrScaledHelp = "Whether threshold is on raw or scaled value";

        /// <summary>
        /// Load session data from deragger
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            // A single try covers every read, so the first exception ends the load. Fields already
            // written keep their new values and the rest keep their old ones. For example, a
            // failure at register 310 leaves all five set points updated but no debounce, trigger,
            // function or scaling value.
            try
            {
                // AnalogueSetPoint_01  : uint16 : Monitor 01 - Set point threshold1
                ushort registerIndex = 170;
                // The collection is indexed by register number. It must already hold values for
                // every index used here, 170 to 179 and 310 to 314, when this method runs.
                ushort value = SessionData.RegisterReadAllCollection[registerIndex];
                // Results go to the instance held in SessionData, not to this. Called on any other
                // AnalogueInput01Settings object, the method leaves that object unchanged.
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01SetPoint = value;

                // AnalogueSetPoint_02  : uint16 : Monitor 02 - Set point threshold
                registerIndex = 172;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02SetPoint = value;

                // AnalogueSetPoint_03  : uint16 : Analogue - Set point threshold
                registerIndex = 174;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03SetPoint = value;

                // AnalogueSetPoint_04  : uint16 : Analogue - Set point threshold
                registerIndex = 176;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04SetPoint = value;

                // AnalogueSetPoint_05  : uint16 : Analogue - Set point threshold
                registerIndex = 178;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05SetPoint = value;

                // Debounce_01          : uint16 : Analogue - Time value threshold
                registerIndex = 310;
                // Debounces sit in their own run of consecutive registers, 310 to 314, one per
                // monitor. The set points, by contrast, step by two.
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01Debounce = value;

                // Debounce_02          : uint16 : Analogue - Time value threshold
                registerIndex = 311;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02Debounce = value;

                // Debounce_03          : uint16 : Analogue - Time value threshold
                registerIndex = 312;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03Debounce = value;

                // Debounce_04          : uint16 : Analogue - Time value threshold
                registerIndex = 313;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04Debounce = value;

                // Debounce_05          : uint16 : Analogue - Time value threshold
                registerIndex = 314;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05Debounce = value;

                // Ainput01Trigger1 & Ainput01Function1 & RawOrScaled_01 : uint16 : several things
                registerIndex = 171;
                // The word at register 171 carries trigger, function and raw-or-scaled together.
                // How it is split is decided entirely inside AnalogueUtil.GetTriggerAndFunction.
                value = SessionData.RegisterReadAllCollection[registerIndex];
                // These zero initializers are never read. Out arguments must be assigned before
                // the callee returns normally, so each call overwrites all three, and reusing the
                // locals for monitors 02 to 05 carries nothing over from an earlier monitor.
                int thisSetPointTrigger = 0;
                int thisSetPointFunction = 0;
                int thisSetPointRawOrScaled = 0;
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                // The three parts are stored one after another, so on a normal pass a monitor's
                // trigger, function and scaling all come from the same word.
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor01RawOrScaled = thisSetPointRawOrScaled;

                // Ainput01Trigger2 & Ainput01Function2 & RawOrScaled_02 : uint16 : several things
                registerIndex = 173;
                // Register 173 sits directly above monitor 02's set point at 172.
                value = SessionData.RegisterReadAllCollection[registerIndex];
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor02RawOrScaled = thisSetPointRawOrScaled;

                // Ainput01Trigger3 & Ainput01Function3 & RawOrScaled_03 : uint16 : several things
                registerIndex = 175;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor03RawOrScaled = thisSetPointRawOrScaled;

                // Ainput01Trigger4 & Ainput01Function4 & RawOrScaled_04 : uint16 : several things
                registerIndex = 177;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor04RawOrScaled = thisSetPointRawOrScaled;

                // Ainput01Trigger5 & Ainput01Function5 & RawOrScaled_05 : uint16 :several things
                registerIndex = 179;
                // Register 179 is monitor 05's packed word, the last read in this method.
                value = SessionData.RegisterReadAllCollection[registerIndex];
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings.Monitor05RawOrScaled = thisSetPointRawOrScaled;
            }
            catch (Exception)
            {
                // suppress (just don't load)
            }
        }

        /// <summary>
        /// Copies all 25 live values of this object into their Default fields. It reads this rather
        /// than the SessionData instance, so the defaults reflect the device only when it is called
        /// on the object that LoadSessionDataFromDeragger filled.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                this.Monitor01SetPointDefault = this.Monitor01SetPoint;
                this.Monitor01DebounceDefault = this.Monitor01Debounce;
                this.Monitor01TriggerDefault = this.Monitor01Trigger;
                // Function is copied into the field named ActionDefault, the same pairing used by
                // the field declarations.
                this.Monitor01ActionDefault = this.Monitor01Function;
                this.Monitor01RawOrScaledDefault = this.Monitor01RawOrScaled;

                this.Monitor02SetPointDefault = this.Monitor02SetPoint;
                this.Monitor02DebounceDefault = this.Monitor02Debounce;
                this.Monitor02TriggerDefault = this.Monitor02Trigger;
                this.Monitor02ActionDefault = this.Monitor02Function;
                this.Monitor02RawOrScaledDefault = this.Monitor02RawOrScaled;

                this.Monitor03SetPointDefault = this.Monitor03SetPoint;
                this.Monitor03DebounceDefault = this.Monitor03Debounce;
                this.Monitor03TriggerDefault = this.Monitor03Trigger;
                this.Monitor03ActionDefault = this.Monitor03Function;
                this.Monitor03RawOrScaledDefault = this.Monitor03RawOrScaled;

                this.Monitor04SetPointDefault = this.Monitor04SetPoint;
                this.Monitor04DebounceDefault = this.Monitor04Debounce;
                this.Monitor04TriggerDefault = this.Monitor04Trigger;
                this.Monitor04ActionDefault = this.Monitor04Function;
                this.Monitor04RawOrScaledDefault = this.Monitor04RawOrScaled;

                this.Monitor05SetPointDefault = this.Monitor05SetPoint;
                this.Monitor05DebounceDefault = this.Monitor05Debounce;
                this.Monitor05TriggerDefault = this.Monitor05Trigger;
                this.Monitor05ActionDefault = this.Monitor05Function;
                // After this each Default equals its value until one of them changes. Because the
                // Default fields are left out of XML, an object rebuilt by deserialization holds 0
                // in all of them until this method runs again.
                this.Monitor05RawOrScaledDefault = this.Monitor05RawOrScaled;
            }
            catch (Exception)
            {
                // ignore
            }
        }
    }
}
