/*
 * Groups the motor protection objects and passes each of its two calls to every one of them in a
 * fixed order. Loading fills each protection from the registers last read. Copying makes each
 * protection's current values its defaults. DeraggerSettings calls both of these as part of its
 * own load and copy.
 */
using System;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// The motor protection section of the settings: current, voltage, frequency and phase
    /// protection, each held by its own class in Deragger_Data_Classes.cs.
    /// </summary>
    public class MotorProtectionSettings
    {
        /// <summary>
        /// Each field is built when the object is constructed, so the two methods can call into it
        /// without a null check as long as it is not reassigned.
        /// </summary>
        public OverCurrent OverCurrent = new OverCurrent();
        public UnderCurrent UnderCurrent = new UnderCurrent();
        public MotorRatedCurrent MotorRatedCurrent = new MotorRatedCurrent();
        public RunCurrentSampleDelay RunCurrentSampleDelay = new RunCurrentSampleDelay();
        public ThermalTrip ThermalTrip = new ThermalTrip();
        public CT_Settings CTSettings = new CT_Settings();
        public Frequency Frequency = new Frequency();
        public MotorRatedFrequency MotorRatedFrequency = new MotorRatedFrequency();
        public UnderVoltage UnderVoltage = new UnderVoltage();
        public OverVoltage OverVoltage = new OverVoltage();
        public MotorRatedVoltage MotorRatedVoltage = new MotorRatedVoltage();
        public VoltageADC VoltageADC = new VoltageADC();
        public PhaseLoss PhaseLoss = new PhaseLoss();
        public CurrentImbalance CurrentImbalance = new CurrentImbalance();

        /// <summary>
        /// Loads each protection in turn from SessionData.RegisterReadAllCollection.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            // Nothing here catches an exception. If one protection throws, for example PhaseLoss,
            // then CurrentImbalance is not loaded, the protections before it keep their new
            // values, and DeraggerSettings goes on to its next section.
            this.OverCurrent.LoadSessionDataFromDeragger();
            this.UnderCurrent.LoadSessionDataFromDeragger();
            this.MotorRatedCurrent.LoadSessionDataFromDeragger();
            this.RunCurrentSampleDelay.LoadSessionDataFromDeragger();
            this.ThermalTrip.LoadSessionDataFromDeragger();
            this.CTSettings.LoadSessionDataFromDeragger();
            this.Frequency.LoadSessionDataFromDeragger();
            this.MotorRatedFrequency.LoadSessionDataFromDeragger();
            this.UnderVoltage.LoadSessionDataFromDeragger();
            this.OverVoltage.LoadSessionDataFromDeragger();
            this.MotorRatedVoltage.LoadSessionDataFromDeragger();
            this.VoltageADC.LoadSessionDataFromDeragger();
            this.PhaseLoss.LoadSessionDataFromDeragger();
            this.CurrentImbalance.LoadSessionDataFromDeragger();
        }

        /// <summary>
        /// Makes the current values of each protection its defaults.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            // This covers the same fourteen protections as the load above, so a protection added
            // to the class needs a call in both lists.
            this.OverCurrent.CopyValuesToDefaults();
            this.UnderCurrent.CopyValuesToDefaults();
            this.MotorRatedCurrent.CopyValuesToDefaults();
            this.RunCurrentSampleDelay.CopyValuesToDefaults();
            this.ThermalTrip.CopyValuesToDefaults();
            this.CTSettings.CopyValuesToDefaults();
            this.Frequency.CopyValuesToDefaults();
            this.MotorRatedFrequency.CopyValuesToDefaults();
            this.UnderVoltage.CopyValuesToDefaults();
            this.OverVoltage.CopyValuesToDefaults();
            this.MotorRatedVoltage.CopyValuesToDefaults();
            this.VoltageADC.CopyValuesToDefaults();
            this.PhaseLoss.CopyValuesToDefaults();
            this.CurrentImbalance.CopyValuesToDefaults();
        }
    }
}
