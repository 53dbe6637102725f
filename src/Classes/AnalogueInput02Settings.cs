/*
 * Holds the five threshold monitors of the second analogue input, with the same values, defaults,
 * range and help fields as AnalogueInput01Settings, and loads them from the register snapshot. Its
 * registers continue directly after that class's: set points at the even indices 180 to 188, each
 * followed by a packed word at the next odd index, and debounces at 315 to 319.
 * LoadSessionDataFromDeragger writes into
 * SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings, whichever object
 * it is called on. CopyValuesToDefaults copies this object's own values into its Default fields.
 */
namespace DeraggerSoftware.Classes
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Analogue Input 02 Settings
    /// </summary>
    public class AnalogueInput02Settings
    {
        /// <summary>
        /// Monitor 01 set point for this input, loaded from register 180. The ushort can exceed the
        /// 4095 upper bound below, and no code in this class clamps it.
        /// </summary>
        public int Monitor01SetPoint { get; set; }
        /// <summary>
        /// Only the next field is excluded from XML. Values, ranges and help strings are
        /// serialized, while each Default is filled by CopyValuesToDefaults.
        /// </summary>
        [XmlIgnore]
        public int Monitor01SetPointDefault = 0;
        /// <summary>
        /// Bounds kept as data alongside the value; the load path does not compare against them.
        /// </summary>
        public int Monitor01SetPointRangeLo = 0;
        public int Monitor01SetPointRangeHi = 4095;
        /// <summary>
        /// Public help field; when XML holding it is deserialized, the stored text replaces this
        /// initializer.
        /// </summary>
        public string Monitor01SetPointHelp = "(0-4095) Setpoint threshold";

        /// <summary>
        /// Loaded from register 315. For monitor N the register is 315 + N − 1, so monitor 05 reads
        /// 319.
        /// </summary>
        public int Monitor01Debounce { get; set; }
        [XmlIgnore]
        public int Monitor01DebounceDefault = 0;
        public int Monitor01DebounceRangeLo = 0;
        public int Monitor01DebounceRangeHi = 65535;
        public string Monitor01DebounceHelp = "(0-65535s) Time value must be above/below threshold before before action.";

        /// <summary>
        /// Decoded, with the function and raw-or-scaled flag, from the single word at register 181
        /// rather than stored on its own.
        /// </summary>
        public int Monitor01Trigger { get; set; }
        [XmlIgnore]
        public int Monitor01TriggerDefault = 0;
        public string Monitor01TriggerHelp = "Action trigger. Above or below threshold";

        /// <summary>
        /// Paired with the Action-named default and help fields below. CopyValuesToDefaults writes
        /// this value into Monitor01ActionDefault.
        /// </summary>
        public int Monitor01Function { get; set; }
        [XmlIgnore]
        public int Monitor01ActionDefault = 0;
        public string Monitor01ActionHelp = "Action to perform on trigger";

        /// <summary>
        /// Third part decoded from register 181, kept as the int the decoder returns, with no range
        /// fields.
        /// </summary>
        public int Monitor01RawOrScaled { get; set; }
        [XmlIgnore]
        public int Monitor01RawOrScaledDefault = 0;
        public string Monitor01RawOrScaledHelp = "Whether threshold is on raw or scaled value";

        /// <summary>
        /// Monitor 02 follows the same layout: set point 180 + 2 × (N − 1) = 182, packed word 183,
        /// debounce 316.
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
        /// Monitor 03 reads set point 184, packed word 185 and debounce 317.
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
        /// Monitor 04 reads set point 186, packed word 187 and debounce 318.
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
        /// Monitor 05 reads set point 188, packed word 189 and debounce 319, the highest indices
        /// this class uses.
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
            // Any exception ends the load at that point, with earlier assignments kept and later
            // fields unchanged. If register 315 cannot be read, for example, the five set points
            // are new while every debounce, trigger, function and scaling value keeps its previous
            // content.
            try
            {
                // AnalogueSetPoint_01  : uint16 : Analogue - Set point threshold1
                ushort registerIndex = 180;
                // The snapshot must already contain indices 180 to 189 and 315 to 319 when this
                // runs.
                ushort value = SessionData.RegisterReadAllCollection[registerIndex];
                // The target is the SessionData instance, not this, so a separate
                // AnalogueInput02Settings object is left unchanged by the call.
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01SetPoint = value;

                // AnalogueSetPoint_02  : uint16 : Analogue - Set point threshold
                registerIndex = 182;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02SetPoint = value;

                // AnalogueSetPoint_03  : uint16 : Analogue - Set point threshold
                registerIndex = 184;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03SetPoint = value;

                // AnalogueSetPoint_04  : uint16 : Analogue - Set point threshold
                registerIndex = 186;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04SetPoint = value;

                // AnalogueSetPoint_05  : uint16 : Analogue - Set point threshold
                registerIndex = 188;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05SetPoint = value;

                // Debounce_01          : uint16 : Analogue - Time value threshold
                registerIndex = 315;
                // Debounces use consecutive registers starting at 315, one past the last debounce
                // of input 01 at 314.
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01Debounce = value;

                // Debounce_02          : uint16 : Analogue - Time value threshold
                registerIndex = 316;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02Debounce = value;

                // Debounce_03          : uint16 : Analogue - Time value threshold
                registerIndex = 317;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03Debounce = value;

                // Debounce_04          : uint16 : Analogue - Time value threshold
                registerIndex = 318;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04Debounce = value;

                // Debounce_05          : uint16 : Analogue - Time value threshold
                registerIndex = 319;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05Debounce = value;

                // Ainput01Trigger1 & Ainput01Function1 & RawOrScaled_01 : uint16 : several things
                registerIndex = 181;
                // Register 181 holds monitor 01's trigger, function and scaling packed together.
                // The split is done entirely by AnalogueUtil.GetTriggerAndFunction.
                value = SessionData.RegisterReadAllCollection[registerIndex];
                // The callee must assign every out argument before returning normally, so these
                // starting zeros are always replaced, and the locals can be reused for each later
                // monitor without leftover values.
                int thisSetPointTrigger = 0;
                int thisSetPointFunction = 0;
                int thisSetPointRawOrScaled = 0;
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                // Storing the three parts in a row keeps each monitor's trigger, function and
                // scaling from one decoded word on a normal pass.
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor01RawOrScaled = thisSetPointRawOrScaled;

                // Ainput01Trigger2 & Ainput01Function2 & RawOrScaled_02 : uint16 : several things
                registerIndex = 183;
                // Register 183, directly above monitor 02's set point at 182.
                value = SessionData.RegisterReadAllCollection[registerIndex];
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor02RawOrScaled = thisSetPointRawOrScaled;

                // Ainput01Trigger3 & Ainput01Function3 & RawOrScaled_03 : uint16 : several things
                registerIndex = 185;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor03RawOrScaled = thisSetPointRawOrScaled;

                // Ainput01Trigger4 & Ainput01Function4 & RawOrScaled_04 : uint16 : several things
                registerIndex = 187;
                value = SessionData.RegisterReadAllCollection[registerIndex];
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor04RawOrScaled = thisSetPointRawOrScaled;

                // Ainput01Trigger5 & Ainput01Function5 & RawOrScaled_05 : uint16 :several things
                registerIndex = 189;
                // Register 189 is monitor 05's packed word and the last register read here.
                value = SessionData.RegisterReadAllCollection[registerIndex];
                AnalogueUtil.GetTriggerAndFunction(value, out thisSetPointTrigger, out thisSetPointFunction, out thisSetPointRawOrScaled);
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05Trigger = thisSetPointTrigger;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05Function = thisSetPointFunction;
                SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings.Monitor05RawOrScaled = thisSetPointRawOrScaled;
            }
            catch (Exception)
            {
                // suppress (just don't load)
            }
        }

        /// <summary>
        /// Copies the 25 live values of this object into their Default fields. It uses this, so to
        /// capture device values it must be called on the object that LoadSessionDataFromDeragger
        /// populated, after that load.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                this.Monitor01SetPointDefault = this.Monitor01SetPoint;
                this.Monitor01DebounceDefault = this.Monitor01Debounce;
                this.Monitor01TriggerDefault = this.Monitor01Trigger;
                // The Function value lands in ActionDefault, following the naming of the field
                // declarations.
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
                // Once this finishes, every Default matches its value. Since Default fields are
                // not serialized, a deserialized object has them all at 0 until this is called
                // again.
                this.Monitor05RawOrScaledDefault = this.Monitor05RawOrScaled;
            }
            catch (Exception)
            {
                // ignore
            }
        }
    }
}
