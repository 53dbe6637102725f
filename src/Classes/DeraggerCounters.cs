namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// These are lifetime counters read from the deragger. Each counter comes from one uint16
    /// register, so although the properties are int, a loaded value lies between 0 and 65535.
    /// </summary>
    public class DeraggerCounters
    {
        public DeraggerCounters()
        {
            // This starts as an empty string rather than null. LoadSessionDataFromDeragger does
            // not set it.
            CountersSavedInFileTimeStamp = string.Empty;
        }

        public string CountersSavedInFileTimeStamp { get; set; }
        public int Starts { get; set; }
        public int RunTimeHours { get; set; }
        public int AntiRaggingCleans { get; set; }
        public int AntiRaggingTrips { get; set; }
        public int OverloadTrips { get; set; }
        public int CurrentImbalanceTrips { get; set; }
        public int PhaseLossTrips { get; set; }
        public int OverCurrentTrips { get; set; }
        public int UnderCurrentTrips { get; set; }
        public int FrequencyTrips { get; set; }
        public int UnderVoltageTrips { get; set; }
        public int OverVoltageTrips { get; set; }
        public int DryWellTrips { get; set; }
        public int DryWellPauses { get; set; }
        public int OverloadAccumulator { get; set; }
        public int TotalEnergyDrawn { get; set; }

        /// <summary>
        /// Load counters from the deragger
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            // RunTimeHours   : uint16 : Deragger runtime hours
            ushort registerIndex = 26;
            // There is no try/catch here, unlike the analogue loaders. A short or missing register
            // array throws to the caller, and counters assigned before the failure keep their new
            // values. It also writes to SessionData.DeraggerSetting.DeraggerCounters rather than
            // to this instance.
            ushort value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.RunTimeHours = value;

            // Starts            : uint16 : number of starts
            registerIndex = 34;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.Starts = value;


            // OverloadTrips     : uint16 : total number of overload trips
            registerIndex = 35;
            // The trip counters are contiguous from 35 to 44, and Starts is just before them at
            // 34.
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.OverloadTrips = value;


            // CurrentImbalanceTrips : uint16 : total number of current imbalances
            registerIndex = 36;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.CurrentImbalanceTrips = value;


            // PhaseLossTrips: uint16 : total number of phase loss trips
            registerIndex = 37;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.PhaseLossTrips = value;


            // OverCurrentTrips : uint16 : total number of over current trips
            registerIndex = 38;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.OverCurrentTrips = value;


            // UnderCurrentTrips: uint16 : total number of under current trips
            registerIndex = 39;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.UnderCurrentTrips = value;


            // FrequencyTrips    : uint16 : total number of frequency trips
            registerIndex = 40;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.FrequencyTrips = value;


            // UnderVoltage      : uint16 : total number of under voltage trips
            registerIndex = 41;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.UnderVoltageTrips = value;


            // OverVoltageTrips  : uint16 : total number of over voltage trips
            registerIndex = 42;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.OverVoltageTrips = value;

            // AntiRaggingTrips  : uint16 : total number of anti ragging trips
            registerIndex = 43;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.AntiRaggingTrips = value;

            // DryWellTrips     : uint16 : Total number of Dry well pump stops
            registerIndex = 44;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.DryWellTrips = value;


            // Pauses   : uint16 : Total number of pause pump stops
            registerIndex = 198;
            // The pause count is at 198, outside the block of 25 to 45 used by the other counters.
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.DryWellPauses = value;



            // AntiRaggingCleans : uint16 : number of anti ragging cleans
            registerIndex = 45;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            SessionData.DeraggerSetting.DeraggerCounters.AntiRaggingCleans = value;

            // OverloadAccumulator: uint16 : overload accumulator
            registerIndex = 99;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            // Register 99 also lies outside the main counter block.
            SessionData.DeraggerSetting.DeraggerCounters.OverloadAccumulator = value;

            // TotalEnergyDrawn : Total energy drawn for entire life of Deragger
            registerIndex = 25;
            value = SessionData.RegisterReadAllCollection[registerIndex];
            // Lifetime energy comes from one register, 25, so it cannot exceed 65535 in the
            // deragger's own unit.
            SessionData.DeraggerSetting.DeraggerCounters.TotalEnergyDrawn= value;
        }
    }
}
