/*
 * Shows the temperature alarm and trip set points and the debounce time, and writes each edit
 * straight into SessionData.DeraggerSetting.TemperatureMonitorSettings after a range check. The
 * constructor subscribes to the shared comms worker's completion event. When connected with
 * auto-read on, it also queues a high-priority ReadTemperatureSettings with the inputs disabled,
 * and the completion handler loads the device values and re-enables them. Refresh and
 * load-defaults requests completed by the worker reload the boxes from the current or default
 * settings. Removing the page from its parent disposes it, which unsubscribes the handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    /// <summary>
    /// The temperature monitoring page: the alarm and trip set points and the debounce time.
    /// </summary>
    public partial class TemperatureMonitoring : UserControl
    {
        private Panel _panel;

        /// <summary>
        /// The delegate is kept so that Dispose can remove this exact instance from the shared
        /// worker's event. Without that, the worker would keep calling into a disposed page.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;

        public TemperatureMonitoring(Panel panel)
        {
            InitializeComponent();

            // The handler is attached before the read below is queued, so that read's completion
            // reaches this page.
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // Inputs stay disabled until the read completes and CommsCompletionHandler
                // re-enables them.
                Cursor = Cursors.WaitCursor;
                groupBoxTemperature.Enabled = false;

                // Sent at High priority with the no-connection message box suppressed. The page
                // still fills from SessionData below while the read is pending.
                DeraggerCommsRequest readData = new ReadTemperatureSettings();
                readData.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(readData, false, (int)Gbl.PriorityLevel.High);
            }

            // An exception thrown while reading the help strings stops the remaining tooltips from
            // being set and is swallowed in LoadHelpTexts.
            LoadHelpTexts();
            // Shows the settings already held in SessionData at once, before any device read
            // finishes. Each box whose text changes also runs its TextChanged handler, which
            // writes the value back through CheckRange.
            LoadInitialValues(false);
            _panel = panel;
        }

        #region Functions

        private void LoadHelpTexts()
        {
            try
            {
                toolTipTemperatureMonitoring.SetToolTip(maskedTBAlarmLo, SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmLoSetPointHelp);
                toolTipTemperatureMonitoring.SetToolTip(maskedTBAlarmHi, SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmHiSetPointHelp);
                toolTipTemperatureMonitoring.SetToolTip(maskedTBTripLo, SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripLoSetPointHelp);
                toolTipTemperatureMonitoring.SetToolTip(maskedTBTripHi, SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripHiSetPointHelp);
                toolTipTemperatureMonitoring.SetToolTip(maskedTBDebounce, SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureDebounceHelp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills every box from SessionData, or from the default values when bLoadDefaults is true.
        /// Each change handler writes the value back into the settings through the range checks, so
        /// loading defaults also makes them the current settings.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            // All reads and default values below come from this one settings object.
            TemperatureMonitorSettings temperature = SessionData.DeraggerSetting.TemperatureMonitorSettings;

            if (bLoadDefaults)
            {
                // Setting Text raises TextChanged only when the text differs from what the box
                // already holds. A default equal to the shown text therefore sends nothing back
                // into the settings.
                maskedTBAlarmLo.Text = temperature.TemperatureAlarmLoSetPointDefault.ToString();
                maskedTBAlarmHi.Text = temperature.TemperatureAlarmHiSetPointDefault.ToString();
                maskedTBTripLo.Text = temperature.TemperatureTripLoSetPointDefault.ToString();
                maskedTBTripHi.Text = temperature.TemperatureTripHiSetPointDefault.ToString();
                maskedTBDebounce.Text = temperature.TemperatureDebounceDefault.ToString();
            }
            else
            {
                maskedTBAlarmLo.Text = temperature.TemperatureAlarmLoSetPoint.ToString();
                maskedTBAlarmHi.Text = temperature.TemperatureAlarmHiSetPoint.ToString();
                maskedTBTripLo.Text = temperature.TemperatureTripLoSetPoint.ToString();
                maskedTBTripHi.Text = temperature.TemperatureTripHiSetPoint.ToString();
                maskedTBDebounce.Text = temperature.Debounce.ToString();
            }
        }

        /// <summary>
        /// Returns the parsed value when the text is a whole number inside loRange..hiRange.
        /// Otherwise it returns -1 and shows the range error.
        /// </summary>
        private int CheckRange(MaskedTextBox mtb, int loRange, int hiRange)
        {
            // -1 is the failure sentinel; the change handlers store it as the setting's value
            // whenever the input is invalid.
            int iRet = -1;

            try
            {
                // An empty or non-numeric text throws FormatException, and a number too large for
                // Int32 throws OverflowException. Both end in the catch below.
                int iVal = System.Convert.ToInt32(mtb.Text);

                if ((iVal < loRange) || (iVal > hiRange))
                {
                    // Example: with a range of 0..100, the text "150" parses but lands here. The
                    // catch keeps the text, shows "Value must be in range 0..100" and returns -1.
                    throw (new Exception("Value out of range"));
                }

                iRet = iVal;
                // A valid value clears any error left on the box by an earlier bad entry.
                errorProviderTemperatureMonitoring.SetError(mtb, "");
            }
            catch (Exception ex)
            {
                // Only unparseable text is cleared; out-of-range numbers and overflowing input
                // stay in the box so the user can correct them.
                if (ex is FormatException)
                {
                    // Clearing the text raises TextChanged again with empty text, which fails to
                    // parse once more but no longer changes the text, so the chain stops there.
                    mtb.Text = String.Empty;
                }

                string strErr = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderTemperatureMonitoring.SetError(mtb, strErr);
            }

            return iRet;
        }

        #endregion
        #region UI Event Handlers

        private void maskedTBAlarmLo_TextChanged(object sender, EventArgs e)
        {
            // The result is cast to short, so a failed check stores (short)-1 in the set point.
            // The same holds for the other three set points.
            SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmLoSetPoint = (short)CheckRange(maskedTBAlarmLo,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmLoSetPointRangeLo,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmLoSetPointRangeHi);
        }

        private void maskedTBAlarmHi_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmHiSetPoint = (short)CheckRange(maskedTBAlarmHi,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmHiSetPointRangeLo,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmHiSetPointRangeHi);
        }

        private void maskedTBTripLo_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripLoSetPoint = (short)CheckRange(maskedTBTripLo,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripLoSetPointRangeLo,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripLoSetPointRangeHi);
        }

        private void maskedTBTripHi_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripHiSetPoint = (short)CheckRange(maskedTBTripHi,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripHiSetPointRangeLo,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripHiSetPointRangeHi);
        }

        private void maskedTBDebounce_TextChanged(object sender, EventArgs e)
        {
            // Debounce takes the int result without a cast; a failed check stores -1.
            SessionData.DeraggerSetting.TemperatureMonitorSettings.Debounce = CheckRange(maskedTBDebounce,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.DebounceRangeLo,
                SessionData.DeraggerSetting.TemperatureMonitorSettings.DebounceRangeHi);
        }

        /// <summary>
        /// Removing the control from its panel disposes it, which detaches the handler from the
        /// shared comms worker.
        /// </summary>
        private void TemperatureMonitoring_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null)
            {
                this.Dispose();
            }
        }

        #endregion
        #region Resources

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on the disposing path. The unsubscribe below runs
            // on both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Nulling the field makes a second Dispose call skip the unsubscribe, for example
            // after ParentChanged has already disposed the page.
            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            base.Dispose(disposing);
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Raised for every request the shared worker completes, including ones from other screens,
        /// so the work is chosen by request type. Cancelled or failed requests only restore the
        /// cursor and re-enable the inputs.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((e.Cancelled == false) && (e.Error == null))
                {
                    // The worker's Result is the completed request object, so its runtime type
                    // selects the branch.
                    DeraggerCommsRequest deraggerCommsRequest = (DeraggerCommsRequest)e.Result;

                    if (deraggerCommsRequest is ReadTemperatureSettings)
                    {
                        // The device data must be copied into the session settings before the
                        // boxes reload, or they would show the old values. Reloading then writes
                        // each changed value back through the range checks.
                        SessionData.DeraggerSetting.TemperatureMonitorSettings.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        this.Cursor = Cursors.Default;
                        groupBoxTemperature.Enabled = true;
                    }
                    else if (deraggerCommsRequest is WriteTemperatureMonitoringSetpoints)
                    {
                        // A completed write leaves the boxes as the user entered them and only
                        // restores the cursor.
                        this.Cursor = Cursors.Default;
                    }
                    else if (deraggerCommsRequest is RefreshScreenRequest)
                    {
                        LoadInitialValues(false);
                    }
                    else if (deraggerCommsRequest is LoadDefaultsRequest)
                    {
                        // Loading defaults into the boxes also writes them into the settings
                        // through the change handlers.
                        LoadInitialValues(true);
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    groupBoxTemperature.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
