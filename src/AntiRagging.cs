/*
 * Shows and edits the anti ragging clean cycle settings kept in SessionData, and keeps them in
 * step with the device through the comms background worker that all screens share. The constructor
 * subscribes to that worker's completion event, queues a settings read when a device is connected
 * and auto read is on, and then fills the controls. Every edit passes through a change handler,
 * which range-checks the text with CheckRange and writes the value back into the settings.
 * Currents and the soft start delay are converted with ToTenths, and the interval is converted
 * from minutes to seconds. When a request finishes, CommsCompletionHandler acts on its type, and
 * removing the control from its parent disposes it, which drops the subscription.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.FirmwareUpload;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware
{
    /// <summary>
    /// The Anti Ragging application screen: the clean cycle settings of
    /// SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.
    /// </summary>
    public partial class AntiRagging : UserControl
    {
        private Panel _panel;

        /// <summary>
        /// Kept in a field so that Dispose removes the same delegate instance that was added.
        /// Dispose then sets it to null, so a second Dispose does not unsubscribe again.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;

        public AntiRagging(Panel panel)
        {
            InitializeComponent();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The comms worker is shared by all screens; Dispose removes this handler again.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // With no connection, or with auto read off, the controls simply show whatever
            // settings SessionData already holds.
            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // Kept disabled until the read completes in CommsCompletionHandler.
                Cursor = Cursors.WaitCursor;
                groupBoxAntiRagging.Enabled = false;
                // The read is queued with ShowNoConnectionMsgBox turned off, so no no-connection
                // message box is shown for it.
                DeraggerCommsRequest r = new ReadAntiRaggingAPPSettings();
                r.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(r, false, 1);
            }

            // Both calls run even while the read is pending. The controls first show the stored
            // values and are filled again once the read completes.
            LoadHelpTexts();
            // Setting the control values here raises their change handlers. Those handlers write
            // the range-checked values straight back into the settings.
            LoadInitialValues(false);
            _panel = panel;
        }

        /// <summary>
        /// Attaches each setting's help text as the tooltip of its control. Any exception is
        /// swallowed, so a failure partway leaves the later tooltips unset.
        /// </summary>
        private void LoadHelpTexts()
        {
            try
            {
                Classes.AntiRagging aSetting = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging;

                toolTipAntiRagging.SetToolTip(maskedTBSetPoint, aSetting.SetPointHelp);
                toolTipAntiRagging.SetToolTip(maskedTBLowSetPoint, aSetting.LowSetPointHelp);
                toolTipAntiRagging.SetToolTip(maskedTBDebounce, aSetting.DebounceHelp);
                toolTipAntiRagging.SetToolTip(maskedTBForwardTime, aSetting.ForwardTimeHelp);
                toolTipAntiRagging.SetToolTip(maskedTBReverseTime, aSetting.ReverseTimeHelp);
                toolTipAntiRagging.SetToolTip(maskedTBStoppingTime, aSetting.StoppingTimeHelp);
                toolTipAntiRagging.SetToolTip(maskedTBNumberOfCycles, aSetting.NumberOfCyclesHelp);
                toolTipAntiRagging.SetToolTip(maskedTBNumberBeforeTrip, aSetting.NumberBeforeTripHelp);
                toolTipAntiRagging.SetToolTip(maskedTBSoftStartDelay, aSetting.SoftStartDelayTimeHelp);
                toolTipAntiRagging.SetToolTip(checkBoxCleanOnStartUp, aSetting.CleanOnStartUpHelp);
                toolTipAntiRagging.SetToolTip(checkBoxTimedCleanEnable, aSetting.TimedCleanEnableHelp);
                toolTipAntiRagging.SetToolTip(maskedTBTimedCleanInterval, aSetting.TimedCleanIntervalHelp);
                toolTipAntiRagging.SetToolTip(checkBoxVSDControl, aSetting.VSDControlEnabledHelp);
                toolTipAntiRagging.SetToolTip(checkBoxCleanCycleLogging, aSetting.CleanCycleLoggingEnabledHelp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the controls from the settings, or from their defaults. Each control that changes
        /// raises its change handler, which stores the range-checked value back into the settings,
        /// so loading defaults also makes them the current settings.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            // Exceptions are swallowed, so a throw partway through leaves the later controls with
            // their previous contents.
            try
            {
                Classes.AntiRagging aSetting = SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging;

                bool cleanOnStartUp, timedCleanEnable, vsdControl, cleanCycleLogging;
                int setPoint, lowSetPoint, debounce, forwardTime, reverseTime, stoppingTime;
                int numberOfCycles, numberBeforeTrip, softStartDelay, timedCleanInterval;

                if (bLoadDefaults)
                {
                    cleanOnStartUp = aSetting.CleanOnStartUpDefault;
                    setPoint = aSetting.SetPointDefault;
                    lowSetPoint = aSetting.LowSetPointDefault;
                    debounce = aSetting.DebounceDefault;
                    forwardTime = aSetting.ForwardTimeDefault;
                    reverseTime = aSetting.ReverseTimeDefault;
                    stoppingTime = aSetting.StoppingTimeDefault;
                    numberOfCycles = aSetting.NumberOfCyclesDefault;
                    numberBeforeTrip = aSetting.NumberBeforeTripDefault;
                    softStartDelay = aSetting.SoftStartDelayTimeDefault;
                    timedCleanEnable = aSetting.TimedCleanEnableDefault;
                    timedCleanInterval = aSetting.TimedCleanIntervalDefault;
                    vsdControl = aSetting.VSDControlEnabledDefault;
                    cleanCycleLogging = aSetting.CleanCycleLoggingEnabledDefault;
                }
                else
                {
                    cleanOnStartUp = aSetting.CleanOnStartUp;
                    setPoint = aSetting.SetPoint;
                    lowSetPoint = aSetting.LowSetPoint;
                    debounce = aSetting.Debounce;
                    forwardTime = aSetting.ForwardTime;
                    reverseTime = aSetting.ReverseTime;
                    stoppingTime = aSetting.StoppingTime;
                    numberOfCycles = aSetting.NumberOfCycles;
                    numberBeforeTrip = aSetting.NumberBeforeTrip;
                    softStartDelay = aSetting.SoftStartDelayTime;
                    timedCleanEnable = aSetting.TimedCleanEnable;
                    timedCleanInterval = aSetting.TimedCleanInterval;
                    vsdControl = aSetting.VSDControlEnabled;
                    cleanCycleLogging = aSetting.CleanCycleLoggingEnabled;
                }

                // Each checkbox raises CheckedChanged only when its state actually changes, and
                // that handler copies the state into the settings.
                checkBoxCleanOnStartUp.Checked = cleanOnStartUp;
                checkBoxTimedCleanEnable.Checked = timedCleanEnable;
                checkBoxVSDControl.Checked = vsdControl;
                checkBoxCleanCycleLogging.Checked = cleanCycleLogging;

                // Currents are held in tenths of an amp and the soft start delay in tenths of a
                // second: a stored 123 shows as "12.3".
                maskedTBSetPoint.Text = String.Format("{0:0.0}", setPoint / 10.0);
                maskedTBLowSetPoint.Text = String.Format("{0:0.0}", lowSetPoint / 10.0);
                maskedTBSoftStartDelay.Text = String.Format("{0:0.0}", softStartDelay / 10.0);

                // Only firmware 1.5.0 and later has a low set point; the read and the write skip
                // it for older firmware, so it is not editable then.
                maskedTBLowSetPoint.Enabled = SessionData.FirmwareVersion >= new VersionNumber(1, 5, 0);

                // These whole-number settings are shown exactly as stored, with no scaling.
                maskedTBDebounce.Text = debounce.ToString();
                maskedTBForwardTime.Text = forwardTime.ToString();
                maskedTBReverseTime.Text = reverseTime.ToString();
                maskedTBStoppingTime.Text = stoppingTime.ToString();
                maskedTBNumberOfCycles.Text = numberOfCycles.ToString();
                maskedTBNumberBeforeTrip.Text = numberBeforeTrip.ToString();

                // The interval is held in seconds and shown in whole minutes.
                maskedTBTimedCleanInterval.Text = (timedCleanInterval / 60).ToString();
            }
            catch (Exception)
            {
            }
        }

        #region UI Event Handlers

        /// <summary>
        /// Checkbox handlers copy the state directly into the settings; no range check is involved.
        /// </summary>
        private void checkBoxCleanOnStartUp_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.CleanOnStartUp = checkBoxCleanOnStartUp.Checked;
        }

        private void checkBoxTimedCleanEnable_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.TimedCleanEnable = checkBoxTimedCleanEnable.Checked;
        }

        private void checkBoxVSDControl_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.VSDControlEnabled = checkBoxVSDControl.Checked;
        }

        private void checkBoxCleanCycleLogging_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.CleanCycleLoggingEnabled = checkBoxCleanCycleLogging.Checked;
        }

        private void maskedTBSetPoint_TextChanged(object sender, EventArgs e)
        {
            // CheckRange compares the typed decimal with SetPointRangeLo..SetPointRangeHi, so
            // those bounds are in the units shown, not in tenths. The result, including -1 on
            // failure, goes through DataHandling.ToTenths before it is stored.
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SetPoint = DataHandling.ToTenths((decimal)CheckRange(maskedTBSetPoint,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SetPointRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SetPointRangeHi, typeof(decimal)));
        }

        private void maskedTBLowSetPoint_TextChanged(object sender, EventArgs e)
        {
            // Same path as the set point, checked against the low set point's own range.
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.LowSetPoint = DataHandling.ToTenths((decimal)CheckRange(maskedTBLowSetPoint,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.LowSetPointRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.LowSetPointRangeHi, typeof(decimal)));
        }

        private void maskedTBSoftStartDelay_TextChanged(object sender, EventArgs e)
        {
            // Same decimal path as the set point, with the soft start delay range.
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTime = DataHandling.ToTenths((decimal)CheckRange(maskedTBSoftStartDelay,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTimeRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTimeRangeHi, typeof(decimal)));
        }

        private void maskedTBDebounce_TextChanged(object sender, EventArgs e)
        {
            // Whole-number handlers store the parsed value directly. When parsing fails or the
            // value is out of range, the setting becomes -1.
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.Debounce = (int)CheckRange(maskedTBDebounce,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.DebounceRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.DebounceRangeHi, typeof(int));
        }

        private void maskedTBForwardTime_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ForwardTime = (int)CheckRange(maskedTBForwardTime,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ForwardTimeRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ForwardTimeRangeHi, typeof(int));
        }

        private void maskedTBReverseTime_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ReverseTime = (int)CheckRange(maskedTBReverseTime,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ReverseTimeRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.ReverseTimeRangeHi, typeof(int));
        }

        private void maskedTBStoppingTime_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.StoppingTime = (int)CheckRange(maskedTBStoppingTime,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.StoppingTimeRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.StoppingTimeRangeHi, typeof(int));
        }

        private void maskedTBNumberOfCycles_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberOfCycles = (int)CheckRange(maskedTBNumberOfCycles,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberOfCyclesRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberOfCyclesRangeHi, typeof(int));
        }

        private void maskedTBNumberBeforeTrip_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberBeforeTrip = (int)CheckRange(maskedTBNumberBeforeTrip,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberBeforeTripRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.NumberBeforeTripRangeHi, typeof(int));
        }

        private void maskedTBTimedCleanInterval_TextChanged(object sender, EventArgs e)
        {
            // The range is checked against minutes as typed, and the value is then stored in
            // seconds. For example, "5" becomes 300.
            int minutes = (int)CheckRange(maskedTBTimedCleanInterval,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.TimedCleanIntervalRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.TimedCleanIntervalRangeHi, typeof(int));

            // -1 is stored as it is, so the failure value does not become -60.
            if (minutes != -1)
            {
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.TimedCleanInterval = minutes * 60;
            }
            else
            {
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.TimedCleanInterval = -1;
            }
        }

        #endregion

        /// <summary>
        /// Returns the parsed value boxed as the requested type, or -1 of that type on failure, and
        /// sets or clears the error icon. Example: range 0..99 with "120" gives -1 and "Value must
        /// be in range 0..99".
        /// </summary>
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            // Starts as a boxed int -1. For decimal it is replaced by a boxed decimal -1, because
            // callers unbox with a (decimal) cast, and unboxing a boxed int as decimal throws
            // InvalidCastException.
            object returnValue = -1;
            if (type == typeof(decimal))
            {
                returnValue = (decimal)(-1);
            }
            try
            {
                if (type == typeof(decimal))
                {
                    decimal val = Decimal.Parse(mtb.Text);
                    // The int bounds are widened to decimal for the comparison, so "12.3" passes
                    // against 0..20.
                    if (val < loRange || val > hiRange)
                    {
                        // Thrown only to reach the shared catch below. That catch sets the error
                        // text and leaves returnValue at -1.
                        throw new Exception("Value out of range");
                    }
                    returnValue = val;
                }
                else
                {
                    int val = Int32.Parse(mtb.Text);
                    if (val < loRange || val > hiRange)
                    {
                        throw new Exception("Value out of range");
                    }
                    returnValue = val;
                }
                // An empty string removes the error icon from this box.
                errorProviderAntiRagging.SetError(mtb, "");
            }
            catch (Exception e)
            {
                // Only text that cannot be parsed clears the box. Out-of-range text, and an
                // OverflowException from a very large number, stay visible next to the error icon.
                // Clearing raises TextChanged once more; that pass fails on the empty text and
                // sets the same message, and because the text is already empty no further event
                // follows.
                if (e is FormatException)
                {
                    mtb.Text = String.Empty;
                }
                String msg = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderAntiRagging.SetError(mtb, msg);
            }

            return returnValue;
        }

        /// <summary>
        /// Disposes the screen as soon as it is taken off its parent. That runs Dispose, which
        /// unsubscribes from the shared worker.
        /// </summary>
        private void AntiRagging_ParentChanged(object sender, EventArgs e)
        {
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

            // Runs whether or not disposing is true, so the shared worker stops calling into this
            // control once it is disposed.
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
                // A cancelled or failed request of any type restores the cursor and re-enables the
                // group. This keeps a failed read from leaving the screen locked.
                if (!e.Cancelled && e.Error == null)
                {
                    // A result that is not a DeraggerCommsRequest makes this cast throw, and the
                    // empty catch swallows the exception.
                    DeraggerCommsRequest returnValue = (DeraggerCommsRequest)e.Result;

                    // The worker is shared, so requests queued by other screens also complete
                    // here. Only these four request types get a response, and any others are
                    // ignored.
                    if (returnValue is ReadAntiRaggingAPPSettings)
                    {
                        // Copies the device data into the settings first, then fills the controls
                        // from those settings, and only then unlocks the group.
                        SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        Cursor = Cursors.Default;
                        groupBoxAntiRagging.Enabled = true;
                    }
                    else if (returnValue is AntiRaggingAppWriteRequest)
                    {
                        // A finished write only restores the cursor; the controls are not
                        // reloaded.
                        Cursor = Cursors.Default;
                    }
                    else if (returnValue is RefreshScreenRequest)
                    {
                        // Refills the controls from the settings as they are now, for example
                        // after they were changed elsewhere.
                        LoadInitialValues(false);
                    }
                    else if (returnValue is LoadDefaultsRequest)
                    {
                        // Defaults go into the controls and, through their change handlers, into
                        // the settings. Nothing is sent to the device from this method.
                        LoadInitialValues(true);
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                    groupBoxAntiRagging.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
