/*
 * Edits a single volume-control run time held in SessionData settings, where a run time of 0 means
 * the feature is off and the Enabled checkbox is unchecked. The constructor subscribes to the
 * shared comms BackgroundWorker's completion event. When connected with auto-read on, it also
 * queues a settings read and locks the group box until that read completes. Text edits are
 * range-checked and written straight into the session settings. Completion events reload the shown
 * values or rebuild the hosting panel, and Dispose, triggered by removal from the parent, unhooks
 * the shared event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    public partial class VolumeControl : UserControl
    {
        /// <summary>
        /// Hosting panel, used to swap in a fresh Applications control when a refresh finds the
        /// connection state changed.
        /// </summary>
        private Panel _panel;

        /// <summary>
        /// Held in a field so Dispose removes the exact delegate that was added; otherwise the
        /// shared worker keeps referencing this control and keeps calling it after disposal.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;

        /// <summary>
        /// Connection state captured at construction, compared against the current state when a
        /// RefreshScreenRequest completes.
        /// </summary>
        private bool IsConnectedOnLoad { get; set; }

        public VolumeControl(Panel panel)
        {
            InitializeComponent();

            completionHandler =
                   new RunWorkerCompletedEventHandler(CommsCompletionHandler);

            // Subscribed before the read request is queued, so that read's completion reaches this
            // control.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // Wait cursor and disabled group stay until CommsCompletionHandler sees the read
                // result or a failed or cancelled completion.
                Cursor = Cursors.WaitCursor;
                groupBoxVolumeControl.Enabled = false;
                DeraggerCommsRequest r = new ReadVolumeControlSettings();
                r.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(r, false, 1);
            }

            LoadHelpTexts();
            LoadInitialValues(false);
            _panel = panel;
            IsConnectedOnLoad = SessionData.IsConnectedToDeragger();
        }

        private void LoadHelpTexts()
        {
            try
            {
                // Any exception is swallowed, so missing help text just leaves the box without a
                // tooltip.
                toolTipVolumeControl.SetToolTip(maskedTBRunTime, SessionData.DeraggerSetting.ApplicationsSettings.VolumeControl.RunTimeHelp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Chooses the default or current run time. For 0, unchecking fires CheckedChanged, which
        /// also writes "0". The final Text assignment fires TextChanged, so the loaded value
        /// (including defaults) is written back into RunTime through CheckRange.
        /// </summary>
        private void LoadInitialValues(Boolean bLoadDefaults)
        {
            try
            {
                int v4ActPos;

                if (bLoadDefaults)
                {
                    v4ActPos = SessionData.DeraggerSetting.ApplicationsSettings.VolumeControl.RunTimeDefault;
                }
                else
                {
                    v4ActPos = SessionData.DeraggerSetting.ApplicationsSettings.VolumeControl.RunTime;
                }
                if (v4ActPos == 0)
                {
                    maskedTBRunTime.Enabled = false;
                    checkBoxVolumeControlEnable.Checked = false;
                }
                else
                {
                    maskedTBRunTime.Enabled = true;
                    checkBoxVolumeControlEnable.Checked = true;
                }
                maskedTBRunTime.Text = v4ActPos.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void maskedTBRunTime_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change. For unparseable or out-of-range text, CheckRange returns -1,
            // and that is what gets stored in RunTime.
            SessionData.DeraggerSetting.ApplicationsSettings.VolumeControl.RunTime = (int)CheckRange(maskedTBRunTime,
                SessionData.DeraggerSetting.ApplicationsSettings.VolumeControl.RunTimeRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.VolumeControl.RunTimeRangeHi,
                typeof(Int32));
        }

        private void checkBoxVolumeControlEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxVolumeControlEnable.Checked)
            {
                maskedTBRunTime.Enabled = true;
            }
            else
            {
                // Setting "0" goes through TextChanged and the range check, storing 0 when the low
                // bound allows it. Checking only re-enables the box and leaves the text unchanged.
                maskedTBRunTime.Text = "0";
                maskedTBRunTime.Enabled = false;
            }
        }

        /// <summary>
        /// Parses the text as Decimal for a Decimal type, otherwise as Int32, and returns the boxed
        /// value when it lies within lo..hi inclusive. For example, with range 1..100, "150"
        /// returns -1 and shows "Value must be in range 1..100".
        /// </summary>
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            // The -1 sentinel is boxed as the requested type, because the caller's unboxing cast
            // needs the exact type; unboxing a boxed Decimal as int would throw.
            object returnValue = -1;
            if (type == typeof(Decimal))
                returnValue = (Decimal)(-1);
            else
                returnValue = (-1);
            try
            {
                object val = 0;
                if (type == typeof(Decimal))
                {
                    val = Decimal.Parse(mtb.Text);
                    if ((Decimal)val < loRange || (Decimal)val > hiRange)
                        throw new Exception("Value out of range");
                    else
                        returnValue = (Decimal)val;
                }
                else
                {
                    val = Int32.Parse(mtb.Text);
                    if ((Int32)val < loRange || (Int32)val > hiRange)
                        throw new Exception("Value out of range");
                    else
                        returnValue = (Int32)val;
                }
                errorProviderVolumeControl.SetError(mtb, "");
            }
            catch (Exception e)
            {
                if (e is FormatException)
                {
                    // Only format failures clear the text; out-of-range or overflowing numbers
                    // stay visible beside the error icon.
                    mtb.Text = String.Empty;
                }
                String msg = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderVolumeControl.SetError(mtb, msg);
            }

            return returnValue;
        }

        private void VolumeControl_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                // Removal from the parent, including the panel clear on refresh, disposes the
                // control and so detaches it from the shared worker.
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Done whether or not disposing is true; nulling the field stops a second Dispose from
            // removing it again.
            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Receives every completion of the shared worker, including requests issued by other
        /// screens, so it dispatches on the request type carried in e.Result.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Is it the data we are looking for?
                if (!e.Cancelled && e.Error == null)
                {
                    DeraggerCommsRequest returnValue = (DeraggerCommsRequest)e.Result;

                    // Did we just complete a read of the volume control settings?
                    if (returnValue is ReadVolumeControlSettings)
                    {
                        SessionData.DeraggerSetting.ApplicationsSettings.VolumeControl.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        Cursor = Cursors.Default;
                        groupBoxVolumeControl.Enabled = true;
                    }
                    // Did we just complete a write of the volume control settings?
                    else if (returnValue is VolumeControlAppWriteRequest)
                    {
                        Cursor = Cursors.Default;
                    }
                    // Did we finish a command that cause a full screen refresh?
                    else if (returnValue is RefreshScreenRequest)
                    {
                        // A changed connection state rebuilds the whole screen; clearing the panel
                        // removes and disposes this control.
                        if (IsConnectedOnLoad != SessionData.IsConnectedToDeragger())
                        {
                            _panel.Controls.Clear();
                            Applications u = new Applications(_panel);
                            SessionData.CurrentControl = u;
                            _panel.Controls.Add(u);
                        }
                        else
                        {
                            LoadInitialValues(false);
                        }
                    }
                    else if (returnValue is LoadDefaultsRequest)
                    {
                        LoadInitialValues(true);
                    }
                }
                else
                {
                    // A failed or cancelled completion restores the cursor and unlocks the group,
                    // so a failed read cannot leave the screen locked.
                    Cursor = Cursors.Default;
                    groupBoxVolumeControl.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
