/*
 * Holds the deragger's application and communication settings, loads them from a register
 * snapshot, and keeps a second copy of each value as its default. Each settings class reads fixed
 * register addresses out of SessionData.RegisterReadAllCollection and assigns the results onto the
 * matching object under SessionData.DeraggerSetting. Nonzero registers become true for boolean
 * settings. In the classes shown with their own fields, CopyValuesToDefaults copies each live
 * value into its XmlIgnore'd Default counterpart, so the defaults reflect whatever was current at
 * that call. ApplicationsSettings and AnalogueSetPointSettingsValues only fan each call out to
 * their child objects. DynamicSetPoints turns register blocks into sorted, de-duplicated threshold
 * lists and indexed current pairs, and AnalogueUtil unpacks a packed action word into trigger,
 * raw-or-scaled and function codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Groups the seven application sections. Each field is created on construction, so none is
    /// null when the fan-out methods below run.
    /// </summary>
    public class ApplicationsSettings
    {
        public AntiRagging AntiRagging = new AntiRagging();
        public WetWellCleanCycle WetWellCleanCycle = new WetWellCleanCycle();
        public DryWellProtection DryWellProtection = new DryWellProtection();
        public VolumeControl VolumeControl = new VolumeControl();
        public OdourControl OdourControl = new OdourControl();
        public SelectiveSetPoints SelectiveSetPoints = new SelectiveSetPoints();
        public DynamicSetPoints DynamicSetPoints = new DynamicSetPoints();

        /// <summary>
        /// Calls each section's loader in a fixed order. Every section loader shown wraps its reads
        /// in its own try/catch. A failed read in one section leaves that section's remaining
        /// values unchanged but does not stop the later sections. The section loaders assign to
        /// SessionData.DeraggerSetting.ApplicationsSettings, not to this instance's fields, so only
        /// that shared instance is updated.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            this.AntiRagging.LoadSessionDataFromDeragger();
            this.WetWellCleanCycle.LoadSessionDataFromDeragger();
            this.DryWellProtection.LoadSessionDataFromDeragger();
            this.VolumeControl.LoadSessionDataFromDeragger();
            this.OdourControl.LoadSessionDataFromDeragger();
            this.SelectiveSetPoints.LoadSessionDataFromDeragger();
            this.DynamicSetPoints.LoadSessionDataFromDeragger();
        }

        /// <summary>
        /// Snapshots the current values of every section into their Default fields. Run it after
        /// LoadSessionDataFromDeragger if the defaults are to match the values read from the
        /// device. Each section catches its own exceptions, as with loading.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            this.AntiRagging.CopyValuesToDefaults();
            this.WetWellCleanCycle.CopyValuesToDefaults();
            this.DryWellProtection.CopyValuesToDefaults();
            this.VolumeControl.CopyValuesToDefaults();
            this.OdourControl.CopyValuesToDefaults();
            this.SelectiveSetPoints.CopyValuesToDefaults();
            this.DynamicSetPoints.CopyValuesToDefaults();
        }
    }

    /// <summary>
    /// Anti-ragging settings. Each setting follows the same pattern: an XmlIgnore'd Default field,
    /// the live property, optional RangeLo/RangeHi bounds and a Help text. The bounds are not
    /// checked anywhere in this class, so a register value outside them is stored as read.
    /// </summary>
    public class AntiRagging
    {
        /// <summary>
        /// XmlIgnore keeps every Default field out of XML serialization. The live properties and
        /// the public range and help fields are still written by XmlSerializer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CleanOnStartUpDefault;
        public bool CleanOnStartUp {get;set;}
        public string CleanOnStartUpHelp = "Whether clean cycle is performed on pump start up.";
        
        [System.Xml.Serialization.XmlIgnore]
        public int SetPointDefault;
        public int SetPoint { get; set; }
        public int SetPointRangeLo = 0;
        public int SetPointRangeHi = 900;
        public string SetPointHelp = "(0-900A) Current Set Point to initiate clean cycle.";

        [System.Xml.Serialization.XmlIgnore]
        public int LowSetPointDefault;
        public int LowSetPoint { get; set; }
        public int LowSetPointRangeLo = 0;
        public int LowSetPointRangeHi = 900;
        public string LowSetPointHelp = "(0-900A) Low Current Set Point to initiate clean cycle.";

        /// <summary>
        /// These initializers only hold until CopyValuesToDefaults runs, which overwrites every
        /// Default field in this class with the live value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int DebounceDefault = 3;
        public int Debounce { get; set; }
        public int DebounceRangeLo = 0;
        public int DebounceRangeHi = 99;
        public string DebounceHelp = "(0-99s) Time current must exceed set point before clean cycle starts.";

        [System.Xml.Serialization.XmlIgnore]
        public int ForwardTimeDefault = 3;
        public int ForwardTime { get; set; }
        public int ForwardTimeRangeLo = 0;
        public int ForwardTimeRangeHi = 999;
        public string ForwardTimeHelp = "(0-999s) Time motor runs in forward direction.";
        
        [System.Xml.Serialization.XmlIgnore]
        public int ReverseTimeDefault = 3;
        public int ReverseTime { get; set; }
        public int ReverseTimeRangeLo = 0;
        public int ReverseTimeRangeHi = 999;
        public string ReverseTimeHelp = "(0-999s) Time motor runs in reverse direction.";
        
        [System.Xml.Serialization.XmlIgnore]
        public int StoppingTimeDefault = 5;
        public int StoppingTime { get; set; }
        public int StoppingTimeRangeLo = 0;
        public int StoppingTimeRangeHi = 999;
        public string StoppingTimeHelp = "(0-999s) Time to pause between forward & reverse.";
        
        [System.Xml.Serialization.XmlIgnore]
        public int NumberOfCyclesDefault = 3;
        public int NumberOfCycles { get; set; }
        public int NumberOfCyclesRangeLo = 0;
        public int NumberOfCyclesRangeHi = 99;
        public string NumberOfCyclesHelp = "(0-99) Number of cycles to perform.";

        [System.Xml.Serialization.XmlIgnore]
        public int NumberBeforeTripDefault = 5;
        public int NumberBeforeTrip { get; set; }
        public int NumberBeforeTripRangeLo = 0;
        public int NumberBeforeTripRangeHi = 50;
        public string NumberBeforeTripHelp = "(0-50) Number of clean cycles allowed before trip.";

        [System.Xml.Serialization.XmlIgnore]
        public int SoftStartDelayTimeDefault = 50;
        public int SoftStartDelayTime { get; set; }
        public int SoftStartDelayTimeRangeLo = 0;
        public int SoftStartDelayTimeRangeHi = 6500;
        public string SoftStartDelayTimeHelp = "(0..6500s) Time delay between SSR output & Forward/Reverse contactors de-energizing";
        
        [System.Xml.Serialization.XmlIgnore]
        public bool TimedCleanEnableDefault;
        public bool TimedCleanEnable { get; set; }
        public string TimedCleanEnableHelp = "Whether timed clean is enabled or not.";

        [System.Xml.Serialization.XmlIgnore]
        public int TimedCleanIntervalDefault = 1800;
        public int TimedCleanInterval { get; set; }
        public int TimedCleanIntervalRangeLo = 1;
        public int TimedCleanIntervalRangeHi = 1092;
        public string TimedCleanIntervalHelp = "(1-1092 m) Number of minutes between timed cleans.";

        [System.Xml.Serialization.XmlIgnore]
        public bool VSDControlEnabledDefault;
        public bool VSDControlEnabled { get; set; }
        public string VSDControlEnabledHelp = "Whether VSD control is enabled for Anti Ragging";

        [System.Xml.Serialization.XmlIgnore]
        public bool CleanCycleLoggingEnabledDefault;
        public bool CleanCycleLoggingEnabled { get; set; }
        public string CleanCycleLoggingEnabledHelp = "Whether clean cycle logging is enabled for Anti Ragging";



        /// <summary>
        /// Sets CleanOnStartUp to false explicitly. All other live properties keep their type
        /// defaults of 0 or false until loaded.
        /// </summary>
        public AntiRagging()
        {
            this.CleanOnStartUp = false;
        }

        /// <summary>
        /// Reads the anti-ragging registers by ushort address and writes them onto
        /// SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging. If any lookup throws, the
        /// catch discards the exception, and every property after that point keeps its previous
        /// value.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try {
                ushort _add = 0;
                ushort lowSetPointEnableRegister = 0;
                ushort lowSetPointRegister = 0;
                int _val = 0;

                // The register layout depends on firmware version. From 1.5.0 on, register 116
                // feeds CleanOnStartUp and 117 feeds LowSetPoint. Before 1.5.0, register 117 feeds
                // CleanOnStartUp and LowSetPoint is left untouched. For example, firmware 1.4.x
                // with register 117 = 1 gives CleanOnStartUp true and keeps whatever LowSetPoint
                // already held.
                if (SessionData.FirmwareVersion >= new FirmwareUpload.VersionNumber(1, 5, 0))
                {
                    lowSetPointEnableRegister = 116;
                    lowSetPointRegister = 117;
                    _val = SessionData.RegisterReadAllCollection[lowSetPointRegister];
                    SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.LowSetPoint = _val;
                }
                else
                {
                    lowSetPointEnableRegister = 117;
                }
                // Any nonzero register value, not just 1, is mapped to true.
                _val = SessionData.RegisterReadAllCollection[lowSetPointEnableRegister];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.CleanOnStartUp = (_val > 0 ? true : false);

                _add = 118;
                _val = SessionData.RegisterReadAllCollection[_add];
                // The high set point comes from register 118 whatever the firmware version.
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SetPoint = _val;

                _add = 119;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.Debounce = _val;

                // Registers 120, 121 and 122 map to StoppingTime, ForwardTime and ReverseTime in
                // that order, which differs from the order the properties are declared in.
                _add = 120;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.StoppingTime = _val;

                _add = 121;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ForwardTime = _val;

                _add = 122;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ReverseTime = _val;

                _add = 123;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberOfCycles = _val;

                _add = 124;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberBeforeTrip = _val;

                // These addresses are not sequential with the block before. 195 holds the soft
                // start delay, 193 the timed clean flag and 194 its interval, and VSD control and
                // clean cycle logging come from 95 and 197.
                _add = 195;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTime = _val;

                _add = 193;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.TimedCleanEnable = (_val > 0 ? true : false);

                _add = 194;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.TimedCleanInterval = _val;

                _add = 95;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.VSDControlEnabled = (_val > 0 ? true : false);

                _add = 197;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.CleanCycleLoggingEnabled = (_val > 0 ? true : false);
            }
            catch (Exception ex){ }
        }

        /// <summary>
        /// Copies each live anti-ragging value into its Default field, including LowSetPoint even
        /// when older firmware left it unloaded.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                CleanOnStartUpDefault = CleanOnStartUp;
                SetPointDefault = SetPoint;
                LowSetPointDefault = LowSetPoint;
                DebounceDefault = Debounce;
                ForwardTimeDefault = ForwardTime ;
                NumberOfCyclesDefault = NumberOfCycles;
                StoppingTimeDefault = StoppingTime;
                ReverseTimeDefault = ReverseTime;
                NumberBeforeTripDefault = NumberBeforeTrip;
                SoftStartDelayTimeDefault = SoftStartDelayTime;
                TimedCleanEnableDefault  = TimedCleanEnable;
                TimedCleanIntervalDefault = TimedCleanInterval;
                VSDControlEnabledDefault = VSDControlEnabled;
                CleanCycleLoggingEnabledDefault = CleanCycleLoggingEnabled;
            }
            catch (Exception ex){ }
        }
    }

    /// <summary>
    /// Wet well clean cycle settings, with the same Default/live/range/help pattern as AntiRagging.
    /// </summary>
    public class WetWellCleanCycle
    {
        [System.Xml.Serialization.XmlIgnore]
        public int RunOnTimeDefault;
        public int RunOnTime { get; set; }
        public int RunOnTimeRangeLo = 0;
        public int RunOnTimeRangeHi = 999;
        public string RunOnTimeHelp = "(0-999s) Time allowed to run pump below normal stop level.";

        [System.Xml.Serialization.XmlIgnore]
        public int PeriodicCleanHoursDefault = 1;
        public int PeriodicCleanHours { get; set; }
        public int PeriodicCleanHoursRangeLo = 1;
        public int PeriodicCleanHoursRangeHi = 65535;
        public string PeriodicCleanHoursHelp = "(1-65535 hours) Number of hours between cleans.";

        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort _add = 0;
                int _val = 0;

                // RunOnTime comes from register 126 and PeriodicCleanHours from 125. A failed read
                // of 126 also skips 125, because both share one try.
                _add = 126;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.RunOnTime = _val;

                _add = 125;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.PeriodicCleanHours = _val;
            }
            catch (Exception ex){}
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                // Both copies replace the initializers, so PeriodicCleanHoursDefault no longer
                // holds 1 afterwards unless the loaded value is 1.
                RunOnTimeDefault = RunOnTime;
                PeriodicCleanHoursDefault = PeriodicCleanHours;
            }
            catch (Exception ex){}
        }
    }

    /// <summary>
    /// Dry well protection settings. The live set point property is CurrentSetPoint, while its
    /// default, range and help fields use the SetPoint prefix.
    /// </summary>
    public class DryWellProtection
    {
        [System.Xml.Serialization.XmlIgnore]
        public int SetPointDefault;
        public int CurrentSetPoint { get; set; }
        public int SetPointRangeLo = 0;
        public int SetPointRangeHi = 900;
        public string SetPointHelp = "(0-900A) Current dry level set point to initiate pump stop.";

        [System.Xml.Serialization.XmlIgnore]
        public int DebounceDefault;
        public int Debounce { get; set; }
        public int DebounceRangeLo = 0;
        public int DebounceRangeHi = 99;
        public string DebounceHelp = "(0-99s) Time current must drop below set point before pump stops.";

        [System.Xml.Serialization.XmlIgnore]
        public int InhibitTimeDefault = 1;
        public int InhibitTime { get; set; }
        public int InhibitTimeRangeLo = 1;
        public int InhibitTimeRangeHi = 65535;
        public string InhibitTimeHelp = "(1-65535s) The pump temporary stop time.";

        [System.Xml.Serialization.XmlIgnore]
        public int AllowedStopsDefault = 1;
        public int AllowedStops { get; set; }
        public int AllowedStopsRangeLo = 1;
        public int AllowedStopsRangeHi = 50;
        public string AllowedStopsHelp = "(1-50) Allowed number of dry run stops in 24 hours before trip.";

        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort _add = 0;
                int _val = 0;


                // Registers 130 through 133 map in order to CurrentSetPoint, Debounce, InhibitTime
                // and AllowedStops.
                _add = 130;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.CurrentSetPoint = _val;

                _add = 131;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.Debounce = _val;

                _add = 132;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.InhibitTime = _val;

                _add = 133;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.AllowedStops = _val;
            }
            catch (Exception ex){}
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                // CurrentSetPoint's default is stored in SetPointDefault, matching the prefix of
                // its range and help fields.
                SetPointDefault = CurrentSetPoint;
                DebounceDefault = Debounce;
                InhibitTimeDefault = InhibitTime;
                AllowedStopsDefault = AllowedStops;
            }
            catch (Exception ex){}
        }
    }

    /// <summary>
    /// Volume control holds a single run time, loaded from register 129.
    /// </summary>
    public class VolumeControl
    {
        [System.Xml.Serialization.XmlIgnore]
        public int RunTimeDefault;
        public int RunTime { get; set; }
        public int RunTimeRangeLo = 0;
        public int RunTimeRangeHi = 65535;
        public string RunTimeHelp = "(0-65535s) On Start the pump will run for this period of time.";

        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort _add = 0;
                int _val = 0;

                _add = 129;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.VolumeControl.RunTime = _val;
            }
            catch (Exception ex){}
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                RunTimeDefault = RunTime;
            }
            catch (Exception ex){}
        }
    }

    /// <summary>
    /// Odour control settings. RunTime and NonRunTime are loaded from two adjacent registers.
    /// </summary>
    public class OdourControl
    {
        [System.Xml.Serialization.XmlIgnore]
        public int RunTimeDefault;
        public int RunTime { get; set; }
        public int RunTimeRangeLo = 0;
        public int RunTimeRangeHi = 999;
        public string RunTimeHelp = "(0-999s) Time period to run pump if it \nhas not been run for a while.";

        [System.Xml.Serialization.XmlIgnore]
        public int NonRunTimeDefault = 3600;
        public int NonRunTime { get; set; }
        public int NonRunTimeRangeLo = 1;
        public int NonRunTimeRangeHi = 18;
        public string NonRunTimeHelp = "(1-18 hours) Time period for pump not to \nhave run before run is started.";

        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort _add = 0;
                int _val = 0;

                // NonRunTime is at 127 and RunTime at 128, the reverse of the declaration order.
                _add = 127;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.NonRunTime = _val;

                _add = 128;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.RunTime= _val;
            }
            catch (Exception ex){}
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                // Replaces the initial NonRunTimeDefault of 3600 with the loaded value.
                RunTimeDefault = RunTime;
                NonRunTimeDefault = NonRunTime;
            }
            catch (Exception ex){}
        }
    }

    /// <summary>
    /// Alternative anti-ragging set point pair. SelectiveSetpointEnable has no Default field and is
    /// neither loaded nor copied in this class, so it keeps whatever value it is given elsewhere, 0
    /// on construction.
    /// </summary>
    public class SelectiveSetPoints
    {
        [System.Xml.Serialization.XmlIgnore]
        public int SetPointDefault;
        public int SelectiveSetpointEnable { get; set; }
        public string SelectiveSetpointEnableHelp = "If Selective setpoints are enabled then Anti-Ragging\n will use these alternative setpoint pairs when DI03 is set.";

        public int SetPoint { get; set; }
        public int SetPointRangeLo = 0;
        public int SetPointRangeHi = 900;
        public string SetPointHelp = "(0-900A) High Current Set Point to initiate clean cycle\n when Selective setpoints are enabled and DI03 is set.";

        [System.Xml.Serialization.XmlIgnore]
        public int SetPointLowDefault;
        public int LowSetPoint { get; set; }
        public int SetPointLowRangeLo = 0;
        public int SetPointLowRangeHi = 900;
        public string SetPointLowHelp = "(0-900A) Low Current Set Point to initiate clean cycle\n when Selective setpoints are enabled and DI03 is set.";

        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort _add = 0;
                int _val = 0;

                // The high set point comes from register 293 and the low one from 292, so the
                // higher address holds the high value.
                _add = 293;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPoint = _val;

                _add = 292;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.LowSetPoint = _val;
            }
            catch (Exception ex){}
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                // SetPoint's default goes to SetPointDefault and LowSetPoint's to
                // SetPointLowDefault.
                SetPointDefault = SetPoint;
                SetPointLowDefault  = LowSetPoint;
            }
            catch (Exception ex){}
        }
    }

    /// <summary>
    /// Plain low/high current pair tagged with its position. The parameterless constructor, which
    /// leaves all three at 0, is the one XmlSerializer requires.
    /// </summary>
    public class SetPointPair
    {
        public SetPointPair() { }
        public SetPointPair(int _index, int _low, int _high)
        {
            Index = _index;
            Low  = _low;
            High = _high;
        }

        public int Low  {get;set;}
        public int High {get;set;}
        public int Index {get;set;}
    }

    /// <summary>
    /// Threshold entry for dynamic set points, ordered by Threshold so that List.Sort puts a list
    /// in ascending order.
    /// </summary>
    public class UpperRange : IComparable<UpperRange>
    {
        public UpperRange() { }
        /// <summary>
        /// The threshold constructor attaches an empty SetPointPair with index, low and high all 0.
        /// The parameterless one leaves SetPoints null, so code reading SetPoints has to allow for
        /// both.
        /// </summary>
        public UpperRange(int _threshold)
        {
            Threshold  = _threshold;
            SetPoints  = new SetPointPair();
        }

        public int Threshold {get;set;}
        /// <summary>
        /// SetPoints is excluded from XML, so a deserialized UpperRange has only its Threshold and
        /// a null SetPoints.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public SetPointPair SetPoints {get;set;}

        /// <summary>
        /// Returns 1, -1 or 0 by comparing thresholds, giving ascending order. For example,
        /// thresholds 50 and 30 compare as 1, so 30 sorts first. Passing null throws, because
        /// that.Threshold is dereferenced.
        /// </summary>
        public int CompareTo(UpperRange that)
        {
            if(this.Threshold > that.Threshold)
                return 1;
            else if (this.Threshold < that.Threshold)
                return -1;
            else
                return 0;
        }
    }

    /// <summary>
    /// Threshold-indexed anti-ragging set points: a mode value, up to 19 voltage and 19 frequency
    /// thresholds, and 20 current pairs. Each has a Default copy excluded from XML.
    /// </summary>
    public class DynamicSetPoints
    {
        [System.Xml.Serialization.XmlIgnore]
        public int DynamicSetPointDefault;
        public int DynamicSetPointEnable  { get; set; }
        public string DynamicSetPointEnableHelp = "Whether threshold based setpoints are Disabled\n or are enabled and use Voltage Indexing or Frequency Indexing.";

        public List<UpperRange> Voltage   { get; set; }
        public int VoltageRangeLo = 0;
        public int VoltageRangeHi = 690;
        public string VoltageHelp = "(0-690V) Voltage threshold for associated\n Anti-Ragging setpoint pair";
        
        public List<UpperRange> Frequency { get; set; }
        public int FrequencyRangeLo = 0;
        public int FrequencyRangeHi = 99;
        public string FrequencyHelp = "(0-99Hz) Frequency threshold for associated\n Anti-Ragging setpoint pair";
        
        public List<SetPointPair> Current { get; set; }
        public int CurrentRangeLo = 0;
        public int CurrentRangeHi = 900;
        public string CurrentLowHelp = "(0-900A) Low Setpoint for associated\n Anti-Ragging dynamic threshold.";
        public string CurrentHighHelp = "(0-900A) High Setpoint for associated\n Anti-Ragging dynamic threshold.";

        [System.Xml.Serialization.XmlIgnore]
        public List<UpperRange> VoltageDefault   { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public List<UpperRange> FrequencyDefault { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public List<SetPointPair> CurrentDefault { get; set; }

        /// <summary>
        /// All six lists are created here, so loading and copying can call Clear, Add and ToList on
        /// them without null checks.
        /// </summary>
        public DynamicSetPoints()
        {
            this.Voltage   = new List<UpperRange>();
            this.Frequency = new List<UpperRange>();
            this.Current   = new List<SetPointPair>();

            this.VoltageDefault   = new List<UpperRange>();
            this.FrequencyDefault = new List<UpperRange>();
            this.CurrentDefault   = new List<SetPointPair>();
        }

        /// <summary>
        /// Fills DynamicSetPoints on the shared SessionData instance from four register blocks: 320
        /// for the mode, 380–398 for frequency thresholds, 361–379 for voltage thresholds and
        /// 321–360 for current pairs. Frequency and Voltage keep only nonzero, distinct values,
        /// sorted ascending. Current keeps every pair. A failed register lookup jumps to the outer
        /// catch: lists handled later keep their previous contents, and the one being filled stays
        /// partly filled.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                //Get the Threshold Enable setting
                ushort _startAdd = 320;
                // The mode register is stored as read, with no mapping to named states.
                ushort _add = _startAdd;
                ushort _val;
                _val = SessionData.RegisterReadAllCollection[_add];
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.DynamicSetPointEnable = _val;
                
                //Get Frequency thresholds
                ushort _freqStartAdd = 380;
                ushort _freqEndAdd = 398;
                // The dictionary only detects duplicates. Dictionary.Add throws ArgumentException
                // on a repeated key, and because that Add comes before the list Add, a repeated
                // threshold is skipped by the inner catch.
                Dictionary<int, int> _freqUniqueChecker = new Dictionary<int, int>();
                // Clearing first means repeated loads replace the list rather than appending to
                // it.
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Frequency.Clear();
                // Example: registers 380–383 holding 50, 0, 30, 50, with the rest 0, give the list
                // 50, 30 (0 skipped, second 50 rejected). The following Sort turns that into 30,
                // 50.
                for (_add = _freqStartAdd; _add <= _freqEndAdd; _add++)
                {
                    ushort regVal = SessionData.RegisterReadAllCollection[_add];

                    UpperRange freq = new UpperRange((int)regVal);

                    try 
                    {
                        // Zero values are skipped, so a threshold of 0 never appears in the list.
                        if (regVal != 0)
                        {
                            _freqUniqueChecker.Add(freq.Threshold, freq.Threshold);
                            SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Frequency.Add(freq);
                        }
                    }
                    catch (Exception ex2){}
                }

                //Sort the frequency thresholds by increasing threshold
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Frequency.Sort();

                //Get Voltage thresholds
                ushort _voltStartAdd = 361;
                ushort _voltEndAdd = 379;
                Dictionary<int, int> _voltUniqueChecker = new Dictionary<int, int>();
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Voltage.Clear();
                // Same filtering, duplicate check and ascending sort as for frequency, over the 19
                // voltage registers 361–379, which sit directly below the frequency block.
                for (_add = _voltStartAdd; _add <= _voltEndAdd; _add++)
                {
                    ushort regVal = SessionData.RegisterReadAllCollection[_add];

                    UpperRange volt = new UpperRange((int)regVal);

                    try 
                    {
                        if (regVal != 0)
                        {
                            _voltUniqueChecker.Add(volt.Threshold, volt.Threshold);
                            SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Voltage.Add(volt);
                        }
                    }
                    catch (Exception ex2){}
                }

                //Sort the voltage thresholds by increasing threshold
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Voltage.Sort();

                //Get Current setpoints
                ushort _currStartAdd = 321;
                ushort _currEndAdd = 360;
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Current.Clear();
                // _idx follows the pair position, not the address: address 321 gives index 0 and
                // 359 gives index 19.
                int _idx = 0;
                // Stepping by two from 321 reads the pairs (321,322), (323,324) and so on up to
                // (359,360): 20 pairs, with the low set point at the odd address and the high at
                // the next one.
                for (_add = _currStartAdd; _add <= _currEndAdd; _add += 2)
                {
                    ushort lowSetPoint  = SessionData.RegisterReadAllCollection[_add];
                    ushort highSetPoint = SessionData.RegisterReadAllCollection[(ushort)(_add+1)];
                    // Pairs are added even when both values are 0, so unlike the threshold lists,
                    // Current holds 20 entries after a complete load.
                    SetPointPair setpoint = new SetPointPair(_idx, lowSetPoint, highSetPoint);
                    SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Current.Add(setpoint);
                    _idx++;
                }
            }
            catch (Exception ex){}
        }

        /// <summary>
        /// ToList copies the lists but not the UpperRange and SetPointPair objects in them, so the
        /// defaults share elements with the live lists. Editing an element's Threshold or Low in
        /// place changes the default too. The next load clears the live lists and adds new objects,
        /// leaving the defaults holding the old ones.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                DynamicSetPointDefault  = this.DynamicSetPointEnable;
                VoltageDefault   = this.Voltage.ToList<UpperRange>();
                FrequencyDefault = this.Frequency.ToList<UpperRange>();
                CurrentDefault   = this.Current.ToList<SetPointPair>();
            }
            catch (Exception ex){}
        }
    }

    /// <summary>
    /// Modbus/RS485 communication settings loaded from registers 300–306, with the same
    /// Default/live/help pattern as the application sections.
    /// </summary>
    public class CommunicationSettingsValues
    {
        [System.Xml.Serialization.XmlIgnore]
        public bool ModbusEnableDefault = true;
        public bool ModbusEnable {get;set;}
        public string ModbusEnableHelp = "Determines whether the Deragger will respond to Modbus communication requests.";

        [System.Xml.Serialization.XmlIgnore]
        public int BaudRateDefault = 3;
        public int BaudRate { get; set; }
        public string BaudRateHelp = "Sets the baudrate for the Deragger modbus communications.";
        
        [System.Xml.Serialization.XmlIgnore]
        public int ParityDefault;
        public int Parity { get; set; }
        public string ParityHelp = "Sets the parity for the Deragger modbus communications.";
        
        [System.Xml.Serialization.XmlIgnore]
        public int TimeoutDefault = 5;
        public int TimeOut   {get;set;}
        public string TimeoutHelp = "(1-65535s) The timeout in seconds if Modbus comms timeouts are enabled.";
        public int TimeoutRangeLo = 1;
        public int TimeoutRangeHi = 65535;
        
        [System.Xml.Serialization.XmlIgnore]
        public bool TimeoutEnableDefault = true;
        public bool TimeoutEnable   {get;set;}
        public string TimeoutEnableHelp = "Determines whether Modbus comms timeouts are enabled.";

        [System.Xml.Serialization.XmlIgnore]
        public int RS485TerminationEnabledDefault = 1;
        public int RS485TerminationEnabled { get; set; }
        public string RS485TerminationEnabledHelp = "Determines whether RS485 comms is terminated.";

        [System.Xml.Serialization.XmlIgnore]
        public int AddressDefault = 1;
        public int Address { get; set; }
        public string AddressHelp = "(1-247) Sets the network address for the Deragger.";
        public int AddressRangeLo = 1;
        public int AddressRangeHi = 247;

        /// <summary>
        /// BaudRate, Parity and RS485TerminationEnabled start at -1 rather than 0 until loaded. The
        /// other live properties start at 0 or false.
        /// </summary>
        public CommunicationSettingsValues()
        {
            this.BaudRate = -1;
            this.Parity = -1;
            this.RS485TerminationEnabled = -1;
        }

        /// <summary>
        /// Unlike the application loaders, this one has no try/catch, so a failed register lookup
        /// reaches the caller. Properties assigned before the failure stay updated and the rest are
        /// unchanged. It writes to SessionData.DeraggerSetting.CommunicationSettingsValues rather
        /// than to this instance.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            ushort _add = 0;
            int _val = 0;
            _add = 300;
            _val = SessionData.RegisterReadAllCollection[_add];
            // Registers 300 and 301 are flags, with any nonzero value meaning true.
            SessionData.DeraggerSetting.CommunicationSettingsValues.ModbusEnable = (_val > 0 ? true : false);

            _add = 301;
            _val = SessionData.RegisterReadAllCollection[_add];
            SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutEnable = (_val > 0 ? true : false);

            _add = 302;
            _val = SessionData.RegisterReadAllCollection[_add];
            SessionData.DeraggerSetting.CommunicationSettingsValues.TimeOut = _val;

            _add = 303;
            _val = SessionData.RegisterReadAllCollection[_add];
            // BaudRate and Parity are stored as the raw register codes, with no conversion here.
            SessionData.DeraggerSetting.CommunicationSettingsValues.BaudRate = _val;

            _add = 304;
            _val = SessionData.RegisterReadAllCollection[_add];
            SessionData.DeraggerSetting.CommunicationSettingsValues.Parity = _val;

            _add = 305;
            _val = SessionData.RegisterReadAllCollection[_add];
            SessionData.DeraggerSetting.CommunicationSettingsValues.Address = _val;

            _add = 306;
            _val = SessionData.RegisterReadAllCollection[_add];
            SessionData.DeraggerSetting.CommunicationSettingsValues.RS485TerminationEnabled = _val;
        }

        /// <summary>
        /// Copies all seven live communication values into their Default fields.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                ModbusEnableDefault = ModbusEnable;
                BaudRateDefault = BaudRate;
                ParityDefault = Parity;
                TimeoutDefault = TimeOut;
                TimeoutEnableDefault = TimeoutEnable;
                RS485TerminationEnabledDefault = RS485TerminationEnabled;
                AddressDefault = Address;
            }
            catch (Exception ex){}
        }
    }

    /// <summary>
    /// Shared constants for analogue set points, plus the decoder for a packed analogue action
    /// word.
    /// </summary>
    public static class AnalogueUtil
    {
        public const int SetPointDefault = 0;
        public const int SetPointRangeLo = 0;
        public const int SetPointRangeHi = 4095;
        public const string SetPointHelp = "(0-4095) Setpoint threshold";
        
        public const int DebounceDefault = 0;
        public const int DebounceRangeLo = 0;
        public const int DebounceRangeHi = 65535;
        public const string DebounceHelp = "(0-65535s) Time value must be above/below threshold before before action.";
        
        public const int TriggerDefault = 0;
        public const string TriggerHelp = "Action trigger. Above or below threshold";
        
        public const int ActionDefault = 0;
        public const string ActionHelp = "Action to perform on trigger";

        public const int RawOrScaledDefault = 0;
        public const string RawOrScaledHelp = "Whether threshold is on raw or scaled value";

        /// <summary>
        /// Splits a 16-bit action word into three codes. Bit 8 (0x100) gives trigger 1, and bit 9
        /// (0x200) gives rawOrScaled 1. The low byte gives function, forced to 0 if above 5. Bits
        /// 10 to 15 are ignored. For example, 0x0303 yields trigger 1, rawOrScaled 1 and function
        /// 3. 0x0107 yields trigger 1, rawOrScaled 0 and function 0, because 7 is out of range.
        /// </summary>
        public static void GetTriggerAndFunction(ushort value, out int trigger, out int function, out int rawOrScaled)
        {
            // Each out parameter gets 0 first, since C# requires it to be assigned before the
            // method returns. The catch resets them to the same values.
            trigger = 0;
            function = 0;
            rawOrScaled = 0;

            try
            {
                if ((value & 0x100) == 0x100)
                    trigger = 1;
                else
                    trigger = 0;

                if ((value & 0x200) == 0x200)
                    rawOrScaled = 1;
                else
                    rawOrScaled = 0;

                // Masking with 0x00ff keeps bits 0–7, and the check that follows leaves the
                // function code in the range 0–5.
                ushort _val = (ushort)(value & 0x00ff);
                if (_val > 5)
                {
                    _val = 0;
                }
                function = _val;
            }
            catch(Exception ex)
            {
                function = 0;
                trigger  = 0;
                rawOrScaled = 0;
            }
        }
    }

    /// <summary>
    /// Holds the settings for two analogue inputs and forwards load and copy calls to both.
    /// </summary>
    public class AnalogueSetPointSettingsValues
    {
        public AnalogueInput01Settings AnalogueInput01Settings = new AnalogueInput01Settings();
        public AnalogueInput02Settings AnalogueInput02Settings = new AnalogueInput02Settings();

        public AnalogueSetPointSettingsValues() { }

        /// <summary>
        /// Loads input 01 first and then input 02.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            this.AnalogueInput01Settings.LoadSessionDataFromDeragger();
            this.AnalogueInput02Settings.LoadSessionDataFromDeragger();
        }

        /// <summary>
        /// Copies defaults for input 01 and then input 02, in the same order as loading.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            this.AnalogueInput01Settings.CopyValuesToDefaults();
            this.AnalogueInput02Settings.CopyValuesToDefaults();
        }
    }
}
