/*
 * Shows and edits the over-voltage and under-voltage protection settings, the motor rated voltage
 * and the voltage ADC flag, all held in SessionData.DeraggerSetting, and displays the measured
 * voltage. The constructor subscribes to the shared comms worker, may queue a high-priority read
 * of the device settings with the inputs locked, fills the controls and starts a 100 ms timer that
 * queues medium-priority reads of the measured voltage. CommsCompletionHandler picks its work by
 * the type of each completed request: reload from the device, redraw, load defaults or update the
 * measured voltage. Edits go straight into the settings through CheckRange. Removing the control
 * from its parent disposes it, which stops the timer and unsubscribes from the worker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware
{
    /// <summary>
    /// The Voltage page of Motor Protection: over and under voltage protection, the motor rated
    /// voltage and the voltage ADC, with the measured voltage polled while the page is current.
    /// </summary>
    public partial class Voltage : UserControl
    {
        private Panel _panel;

        /// <summary>
        /// Kept in a field so that Dispose can remove this same delegate from the shared worker's
        /// RunWorkerCompleted event.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and may touch the controls
        /// directly. It is created by CreateTimer and released in Dispose.
        /// </summary>
        private Timer timerReadVoltage;

        public Voltage(Panel panel)
        {
            InitializeComponent();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // Subscribing before the read is queued below means the read's completion cannot be
            // raised before this handler is attached.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // Without a connection, or with auto-read off, no read is queued and the controls
            // simply show the session values as they stand.
            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // Inputs stay disabled until the one-off read completes and CommsCompletionHandler
                // re-enables them.
                Cursor = Cursors.WaitCursor;
                groupBoxOverVoltage.Enabled = false;
                groupBoxUnderVoltage.Enabled = false;
                groupBoxVoltagePoll.Enabled = false;

                DeraggerCommsRequest readData = new ReadMotorProtectionVoltageData();
                // The read fails without a message box; the failure branch of
                // CommsCompletionHandler still restores the cursor and the inputs.
                readData.ShowNoConnectionMsgBox = false;
                // High priority, so the settings read is served ahead of the Medium-priority polls.
                SessionData.AddCommsRequest(readData, false, (int)Gbl.PriorityLevel.High);
            }

            LoadHelpTexts();
            // The controls show the session values at once; when a device read was queued above,
            // CommsCompletionHandler fills them again once it returns.
            LoadInitialValues(false);
            _panel = panel;

            // Shows the last polled value straight away instead of leaving the box blank until the
            // first poll returns.
            LoadPolledValues();
            CreateTimer();
        }

        #region Functions

        /// <summary>
        /// Each 100 ms tick may queue one poll request; any exception while creating the timer
        /// leaves the page without polling.
        /// </summary>
        private void CreateTimer()
        {
            try
            {
                timerReadVoltage = new Timer();
                timerReadVoltage.Interval = 100;
                timerReadVoltage.Tick += new EventHandler(timerReadVoltage_Tick);
                timerReadVoltage.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The help texts come from the settings objects. One try covers every call, so an
        /// exception skips all tooltips after the one that failed.
        /// </summary>
        private void LoadHelpTexts()
        {
            try
            {
                toolTipVoltageProtection.SetToolTip(checkBoxOVEnable, SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.EnabledHelp);
                toolTipVoltageProtection.SetToolTip(radioButtonOVAlarm, SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.AlarmHelp);
                toolTipVoltageProtection.SetToolTip(radioButtonOVTrip, SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.TripHelp);
                toolTipVoltageProtection.SetToolTip(maskedTBOVDeviation, SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.DeviationHelp);
                toolTipVoltageProtection.SetToolTip(maskedTBOVDebounce, SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.DebounceHelp);

                toolTipVoltageProtection.SetToolTip(checkBoxUVEnable, SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.EnabledHelp);
                toolTipVoltageProtection.SetToolTip(radioButtonUVAlarm, SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.AlarmHelp);
                toolTipVoltageProtection.SetToolTip(radioButtonUVTrip, SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.TripHelp);
                toolTipVoltageProtection.SetToolTip(maskedTBUVDeviation, SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.DeviationHelp);
                toolTipVoltageProtection.SetToolTip(maskedTBUVDebounce, SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.DebounceHelp);

                toolTipVoltageProtection.SetToolTip(maskedTBMotorRatedVoltage, SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedVoltage.MotorRatedVoltageHelp);
                toolTipVoltageProtection.SetToolTip(checkBoxVoltageADCDisabled, SessionData.DeraggerSetting.MotorProtectionSettings.VoltageADC.DisabledHelp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills every control from SessionData, or from the default values when bLoadDefaults is
        /// true. Each change handler writes the value back into the settings through the same range
        /// checks as user edits, so loading defaults also makes them the current settings.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            OverVoltage overVoltage = SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage;
            UnderVoltage underVoltage = SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage;

            // Each of these defaults is overwritten in both branches below.
            bool bEnabledOV = false;
            bool bTripOV = false;
            int iDebounceOV = 0;
            int iDeviationOV = 0;
            bool bEnabledUV = false;
            bool bTripUV = false;
            int iDebounceUV = 0;
            int iDeviationUV = 0;
            int iMotorRatedVoltage = 0;
            bool bADCDisabled = false;

            if (bLoadDefaults)
            {
                bEnabledOV = overVoltage.EnabledDefault;
                bTripOV = overVoltage.TripDefault;
                iDebounceOV = overVoltage.DebounceDefault;
                iDeviationOV = overVoltage.DeviationDefault;
                bEnabledUV = underVoltage.EnabledDefault;
                bTripUV = underVoltage.TripDefault;
                iDebounceUV = underVoltage.DebounceDefault;
                iDeviationUV = underVoltage.DeviationDefault;
                iMotorRatedVoltage = SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedVoltage.MotorRatedVoltageDefault;
                bADCDisabled = SessionData.DeraggerSetting.MotorProtectionSettings.VoltageADC.DisabledDefault;
            }
            else
            {
                bEnabledOV = overVoltage.Enable;
                bTripOV = overVoltage.Trip;
                iDebounceOV = overVoltage.Debounce;
                iDeviationOV = overVoltage.Level;
                bEnabledUV = underVoltage.Enable;
                bTripUV = underVoltage.Trip;
                iDebounceUV = underVoltage.Debounce;
                iDeviationUV = underVoltage.Level;
                iMotorRatedVoltage = SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedVoltage.Volts;
                bADCDisabled = SessionData.DeraggerSetting.MotorProtectionSettings.VoltageADC.Disabled;
            }

            checkBoxOVEnable.Checked = bEnabledOV;
            // Both radio buttons are set explicitly, Alarm as the complement of Trip, so exactly
            // one of them ends up checked.
            radioButtonOVTrip.Checked = bTripOV;
            radioButtonOVAlarm.Checked = !bTripOV;
            maskedTBOVDeviation.Text = iDeviationOV.ToString();
            maskedTBOVDebounce.Text = iDebounceOV.ToString();

            checkBoxUVEnable.Checked = bEnabledUV;
            radioButtonUVTrip.Checked = bTripUV;
            radioButtonUVAlarm.Checked = !bTripUV;
            maskedTBUVDeviation.Text = iDeviationUV.ToString();
            maskedTBUVDebounce.Text = iDebounceUV.ToString();

            // The rated voltage is held in tenths of a volt: a stored 2400 shows as "240.0".
            double fMotorRatedVoltage = Convert.ToDouble(iMotorRatedVoltage) / 10;
            maskedTBMotorRatedVoltage.Text = String.Format("{0:0.0}", fMotorRatedVoltage);

            checkBoxVoltageADCDisabled.Checked = bADCDisabled;
        }

        /// <summary>
        /// Register 20 holds the average RMS voltage in tenths of a volt: 2345 shows as "234.5".
        /// When nothing has been read yet, the box keeps its previous text.
        /// </summary>
        private void LoadPolledValues()
        {
            // An empty collection means no read-all reply has arrived yet, and the box is left
            // alone.
            if (SessionData.RegisterReadAllCollection.Count > 0)
            {
                ushort REGISTER_MEASURED_VOLTAGE = 20;
                // The collection is indexed by register number.
                ushort iMeasuredVoltage = SessionData.RegisterReadAllCollection[REGISTER_MEASURED_VOLTAGE];

                double fMeasuredVoltage = Convert.ToDouble(iMeasuredVoltage) / 10;
                maskedTBMeasuredVoltage.Text = String.Format("{0:0.0}", fMeasuredVoltage);
            }
        }

        /// <summary>
        /// Returns the parsed value when the text is a number inside loRange..hiRange. Otherwise it
        /// returns -1 boxed as the requested type and shows the range error; the caller's unboxing
        /// cast must match that type.
        /// </summary>
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            object objRet = -1;

            // Unboxing needs the exact type, so for decimal callers the failure value is boxed as
            // decimal; an int -1 unboxed as decimal would throw InvalidCastException.
            if (type == typeof(Decimal))
            {
                objRet = (decimal)-1;
            }

            try
            {
                if (type == typeof(Decimal))
                {
                    // Empty or non-numeric text throws FormatException here; the text is parsed
                    // with the current culture's number format.
                    decimal dVal = System.Convert.ToDecimal(mtb.Text);

                    // Both limits are inclusive: with a range of 0..50, 50 is accepted and 51
                    // fails.
                    if ((dVal < loRange) || (dVal > hiRange))
                    {
                        // A range failure is thrown so that it takes the same catch as a parse
                        // failure: the error is shown and -1 is returned.
                        throw (new Exception("Value out of range"));
                    }

                    objRet = dVal;
                }
                else
                {
                    int iVal = System.Convert.ToInt32(mtb.Text);

                    if ((iVal < loRange) || (iVal > hiRange))
                    {
                        throw (new Exception("Value out of range"));
                    }

                    objRet = iVal;
                }

                // A valid value clears any error icon left by an earlier bad entry.
                errorProviderVoltageProtection.SetError(mtb, "");
            }
            catch (Exception ex)
            {
                // Only unparsable text is cleared. An out-of-range number, or an OverflowException
                // from too many digits, keeps its text so the user can correct it.
                if (ex is FormatException)
                {
                    // Clearing the text raises TextChanged again with empty text, which fails to
                    // parse once more but no longer changes the text, so the chain stops there.
                    mtb.Text = String.Empty;
                }

                // With loRange 0 and hiRange 20, for example, the message reads "Value must be in
                // range 0..20".
                string strErr = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderVoltageProtection.SetError(mtb, strErr);
            }

            return objRet;
        }

        #endregion
        #region UI Event Handlers

        private void checkBoxOVEnable_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Enable = checkBoxOVEnable.Checked;
        }

        /// <summary>
        /// Both action buttons raise this handler, so Trip follows whichever of them changed,
        /// including the first time a button is checked while neither was.
        /// </summary>
        private void radioButtonOVAction_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Trip = radioButtonOVTrip.Checked;
        }

        private void maskedTBOVDeviation_TextChanged(object sender, EventArgs e)
        {
            // When the text fails the check, CheckRange returns -1, and that is what is stored in
            // Level until a valid value is typed.
            SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Level = (int)CheckRange(maskedTBOVDeviation,
                SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.DeviationRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.DeviationRangeHi, typeof(Int32));
        }

        private void maskedTBOVDebounce_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.Debounce = (int)CheckRange(maskedTBOVDebounce,
                SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.DebounceRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.DebounceRangeHi, typeof(Int32));
        }

        private void checkBoxUVEnable_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Enable = checkBoxUVEnable.Checked;
        }

        private void radioButtonUVAction_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Trip = radioButtonUVTrip.Checked;
        }

        private void maskedTBUVDeviation_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Level = (int)CheckRange(maskedTBUVDeviation,
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.DeviationRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.DeviationRangeHi, typeof(Int32));
        }

        private void maskedTBUVDebounce_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.Debounce = (int)CheckRange(maskedTBUVDebounce,
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.DebounceRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.DebounceRangeHi, typeof(Int32));
        }

        private void maskedTBMotorRatedVoltage_TextChanged(object sender, EventArgs e)
        {
            // The range limits are compared with the entry as typed, in volts. The setting is
            // stored in tenths, so 415.5 becomes 4155.
            decimal fResult = (decimal)CheckRange(maskedTBMotorRatedVoltage,
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedVoltage.MotorRatedVoltageRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedVoltage.MotorRatedVoltageRangeHi, typeof(Decimal));

            SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedVoltage.Volts = DataHandling.ToTenths(fResult);
        }

        private void checkBoxVoltageADCDisabled_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.VoltageADC.Disabled = checkBoxVoltageADCDisabled.Checked;
        }

        private void Voltage_ParentChanged(object sender, EventArgs e)
        {
            // Parent becomes null when the page is taken out of its container; disposing then
            // stops polling and ends the subscription to the shared worker.
            if (Parent == null)
            {
                this.Dispose();
            }
        }

        #endregion
        #region Resources

        /// <summary>
        /// The timer and the worker subscription are released whatever the value of disposing. Both
        /// fields are set to null afterwards, so a second Dispose skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (timerReadVoltage != null)
            {
                // Stopping first means no further tick can queue a poll for a page that is going
                // away.
                timerReadVoltage.Stop();
                timerReadVoltage.Dispose();
                timerReadVoltage = null;
            }

            if (completionHandler != null)
            {
                // Without this, the long-lived worker would keep a reference to this control and
                // keep calling its handler after disposal.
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
                // RunWorkerCompletedEventArgs.Result throws when the work was cancelled or failed,
                // so it is read only on success.
                if ((e.Cancelled == false) && (e.Error == null))
                {
                    // A result that is not a DeraggerCommsRequest throws InvalidCastException
                    // here, which the empty catch absorbs.
                    DeraggerCommsRequest deraggerCommsRequest = (DeraggerCommsRequest)e.Result;

                    if (deraggerCommsRequest is ReadMotorProtectionVoltageData)
                    {
                        // The values just read from the device are copied into the settings first;
                        // LoadInitialValues only displays what the settings already hold.
                        SessionData.DeraggerSetting.MotorProtectionSettings.OverVoltage.LoadSessionDataFromDeragger();
                        SessionData.DeraggerSetting.MotorProtectionSettings.UnderVoltage.LoadSessionDataFromDeragger();
                        SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedVoltage.LoadSessionDataFromDeragger();
                        SessionData.DeraggerSetting.MotorProtectionSettings.VoltageADC.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        this.Cursor = Cursors.Default;
                        groupBoxOverVoltage.Enabled = true;
                        groupBoxUnderVoltage.Enabled = true;
                        groupBoxVoltagePoll.Enabled = true;
                    }
                    else if (deraggerCommsRequest is WriteMotorProtectionVoltageData)
                    {
                        // A write changes no displayed value, so only the cursor is restored.
                        this.Cursor = Cursors.Default;
                    }
                    else if (deraggerCommsRequest is RefreshScreenRequest)
                    {
                        LoadInitialValues(false);
                    }
                    else if (deraggerCommsRequest is LoadDefaultsRequest)
                    {
                        // The controls are filled with the defaults, and their change handlers
                        // store them as the current settings.
                        LoadInitialValues(true);
                    }
                    else if (deraggerCommsRequest is ReadMeasuredAndMotorRatedVoltage)
                    {
                        LoadPolledValues();
                    }
                }
                else
                {
                    // This branch runs for any cancelled or failed request, including those queued
                    // by other screens, and unlocks the inputs each time.
                    this.Cursor = Cursors.Default;
                    groupBoxOverVoltage.Enabled = true;
                    groupBoxUnderVoltage.Enabled = true;
                    groupBoxVoltagePoll.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Polling is skipped whenever the device is disconnected or another screen is current.
        /// The timer itself keeps running until Dispose.
        /// </summary>
        private void timerReadVoltage_Tick(object sender, EventArgs e)
        {
            // The exact type is compared, so polls are queued only while a Voltage page is the
            // current control. The timer keeps ticking on other screens but queues nothing.
            if (SessionData.IsConnectedToDeragger() && (SessionData.CurrentControl.GetType() == typeof(Voltage)))
            {
                DeraggerCommsRequest deraggerCommsRequest = new ReadMeasuredAndMotorRatedVoltage();
                // The poll is queued at Medium priority, below the High-priority settings read
                // made by the constructor.
                SessionData.AddCommsRequest(deraggerCommsRequest, false, (int)Gbl.PriorityLevel.Medium);
            }
        }

        #endregion
    }
}
