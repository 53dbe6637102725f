/*
 * Holds commissioning and test details for a unit, a counter bound to a masked text box, and a CT
 * option record. DeraggerInformation starts with empty text, the current date and every checklist
 * answer set to "No", and can overwrite its serial number and integrator ID from registers read
 * into SessionData.RegisterReadAllCollection. CountersInfo pairs a control with a register address
 * and refreshes its value from the same collection, falling back to 0 when the read fails.
 */
using System;
using System.Windows.Forms;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Test documentation record whose constructor fills every field except SerialNumber.
    /// </summary>
    public class DeraggerInformation
    {
        public DeraggerInformation()
        {
            //This is the default setting
            SiteNotes = string.Empty;
            // Free-text fields start empty rather than null, so string operations on them do not
            // need null checks; SerialNumber is not set and stays null.
            ProjectName = string.Empty;
            JobNumber = string.Empty;
            PumpNumber = string.Empty;
            InstalledBy = string.Empty;
            TestedBy = string.Empty;
            IntegratorUserID = string.Empty;

            // Formats as a two-digit day, full month name and four-digit year using the current
            // culture, stored as text rather than as a DateTime.
            TestDate = DateTime.Now.ToString("dd MMMM yyyy");

            // Checklist answers are stored as strings, and every one starts as "No".
            CleanOnStartTested = "No";
            PumpHandAutoTested = "No";
            PumpEfficiencyAfterCleanTested = "No";
            MotorTripOn10PercentFLC = "No";
            PanelResetTested = "No";
            CurrentSetPointCleanTested = "No";
            LampIndicationsTested = "No";
        }


        public string SerialNumber { get; set; }
        public string SiteNotes { get; set; }
        public string ProjectName { get; set; }
        public string JobNumber { get; set; }
        public string PumpNumber { get; set; }
        public string TestDate { get; set; }
        public string IntegratorUserID { get; set; }
        public string InstalledBy { get; set; }
        public string TestedBy { get; set; }
        public string CleanOnStartTested { get; set; }
        public string PumpHandAutoTested { get; set; }
        public string PumpEfficiencyAfterCleanTested { get; set; }
        public string MotorTripOn10PercentFLC { get; set; }
        public string PanelResetTested { get; set; }
        public string CurrentSetPointCleanTested { get; set; }
        public string LampIndicationsTested { get; set; }

        /// <summary>
        /// Writes into SessionData.DeraggerSetting.DeraggerTestDocumentation, not necessarily this
        /// instance. There is no try/catch here, so a failed register read reaches the caller,
        /// unlike the settings loaders.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {

            // Register 500 is turned into its decimal text, so the serial number is always digits
            // from "0" to "65535".
            ushort address = (ushort)500;
            ushort newValue = SessionData.RegisterReadAllCollection[address];
            SessionData.DeraggerSetting.DeraggerTestDocumentation.SerialNumber = newValue.ToString();

            // Register 1 is converted the same way into IntegratorUserID.
            address = (ushort)1;
            newValue = SessionData.RegisterReadAllCollection[address];
            SessionData.DeraggerSetting.DeraggerTestDocumentation.IntegratorUserID = newValue.ToString();

        }
    }

    /// <summary>
    /// Links a MaskedTextBox to one register and keeps the last value read from it.
    /// </summary>
    public class CountersInfo
    {
        public CountersInfo()
        {

        }

        /// <summary>
        /// Stores the control and register, then reads at once, so CurrentValue is set when the
        /// constructor returns.
        /// </summary>
        public CountersInfo(MaskedTextBox _mtb, ushort _reg)
        {
            MTB = _mtb;
            RegisterForValue = _reg;
            UpdateValue();
        }

        /// <summary>
        /// Refreshes CurrentValue from SessionData.RegisterReadAllCollection at RegisterForValue;
        /// the control's text is not touched here.
        /// </summary>
        public void UpdateValue()
        {
            try
            {
                CurrentValue = SessionData.RegisterReadAllCollection[this.RegisterForValue];
            }
            catch (Exception)
            {
                // Any read failure gives 0, so 0 cannot tell a real zero apart from a failed read.
                CurrentValue = 0;
            }

        }

        public MaskedTextBox MTB { get; set; }
        public ushort RegisterForValue { get; set; }
        public ushort CurrentValue { get; set; }
        public ushort NewValue { get; set; }

    }

    /// <summary>
    /// Named option with primary amps, secondary amps and turns, each a ushort from 0 to 65535.
    /// </summary>
    public class CTOptions
    {
        public CTOptions()
        {
        }

        public CTOptions(string _name, ushort _primaryAmps, ushort _secondaryAmps, ushort _turns)
        {
            Name = _name;
            PrimaryAmps = _primaryAmps;
            SecondaryAmps = _secondaryAmps;
            Turns = _turns;
        }

        public string Name { get; set; }
        public ushort PrimaryAmps { get; set; }
        public ushort SecondaryAmps { get; set; }
        public ushort Turns { get; set; }
    }
}
