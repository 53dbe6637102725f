/*
 * Shows the site test record in SessionData.DeraggerSetting.DeraggerTestDocumentation and writes
 * each edit straight back into it, so the record matches the controls with no apply step. The
 * constructor subscribes to the shared comms worker's completion event and then fills the
 * controls. Whenever a RefreshScreenRequest completes, the controls are filled again from
 * whichever record the session now holds. Taking the control out of its parent disposes it, and
 * Dispose removes the subscription so the shared worker stops calling into this screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    /// <summary>
    /// The Test Document screen (File, Test Document): the site test record of
    /// SessionData.DeraggerSetting.DeraggerTestDocumentation, which is saved in the .DRG file. It
    /// has no read or write request of its own.
    /// </summary>
    public partial class TestDocument : UserControl
    {
        private Panel _panel;

        /// <summary>
        /// Kept in a field so that Dispose removes the same delegate instance that was added. It is
        /// set to null after removal.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;

        public TestDocument(Panel panel)
        {
            InitializeComponent();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The comms worker is shared by all screens; Dispose removes this handler again.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            LoadInitialValues();
            _panel = panel;
        }

        /// <summary>
        /// Fills the controls from the test documentation. The change handlers store each shown
        /// value back, which on a load is the value already held.
        /// </summary>
        private void LoadInitialValues()
        {
            try
            {
                // The record is read once here. If an access fails, for example on a null record,
                // the catch below leaves the controls from that step onward unchanged.
                DeraggerInformation info = SessionData.DeraggerSetting.DeraggerTestDocumentation;

                // The serial number and integrator ID are read from the deragger, so they are
                // shown but not edited here.
                textBoxSerialNumber.Text = info.SerialNumber;
                textBoxIntegratorUserID.Text = info.IntegratorUserID;

                textBoxProjectName.Text = info.ProjectName;
                textBoxJobNumber.Text = info.JobNumber;
                textBoxPumpNumber.Text = info.PumpNumber;
                textBoxTestDate.Text = info.TestDate;
                textBoxInstalledBy.Text = info.InstalledBy;
                textBoxTestedBy.Text = info.TestedBy;
                textBoxSiteNotes.Text = info.SiteNotes;

                // The answers are held as the text "Yes" or "No", the items of the combo boxes.
                comboBoxCleanOnStartTested.SelectedItem = info.CleanOnStartTested;
                comboBoxPumpHandAutoTested.SelectedItem = info.PumpHandAutoTested;
                comboBoxPumpEfficiencyAfterCleanTested.SelectedItem = info.PumpEfficiencyAfterCleanTested;
                comboBoxMotorTripOn10PercentFLC.SelectedItem = info.MotorTripOn10PercentFLC;
                comboBoxPanelResetTested.SelectedItem = info.PanelResetTested;
                comboBoxCurrentSetPointCleanTested.SelectedItem = info.CurrentSetPointCleanTested;
                comboBoxLampIndicationsTested.SelectedItem = info.LampIndicationsTested;
            }
            catch (Exception)
            {
            }
        }

        #region UI Event Handlers

        /// <summary>
        /// Each change stores the whole current text at once, so the record never lags behind the
        /// box.
        /// </summary>
        private void textBoxProjectName_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.ProjectName = textBoxProjectName.Text;
        }

        private void textBoxJobNumber_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.JobNumber = textBoxJobNumber.Text;
        }

        private void textBoxPumpNumber_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.PumpNumber = textBoxPumpNumber.Text;
        }

        private void textBoxTestDate_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.TestDate = textBoxTestDate.Text;
        }

        private void textBoxInstalledBy_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.InstalledBy = textBoxInstalledBy.Text;
        }

        private void textBoxTestedBy_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.TestedBy = textBoxTestedBy.Text;
        }

        private void textBoxSiteNotes_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.SiteNotes = textBoxSiteNotes.Text;
        }

        /// <summary>
        /// Stores the combo box's Text, which after a selection is the chosen item such as "Yes" or
        /// "No". The event fires only when the index changes, so picking the same item again stores
        /// nothing.
        /// </summary>
        private void comboBoxCleanOnStartTested_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.CleanOnStartTested = comboBoxCleanOnStartTested.Text;
        }

        private void comboBoxPumpHandAutoTested_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.PumpHandAutoTested = comboBoxPumpHandAutoTested.Text;
        }

        private void comboBoxPumpEfficiencyAfterCleanTested_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.PumpEfficiencyAfterCleanTested = comboBoxPumpEfficiencyAfterCleanTested.Text;
        }

        private void comboBoxMotorTripOn10PercentFLC_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.MotorTripOn10PercentFLC = comboBoxMotorTripOn10PercentFLC.Text;
        }

        private void comboBoxPanelResetTested_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.PanelResetTested = comboBoxPanelResetTested.Text;
        }

        private void comboBoxCurrentSetPointCleanTested_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.CurrentSetPointCleanTested = comboBoxCurrentSetPointCleanTested.Text;
        }

        private void comboBoxLampIndicationsTested_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.DeraggerTestDocumentation.LampIndicationsTested = comboBoxLampIndicationsTested.Text;
        }

        #endregion

        /// <summary>
        /// Removing the screen from its panel disposes it. Otherwise a screen with no parent would
        /// keep reloading on every refresh completion.
        /// </summary>
        private void TestDocument_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// components is the designer's container. The unsubscribe below runs whether disposing is
        /// true or false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The null check and the reset mean a second Dispose call skips removing the handler
            // again.
            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            base.Dispose(disposing);
        }

        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cancelled and failed runs are ignored. Reading e.Result on a run with an Error
                // would throw.
                if (!e.Cancelled && e.Error == null)
                {
                    // If the worker returned something other than a DeraggerCommsRequest, the cast
                    // throws and the catch ignores that completion. A null result passes the cast
                    // and then fails the type test.
                    DeraggerCommsRequest returnValue = (DeraggerCommsRequest)e.Result;

                    // File, Open replaces SessionData.DeraggerSetting and then queues a refresh,
                    // so the screen shows the opened file.
                    if (returnValue is RefreshScreenRequest)
                    {
                        // Reloads from the current DeraggerSetting object. Through the change
                        // handlers, each shown value is then written back into that same record
                        // unchanged.
                        LoadInitialValues();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
