/*
 * Shows, inside panel1, only the settings group that matches SessionData.SSR_Assignment (energy
 * pulse, soft start or reset) and keeps the on-screen values and SessionData.DeraggerSetting in
 * step. Values are read from the settings into the controls by LoadInitialValues, and the
 * controls' change handlers write every edit straight back into those settings. The control
 * subscribes to the shared comms BackgroundWorker when it is built, and it unsubscribes in
 * Dispose, which runs when the control is removed from its parent. If a device is connected and
 * auto-read is on, the groups stay disabled until the queued read completes in
 * CommsCompletionHandler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    public partial class SSRSettingsControl : UserControl
    {
        private Panel _panel;
        /// <summary>
        /// The delegate is kept in a field so that Dispose can detach it and then null it. A second
        /// Dispose call therefore skips the unsubscribe.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;

        /// <summary>
        /// The two lists hold the same PulseDuration objects but are separate List instances. Each
        /// combo gets its own data source, so selecting in one combo does not move the other
        /// through a shared binding position.
        /// </summary>
        private List<PulseDuration> listOfValidHiPulseDurations;
        private List<PulseDuration> listOfValidLoPulseDurations;

        public SSRSettingsControl(Panel panel)
        {
            // This must run first because every control used below is created here.
            InitializeComponent();

            _panel = panel;

            // set up comms completion handler
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The worker is shared, so this handler runs for every completed request, including
            // requests that other screens queued. It must be removed in Dispose or the worker
            // keeps this control alive.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // Without a connection or auto-read, the groups stay enabled and show whatever
            // SessionData already holds once Load runs.
            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // show wait cursor
                this.Cursor = Cursors.WaitCursor;

                // disable low level comms
                this.groupBoxSoftstartSettings.Enabled = false;
                this.groupBoxSSRResetSettings.Enabled = false;
                this.grpBoxEnergySettings.Enabled = false;

                DeraggerCommsRequest request;
                request = new ReadSSRSettings();
                request.ShowNoConnectionMsgBox = false;        // prevent message box if the comms fails to start
                // The reply comes back through CommsCompletionHandler, which loads the read values
                // and re-enables the three groups.
                SessionData.AddCommsRequest(request, false, 1);
            }
        }

        /// <summary>
        /// Sets the cursor on direct children only; controls nested inside the group boxes inherit
        /// it unless they set their own cursor.
        /// </summary>
        private void SetWaitCursor(bool bWait)
        {
            Cursor cursCursor = Cursors.Default;

            if (bWait)
            {
                cursCursor = Cursors.WaitCursor;
            }

            foreach (Control ctrlChild in this.Controls)
            {
                ctrlChild.Cursor = cursCursor;
            }
        }

        #region General Event Handlers
        /// <summary>
        /// The three group boxes start invisible in the designer, so an SSR_Assignment matching
        /// none of these branches leaves panel1 empty. Only the matching box is moved into panel1
        /// and docked to fill it.
        /// </summary>
        private void SSRSettingsControl_Load(object sender, EventArgs e)
        {
            // reposition group boxes.
            if (SessionData.SSR_Assignment == SessionData.SSR_Function.PulsedEnergyOutput)
            {
                this.grpBoxEnergySettings.Anchor = AnchorStyles.Left;
                this.panel1.Controls.Add(this.grpBoxEnergySettings);
                this.grpBoxEnergySettings.Dock = DockStyle.Fill;
                this.grpBoxEnergySettings.Visible = true;
            }
            else if (SessionData.SSR_Assignment == SessionData.SSR_Function.Softstart)
            {
                this.groupBoxSoftstartSettings.Anchor = AnchorStyles.Left;
                this.panel1.Controls.Add(groupBoxSoftstartSettings);
                this.groupBoxSoftstartSettings.Dock = DockStyle.Fill;
                this.groupBoxSoftstartSettings.Visible = true;
            }
            else if (SessionData.SSR_Assignment == SessionData.SSR_Function.Reset)
            {
                this.groupBoxSSRResetSettings.Anchor = AnchorStyles.Left;
                this.panel1.Controls.Add(groupBoxSSRResetSettings);
                this.groupBoxSSRResetSettings.Dock = DockStyle.Fill;
                this.groupBoxSSRResetSettings.Visible = true;
            }

            LoadHelpTexts();
            LoadPulseDurationCombos();

            // These handlers are attached after the combos are bound, so the selection that
            // binding makes does not write into the settings. They are in place for
            // LoadInitialValues, which selects the stored values and so writes them back.
            this.comboBoxHiPulseDuration.SelectedIndexChanged += comboBoxHiPulseDuration_SelectedIndexChanged;
            this.comboBoxLoPulseDuration.SelectedIndexChanged += comboBoxLoPulseDuration_SelectedIndexChanged;

            // set initial values of settings
            LoadInitialValues(false);
        }

        /// <summary>
        /// Each entry's Value is its duration in 100 ms steps minus one, so "100 mS" is 0 and "1.6
        /// Secs" is 15. If anything throws, the combos are left without items.
        /// </summary>
        private void LoadPulseDurationCombos()
        {
            try
            {
                listOfValidHiPulseDurations = new List<PulseDuration>
                                    {
                                        new PulseDuration("100 mS", 0),
                                        new PulseDuration("200 mS", 1),
                                        new PulseDuration("300 mS", 2),
                                        new PulseDuration("400 mS", 3),
                                        new PulseDuration("500 mS", 4),
                                        new PulseDuration("600 mS", 5),
                                        new PulseDuration("700 mS", 6),
                                        new PulseDuration("800 mS", 7),
                                        new PulseDuration("900 mS", 8),
                                        new PulseDuration("1.0 Secs", 9),
                                        new PulseDuration("1.1 Secs", 10),
                                        new PulseDuration("1.2 Secs", 11),
                                        new PulseDuration("1.3 Secs", 12),
                                        new PulseDuration("1.4 Secs", 13),
                                        new PulseDuration("1.5 Secs", 14),
                                        new PulseDuration("1.6 Secs", 15),
                                    };

                listOfValidLoPulseDurations = new List<PulseDuration>();
                listOfValidLoPulseDurations.AddRange(listOfValidHiPulseDurations);

                this.comboBoxHiPulseDuration.DataSource = listOfValidHiPulseDurations;
                this.comboBoxHiPulseDuration.DisplayMember = "Text";
                this.comboBoxHiPulseDuration.DropDownStyle = ComboBoxStyle.DropDownList;

                this.comboBoxLoPulseDuration.DataSource = listOfValidLoPulseDurations;
                this.comboBoxLoPulseDuration.DisplayMember = "Text";
                this.comboBoxLoPulseDuration.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (Exception) { }
        }

        private void LoadHelpTexts()
        {
            try
            {
                this.toolTipEnergySettings.SetToolTip(this.comboBoxHiPulseDuration, SessionData.DeraggerSetting.SSRSettings.SSRHighPulseDurationHelp);
                this.toolTipEnergySettings.SetToolTip(this.comboBoxLoPulseDuration, SessionData.DeraggerSetting.SSRSettings.SSRLowPulseDurationHelp);
                this.toolTipEnergySettings.SetToolTip(this.maskedTextBoxIncPerPulse, SessionData.DeraggerSetting.SSRSettings.SSREnergyIncWhHelp);
                this.toolTipEnergySettings.SetToolTip(this.maskedTextBoxSSRResetTime, SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDsHelp);
                this.toolTipEnergySettings.SetToolTip(this.maskedTBSoftStartDelay, SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTimeHelp);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Passing true shows the default values and false shows the current values. Assigning Text
        /// or SelectedIndex fires the change handlers whenever the value differs, and those
        /// handlers copy it into the current settings.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            int HiPulse = 0;
            int LoPulse = 0;
            int IncPulse = 0;
            int SoftStart = 0;
            int Reset = 0;

            if (bLoadDefaults)
            {
                HiPulse = SessionData.DeraggerSetting.SSRSettings.SSRHighPulseDurationDefault;
                LoPulse = SessionData.DeraggerSetting.SSRSettings.SSRLowPulseDurationDefault;
                IncPulse = SessionData.DeraggerSetting.SSRSettings.SSREnergyIncWhDefault;
                SoftStart = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTimeDefault;
                Reset = SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDsDefault;
            }
            else
            {
                HiPulse = SessionData.DeraggerSetting.SSRSettings.SSRHighPulseDuration;
                LoPulse = SessionData.DeraggerSetting.SSRSettings.SSRLowPulseDuration;
                IncPulse = SessionData.DeraggerSetting.SSRSettings.SSREnergyIncWh;
                SoftStart = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTime;
                Reset = SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDs;
            }

            // A stored reset time of 0 stands for the follow-reset-signal mode, so the checkbox is
            // ticked and the time box is locked.
            if (Reset == 0)
            {
                this.checkBoxOCEnable.Checked = true;
                this.maskedTextBoxSSRResetTime.Enabled = false;
            }
            else
            {
                this.maskedTextBoxSSRResetTime.Enabled = true;
            }

            // Times are stored in tenths of a second; for example, 25 is displayed as "2.5". The
            // TextChanged handler parses that text and stores 25 again.
            double dblResetPulseTime = System.Convert.ToDouble(Reset) / 10.0;
            this.maskedTextBoxSSRResetTime.Text = dblResetPulseTime.ToString();

            double dblSoftStartTime = System.Convert.ToDouble(SoftStart) / 10.0;
            this.maskedTBSoftStartDelay.Text = dblSoftStartTime.ToString();

            // This is a linear search for the entry whose Value matches the stored one. If nothing
            // matches, index 0 (100 mS) is selected, and the handler then stores 0.
            int iIndex = 0;
            int iFound = -1;
            PulseDuration duration;
            foreach (Object o in comboBoxHiPulseDuration.Items)
            {
                duration = (PulseDuration)o;

                if (duration.Value == HiPulse)
                {
                    iFound = iIndex;
                    break;
                }

                iIndex++;
            }

            if (iFound != -1)
            {
                comboBoxHiPulseDuration.SelectedIndex = iFound;
            }
            else
            {
                comboBoxHiPulseDuration.SelectedIndex = 0;
            }

            iIndex = 0;
            iFound = -1;
            PulseDuration durLo;
            foreach (Object o in comboBoxLoPulseDuration.Items)
            {
                durLo = (PulseDuration)o;

                if (durLo.Value == LoPulse)
                {
                    iFound = iIndex;
                    break;
                }

                iIndex++;
            }

            if (iFound != -1)
            {
                comboBoxLoPulseDuration.SelectedIndex = iFound;
            }
            else
            {
                comboBoxLoPulseDuration.SelectedIndex = 0;
            }

            // The stored increment is a step index: 0 shows 100 Wh and 4 shows 500 Wh. TextChanged
            // converts the displayed value back into an index.
            int iPerPulse = (IncPulse + 1) * 100;
            this.maskedTextBoxIncPerPulse.Text = iPerPulse.ToString();
        }

        /// <summary>
        /// Removing the control from its container disposes it, which also detaches it from the
        /// comms worker.
        /// </summary>
        private void Current_ParentChanged(object sender, EventArgs e)
        {
            // dispose of control
            if (this.Parent == null)
            {
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // free-up comms response event handler and parent object
            if (completionHandler != null)
            {
                // This runs whether or not disposing is true, so the shared worker never keeps a
                // reference to a disposed control.
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Comms Event Handlers
        /// <summary>
        /// Dispatch is by the type of the completed request. Cancelled or failed requests only
        /// restore the cursor and re-enable the controls; any exception is ignored.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // check if comms response was completed successfully
                if (!e.Cancelled && e.Error == null)
                {
                    // The worker's Result carries back the request object that was queued, and its
                    // type selects the branch below.
                    DeraggerCommsRequest request = (DeraggerCommsRequest)e.Result;

                    if (request is ReadSSRSettings)
                    {
                        // The values just read are moved into SessionData first, so
                        // LoadInitialValues shows the device's values.
                        SessionData.DeraggerSetting.SSRSettings.LoadSessionDataFromDeragger();

                        LoadInitialValues(false);

                        this.Cursor = Cursors.Default;

                        this.groupBoxSoftstartSettings.Enabled = true;
                        this.groupBoxSSRResetSettings.Enabled = true;
                        this.grpBoxEnergySettings.Enabled = true;
                    }

                    else if (request is WriteSSRSettings)
                    {
                        this.Cursor = Cursors.Default;
                    }

                    else if (request is LoadDefaultsRequest)
                    {
                        // Only the controls are reset to defaults; their change handlers then copy
                        // any changed values into the current settings.
                        LoadInitialValues(true);
                    }

                    else if (request is RefreshScreenRequest)
                    {
                        LoadInitialValues(false);
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.groupBoxSoftstartSettings.Enabled = true;
                    this.groupBoxSSRResetSettings.Enabled = true;
                    this.grpBoxEnergySettings.Enabled = true;
                }
            }
            catch (Exception){}
        }
        #endregion

        #region Energy Pulse Routines
        /// <summary>
        /// Any exception is swallowed, leaving the stored high pulse duration unchanged.
        /// </summary>
        private void comboBoxHiPulseDuration_SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                var duration = (PulseDuration)comboBoxHiPulseDuration.SelectedItem;
                SessionData.DeraggerSetting.SSRSettings.SSRHighPulseDuration = duration.Value;
            }
            catch (Exception) { }
        }

        private void comboBoxLoPulseDuration_SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                var duration = (PulseDuration)comboBoxLoPulseDuration.SelectedItem;
                SessionData.DeraggerSetting.SSRSettings.SSRLowPulseDuration = duration.Value;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The value is clamped to 100..25600 and rounded to the nearest 100, with halves rounding
        /// up, then stored as (Wh/100) - 1, which gives 0..255. For example, 1249 rounds to 1200
        /// and is stored as 11, while 1250 rounds to 1300 and is stored as 12.
        /// </summary>
        private void maskedTextBoxIncPerPulse_TextChanged(object sender, EventArgs e)
        {
            string sValue = this.maskedTextBoxIncPerPulse.Text;
            int iPerPulse = 0;

            try
            {
                iPerPulse = int.Parse(sValue);

                // Typed values are limited by KeyPress, but text assigned in code can still be
                // outside the range, so it is clamped here too.
                if (iPerPulse > 25600)
                {
                    iPerPulse = 25600;
                }

                if (iPerPulse < 100)
                {
                    iPerPulse = 100;
                }

                // Calculate Rounded Value
                int fraction = iPerPulse % 100;

                // Round down
                iPerPulse -= fraction;

                // If The Fraction was >= 50 then round up
                if (fraction >= 50)
                {
                    iPerPulse += 100;
                }

                // For example, 25600 is stored as 255 and 100 is stored as 0.
                SessionData.DeraggerSetting.SSRSettings.SSREnergyIncWh = (iPerPulse / 100) - 1;
                
                // Values of 1000 and above are shown in kWh; for example, 2500 is shown as 2.5
                // kWh/Pulse.
                if (iPerPulse >= 1000)
                {
                    double dblWhActual = (double)(iPerPulse / 1000d);
                    this.maskedTextBoxUnits.Text = "kWh/Pulse";
                    this.maskedTextBoxIncPerPulseActual.Text = dblWhActual.ToString();
                }
                else
                {
                    this.maskedTextBoxUnits.Text = "Wh/Pulse";
                    this.maskedTextBoxIncPerPulseActual.Text = iPerPulse.ToString();
                }
            }
            catch (Exception)
            {
                // Empty or unparsable text only resets the display to 100 Wh; the stored increment
                // keeps its last value.
                this.maskedTextBoxIncPerPulseActual.Text = "100";
                this.maskedTextBoxUnits.Text = "Wh/Pulse";
            }
        }

        /// <summary>
        /// When all the text is selected, it is cleared first, whatever key was pressed. A digit is
        /// checked as if it were appended at the end, regardless of the caret. For example, with
        /// "2560" in the box, typing '1' gives 25601, which is rejected. Keys other than digits and
        /// backspace are dropped.
        /// </summary>
        private void maskedTextBoxIncPerPulse_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool bSelection = this.maskedTextBoxIncPerPulse.SelectionLength == this.maskedTextBoxIncPerPulse.Text.Length;

            if (bSelection)
            {
                this.maskedTextBoxIncPerPulse.Text = string.Empty;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                string source = this.maskedTextBoxIncPerPulse.Text;
                source += e.KeyChar;

                int value = Convert.ToInt32(source);
                if (value > 25600)
                {
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                if (e.KeyChar != 8) // Enable Backspace Key Functionality //
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region Soft Start Routines
        /// <summary>
        /// The text is in seconds and is stored in tenths. Invalid or out-of-range text stores -1
        /// instead.
        /// </summary>
        private void maskedTBSoftStartDelay_TextChanged(object sender, EventArgs e)
        {
            decimal dSoftStartDelay;

            dSoftStartDelay = (decimal)CheckRange(maskedTBSoftStartDelay, SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTimeRangeLo, 
                                                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTimeRangeHi, typeof(decimal));

            if (dSoftStartDelay != -1)
            {
                int iSoftStartDelay;

                // The cast truncates, so 2.55 s is stored as 25.
                iSoftStartDelay = (int)((double)dSoftStartDelay * 10);

                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTime = iSoftStartDelay;
            }
            else
            {
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTime = -1;
            }
        }
        #endregion

        #region SSR Reset Routines
        private void maskedTextBoxSSRResetTime_TextChanged(object sender, EventArgs e)
        {
            decimal dResetTime;

            // The unbox to decimal works only because typeof(decimal) makes CheckRange return a
            // boxed decimal in every path.
            dResetTime = (decimal)CheckRange(maskedTextBoxSSRResetTime, SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDsRangeLo,
                                                                SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDsRangeHi, typeof(decimal));

            if (dResetTime != -1)
            {
                int iResetTime;

                iResetTime = (int)((double)dResetTime * 10);

                SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDs = iResetTime;
            }
            else
            {
                SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDs = -1;
            }
        }


        /// <summary>
        /// This returns a boxed -1 of the requested type on failure, or the parsed value. Callers
        /// must unbox exactly that type, since unboxing an int as decimal throws. loRange and
        /// hiRange are inclusive.
        /// </summary>
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            object retVal = -1;

            if (type == typeof(decimal))
            {
                retVal = (decimal)-1;
            }
            else
            {
                retVal = -1;
            }

            try
            {
                object value = 0;

                if (type == typeof(decimal))
                {
                    value = decimal.Parse(mtb.Text);
                    // The bounds are compared with the displayed value, before any scaling to
                    // tenths.
                    if (Convert.ToDecimal(value) < loRange || Convert.ToDecimal(value) > hiRange)
                    {
                        throw new Exception("Value out of range");
                    }
                    retVal = Convert.ToDecimal(value);
                }
                else
                {
                    value = int.Parse(mtb.Text);
                    if (Convert.ToInt32(value) < loRange || Convert.ToInt32(value) > hiRange)
                    {
                        throw new Exception("Value out of range");
                    }
                    retVal = Convert.ToInt32(value);
                }

                // A valid value clears any error icon left by an earlier invalid entry.
                this.errorProviderEnergySettings.SetError(mtb, "");
            }
            catch (Exception ex)
            {
                if (ex is FormatException)
                {
                    // Clearing the text fires TextChanged again, with empty text. That call fails
                    // to parse too, and because the text is already empty the recursion stops
                    // there.
                    mtb.Text = string.Empty;
                }

                // Out-of-range text is left as typed and only flagged. Unparsable text has already
                // been cleared.
                string message = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                this.errorProviderEnergySettings.SetError(mtb, message);
            }

            return retVal;
        }

        /// <summary>
        /// Ticking the box sets the time to "0", which TextChanged stores as 0 if 0 lies in the
        /// allowed range. Unticking shows the default instead; for example, a default of 30 is
        /// shown as "3".
        /// </summary>
        private void checkBoxOCEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxOCEnable.Checked)
            {
                this.maskedTextBoxSSRResetTime.Text = "0";
                this.maskedTextBoxSSRResetTime.Enabled = false;
            }
            else
            {
                int iReset = SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDsDefault;

                double dblResetTime = Convert.ToDouble(iReset) / 10.0;
                this.maskedTextBoxSSRResetTime.Text = dblResetTime.ToString();
                this.maskedTextBoxSSRResetTime.Enabled = true;
            }
        }
        #endregion
    }
}
