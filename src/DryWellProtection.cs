/*
 * A user control that edits four dry well protection settings held in the shared session data. The
 * constructor subscribes to the shared comms worker's completion event. When connected with
 * auto-read on, it also queues a read and disables the group box until CommsCompletionHandler
 * reloads the values. Each box's TextChanged handler passes its text through CheckRange and writes
 * the result back into the settings, so filling a box also stores its value. Removing the control
 * from its parent disposes it, and Dispose unsubscribes the handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware
{
    /// <summary>
    /// The Dry Well Protection application screen: the settings of
    /// SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.
    /// </summary>
    public partial class DryWellProtection : UserControl
    {
        private Panel _panel;

        /// <summary>
        /// Kept in a field so that Dispose can remove the same delegate instance it added.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;

        public DryWellProtection(Panel panel)
        {
            InitializeComponent();

            // The handler receives the completion of every request run on the shared worker, so
            // CommsCompletionHandler picks out the ones it cares about by request type.
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The comms worker is shared by all screens; Dispose removes this handler again.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // Kept disabled until the read completes in CommsCompletionHandler.
                Cursor = Cursors.WaitCursor;
                groupBoxDryWellProtection.Enabled = false;
                DeraggerCommsRequest r = new ReadDryWellProtectionAPPSettings();
                r.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(r, false, 1);
            }

            LoadHelpTexts();
            // The boxes show the current session values at once; if a read was queued, they are
            // filled again when it completes.
            LoadInitialValues(false);
            _panel = panel;
        }

        private void LoadHelpTexts()
        {
            // Any exception is swallowed, so a missing setting leaves the tooltips unset instead
            // of failing construction.
            try
            {
                Classes.DryWellProtection dSetting = SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection;

                toolTipDryWellProtection.SetToolTip(maskedTBSetPoint, dSetting.SetPointHelp);
                toolTipDryWellProtection.SetToolTip(maskedTBDebounce, dSetting.DebounceHelp);
                toolTipDryWellProtection.SetToolTip(maskedTBInhibitTime, dSetting.InhibitTimeHelp);
                toolTipDryWellProtection.SetToolTip(maskedTBAllowedStops, dSetting.AllowedStopsHelp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the controls from the settings, or from their defaults. Setting Text raises
        /// TextChanged, which stores the range-checked value back into the settings.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            try
            {
                Classes.DryWellProtection dSetting = SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection;

                int setPoint, debounce, inhibitTime, allowedStops;

                // Defaults pass through the same TextChanged handlers as stored values, so loading
                // defaults also makes them the current settings.
                if (bLoadDefaults)
                {
                    setPoint = dSetting.SetPointDefault;
                    debounce = dSetting.DebounceDefault;
                    inhibitTime = dSetting.InhibitTimeDefault;
                    allowedStops = dSetting.AllowedStopsDefault;
                }
                else
                {
                    setPoint = dSetting.CurrentSetPoint;
                    debounce = dSetting.Debounce;
                    inhibitTime = dSetting.InhibitTime;
                    allowedStops = dSetting.AllowedStops;
                }

                // The set point is held in tenths of an amp: a stored 123 shows as "12.3".
                maskedTBSetPoint.Text = String.Format("{0:0.0}", setPoint / 10.0);
                maskedTBDebounce.Text = debounce.ToString();
                maskedTBInhibitTime.Text = inhibitTime.ToString();
                maskedTBAllowedStops.Text = allowedStops.ToString();
            }
            catch (Exception)
            {
            }
        }

        #region UI Event Handlers

        private void maskedTBSetPoint_TextChanged(object sender, EventArgs e)
        {
            // The range check compares the value in amps, before DataHandling.ToTenths converts it
            // for storage. For example, "12.3" is checked as 12.3 against
            // SetPointRangeLo..SetPointRangeHi.
            decimal amps = (decimal)CheckRange(maskedTBSetPoint,
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.SetPointRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.SetPointRangeHi, typeof(decimal));

            SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.CurrentSetPoint = DataHandling.ToTenths(amps);
        }

        private void maskedTBDebounce_TextChanged(object sender, EventArgs e)
        {
            // When the text fails the check, CheckRange returns -1 and that value is stored as
            // Debounce.
            SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.Debounce = (int)CheckRange(maskedTBDebounce,
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.DebounceRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.DebounceRangeHi, typeof(int));
        }

        private void maskedTBInhibitTime_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.InhibitTime = (int)CheckRange(maskedTBInhibitTime,
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.InhibitTimeRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.InhibitTimeRangeHi, typeof(int));
        }

        private void maskedTBAllowedStops_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.AllowedStops = (int)CheckRange(maskedTBAllowedStops,
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.AllowedStopsRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.AllowedStopsRangeHi, typeof(int));
        }

        #endregion

        /// <summary>
        /// Returns the parsed value boxed as the requested type, or -1 of that type on failure, and
        /// sets or clears the error icon. Example: range 1..50 with "60" gives -1 and "Value must
        /// be in range 1..50".
        /// </summary>
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            object returnValue = -1;
            // The failure value must be boxed as decimal when decimal is requested. A boxed int -1
            // unboxed with (decimal) at the caller would throw InvalidCastException.
            if (type == typeof(decimal))
            {
                returnValue = (decimal)(-1);
            }
            try
            {
                if (type == typeof(decimal))
                {
                    decimal val = Decimal.Parse(mtb.Text);
                    // The int bounds convert implicitly to decimal, and both ends are inclusive.
                    if (val < loRange || val > hiRange)
                    {
                        // Throwing sends out-of-range values to the same catch as parse errors, so
                        // both produce the same range message. Only a FormatException also clears
                        // the text.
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
                // An empty message removes the error icon from this box.
                errorProviderDryWellProtection.SetError(mtb, "");
            }
            catch (Exception e)
            {
                if (e is FormatException)
                {
                    // Changing the text to empty raises TextChanged for this box again, so its
                    // handler runs CheckRange a second time on the empty text.
                    mtb.Text = String.Empty;
                }
                String msg = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderDryWellProtection.SetError(mtb, msg);
            }

            return returnValue;
        }

        private void DryWellProtection_ParentChanged(object sender, EventArgs e)
        {
            // Once the control is detached, it disposes itself so the shared worker no longer
            // calls into it.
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

            // The null check and the reset mean a second Dispose call does not try to remove the
            // handler again.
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
                // group, so a failed read does not leave the screen locked.
                if (!e.Cancelled && e.Error == null)
                {
                    // Result is expected to be the request object that was queued, and its type
                    // selects the branch below.
                    DeraggerCommsRequest returnValue = (DeraggerCommsRequest)e.Result;

                    if (returnValue is ReadDryWellProtectionAPPSettings)
                    {
                        // The values read from the device are first copied into the session
                        // settings, and then used to refill the boxes.
                        SessionData.DeraggerSetting.ApplicationsSettings.DryWellProtection.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        Cursor = Cursors.Default;
                        groupBoxDryWellProtection.Enabled = true;
                    }
                    else if (returnValue is DryWellProtectionAppWriteRequest)
                    {
                        // A completed write only restores the cursor; the boxes already hold the
                        // written values.
                        Cursor = Cursors.Default;
                    }
                    else if (returnValue is RefreshScreenRequest)
                    {
                        LoadInitialValues(false);
                    }
                    else if (returnValue is LoadDefaultsRequest)
                    {
                        // Loading defaults fills the boxes with the default values, and their
                        // change handlers store those values as the current settings.
                        LoadInitialValues(true);
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                    groupBoxDryWellProtection.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
