using System;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// All the settings of one deragger. This is what a .DRG file holds: MainForm writes and reads
    /// it with XmlSerializer.
    /// </summary>
    public class DeraggerSettings
    {
        public ScalingSettingsValues ScalingSettings = new ScalingSettingsValues();
        public MotorProtectionSettings MotorProtectionSettings = new MotorProtectionSettings();
        public ApplicationsSettings ApplicationsSettings = new ApplicationsSettings();
        public AnalogueSetPointSettingsValues AnalogueSetPointSettings = new AnalogueSetPointSettingsValues();
        public DigitalAssignmentSettingsValues DigitalAssignmentSettings = new DigitalAssignmentSettingsValues();
        public DeraggerCounters DeraggerCounters = new DeraggerCounters();
        public CommunicationSettingsValues CommunicationSettingsValues = new CommunicationSettingsValues();
        public SSRSettings SSRSettings = new SSRSettings();
        public TemperatureMonitorSettings TemperatureMonitorSettings = new TemperatureMonitorSettings();
        public DeraggerInformation DeraggerTestDocumentation = new DeraggerInformation();

        /// <summary>
        /// Makes the current values of every section its defaults, so that Load Defaults shows
        /// them (for example the values of an opened .DRG file).
        /// </summary>
        public void CopyValuesToDefaults()
        {
            this.ScalingSettings.CopyValuesToDefaults();
            this.MotorProtectionSettings.CopyValuesToDefaults();
            this.ApplicationsSettings.CopyValuesToDefaults();
            this.AnalogueSetPointSettings.CopyValuesToDefaults();
            this.DigitalAssignmentSettings.CopyValuesToDefaults();
            this.CommunicationSettingsValues.CopyValuesToDefaults();
            this.SSRSettings.CopyValuesToDefaults();
            this.TemperatureMonitorSettings.CopyValuesToDefaults();
        }

        /// <summary>
        /// Loads every section from SessionData.RegisterReadAllCollection. Some sections let a
        /// missing register reach the caller; that section stops there and the others still load.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            Action[] loads = new Action[]
            {
                this.ScalingSettings.LoadSessionDataFromDeragger,
                this.MotorProtectionSettings.LoadSessionDataFromDeragger,
                this.ApplicationsSettings.LoadSessionDataFromDeragger,
                this.AnalogueSetPointSettings.LoadSessionDataFromDeragger,
                this.DigitalAssignmentSettings.LoadSessionDataFromDeragger,
                this.DeraggerCounters.LoadSessionDataFromDeragger,
                this.CommunicationSettingsValues.LoadSessionDataFromDeragger,
                this.SSRSettings.LoadSessionDataFromDeragger,
                this.TemperatureMonitorSettings.LoadSessionDataFromDeragger,
                this.DeraggerTestDocumentation.LoadSessionDataFromDeragger
            };

            foreach (Action load in loads)
            {
                try
                {
                    load();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
