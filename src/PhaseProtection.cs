/*
 * Shows and edits the phase-loss and current-imbalance protection settings, and displays live
 * L1/L2/L3 motor currents. Each edit goes straight into
 * SessionData.DeraggerSetting.MotorProtectionSettings through the control event handlers. Device
 * traffic goes through the shared comms request queue, and completions come back on the shared
 * background worker's RunWorkerCompleted event, where CommsCompletionHandler filters them by
 * request type. A 100 ms timer queues current reads while this screen is current. The displayed
 * currents are taken from SessionData.RegisterReadAllCollection. Removing the control from its
 * parent disposes it, which stops the timer and unhooks the completion handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Modbus;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    /// <summary>
    ///	<c>PhaseProtection</c> class: Displays the Phase Protection UI and processes events. 
    /// </summary>
    public class PhaseProtection : UserControl
    {
        #region members

        private Panel _panel;

        /// <summary>
        /// Holds the exact delegate added to the shared worker so Dispose can remove that same
        /// instance. Without it the worker's event would keep this control reachable and keep
        /// calling into it after it leaves the screen.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;

        /// <summary>
        /// Static, so one value is shared by every instance of this screen. It is reset to the
        /// current time on each LoadPolledValues call.
        /// </summary>
        public static DateTime timeLast = DateTime.Now;

        /// <summary>
        /// Created last in the constructor. Each tick may queue a current read, so the timer stops
        /// in Dispose.
        /// </summary>
        private System.Windows.Forms.Timer timerReadCurrent;

        private System.ComponentModel.IContainer components;
        private CheckBox checkBoxPhaseLossEnable;
        private Label labelPhaseLossEnable;
        private Label labelPhaseLossDeviation;
        private Label labelPhaseLossDebounce;
        private Label labelPhaseLossAction;
        private RadioButton radioButtonPhaseLossTrip;
        private RadioButton radioButtonPhaseLossAlarm;
        private GroupBox groupBoxPhaseLoss;
        private TableLayoutPanel tableLayoutPhaseLossPanel;
        private GroupBox groupBoxCurrentImbalance;
        private TableLayoutPanel tableLayoutCurrentImbalancePanel;
        private Label labelCurrentImbalanceEnable;
        private Label labelCurrentImbalanceAction;
        private CheckBox checkBoxCurrentImbalanceEnable;
        private Label labelCurrentImbalanceDebounce;
        private Label labelCurrentImbalanceDeviation;
        private TableLayoutPanel tableLayoutPanelOCAction;
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButton radioButtonCurrentImbalanceTrip;
        private RadioButton radioButtonCurrentImbalanceAlarm;
        private GroupBox groupBoxCurrentPoll;
        private TableLayoutPanel tableLayoutPanelMeasuredCurrent;
        private Label labelMeasuredCurrentL2;
        private Label labelMeasuredCurrentL1;
        private Label labelMeasuredCurrentL3;
        private MaskedTextBox maskedTBMeasuredCurrentL1;
        private MaskedTextBox maskedTBMeasuredCurrentL2;
        private MaskedTextBox maskedTBMeasuredCurrentL3;
        private ToolTip toolTipPhaseProtection;
        /// <summary>
        /// Shows the range message that CheckRange sets on an invalid box, and clears it when the
        /// value is accepted.
        /// </summary>
        private ErrorProvider errorProviderPhaseProtection;
        private MaskedTextBox maskedTBCurrentImbalanceDebounce;
        private MaskedTextBox maskedTBCurrentImbalanceDeviation;
        private MaskedTextBox maskedTBPhaseLossDebounce;
        private MaskedTextBox maskedTBPhaseLossDeviation;
        #endregion

        #region constructors
        /// <summary>
        /// Order matters here. Controls must exist before handlers or values touch them. The
        /// completion handler is subscribed before the read is queued so that read's completion is
        /// not missed. Cached session values are shown at once and replaced when the read returns.
        /// Setting control values fires the change handlers, which write the same values back into
        /// the session settings.
        /// </summary>
        public PhaseProtection(Panel panel)
        {
            InitializeComponent();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // When there is no connection or auto-read is off, the groups stay enabled and only
            // the session values already held are shown.
            if ((SessionData.IsConnectedToDeragger()) && (SessionData.AutoReadEnabled))
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                groupBoxPhaseLoss.Enabled = false;
                groupBoxCurrentImbalance.Enabled = false;
                DeraggerCommsRequest cr = new ReadMotorProtectionPhaseData();
                cr.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(cr, false, (int)Gbl.PriorityLevel.High);
            }
            LoadHelpTexts();
            LoadInitialValues(false);

            _panel = panel;

            LoadPolledValues();

            // The timer starts only after the controls hold their first values, so the earliest
            // tick finds a filled screen.
            CreateTimer();     // do this last
        }

        private void CreateTimer()
        {
            try
            {
                timerReadCurrent = new System.Windows.Forms.Timer();
                // 100 ms gives up to ten ReadL1L2L3Current requests a second. Each one is queued
                // only if the tick's conditions hold.
                timerReadCurrent.Interval = Convert.ToInt32(100);
                timerReadCurrent.Tick += timerReadCurrent_Tick;
                timerReadCurrent.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each tooltip text comes from the session help strings. An exception part way through
        /// ends the method, so the assignments after it are skipped.
        /// </summary>
        private void LoadHelpTexts()
        {
            try
            {
                toolTipPhaseProtection.SetToolTip(this.maskedTBPhaseLossDebounce, SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.DebounceHelp);
                toolTipPhaseProtection.SetToolTip(this.maskedTBPhaseLossDeviation, SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.DeviationHelp);
                toolTipPhaseProtection.SetToolTip(this.radioButtonPhaseLossAlarm, SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.AlarmHelp);
                toolTipPhaseProtection.SetToolTip(this.radioButtonPhaseLossTrip, SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.TripHelp);
                toolTipPhaseProtection.SetToolTip(this.checkBoxPhaseLossEnable, SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.EnabledHelp);

                toolTipPhaseProtection.SetToolTip(this.maskedTBCurrentImbalanceDebounce, SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.DebounceHelp);
                toolTipPhaseProtection.SetToolTip(this.maskedTBCurrentImbalanceDeviation, SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.DeviationHelp);
                toolTipPhaseProtection.SetToolTip(this.radioButtonCurrentImbalanceAlarm, SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.AlarmHelp);
                toolTipPhaseProtection.SetToolTip(this.radioButtonCurrentImbalanceTrip, SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.TripHelp);
                toolTipPhaseProtection.SetToolTip(this.checkBoxCurrentImbalanceEnable, SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.EnabledHelp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// bLoadDefaults picks the default values instead of the current ones. Because each
        /// assignment below raises the matching change handler, loading defaults also writes them
        /// into the session settings. For example, a debounce default of 5 sets the text to "5",
        /// TextChanged parses 5, and PhaseLoss.Debounce becomes 5 if 5 lies within its range.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            bool bOCEnable = false;
            bool bOCTrip = false;            
            int nOCDebounce = 0;
            int nOCDeviation = 0;

            if (bLoadDefaults)
            {
                bOCEnable = SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.EnabledDefault;
                bOCTrip = SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.TripDefault;
                nOCDebounce = SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.DebounceDefault;
                nOCDeviation = SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.DeviationDefault;
            }
            else
            {
                bOCEnable = SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Enable;
                bOCTrip = SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Trip;
                nOCDebounce = SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Debounce;
                nOCDeviation = SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Deviation;
            }

            // phase loss
            if (bOCTrip)
            {
                radioButtonPhaseLossTrip.Checked = true;
                radioButtonPhaseLossAlarm.Checked = false;
            }
            else
            {
                radioButtonPhaseLossTrip.Checked = false;
                radioButtonPhaseLossAlarm.Checked = true;
            }
            checkBoxPhaseLossEnable.Checked = bOCEnable;
            // Stored as plain integer text. The TextChanged handler reparses it through
            // CheckRange.
            maskedTBPhaseLossDebounce.Text = nOCDebounce.ToString();
            maskedTBPhaseLossDeviation.Text = nOCDeviation.ToString();

            bool bOLEnable = false;
            bool bOLTrip = false;            
            int nOLDebounce = 0;
            int nOLDeviation = 0;

            if (bLoadDefaults)
            {
                bOLEnable = SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.EnabledDefault;
                bOLTrip = SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.TripDefault;
                nOLDebounce = SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.DebounceDefault;
                nOLDeviation = SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.DeviationDefault;
            }
            else
            {
                bOLEnable = SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Enable;
                bOLTrip = SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Trip;
                nOLDebounce = SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Debounce;
                nOLDeviation = SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Deviation;
            }

            // current imbalance
            if (bOLTrip)
            {
                radioButtonCurrentImbalanceTrip.Checked = true;
                radioButtonCurrentImbalanceAlarm.Checked = false;
            }
            else
            {
                radioButtonCurrentImbalanceTrip.Checked = false;
                radioButtonCurrentImbalanceAlarm.Checked = true;
            }
            checkBoxCurrentImbalanceEnable.Checked = bOLEnable;
            maskedTBCurrentImbalanceDebounce.Text = nOLDebounce.ToString();
            maskedTBCurrentImbalanceDeviation.Text = nOLDeviation.ToString();
        }

        /// <summary>
        /// Reads registers 56, 57 and 58 of the read-all collection as L1, L2 and L3. Each value is
        /// divided by 10 and shown with one decimal, so a raw 123 shows as "12.3" and 0 as "0.0".
        /// The method returns without changing anything while the collection is empty.
        /// </summary>
        private void LoadPolledValues()
        {
            if (SessionData.RegisterReadAllCollection.Count <= 0)
                return;
            UInt16 nIndex = 56;
            UInt16 nValue = SessionData.RegisterReadAllCollection[nIndex];
            // The float literal is widened to double, so the largest raw value, 65535, shows as
            // "6553.5".
            double rStatMsv = (Convert.ToDouble(nValue) / 10.0f);
            maskedTBMeasuredCurrentL1.Text = string.Format("{0:0.0}", rStatMsv);
            nIndex = 57;
            nValue = SessionData.RegisterReadAllCollection[nIndex];
            rStatMsv = (Convert.ToDouble(nValue) / 10.0f);
            maskedTBMeasuredCurrentL2.Text = string.Format("{0:0.0}", rStatMsv);
            nIndex = 58;
            nValue = SessionData.RegisterReadAllCollection[nIndex];
            rStatMsv = (Convert.ToDouble(nValue) / 10.0f);
            maskedTBMeasuredCurrentL3.Text = string.Format("{0:0.0}", rStatMsv);

            DateTime timeNow = DateTime.Now;
            TimeSpan timePeriod = timeNow - timeLast;
            timeLast = timeNow;
        }

        /// <summary>
        /// This only updates the session setting. No write request is queued from this screen.
        /// </summary>
        private void checkBoxPhaseLossEnable_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Enable = checkBoxPhaseLossEnable.Checked;
        }

        private void maskedTBPhaseLossDeviation_TextChanged(object sender, EventArgs e)
        {
            // A rejected entry makes CheckRange return -1, and that -1 is stored in the setting
            // while the error icon shows. For example, if the range were 5..50, the text "60"
            // gives Deviation = -1 and the message "Value must be in range 5..50".
            SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Deviation = (int)CheckRange(maskedTBPhaseLossDeviation, SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.DeviationRangeLo, SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.DeviationRangeHi, typeof(int));            
        }

        private void maskedTBPhaseLossDebounce_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Debounce = (int)CheckRange(maskedTBPhaseLossDebounce, SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.DebounceRangeLo, SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.DebounceRangeHi, typeof(int));            
        }

        private void radioButtonPhaseLossAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // Trip is written here only, as the inverse of Alarm. The Trip button's own handler
            // does nothing. Both buttons sit in one panel, so checking Trip unchecks Alarm, and
            // that change fires this handler.
            SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.Trip = radioButtonPhaseLossAlarm.Checked ? false : true;
        }

        private void radioButtonOCTrip_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxCurrentImbalanceEnable_CheckedChanged(object sender, EventArgs e)
        {

            // Like the phase-loss checkbox, this changes only the session setting.
            SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Enable = checkBoxCurrentImbalanceEnable.Checked;
        }

        private void maskedTBCurrentImbalanceDeviation_TextChanged(object sender, EventArgs e)
        {
            // Same validation as the phase-loss fields. The value is -1 whenever the text is
            // empty, not a number, or out of range.
            SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Deviation = (int)CheckRange(maskedTBCurrentImbalanceDeviation, SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.DeviationRangeLo, SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.DeviationRangeHi, typeof(int));            
        }

        private void maskedTBCurrentImbalanceDebounce_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Debounce = (int)CheckRange(maskedTBCurrentImbalanceDebounce, SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.DebounceRangeLo, SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.DebounceRangeHi, typeof(int));
        }

        private void radioButtonCurrentImbalanceAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // This inverse mapping alone sets CurrentImbalance.Trip, because the Trip button's
            // handler is empty.
            SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.Trip = radioButtonCurrentImbalanceAlarm.Checked ? false : true;
        }

        private void radioButtonCurrentImbalanceTrip_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Parses the box as Decimal or Int32 according to type, checks it against the bounds
        /// inclusively, and returns a boxed value of that type. On any failure it returns -1 of the
        /// same type and sets an error message. Callers unbox with (int), so they pass typeof(int);
        /// a boxed decimal would fail that cast.
        /// </summary>
        private Object CheckRange(MaskedTextBox mtb, Int32 loRange, Int32 hiRange, Type type)
        {
            // The sentinel's boxed type must match the requested type, or the caller's unboxing
            // cast throws.
            Object nVal = -1;
            if (type == typeof(Decimal))
                nVal = (Decimal)(-1);
            else
                nVal = -1;
            try
            {
                Object nTemp = 0;
                if (type == typeof(Decimal))
                {
                    nTemp = Decimal.Parse(mtb.Text);
                    if ((Decimal)nTemp < (Decimal)loRange || (Decimal)nTemp > (Decimal)hiRange)
                        throw new Exception("Value out of range");
                    nVal = (Decimal)nTemp;
                }
                else
                {
                    nTemp = Int32.Parse(mtb.Text);
                    // Both ends are allowed. With a range of 1..10, "10" passes and "11" throws
                    // the range exception.
                    if ((Int32)nTemp < (Int32)loRange || (Int32)nTemp > (Int32)hiRange)
                        throw new Exception("Value out of range");
                    nVal = (Int32)nTemp;
                }
                // An empty string removes any earlier error icon from this box.
                errorProviderPhaseProtection.SetError(mtb, "");
            }
            catch (Exception ex)
            {
                // Only unparsable text is cleared. Clearing raises TextChanged again, and that
                // second pass parses "" and fails again. It then sets the text to empty, which is
                // unchanged, so the cycle stops. Overflow or out-of-range text is kept so the user
                // can correct it.
                if (ex is FormatException)
                    mtb.Text = string.Empty;
                string strVal = "Value must be in range " + ((Int32)loRange).ToString() + ".." + ((Int32)hiRange).ToString();                
                errorProviderPhaseProtection.SetError(mtb, strVal);
            }

            return nVal;
        }

        /// <summary>
        /// Dispose the control if its parent is null
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Current_ParentChanged(object sender, EventArgs e)
        {
            // Removal from the parent disposes the control, which unhooks it from the shared
            // worker and stops its timer.
            if (this.Parent == null)
                this.Dispose();
        }

        /// <summary>
        /// Needed to unregister handler and avoid memory leak
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Stopped before disposal so no further tick queues a read for a screen that is gone.
            if (timerReadCurrent != null)
            {
                timerReadCurrent.Stop();
                timerReadCurrent.Dispose();
                timerReadCurrent = null;
            }

            if (completionHandler != null)
            {
                // The worker outlives this control, so this removal is what ends callbacks into
                // it.
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Completions arrive for every request in the shared queue, so each branch filters by
        /// request type. Cancelled or failed requests only restore the cursor and the groups.
        /// </summary>
        void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Any failed or cancelled request, from this screen or not, re-enables both groups
                // and restores the cursor.
                if (e.Cancelled || e.Error != null)
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    groupBoxPhaseLoss.Enabled = true;
                    groupBoxCurrentImbalance.Enabled = true;
                    return;
                }
                // A null result matches none of the checks below and does nothing. A non-request
                // result throws here and is swallowed by the catch.
                DeraggerCommsRequest req = (DeraggerCommsRequest)e.Result;
                if (req is ReadMotorProtectionPhaseData)
                {
                    // The session settings are refreshed from the device before LoadInitialValues
                    // reads them. Reversing these steps would show the old values.
                    SessionData.DeraggerSetting.MotorProtectionSettings.CurrentImbalance.LoadSessionDataFromDeragger();
                    SessionData.DeraggerSetting.MotorProtectionSettings.PhaseLoss.LoadSessionDataFromDeragger();
                    LoadInitialValues(false);
                    Cursor = System.Windows.Forms.Cursors.Default;
                    groupBoxPhaseLoss.Enabled = true;
                    groupBoxCurrentImbalance.Enabled = true;
                }
                if (req is WriteMotorProtectionPhaseData)
                {
                    // A completed write only restores the cursor. The controls already show the
                    // values that were written.
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
                else if (req is RefreshScreenRequest)
                {
                    LoadInitialValues(false);
                }
                else if (req is LoadDefaultsRequest)
                {
                    // This passes true, so the defaults are shown and, through the change
                    // handlers, also stored as the session settings.
                    LoadInitialValues(true);
                }
                else if (req is ReadL1L2L3Current)
                {
                    // Takes the currents from the read-all collection, which the completed read
                    // request is expected to fill.
                    LoadPolledValues();
                }
            }
            catch (Exception)
            {
            }
        }

        private void timerReadCurrent_Tick(object sender, EventArgs e)
        {
            // The exact type check means the timer queues reads only while this screen is
            // SessionData.CurrentControl. These reads use Medium priority, below the High priority
            // of the initial settings read.
            if ((SessionData.CurrentControl.GetType() == typeof(PhaseProtection)) && SessionData.IsConnectedToDeragger())
            {
                DeraggerCommsRequest cr = new ReadL1L2L3Current();
                SessionData.AddCommsRequest(cr, false, (int)Gbl.PriorityLevel.Medium);
            }
        }

        #endregion

        #region Accessors

        #endregion

        #region worker functions

        /// <summary>
        /// Builds the layout: the Phase Loss, Current Imbalance and Measured Current groups sit
        /// side by side. The three current boxes are read-only and out of the tab order. All change
        /// handlers and the ParentChanged handler are wired here, so renaming a handler needs the
        /// matching change in this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxPhaseLossEnable = new System.Windows.Forms.CheckBox();
            this.labelPhaseLossEnable = new System.Windows.Forms.Label();
            this.labelPhaseLossDeviation = new System.Windows.Forms.Label();
            this.labelPhaseLossDebounce = new System.Windows.Forms.Label();
            this.labelPhaseLossAction = new System.Windows.Forms.Label();
            this.radioButtonPhaseLossTrip = new System.Windows.Forms.RadioButton();
            this.radioButtonPhaseLossAlarm = new System.Windows.Forms.RadioButton();
            this.groupBoxPhaseLoss = new System.Windows.Forms.GroupBox();
            this.tableLayoutPhaseLossPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelOCAction = new System.Windows.Forms.TableLayoutPanel();
            this.maskedTBPhaseLossDeviation = new System.Windows.Forms.MaskedTextBox();
            this.maskedTBPhaseLossDebounce = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxCurrentImbalance = new System.Windows.Forms.GroupBox();
            this.tableLayoutCurrentImbalancePanel = new System.Windows.Forms.TableLayoutPanel();
            this.maskedTBCurrentImbalanceDebounce = new System.Windows.Forms.MaskedTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonCurrentImbalanceTrip = new System.Windows.Forms.RadioButton();
            this.radioButtonCurrentImbalanceAlarm = new System.Windows.Forms.RadioButton();
            this.maskedTBCurrentImbalanceDeviation = new System.Windows.Forms.MaskedTextBox();
            this.labelCurrentImbalanceEnable = new System.Windows.Forms.Label();
            this.labelCurrentImbalanceAction = new System.Windows.Forms.Label();
            this.checkBoxCurrentImbalanceEnable = new System.Windows.Forms.CheckBox();
            this.labelCurrentImbalanceDebounce = new System.Windows.Forms.Label();
            this.labelCurrentImbalanceDeviation = new System.Windows.Forms.Label();
            this.groupBoxCurrentPoll = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelMeasuredCurrent = new System.Windows.Forms.TableLayoutPanel();
            this.maskedTBMeasuredCurrentL3 = new System.Windows.Forms.MaskedTextBox();
            this.labelMeasuredCurrentL3 = new System.Windows.Forms.Label();
            this.maskedTBMeasuredCurrentL2 = new System.Windows.Forms.MaskedTextBox();
            this.labelMeasuredCurrentL2 = new System.Windows.Forms.Label();
            this.maskedTBMeasuredCurrentL1 = new System.Windows.Forms.MaskedTextBox();
            this.labelMeasuredCurrentL1 = new System.Windows.Forms.Label();
            this.toolTipPhaseProtection = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderPhaseProtection = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxPhaseLoss.SuspendLayout();
            this.tableLayoutPhaseLossPanel.SuspendLayout();
            this.tableLayoutPanelOCAction.SuspendLayout();
            this.groupBoxCurrentImbalance.SuspendLayout();
            this.tableLayoutCurrentImbalancePanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxCurrentPoll.SuspendLayout();
            this.tableLayoutPanelMeasuredCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPhaseProtection)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxPhaseLossEnable
            // 
            this.checkBoxPhaseLossEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxPhaseLossEnable.AutoSize = true;
            this.checkBoxPhaseLossEnable.Location = new System.Drawing.Point(104, 8);
            this.checkBoxPhaseLossEnable.Name = "checkBoxPhaseLossEnable";
            this.checkBoxPhaseLossEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPhaseLossEnable.TabIndex = 1;
            this.checkBoxPhaseLossEnable.UseVisualStyleBackColor = true;
            this.checkBoxPhaseLossEnable.CheckedChanged += new System.EventHandler(this.checkBoxPhaseLossEnable_CheckedChanged);
            // 
            // labelPhaseLossEnable
            // 
            this.labelPhaseLossEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPhaseLossEnable.AutoSize = true;
            this.labelPhaseLossEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhaseLossEnable.Location = new System.Drawing.Point(3, 7);
            this.labelPhaseLossEnable.Name = "labelPhaseLossEnable";
            this.labelPhaseLossEnable.Size = new System.Drawing.Size(51, 16);
            this.labelPhaseLossEnable.TabIndex = 0;
            this.labelPhaseLossEnable.Text = "Enable";
            // 
            // labelPhaseLossDeviation
            // 
            this.labelPhaseLossDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPhaseLossDeviation.AutoSize = true;
            this.labelPhaseLossDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhaseLossDeviation.Location = new System.Drawing.Point(3, 67);
            this.labelPhaseLossDeviation.Name = "labelPhaseLossDeviation";
            this.labelPhaseLossDeviation.Size = new System.Drawing.Size(88, 16);
            this.labelPhaseLossDeviation.TabIndex = 0;
            this.labelPhaseLossDeviation.Text = "Deviation (%)";
            // 
            // labelPhaseLossDebounce
            // 
            this.labelPhaseLossDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPhaseLossDebounce.AutoSize = true;
            this.labelPhaseLossDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhaseLossDebounce.Location = new System.Drawing.Point(3, 97);
            this.labelPhaseLossDebounce.Name = "labelPhaseLossDebounce";
            this.labelPhaseLossDebounce.Size = new System.Drawing.Size(89, 16);
            this.labelPhaseLossDebounce.TabIndex = 0;
            this.labelPhaseLossDebounce.Text = "Debounce (s)";
            // 
            // labelPhaseLossAction
            // 
            this.labelPhaseLossAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPhaseLossAction.AutoSize = true;
            this.labelPhaseLossAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhaseLossAction.Location = new System.Drawing.Point(3, 37);
            this.labelPhaseLossAction.Name = "labelPhaseLossAction";
            this.labelPhaseLossAction.Size = new System.Drawing.Size(45, 16);
            this.labelPhaseLossAction.TabIndex = 0;
            this.labelPhaseLossAction.Text = "Action";
            // 
            // radioButtonPhaseLossTrip
            // 
            this.radioButtonPhaseLossTrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonPhaseLossTrip.AutoSize = true;
            this.radioButtonPhaseLossTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonPhaseLossTrip.Location = new System.Drawing.Point(76, 3);
            this.radioButtonPhaseLossTrip.Name = "radioButtonPhaseLossTrip";
            this.radioButtonPhaseLossTrip.Size = new System.Drawing.Size(84, 18);
            this.radioButtonPhaseLossTrip.TabIndex = 1;
            this.radioButtonPhaseLossTrip.TabStop = true;
            this.radioButtonPhaseLossTrip.Text = "Trip";
            this.radioButtonPhaseLossTrip.UseVisualStyleBackColor = true;
            this.radioButtonPhaseLossTrip.CheckedChanged += new System.EventHandler(this.radioButtonOCTrip_CheckedChanged);
            // 
            // radioButtonPhaseLossAlarm
            // 
            this.radioButtonPhaseLossAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonPhaseLossAlarm.AutoSize = true;
            this.radioButtonPhaseLossAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonPhaseLossAlarm.Location = new System.Drawing.Point(3, 3);
            this.radioButtonPhaseLossAlarm.Name = "radioButtonPhaseLossAlarm";
            this.radioButtonPhaseLossAlarm.Size = new System.Drawing.Size(61, 18);
            this.radioButtonPhaseLossAlarm.TabIndex = 0;
            this.radioButtonPhaseLossAlarm.TabStop = true;
            this.radioButtonPhaseLossAlarm.Text = "Alarm";
            this.radioButtonPhaseLossAlarm.UseVisualStyleBackColor = true;
            this.radioButtonPhaseLossAlarm.CheckedChanged += new System.EventHandler(this.radioButtonPhaseLossAlarm_CheckedChanged);
            // 
            // groupBoxPhaseLoss
            // 
            this.groupBoxPhaseLoss.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxPhaseLoss.Controls.Add(this.tableLayoutPhaseLossPanel);
            this.groupBoxPhaseLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPhaseLoss.Location = new System.Drawing.Point(8, 30);
            this.groupBoxPhaseLoss.Name = "groupBoxPhaseLoss";
            this.groupBoxPhaseLoss.Size = new System.Drawing.Size(284, 163);
            this.groupBoxPhaseLoss.TabIndex = 0;
            this.groupBoxPhaseLoss.TabStop = false;
            this.groupBoxPhaseLoss.Text = "Phase Loss";
            // 
            // tableLayoutPhaseLossPanel
            // 
            this.tableLayoutPhaseLossPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPhaseLossPanel.ColumnCount = 2;
            this.tableLayoutPhaseLossPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPhaseLossPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPhaseLossPanel.Controls.Add(this.tableLayoutPanelOCAction, 1, 1);
            this.tableLayoutPhaseLossPanel.Controls.Add(this.labelPhaseLossEnable, 0, 0);
            this.tableLayoutPhaseLossPanel.Controls.Add(this.labelPhaseLossAction, 0, 1);
            this.tableLayoutPhaseLossPanel.Controls.Add(this.maskedTBPhaseLossDeviation, 1, 2);
            this.tableLayoutPhaseLossPanel.Controls.Add(this.maskedTBPhaseLossDebounce, 1, 3);
            this.tableLayoutPhaseLossPanel.Controls.Add(this.checkBoxPhaseLossEnable, 1, 0);
            this.tableLayoutPhaseLossPanel.Controls.Add(this.labelPhaseLossDebounce, 0, 3);
            this.tableLayoutPhaseLossPanel.Controls.Add(this.labelPhaseLossDeviation, 0, 2);
            this.tableLayoutPhaseLossPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutPhaseLossPanel.Name = "tableLayoutPhaseLossPanel";
            this.tableLayoutPhaseLossPanel.RowCount = 5;
            this.tableLayoutPhaseLossPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPhaseLossPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPhaseLossPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPhaseLossPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPhaseLossPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPhaseLossPanel.Size = new System.Drawing.Size(270, 130);
            this.tableLayoutPhaseLossPanel.TabIndex = 0;
            // 
            // tableLayoutPanelOCAction
            // 
            this.tableLayoutPanelOCAction.ColumnCount = 2;
            this.tableLayoutPanelOCAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.16129F));
            this.tableLayoutPanelOCAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.83871F));
            this.tableLayoutPanelOCAction.Controls.Add(this.radioButtonPhaseLossAlarm, 0, 0);
            this.tableLayoutPanelOCAction.Controls.Add(this.radioButtonPhaseLossTrip, 1, 0);
            this.tableLayoutPanelOCAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOCAction.Location = new System.Drawing.Point(104, 33);
            this.tableLayoutPanelOCAction.Name = "tableLayoutPanelOCAction";
            this.tableLayoutPanelOCAction.RowCount = 1;
            this.tableLayoutPanelOCAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOCAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOCAction.Size = new System.Drawing.Size(163, 24);
            this.tableLayoutPanelOCAction.TabIndex = 2;
            // 
            // maskedTBPhaseLossDeviation
            // 
            this.maskedTBPhaseLossDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBPhaseLossDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBPhaseLossDeviation.Location = new System.Drawing.Point(104, 64);
            this.maskedTBPhaseLossDeviation.Name = "maskedTBPhaseLossDeviation";
            this.maskedTBPhaseLossDeviation.Size = new System.Drawing.Size(98, 22);
            this.maskedTBPhaseLossDeviation.TabIndex = 3;
            this.maskedTBPhaseLossDeviation.Text = "0";
            this.maskedTBPhaseLossDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBPhaseLossDeviation.TextChanged += new System.EventHandler(this.maskedTBPhaseLossDeviation_TextChanged);
            // 
            // maskedTBPhaseLossDebounce
            // 
            this.maskedTBPhaseLossDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBPhaseLossDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBPhaseLossDebounce.Location = new System.Drawing.Point(104, 94);
            this.maskedTBPhaseLossDebounce.Name = "maskedTBPhaseLossDebounce";
            this.maskedTBPhaseLossDebounce.Size = new System.Drawing.Size(98, 22);
            this.maskedTBPhaseLossDebounce.TabIndex = 4;
            this.maskedTBPhaseLossDebounce.Text = "0";
            this.maskedTBPhaseLossDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBPhaseLossDebounce.TextChanged += new System.EventHandler(this.maskedTBPhaseLossDebounce_TextChanged);
            // 
            // groupBoxCurrentImbalance
            // 
            this.groupBoxCurrentImbalance.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCurrentImbalance.Controls.Add(this.tableLayoutCurrentImbalancePanel);
            this.groupBoxCurrentImbalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentImbalance.Location = new System.Drawing.Point(298, 30);
            this.groupBoxCurrentImbalance.Name = "groupBoxCurrentImbalance";
            this.groupBoxCurrentImbalance.Size = new System.Drawing.Size(270, 163);
            this.groupBoxCurrentImbalance.TabIndex = 1;
            this.groupBoxCurrentImbalance.TabStop = false;
            this.groupBoxCurrentImbalance.Text = "Current Imbalance";
            // 
            // tableLayoutCurrentImbalancePanel
            // 
            this.tableLayoutCurrentImbalancePanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutCurrentImbalancePanel.ColumnCount = 2;
            this.tableLayoutCurrentImbalancePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutCurrentImbalancePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutCurrentImbalancePanel.Controls.Add(this.maskedTBCurrentImbalanceDebounce, 1, 3);
            this.tableLayoutCurrentImbalancePanel.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutCurrentImbalancePanel.Controls.Add(this.maskedTBCurrentImbalanceDeviation, 1, 2);
            this.tableLayoutCurrentImbalancePanel.Controls.Add(this.labelCurrentImbalanceEnable, 0, 0);
            this.tableLayoutCurrentImbalancePanel.Controls.Add(this.labelCurrentImbalanceAction, 0, 1);
            this.tableLayoutCurrentImbalancePanel.Controls.Add(this.checkBoxCurrentImbalanceEnable, 1, 0);
            this.tableLayoutCurrentImbalancePanel.Controls.Add(this.labelCurrentImbalanceDebounce, 0, 3);
            this.tableLayoutCurrentImbalancePanel.Controls.Add(this.labelCurrentImbalanceDeviation, 0, 2);
            this.tableLayoutCurrentImbalancePanel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutCurrentImbalancePanel.Name = "tableLayoutCurrentImbalancePanel";
            this.tableLayoutCurrentImbalancePanel.RowCount = 5;
            this.tableLayoutCurrentImbalancePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutCurrentImbalancePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutCurrentImbalancePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutCurrentImbalancePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutCurrentImbalancePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutCurrentImbalancePanel.Size = new System.Drawing.Size(257, 130);
            this.tableLayoutCurrentImbalancePanel.TabIndex = 0;
            // 
            // maskedTBCurrentImbalanceDebounce
            // 
            this.maskedTBCurrentImbalanceDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBCurrentImbalanceDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBCurrentImbalanceDebounce.Location = new System.Drawing.Point(99, 94);
            this.maskedTBCurrentImbalanceDebounce.Name = "maskedTBCurrentImbalanceDebounce";
            this.maskedTBCurrentImbalanceDebounce.Size = new System.Drawing.Size(98, 22);
            this.maskedTBCurrentImbalanceDebounce.TabIndex = 4;
            this.maskedTBCurrentImbalanceDebounce.Text = "0";
            this.maskedTBCurrentImbalanceDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBCurrentImbalanceDebounce.TextChanged += new System.EventHandler(this.maskedTBCurrentImbalanceDebounce_TextChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.16129F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.83871F));
            this.tableLayoutPanel1.Controls.Add(this.radioButtonCurrentImbalanceTrip, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonCurrentImbalanceAlarm, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(99, 33);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(155, 24);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // radioButtonCurrentImbalanceTrip
            // 
            this.radioButtonCurrentImbalanceTrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonCurrentImbalanceTrip.AutoSize = true;
            this.radioButtonCurrentImbalanceTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonCurrentImbalanceTrip.Location = new System.Drawing.Point(72, 3);
            this.radioButtonCurrentImbalanceTrip.Name = "radioButtonCurrentImbalanceTrip";
            this.radioButtonCurrentImbalanceTrip.Size = new System.Drawing.Size(80, 18);
            this.radioButtonCurrentImbalanceTrip.TabIndex = 1;
            this.radioButtonCurrentImbalanceTrip.TabStop = true;
            this.radioButtonCurrentImbalanceTrip.Text = "Trip";
            this.radioButtonCurrentImbalanceTrip.UseVisualStyleBackColor = true;
            this.radioButtonCurrentImbalanceTrip.CheckedChanged += new System.EventHandler(this.radioButtonCurrentImbalanceTrip_CheckedChanged);
            // 
            // radioButtonCurrentImbalanceAlarm
            // 
            this.radioButtonCurrentImbalanceAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonCurrentImbalanceAlarm.AutoSize = true;
            this.radioButtonCurrentImbalanceAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonCurrentImbalanceAlarm.Location = new System.Drawing.Point(3, 3);
            this.radioButtonCurrentImbalanceAlarm.Name = "radioButtonCurrentImbalanceAlarm";
            this.radioButtonCurrentImbalanceAlarm.Size = new System.Drawing.Size(61, 18);
            this.radioButtonCurrentImbalanceAlarm.TabIndex = 0;
            this.radioButtonCurrentImbalanceAlarm.TabStop = true;
            this.radioButtonCurrentImbalanceAlarm.Text = "Alarm";
            this.radioButtonCurrentImbalanceAlarm.UseVisualStyleBackColor = true;
            this.radioButtonCurrentImbalanceAlarm.CheckedChanged += new System.EventHandler(this.radioButtonCurrentImbalanceAlarm_CheckedChanged);
            // 
            // maskedTBCurrentImbalanceDeviation
            // 
            this.maskedTBCurrentImbalanceDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBCurrentImbalanceDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBCurrentImbalanceDeviation.Location = new System.Drawing.Point(99, 64);
            this.maskedTBCurrentImbalanceDeviation.Name = "maskedTBCurrentImbalanceDeviation";
            this.maskedTBCurrentImbalanceDeviation.Size = new System.Drawing.Size(98, 22);
            this.maskedTBCurrentImbalanceDeviation.TabIndex = 3;
            this.maskedTBCurrentImbalanceDeviation.Text = "0";
            this.maskedTBCurrentImbalanceDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBCurrentImbalanceDeviation.TextChanged += new System.EventHandler(this.maskedTBCurrentImbalanceDeviation_TextChanged);
            // 
            // labelCurrentImbalanceEnable
            // 
            this.labelCurrentImbalanceEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCurrentImbalanceEnable.AutoSize = true;
            this.labelCurrentImbalanceEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentImbalanceEnable.Location = new System.Drawing.Point(3, 7);
            this.labelCurrentImbalanceEnable.Name = "labelCurrentImbalanceEnable";
            this.labelCurrentImbalanceEnable.Size = new System.Drawing.Size(51, 16);
            this.labelCurrentImbalanceEnable.TabIndex = 0;
            this.labelCurrentImbalanceEnable.Text = "Enable";
            // 
            // labelCurrentImbalanceAction
            // 
            this.labelCurrentImbalanceAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCurrentImbalanceAction.AutoSize = true;
            this.labelCurrentImbalanceAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentImbalanceAction.Location = new System.Drawing.Point(3, 37);
            this.labelCurrentImbalanceAction.Name = "labelCurrentImbalanceAction";
            this.labelCurrentImbalanceAction.Size = new System.Drawing.Size(45, 16);
            this.labelCurrentImbalanceAction.TabIndex = 0;
            this.labelCurrentImbalanceAction.Text = "Action";
            // 
            // checkBoxCurrentImbalanceEnable
            // 
            this.checkBoxCurrentImbalanceEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxCurrentImbalanceEnable.AutoSize = true;
            this.checkBoxCurrentImbalanceEnable.Location = new System.Drawing.Point(99, 8);
            this.checkBoxCurrentImbalanceEnable.Name = "checkBoxCurrentImbalanceEnable";
            this.checkBoxCurrentImbalanceEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCurrentImbalanceEnable.TabIndex = 1;
            this.checkBoxCurrentImbalanceEnable.UseVisualStyleBackColor = true;
            this.checkBoxCurrentImbalanceEnable.CheckedChanged += new System.EventHandler(this.checkBoxCurrentImbalanceEnable_CheckedChanged);
            // 
            // labelCurrentImbalanceDebounce
            // 
            this.labelCurrentImbalanceDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCurrentImbalanceDebounce.AutoSize = true;
            this.labelCurrentImbalanceDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentImbalanceDebounce.Location = new System.Drawing.Point(3, 97);
            this.labelCurrentImbalanceDebounce.Name = "labelCurrentImbalanceDebounce";
            this.labelCurrentImbalanceDebounce.Size = new System.Drawing.Size(89, 16);
            this.labelCurrentImbalanceDebounce.TabIndex = 0;
            this.labelCurrentImbalanceDebounce.Text = "Debounce (s)";
            // 
            // labelCurrentImbalanceDeviation
            // 
            this.labelCurrentImbalanceDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCurrentImbalanceDeviation.AutoSize = true;
            this.labelCurrentImbalanceDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentImbalanceDeviation.Location = new System.Drawing.Point(3, 67);
            this.labelCurrentImbalanceDeviation.Name = "labelCurrentImbalanceDeviation";
            this.labelCurrentImbalanceDeviation.Size = new System.Drawing.Size(88, 16);
            this.labelCurrentImbalanceDeviation.TabIndex = 0;
            this.labelCurrentImbalanceDeviation.Text = "Deviation (%)";
            // 
            // groupBoxCurrentPoll
            // 
            this.groupBoxCurrentPoll.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCurrentPoll.Controls.Add(this.tableLayoutPanelMeasuredCurrent);
            this.groupBoxCurrentPoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentPoll.Location = new System.Drawing.Point(574, 30);
            this.groupBoxCurrentPoll.Name = "groupBoxCurrentPoll";
            this.groupBoxCurrentPoll.Size = new System.Drawing.Size(190, 163);
            this.groupBoxCurrentPoll.TabIndex = 2;
            this.groupBoxCurrentPoll.TabStop = false;
            this.groupBoxCurrentPoll.Text = "Measured Current";
            // 
            // tableLayoutPanelMeasuredCurrent
            // 
            this.tableLayoutPanelMeasuredCurrent.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelMeasuredCurrent.ColumnCount = 2;
            this.tableLayoutPanelMeasuredCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.30841F));
            this.tableLayoutPanelMeasuredCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.69159F));
            this.tableLayoutPanelMeasuredCurrent.Controls.Add(this.maskedTBMeasuredCurrentL3, 1, 2);
            this.tableLayoutPanelMeasuredCurrent.Controls.Add(this.labelMeasuredCurrentL3, 0, 2);
            this.tableLayoutPanelMeasuredCurrent.Controls.Add(this.maskedTBMeasuredCurrentL2, 1, 1);
            this.tableLayoutPanelMeasuredCurrent.Controls.Add(this.labelMeasuredCurrentL2, 0, 1);
            this.tableLayoutPanelMeasuredCurrent.Controls.Add(this.maskedTBMeasuredCurrentL1, 1, 0);
            this.tableLayoutPanelMeasuredCurrent.Controls.Add(this.labelMeasuredCurrentL1, 0, 0);
            this.tableLayoutPanelMeasuredCurrent.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutPanelMeasuredCurrent.Name = "tableLayoutPanelMeasuredCurrent";
            this.tableLayoutPanelMeasuredCurrent.RowCount = 4;
            this.tableLayoutPanelMeasuredCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMeasuredCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMeasuredCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMeasuredCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMeasuredCurrent.Size = new System.Drawing.Size(178, 101);
            this.tableLayoutPanelMeasuredCurrent.TabIndex = 0;
            // 
            // maskedTBMeasuredCurrentL3
            // 
            this.maskedTBMeasuredCurrentL3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBMeasuredCurrentL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBMeasuredCurrentL3.Location = new System.Drawing.Point(58, 64);
            this.maskedTBMeasuredCurrentL3.Name = "maskedTBMeasuredCurrentL3";
            this.maskedTBMeasuredCurrentL3.ReadOnly = true;
            this.maskedTBMeasuredCurrentL3.Size = new System.Drawing.Size(98, 22);
            this.maskedTBMeasuredCurrentL3.TabIndex = 10;
            this.maskedTBMeasuredCurrentL3.TabStop = false;
            this.maskedTBMeasuredCurrentL3.Text = "0";
            this.maskedTBMeasuredCurrentL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMeasuredCurrentL3
            // 
            this.labelMeasuredCurrentL3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMeasuredCurrentL3.AutoSize = true;
            this.labelMeasuredCurrentL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeasuredCurrentL3.Location = new System.Drawing.Point(3, 67);
            this.labelMeasuredCurrentL3.Name = "labelMeasuredCurrentL3";
            this.labelMeasuredCurrentL3.Size = new System.Drawing.Size(42, 16);
            this.labelMeasuredCurrentL3.TabIndex = 2;
            this.labelMeasuredCurrentL3.Text = "L3 (A)";
            // 
            // maskedTBMeasuredCurrentL2
            // 
            this.maskedTBMeasuredCurrentL2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBMeasuredCurrentL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBMeasuredCurrentL2.Location = new System.Drawing.Point(58, 34);
            this.maskedTBMeasuredCurrentL2.Name = "maskedTBMeasuredCurrentL2";
            this.maskedTBMeasuredCurrentL2.ReadOnly = true;
            this.maskedTBMeasuredCurrentL2.Size = new System.Drawing.Size(98, 22);
            this.maskedTBMeasuredCurrentL2.TabIndex = 9;
            this.maskedTBMeasuredCurrentL2.TabStop = false;
            this.maskedTBMeasuredCurrentL2.Text = "0";
            this.maskedTBMeasuredCurrentL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMeasuredCurrentL2
            // 
            this.labelMeasuredCurrentL2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMeasuredCurrentL2.AutoSize = true;
            this.labelMeasuredCurrentL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeasuredCurrentL2.Location = new System.Drawing.Point(3, 37);
            this.labelMeasuredCurrentL2.Name = "labelMeasuredCurrentL2";
            this.labelMeasuredCurrentL2.Size = new System.Drawing.Size(42, 16);
            this.labelMeasuredCurrentL2.TabIndex = 0;
            this.labelMeasuredCurrentL2.Text = "L2 (A)";
            // 
            // maskedTBMeasuredCurrentL1
            // 
            this.maskedTBMeasuredCurrentL1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBMeasuredCurrentL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBMeasuredCurrentL1.Location = new System.Drawing.Point(58, 4);
            this.maskedTBMeasuredCurrentL1.Name = "maskedTBMeasuredCurrentL1";
            this.maskedTBMeasuredCurrentL1.ReadOnly = true;
            this.maskedTBMeasuredCurrentL1.Size = new System.Drawing.Size(98, 22);
            this.maskedTBMeasuredCurrentL1.TabIndex = 8;
            this.maskedTBMeasuredCurrentL1.TabStop = false;
            this.maskedTBMeasuredCurrentL1.Text = "0";
            this.maskedTBMeasuredCurrentL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMeasuredCurrentL1
            // 
            this.labelMeasuredCurrentL1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMeasuredCurrentL1.AutoSize = true;
            this.labelMeasuredCurrentL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeasuredCurrentL1.Location = new System.Drawing.Point(3, 7);
            this.labelMeasuredCurrentL1.Name = "labelMeasuredCurrentL1";
            this.labelMeasuredCurrentL1.Size = new System.Drawing.Size(42, 16);
            this.labelMeasuredCurrentL1.TabIndex = 0;
            this.labelMeasuredCurrentL1.Text = "L1 (A)";
            // 
            // toolTipPhaseProtection
            // 
            this.toolTipPhaseProtection.AutoPopDelay = 8000;
            this.toolTipPhaseProtection.InitialDelay = 250;
            this.toolTipPhaseProtection.IsBalloon = true;
            this.toolTipPhaseProtection.ReshowDelay = 100;
            // 
            // errorProviderPhaseProtection
            // 
            this.errorProviderPhaseProtection.ContainerControl = this;
            // 
            // PhaseProtection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxCurrentPoll);
            this.Controls.Add(this.groupBoxCurrentImbalance);
            this.Controls.Add(this.groupBoxPhaseLoss);
            this.Name = "PhaseProtection";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.Current_ParentChanged);
            this.groupBoxPhaseLoss.ResumeLayout(false);
            this.tableLayoutPhaseLossPanel.ResumeLayout(false);
            this.tableLayoutPhaseLossPanel.PerformLayout();
            this.tableLayoutPanelOCAction.ResumeLayout(false);
            this.tableLayoutPanelOCAction.PerformLayout();
            this.groupBoxCurrentImbalance.ResumeLayout(false);
            this.tableLayoutCurrentImbalancePanel.ResumeLayout(false);
            this.tableLayoutCurrentImbalancePanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxCurrentPoll.ResumeLayout(false);
            this.tableLayoutPanelMeasuredCurrent.ResumeLayout(false);
            this.tableLayoutPanelMeasuredCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPhaseProtection)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
