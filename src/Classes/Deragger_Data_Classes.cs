/*
 * Motor-protection settings, one class per protection group, each pairing current values with
 * editing limits, help text and default fields. A group's LoadSessionDataFromDeragger reads fixed
 * register numbers from SessionData.RegisterReadAllCollection and stores them in the matching
 * child of the shared SessionData.DeraggerSetting.MotorProtectionSettings, turning flag registers
 * into bools with value > 0. CopyValuesToDefaults then copies an instance's current values into
 * its Default fields. The Default fields carry [XmlIgnore], so XML serialization writes values,
 * ranges and help text but not defaults. RegisterRead and RegisterWrite just bundle a register
 * address, an error message, a ushort value and a Type.
 */
using System;
using System.Xml.Serialization;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Over-current group. Enable, Level, Debounce and Trip come from four consecutive registers,
    /// 140 to 143, laid out as enable, level, debounce, trip. The other four-register groups below
    /// keep this layout from their own base number.
    /// </summary>
    public class OverCurrent
    {
        /// <summary>
        /// Left at 0, so the debounce range is 0 to 99, matching the help text. Nothing in this
        /// file clamps a loaded value to these ranges.
        /// </summary>
        public int DebounceRangeLo;
        [XmlIgnore]
        public bool EnabledDefault;
        /// <summary>
        /// Starts at 3 until CopyValuesToDefaults overwrites it with the loaded Debounce.
        /// [XmlIgnore] keeps it out of saved XML, so an object rebuilt by the serializer gets this
        /// initializer value back.
        /// </summary>
        [XmlIgnore]
        public int DebounceDefault = 3;
        public int DebounceRangeHi = 99;
        public string DebounceHelp = "(0-99s) Time over current must \n be present before alarm or trip action.";
        /// <summary>
        /// The Deviation limits and default describe the Level property, as CopyValuesToDefaults
        /// shows by copying Level into DeviationDefault.
        /// </summary>
        [XmlIgnore]
        public int DeviationDefault = 400;
        public int DeviationRangeLo = 50;
        public int DeviationRangeHi = 1000;
        public string DeviationHelp = "( 50%-1000%) Percentage of motor rated current required\n to trigger trip or alarm action";
        [XmlIgnore]
        public bool TripDefault = true;
        public string AlarmHelp = "Deragger will produce an alarm on over current.";
        public string TripHelp = "Deragger will cause a trip on over current.";
        public string EnabledHelp = "Determines whether over current protection is enabled.";

        /// <summary>
        /// Enable and Trip start false, and Level and Debounce keep int's default of 0 until a load
        /// fills them.
        /// </summary>
        public OverCurrent()
        {
            Enable = false;
            Trip = false;
        }

        /// <summary>
        /// True when the enable register holds any nonzero value.
        /// </summary>
        public bool Enable { get; set; }
        public bool Trip { get; set; }
        public int Level { get; set; }
        public int Debounce { get; set; }

        /// <summary>
        /// Writes into SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent, not into
        /// this instance, so calling it on any other OverCurrent object leaves that object
        /// unchanged. Example: if register 140 holds 2, Enable becomes true, and if it holds 0,
        /// Enable becomes false. If register 141 holds 400, Level becomes 400.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            // Any exception ends the load quietly. Fields assigned before the failing lookup keep
            // their new values, and the rest keep their old ones.
            try
            {
                ushort register = 140;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Enable = value > 0;
                // Register 142 is read before 141. This only matters when a lookup fails: Debounce
                // may then be updated while Level is not.
                register = 142;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Debounce = value;
                register = 141;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Level = value;
                register = 143;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Trip = value > 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads this instance's own properties. For the defaults to reflect the device, it must
        /// run after a load, on the shared instance the load wrote to.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                EnabledDefault = Enable;
                TripDefault = Trip;
                DebounceDefault = Debounce;
                // Level is the percentage that the Deviation range and help text describe, so it
                // is stored as DeviationDefault.
                DeviationDefault = Level;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Under-current group on registers 144 to 147, in the same enable, level, debounce, trip
    /// layout as OverCurrent. Its DebounceDefault starts at 0 rather than 3.
    /// </summary>
    public class UnderCurrent
    {
        [XmlIgnore]
        public int DebounceDefault;
        public int DebounceRangeLo;
        [XmlIgnore]
        public bool EnabledDefault;
        public int DebounceRangeHi = 99;
        public string DebounceHelp = "(0-99s) Time under current must \n be present before alarm or trip action.";
        /// <summary>
        /// The Deviation limits of 5 to 100 apply to Level, and the default equals the low limit.
        /// </summary>
        [XmlIgnore]
        public int DeviationDefault = 5;
        public int DeviationRangeLo = 5;
        public int DeviationRangeHi = 100;
        public string DeviationHelp = "( 5%-100%) Percentage of motor rated current required\n to trigger trip or alarm action";
        [XmlIgnore]
        public bool TripDefault = true;
        public string AlarmHelp = "Deragger will produce an alarm on under current.";
        public string TripHelp = "Deragger will cause a trip on under current.";
        public string EnabledHelp = "Determines whether under current protection is enabled.";

        public UnderCurrent()
        {
            Enable = false;
            Trip = false;
        }

        public bool Enable { get; set; }
        public bool Trip { get; set; }
        public int Level { get; set; }
        public int Debounce { get; set; }

        /// <summary>
        /// Fills the shared MotorProtectionSettings.UnderCurrent from registers 144 to 147. A
        /// nonzero value in 144 or 147 becomes true, and a failed lookup silently stops the
        /// remaining assignments.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 144;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Enable = value > 0;
                register = 146;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Debounce = value;
                register = 145;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Level = value;
                register = 147;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Trip = value > 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies this instance's Enable, Trip, Debounce and Level into the Default fields, with
        /// Level going to DeviationDefault.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                EnabledDefault = Enable;
                TripDefault = Trip;
                DebounceDefault = Debounce;
                DeviationDefault = Level;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Single-value group: Amps comes from register 135, with limits of 0 to 900.
    /// </summary>
    public class MotorRatedCurrent
    {
        public int MotorRatedCurrentRangeLo;
        [XmlIgnore]
        public int MotorRatedCurrentDefault = 250;
        public int MotorRatedCurrentRangeHi = 900;
        public string MotorRatedCurrentHelp = "(0-900) Set the Motor rated current.";

        public MotorRatedCurrent()
        {
        }

        public int Amps { get; set; }

        /// <summary>
        /// Stores the register 135 value in the shared MotorRatedCurrent.Amps. The ushort widens to
        /// int, so the stored value can be anything from 0 to 65535, whatever the range fields say.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 135;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.Amps = value;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces the initializer default with this instance's current Amps.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                MotorRatedCurrentDefault = Amps;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Delay comes from register 425, well apart from the other protection registers.
    /// </summary>
    public class RunCurrentSampleDelay
    {
        public int DelayRangeLo;
        [XmlIgnore]
        public int DelayDefault = 5;
        /// <summary>
        /// 65535 is the largest ushort, so every register value lies within 0 to RangeHi.
        /// </summary>
        public int DelayRangeHi = 65535;
        public string RunCurrentSampleDelayHelp = "(0-65535) sets a delay after a motor run command after which the current will be sampled for the daily average current logs.";

        public RunCurrentSampleDelay()
        {
        }

        public int Delay { get; set; }

        /// <summary>
        /// Stores register 425 in the shared RunCurrentSampleDelay.Delay. A failing lookup leaves
        /// the previous value.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 425;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.RunCurrentSampleDelay.Delay = value;
            }
            catch (Exception)
            {
            }
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                DelayDefault = Delay;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Holds a single flag: AutoReset is true when register 150 holds any nonzero value.
    /// </summary>
    public class ThermalTrip
    {
        [XmlIgnore]
        public bool AutoResetDefault;
        public string AutoResetHelp = "Whether an auto reset is performed when overload accumulator drops below normal threshold.";

        public ThermalTrip()
        {
        }

        public bool AutoReset { get; set; }

        /// <summary>
        /// Writes the shared ThermalTrip.AutoReset. A failing lookup leaves the previous value.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 150;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.ThermalTrip.AutoReset = value > 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AutoResetDefault starts false and changes only here.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                AutoResetDefault = AutoReset;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Current-transformer settings from registers 190 to 192: 190 is Turns, 191 is PrimaryAmps and
    /// 192 is SecondaryAmps.
    /// </summary>
    public class CT_Settings
    {
        [XmlIgnore]
        public int PrimaryAmpsDefault = 1000;
        public string PrimaryAmpsHelp = "(1..65535)\nContact distributor for CT custom settings.";
        /// <summary>
        /// All three ranges start at 1, but a register holding 0 still loads as 0, because the load
        /// does not check them.
        /// </summary>
        public int PrimaryAmpsRangeLo = 1;
        public int PrimaryAmpsRangeHi = 65535;
        [XmlIgnore]
        public int SecondaryAmpsDefault = 1;
        public string SecondaryAmpsHelp = "(1..5)\nContact distributor for CT custom settings.";
        public int SecondaryAmpsRangeLo = 1;
        public int SecondaryAmpsRangeHi = 5;
        [XmlIgnore]
        public int TurnsDefault = 1;
        public string TurnsHelp = "(1..100) Set current transformer primary turns.";
        public int TurnsRangeLo = 1;
        public int TurnsRangeHi = 100;

        public CT_Settings()
        {
        }

        public int PrimaryAmps { get; set; }
        public int SecondaryAmps { get; set; }
        public int Turns { get; set; }

        /// <summary>
        /// Reads 191, then 192, then 190. If 192 fails, PrimaryAmps is already updated while
        /// SecondaryAmps and Turns keep their old values.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 191;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.PrimaryAmps = value;
                register = 192;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.SecondaryAmps = value;
                register = 190;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.Turns = value;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies all three current values into their matching defaults.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                PrimaryAmpsDefault = PrimaryAmps;
                SecondaryAmpsDefault = SecondaryAmps;
                TurnsDefault = Turns;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Frequency group using registers 165 and 167 to 169: 165 is enable, 167 is Deviation, 168 is
    /// Debounce and 169 is trip. Register 166, between them, is read by MotorRatedFrequency
    /// instead.
    /// </summary>
    public class Frequency
    {
        [XmlIgnore]
        public int DebounceDefault;
        public int DebounceRangeLo;
        [XmlIgnore]
        public bool EnabledDefault;
        public int DebounceRangeHi = 99;
        public string DebounceHelp = "(0-99s) Time frequency fluctuation must \n be present before alarm or trip action.";
        [XmlIgnore]
        public int DeviationDefault = 5;
        public int DeviationRangeLo = 5;
        public int DeviationRangeHi = 20;
        public string DeviationHelp = "( 5%-20%) Percentage of frequency deviation required\n to trigger trip or alarm action";
        [XmlIgnore]
        public bool TripDefault = true;
        public string AlarmHelp = "Deragger will produce an alarm on frequency deviation.";
        public string TripHelp = "Deragger will cause a trip on frequency deviation.";
        public string EnabledHelp = "Determines whether frequency deviation protection is enabled.";

        public Frequency()
        {
            Enable = false;
            Trip = false;
        }

        public bool Enable { get; set; }
        public bool Trip { get; set; }
        public int Nominal { get; set; }
        /// <summary>
        /// Percentage deviation, limited to 5 to 20 by the range fields above.
        /// </summary>
        public int Deviation { get; set; }
        public int Debounce { get; set; }

        /// <summary>
        /// Fills the shared MotorProtectionSettings.Frequency. Enable and Trip become true for any
        /// nonzero register, and a failing lookup stops the rest silently.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 165;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Enable = value > 0;
                register = 168;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Debounce = value;
                register = 167;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Deviation = value;
                register = 169;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Trip = value > 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deviation, the property the load fills, becomes DeviationDefault.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                EnabledDefault = Enable;
                TripDefault = Trip;
                DebounceDefault = Debounce;
                DeviationDefault = Deviation;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Hertz comes from register 166, which sits inside the Frequency group's block.
    /// </summary>
    public class MotorRatedFrequency
    {
        public int MotorRatedFrequencyRangeLo;
        [XmlIgnore]
        public int MotorRatedFrequencyDefault = 500;
        public int MotorRatedFrequencyRangeHi = 99;
        public string MotorRatedFrequencyHelp = "(0-99) Set the Motor rated frequency.";

        public MotorRatedFrequency()
        {
        }

        public int Hertz { get; set; }

        /// <summary>
        /// Stores register 166 in the shared MotorRatedFrequency.Hertz.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 166;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedFrequency.Hertz = value;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies Hertz into the default.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                MotorRatedFrequencyDefault = Hertz;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Under-voltage group on registers 153 to 156, laid out as enable, level, debounce, trip like
    /// the current groups.
    /// </summary>
    public class UnderVoltage
    {
        [XmlIgnore]
        public int DebounceDefault;
        public int DebounceRangeLo;
        [XmlIgnore]
        public bool EnabledDefault;
        public int DebounceRangeHi = 99;
        public string DebounceHelp = "(0-99s) Time under voltage must \n be present before alarm or trip action.";
        [XmlIgnore]
        public int DeviationDefault = 5;
        public int DeviationRangeLo = 5;
        public int DeviationRangeHi = 100;
        public string DeviationHelp = "( 5%-100%) Percentage of motor rated voltage required\n to trigger trip or alarm action";
        [XmlIgnore]
        public bool TripDefault = true;
        public string AlarmHelp = "Deragger will produce an alarm on under voltage.";
        public string TripHelp = "Deragger will cause a trip on under voltage.";
        public string EnabledHelp = "Determines whether under voltage protection is enabled.";

        public UnderVoltage()
        {
            Enable = false;
            Trip = false;
        }

        public bool Enable { get; set; }
        public bool Trip { get; set; }
        public int Level { get; set; }
        public int Debounce { get; set; }

        /// <summary>
        /// Fills the shared MotorProtectionSettings.UnderVoltage. For example, register 154 holding
        /// 80 gives Level = 80, which the help text reads as 80 percent of rated voltage.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 153;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Enable = value > 0;
                register = 155;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Debounce = value;
                register = 154;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Level = value;
                register = 156;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Trip = value > 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Level goes to DeviationDefault, as in the other voltage and current groups.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                EnabledDefault = Enable;
                TripDefault = Trip;
                DebounceDefault = Debounce;
                DeviationDefault = Level;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Over-voltage group on registers 157 to 160, directly after the under-voltage block, with
    /// Level limited to 5 to 999.
    /// </summary>
    public class OverVoltage
    {
        [XmlIgnore]
        public int DebounceDefault;
        public int DebounceRangeLo;
        [XmlIgnore]
        public bool EnabledDefault;
        public int DebounceRangeHi = 99;
        public string DebounceHelp = "(0-99s) Time over voltage must \n be present before alarm or trip action.";
        [XmlIgnore]
        public int DeviationDefault = 5;
        public int DeviationRangeLo = 5;
        public int DeviationRangeHi = 999;
        public string DeviationHelp = "( 5%-999%) Percentage of motor rated voltage required\n to trigger trip or alarm action";
        [XmlIgnore]
        public bool TripDefault = true;
        public string AlarmHelp = "Deragger will produce an alarm on over voltage.";
        public string TripHelp = "Deragger will cause a trip on over voltage.";
        public string EnabledHelp = "Determines whether over voltage protection is enabled.";

        public OverVoltage()
        {
            Enable = false;
            Trip = false;
        }

        public bool Enable { get; set; }
        public bool Trip { get; set; }
        public int Level { get; set; }
        public int Debounce { get; set; }

        /// <summary>
        /// Fills the shared MotorProtectionSettings.OverVoltage, reading 157, 159, 158 and 160 in
        /// that order. A failure at 159 leaves Debounce, Level and Trip unchanged while Enable is
        /// already updated.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 157;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Enable = value > 0;
                register = 159;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Debounce = value;
                register = 158;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Level = value;
                register = 160;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Trip = value > 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies this instance's four values into the defaults, with Level going to
        /// DeviationDefault.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                EnabledDefault = Enable;
                TripDefault = Trip;
                DebounceDefault = Debounce;
                DeviationDefault = Level;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Volts comes from register 152, just before the under-voltage block.
    /// </summary>
    public class MotorRatedVoltage
    {
        public int MotorRatedVoltageRangeLo;
        [XmlIgnore]
        public int MotorRatedVoltageDefault = 2400;
        public int MotorRatedVoltageRangeHi = 690;
        public string MotorRatedVoltageHelp = "(0-690) Set the Motor rated voltage.";

        public MotorRatedVoltage()
        {
        }

        public int Volts { get; set; }

        /// <summary>
        /// Stores register 152 in the shared MotorRatedVoltage.Volts.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 152;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedVoltage.Volts = value;
            }
            catch (Exception)
            {
            }
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                MotorRatedVoltageDefault = Volts;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Unlike the Enable flags elsewhere, this flag is true for the disabled state: a nonzero
    /// register 110 sets Disabled = true.
    /// </summary>
    public class VoltageADC
    {
        [XmlIgnore]
        public bool DisabledDefault;
        public string DisabledHelp = "Physically enable/disable Voltage ADCs";

        public VoltageADC()
        {
        }

        public bool Disabled { get; set; }

        /// <summary>
        /// Writes the shared VoltageADC.Disabled. A failing lookup leaves the previous value.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 110;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.VoltageADC.Disabled = value > 0;
            }
            catch (Exception)
            {
            }
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                DisabledDefault = Disabled;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Phase-loss group on registers 161 to 164, in the enable, deviation, debounce, trip layout.
    /// Here the second register fills Deviation rather than Level.
    /// </summary>
    public class PhaseLoss
    {
        [XmlIgnore]
        public int DebounceDefault = 3;
        public int DebounceRangeLo;
        [XmlIgnore]
        public bool EnabledDefault;
        public int DebounceRangeHi = 99;
        public string DebounceHelp = "(0-99s) Time phase loss must \n be present before alarm or trip action.";
        [XmlIgnore]
        public int DeviationDefault = 50;
        public int DeviationRangeLo = 5;
        public int DeviationRangeHi = 100;
        public string DeviationHelp = "( 5%-100%) Percentage of phase current deviation required\n to trigger trip or alarm action";
        [XmlIgnore]
        public bool TripDefault = true;
        public string AlarmHelp = "Deragger will produce an alarm on phase loss.";
        public string TripHelp = "Deragger will cause a trip on phase loss.";
        public string EnabledHelp = "Determines whether phase loss protection is enabled.";

        public PhaseLoss()
        {
            Enable = false;
            Trip = false;
        }

        public bool Enable { get; set; }
        public bool Trip { get; set; }
        public int Deviation { get; set; }
        public int Debounce { get; set; }

        /// <summary>
        /// Fills the shared MotorProtectionSettings.PhaseLoss. For example, register 162 holding 50
        /// gives Deviation = 50, the same as the initial DeviationDefault.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 161;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Enable = value > 0;
                register = 163;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Debounce = value;
                register = 162;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Deviation = value;
                register = 164;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Trip = value > 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deviation becomes DeviationDefault, and Debounce replaces the initial 3.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                EnabledDefault = Enable;
                TripDefault = Trip;
                DebounceDefault = Debounce;
                DeviationDefault = Deviation;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Current-imbalance group on registers 136 to 139, right after MotorRatedCurrent's 135 and
    /// before the over-current block at 140.
    /// </summary>
    public class CurrentImbalance
    {
        [XmlIgnore]
        public int DebounceDefault = 3;
        public int DebounceRangeLo;
        [XmlIgnore]
        public bool EnabledDefault;
        public int DebounceRangeHi = 99;
        public string DebounceHelp = "(0-99s) Time current imbalance must \n be present before alarm or trip action.";
        [XmlIgnore]
        public int DeviationDefault = 20;
        public int DeviationRangeLo = 5;
        public int DeviationRangeHi = 100;
        public string DeviationHelp = "( 5%-100%) Percentage of current imbalance between the phases required\n to trigger trip or alarm action";
        [XmlIgnore]
        public bool TripDefault = true;
        public string AlarmHelp = "Deragger will produce an alarm on current imbalance.";
        public string TripHelp = "Deragger will cause a trip on current imbalance.";
        public string EnabledHelp = "Determines whether current imbalance protection is enabled.";

        public CurrentImbalance()
        {
            Enable = false;
            Trip = false;
        }

        public bool Enable { get; set; }
        public bool Trip { get; set; }
        public int Deviation { get; set; }
        public int Debounce { get; set; }

        /// <summary>
        /// Fills the shared MotorProtectionSettings.CurrentImbalance, reading 136, 138, 137 and
        /// 139. Any nonzero flag register becomes true.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort register = 136;
                ushort value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Enable = value > 0;
                register = 138;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Debounce = value;
                register = 137;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Deviation = value;
                register = 139;
                value = SessionData.RegisterReadAllCollection[register];
                SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Trip = value > 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies this instance's Enable, Trip, Debounce and Deviation into the defaults.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                EnabledDefault = Enable;
                TripDefault = Trip;
                DebounceDefault = Debounce;
                DeviationDefault = Deviation;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Plain holder for one register entry: an address, a message, a 16-bit value and a Type.
    /// </summary>
    public class RegisterWrite
    {
        public RegisterWrite()
        {
        }

        /// <summary>
        /// Assigns the four arguments unchanged. The parameterless constructor leaves them at 0 and
        /// null.
        /// </summary>
        public RegisterWrite(ushort _registerAddress, string _errorMessage, ushort _sessionData, Type _dataType)
        {
            RegisterAddress = _registerAddress;
            ErrorMessage = _errorMessage;
            // this. marks the property named SessionData, which shares its name with the static
            // SessionData the settings classes read from.
            this.SessionData = _sessionData;
            DataType = _dataType;
        }

        public ushort RegisterAddress { get; set; }
        public string ErrorMessage { get; set; }
        public ushort SessionData { get; set; }
        public Type DataType { get; set; }
    }

    /// <summary>
    /// Same four properties and constructors as RegisterWrite.
    /// </summary>
    public class RegisterRead
    {
        public RegisterRead()
        {
        }

        public RegisterRead(ushort _registerAddress, string _errorMessage, ushort _sessionData, Type _dataType)
        {
            RegisterAddress = _registerAddress;
            ErrorMessage = _errorMessage;
            this.SessionData = _sessionData;
            DataType = _dataType;
        }

        public ushort RegisterAddress { get; set; }
        public string ErrorMessage { get; set; }
        public ushort SessionData { get; set; }
        public Type DataType { get; set; }
    }
}
