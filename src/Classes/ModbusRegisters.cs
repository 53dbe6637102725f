namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Register numbers of the settings that the write requests send. Each is the key that the
    /// setting's LoadSessionDataFromDeragger reads from SessionData.RegisterReadAllCollection, that
    /// is the Modbus address + 1, as RegisterWriteInfo.Register takes it.
    /// </summary>
    public enum ModbusRegisters
    {
        #region Anti ragging

        /// <summary>
        /// Clean on start up from firmware 1.5.0. Before that it is 117.
        /// </summary>
        CleanCycleOnStartup = 116,
        CleanCycleOnStartupLegacy = 117,
        /// <summary>
        /// From firmware 1.5.0 register 117 holds the low current set point instead.
        /// </summary>
        LowCurrentSetPoint = 117,
        HighCurrentSetPoint = 118,
        DebounceTime = 119,
        StopTime = 120,
        ForwardTime = 121,
        ReverseTime = 122,
        NumberOfCycles = 123,
        AllowedCleansBeforeTrip = 124,
        TimedCleanEnable = 193,
        TimedCleanInterval = 194,
        /// <summary>
        /// Also loaded and written with the SSR settings.
        /// </summary>
        SoftStartDelayTime = 195,
        VSDEnable = 95,
        CleanCycleLoggingEnable = 197,

        #endregion

        #region Wet well clean, odour control, volume control, dry well

        WetWellCleanPeriodicCleanHours = 125,
        WetWellCleanRunTime = 126,
        OdourNonRunTime = 127,
        OdourRunTime = 128,
        VolumeControlRunTime = 129,
        DryWellSetPoint = 130,
        DryWellDebounce = 131,
        DryWellInhibitTime = 132,
        /// <summary>
        /// Allowed stops in 24 hours.
        /// </summary>
        DryWellSamples = 133,

        #endregion

        #region SSR and digital IO assignment

        ResetTime = 134,
        /// <summary>
        /// Packed: high pulse duration in bits 0-3, low pulse duration in bits 4-7, energy
        /// increment in bits 8-15.
        /// </summary>
        EnergyOutputConfiguration = 196,
        InputAssignmentConfiguration = 90,
        OutputFunctionalityAssignment = 91,
        SSRFunctionalityAssignment = 92,
        /// <summary>
        /// 0 = none, 1 = external clean trigger, 2 = selective set points.
        /// </summary>
        MultiFunctionalDigitalInput = 97,

        #endregion

        #region Scaling: in low, in high, out low, out high

        /// <summary>
        /// Average RMS current %
        /// </summary>
        AvgRMSCurrentInLo = 200,
        AvgRMSCurrentInHi = 201,
        AvgRMSCurrentOutLo = 202,
        AvgRMSCurrentOutHi = 203,
        AvgRMSVoltageInLo = 204,
        AvgRMSVoltageInHi = 205,
        AvgRMSVoltageOutLo = 206,
        AvgRMSVoltageOutHi = 207,
        /// <summary>
        /// Average RMS current in amps
        /// </summary>
        AvgRMSCurrentDirectInLo = 208,
        AvgRMSCurrentDirectInHi = 209,
        AvgRMSCurrentDirectOutLo = 210,
        AvgRMSCurrentDirectOutHi = 211,
        FrequencyInLo = 212,
        FrequencyInHi = 213,
        FrequencyOutLo = 214,
        FrequencyOutHi = 215,
        /// <summary>
        /// Signed, as are the other power scalings.
        /// </summary>
        ApparentPowerScaleInLo = 216,
        ApparentPowerScaleInHi = 217,
        ApparentPowerScaleOutLo = 218,
        ApparentPowerScaleOutHi = 219,
        ActivePowerScaleInLo = 220,
        ActivePowerScaleInHi = 221,
        ActivePowerScaleOutLo = 222,
        ActivePowerScaleOutHi = 223,
        CurrentPhaseAInLo = 224,
        CurrentPhaseAInHi = 225,
        CurrentPhaseAOutLo = 226,
        CurrentPhaseAOutHi = 227,
        CurrentPhaseBInLo = 228,
        CurrentPhaseBInHi = 229,
        CurrentPhaseBOutLo = 230,
        CurrentPhaseBOutHi = 231,
        CurrentPhaseCInLo = 232,
        CurrentPhaseCInHi = 233,
        CurrentPhaseCOutLo = 234,
        CurrentPhaseCOutHi = 235,
        VoltagePhaseAInLo = 236,
        VoltagePhaseAInHi = 237,
        VoltagePhaseAOutLo = 238,
        VoltagePhaseAOutHi = 239,
        VoltagePhaseBInLo = 240,
        VoltagePhaseBInHi = 241,
        VoltagePhaseBOutLo = 242,
        VoltagePhaseBOutHi = 243,
        VoltagePhaseCInLo = 244,
        VoltagePhaseCInHi = 245,
        VoltagePhaseCOutLo = 246,
        VoltagePhaseCOutHi = 247,
        /// <summary>
        /// The other per-phase power blocks follow in fours up to 283; their requests have their
        /// own files with the numbers written out.
        /// </summary>
        ActivePowerPhaseAInLo = 248,
        ActivePowerPhaseAInHi = 249,
        ActivePowerPhaseAOutLo = 250,
        ActivePowerPhaseAOutHi = 251

        #endregion
    }
}
