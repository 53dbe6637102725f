/*
 * Drives a device diagnostics screen: it shows live readings taken from a shared register
 * collection, lets the user edit or reset the device's counters, and reads and exports a daily
 * history. Diagnostics_Load hooks CommsCompletionHandler to the shared background worker, builds
 * the grid columns and starts a 100 ms timer. On each tick, while this control is the current
 * screen and a device is connected, the timer queues a diagnostics read, an error-code read and a
 * clock read. CommsCompletionHandler sends each finished request to a routine chosen by its
 * runtime type, and those routines update the screen. Counter values are shared with
 * SessionData.DeraggerSetting.DeraggerCounters, and EnableUpdateCounters decides whether polling
 * may overwrite them. Dispose detaches the handler and stops the timer, and ParentChanged calls
 * Dispose once the control is removed from its parent.
 */
using DeraggerSoftware.Classes;
using DeraggerSoftware.Properties;
using DeraggerSoftware.UserControls;
using DeraggerSoftware.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DeraggerSoftware
{
    /// <summary>
    /// A user control with four tabs (Status, Counters, Power, Daily Counters). All its data
    /// arrives through requests queued with SessionData.AddCommsRequest and returned through the
    /// shared worker's RunWorkerCompleted event.
    /// </summary>
    public class Diagnostics : UserControl
    {
        #region Private Variables
        /// <summary>
        /// When true, LoadPolledValues overwrites the counter boxes and the shared counter values,
        /// and UpdateTimeStamp records the clock reading. SetReadOnlyTextBoxes sets it to the same
        /// value as the read-only flag, so it is false while the user is editing and values they
        /// have typed are not replaced by the next poll. It starts false until Load sets it.
        /// </summary>
        private bool EnableUpdateCounters { get; set; }
        private Panel _panel;
        /// <summary>
        /// The newest error shown in dgvErrorLog. Diagnostics_Load seeds it with ushort.MaxValue,
        /// an empty text and DateTime.MinValue, and UpdateErrorDGV rebinds the grid only when the
        /// newest read error is not Equal to it.
        /// </summary>
        private DeraggerError lastError;
        /// <summary>
        /// Pairs each editable counter box with the register address it is written to. It is null
        /// until LoadCounterParameters runs at the end of Diagnostics_Load, and it is read by the
        /// write button, the read-only toggle and the successful-write handling.
        /// </summary>
        private List<CountersInfo> listOfCounterParameters;
        /// <summary>
        /// Holds the exact delegate instance that was added to the shared worker's
        /// RunWorkerCompleted event, so Dispose can remove that same instance. A handler left
        /// attached to a worker that outlives the control would keep the control reachable and keep
        /// it reacting to results.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;
        /// <summary>
        /// The most recent ReadDailyCounters result, or null if none has arrived yet. The CSV
        /// export writes nothing while this is null.
        /// </summary>
        private DeraggerSoftware.Classes.ReadDailyCounters DailyCounters { get; set; }
        /// <summary>
        /// A System.Windows.Forms timer, so Tick runs on the UI thread. It is created in
        /// CreateTimer and stopped and released in Dispose.
        /// </summary>
        private Timer timerReadDiagnostics;
        /// <summary>
        /// The designer container. It owns toolTipForLEDs and is disposed in Dispose when disposing
        /// is true.
        /// </summary>
        private IContainer components;
        #endregion

        #region Constructor
        public Diagnostics(Panel panel)
        {
            // Creates every child control. Anything that touches those controls, including the
            // Load handler, depends on this having run first.
            InitializeComponent();

            _panel = panel;
        }
        #endregion

        #region Events
        private void Diagnostics_Load(object sender, EventArgs e)
        {
            // The handler is saved in a field before it is added, so Dispose can remove the same
            // instance later.
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += (completionHandler);

            // Sets all eight LEDs off until the first poll sets them from registers 46 and 47.
            InitLeds();

            // DateTime.MinValue means no saved counter timestamp exists, so the text box is
            // cleared rather than showing a meaningless date.
            if (DeraggerSoftware.Classes.SessionData.CountersSavedInFileTimeStamp != DateTime.MinValue)
            {
                maskedTextBoxDateTime.Text = "Counter values as saved on : " + DeraggerSoftware.Classes.SessionData.CountersSavedInFileTimeStamp;
            }
            else
            {
                maskedTextBoxDateTime.Text = string.Empty;

            }

            // Fills the counter boxes from the shared counter values, which hold either values
            // loaded from a file or values from the last poll.
            LoadInitialValues();
            // EnableUpdateCounters is normally still false at this point, so this pass refreshes
            // the live readings but keeps the counter values just loaded. If no registers have
            // been read yet, the call returns at once and the designer defaults stay.
            LoadPolledValues();

            // Polling starts now. Because the timer raises Tick through the message loop, the
            // first tick cannot run until this handler has returned.
            CreateTimer();
            // The sentinel ensures the first error that differs from it is bound to the grid.
            lastError = new DeraggerError(ushort.MaxValue, string.Empty, DateTime.MinValue);
            // With AutoGenerateColumns off, the grid shows only the columns added here. Each
            // column is matched to a property of the bound items by DataPropertyName.
            dgvErrorLog.AutoGenerateColumns = false;
            DataGridViewTextBoxColumn DGVTBColumn = new DataGridViewTextBoxColumn();
            // Binds to the TimeStamp property of each DeraggerError in the bound list. The next
            // column binds to Text.
            DGVTBColumn.DataPropertyName = "TimeStamp";
            DGVTBColumn.ReadOnly = true;
            DGVTBColumn.HeaderText = "TimeStamp";
            DGVTBColumn.MinimumWidth = 10;
            AddDGVColumn(dgvErrorLog, DGVTBColumn);
            DGVTBColumn = new DataGridViewTextBoxColumn();
            DGVTBColumn.DataPropertyName = "Text";
            DGVTBColumn.ReadOnly = true;
            DGVTBColumn.HeaderText = "Text";
            DGVTBColumn.MinimumWidth = 10;
            AddDGVColumn(dgvErrorLog, DGVTBColumn);

            // The daily grid binds to the DateStr, RunTimeStr and CurrentStr properties of each
            // item in DailyCounterCollection.
            dgvRunTimeAndCurrentLog.AutoGenerateColumns = false;
            DGVTBColumn = new DataGridViewTextBoxColumn();
            DGVTBColumn.DataPropertyName = "DateStr";
            DGVTBColumn.ReadOnly = true;
            DGVTBColumn.HeaderText = "Date";
            DGVTBColumn.MinimumWidth = 50;
            AddDGVColumn(dgvRunTimeAndCurrentLog, DGVTBColumn);
            DGVTBColumn = new DataGridViewTextBoxColumn();
            DGVTBColumn.DataPropertyName = "RunTimeStr";
            DGVTBColumn.ReadOnly = true;
            DGVTBColumn.HeaderText = "Run Time";
            DGVTBColumn.MinimumWidth = 50;
            AddDGVColumn(dgvRunTimeAndCurrentLog, DGVTBColumn);
            DGVTBColumn = new DataGridViewTextBoxColumn();
            DGVTBColumn.DataPropertyName = "CurrentStr";
            DGVTBColumn.ReadOnly = true;
            DGVTBColumn.HeaderText = "Average Current (A)";
            DGVTBColumn.MinimumWidth = 50;
            AddDGVColumn(dgvRunTimeAndCurrentLog, DGVTBColumn);
            // Headers stay hidden until UpdateDailyCountersDGV receives a non-empty result.
            dgvRunTimeAndCurrentLog.ColumnHeadersVisible = false;
            dgvRunTimeAndCurrentLog.RowHeadersVisible = false;

            // Clearing the stored result makes the CSV export a no-op until a Read completes.
            DailyCounters = null;

            // All three counter buttons start disabled. The next call then enables Reset and Edit
            // when the connection status allows it, and leaves Write disabled.
            buttonWriteNewValues.Enabled = false;
            buttonResetAll.Enabled = false;
            buttonEditCounters.Enabled = false;
            buttonEditCounters.Text = "Edit Counters";
            InitEnableResetCountersButtonsAndTextBoxes();

            // From here on, every diagnostics poll overwrites the counter boxes and shared
            // counters until Edit Counters is pressed.
            EnableUpdateCounters = true;

            // Built last, after the boxes have their first values. Any code that runs before this
            // line finds the list null.
            LoadCounterParameters();
        }

        /// <summary>
        /// Each entry pairs a box with a register address. The addresses match the registers
        /// LoadPolledValues reads into the same boxes (Starts 34, Overload trips 35 through Dry
        /// Well trips 44, Dry Well pauses 198, Anti Ragging cleans 45, run time 26, energy 25,
        /// overload accumulator 99), so a written value goes back to the register it was polled
        /// from. There are sixteen entries.
        /// </summary>
        private void LoadCounterParameters()
        {
            try
            {
                listOfCounterParameters = new List<CountersInfo>()
                {
                    new CountersInfo(maskedTBStartsCounter, 34),
                    new CountersInfo(maskedTBOverloadTripsCounter, 35),
                    new CountersInfo(maskedTBCurrentImbalanceTripsCounter, 36),
                    new CountersInfo(maskedTBPhaseLossTripsCounter, 37),
                    new CountersInfo(maskedTBOverCurrentTripsCounter, 38),
                    new CountersInfo(maskedTBUnderCurrentTripsCounter, 39),
                    new CountersInfo(maskedTBFrequencyTripsCounter, 40),
                    new CountersInfo(maskedTBUnderVoltageTripsCounter, 41),
                    new CountersInfo(maskedTBOverVoltageTripsCounter, 42),
                    new CountersInfo(maskedTBAntiRaggingTripsCounter, 43),
                    new CountersInfo(maskedTBDryWellTripsCounter, 44),
                    new CountersInfo(maskedTBDryWellPausesCounter, 198),
                    new CountersInfo(maskedTBAntRaggingCleansCounter, 45),
                    new CountersInfo(maskedTextBoxMotorRunTime, 26),
                    new CountersInfo(maskedTextBoxTotalEnergy, 25),
                    new CountersInfo(maskedTBOverloadAccumulator, 99)
                };
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Builds the polling timer. At a 100 ms interval it can tick up to ten times a second, and
        /// each tick may queue three requests.
        /// </summary>
        private void CreateTimer()
        {
            try
            {
                // Timer resolves to System.Windows.Forms.Timer, because only that namespace's
                // Timer is imported here.
                timerReadDiagnostics = new Timer();
                timerReadDiagnostics.Interval = 100;
                timerReadDiagnostics.Tick += new EventHandler(timerReadDiagnostics_Tick);
                // Setting Enabled to true starts the timer, which is the same as calling Start.
                timerReadDiagnostics.Enabled = true;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Sets every input, output and SSR LED to inactive. LoadPolledValues later sets each one
        /// from a register bit.
        /// </summary>
        private void InitLeds()
        {
            ledDI01.Active = false;
            ledDI02.Active = false;
            ledDI03.Active = false;
            ledDO01.Active = false;
            ledDO02.Active = false;
            ledDO03.Active = false;
            ledDO04.Active = false;
            ledSSR.Active = false;
        }

        /// <summary>
        /// Shows the newest entry of a ReadErrorCodes result in dgvErrorLog. The list is reversed
        /// before index 0 is taken, so the entry compared and bound first is the one that was last
        /// in the order the request filled it. The grid is rebound only when that entry differs
        /// from lastError, which avoids a rebind on every poll. An empty list throws on index 0,
        /// the catch absorbs it, and the grid and lastError stay as they were.
        /// </summary>
        private void UpdateErrorDGV(ReadErrorCodes errCodes)
        {
            try
            {
                errCodes.ErrorList.Reverse();
                DeraggerError de = errCodes.ErrorList[0];
                if (!lastError.Equals(de))
                {
                    // The grid is bound directly to the request's own list, not to a copy made
                    // here.
                    SetDGVDataSource(dgvErrorLog, errCodes.ErrorList);
                    lastError = de;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears rows and/or columns of a grid on the UI thread. When called from another thread,
        /// it re-invokes itself through Invoke with the same arguments. That call blocks until the
        /// UI thread has run it and then takes the else branch.
        /// </summary>
        private void ClearDGV(DataGridView dgv, bool bClearRows, bool bClearCols)
        {
            try
            {
                if (dgv.InvokeRequired)
                {
                    ClearDGVDelegate objDelegate = new ClearDGVDelegate(ClearDGV);
                    Invoke(objDelegate, new object[] { dgv, bClearRows, bClearCols });
                }
                else
                {
                    // SuspendLayout and ResumeLayout surround the changes so the grid lays out
                    // once rather than once per change.
                    dgv.SuspendLayout();
                    if (bClearRows)
                    {
                        dgv.Rows.Clear();
                    }
                    if (bClearCols)
                    {
                        dgv.Columns.Clear();
                    }
                    dgv.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                string strTmp = ex.Message;
            }
        }
        /// <summary>
        /// Assigns a grid's DataSource on the UI thread, using the same re-invoke pattern as
        /// ClearDGV. Exceptions from the binding are caught here and do not reach the caller.
        /// </summary>
        private void SetDGVDataSource(DataGridView dgv, object objDataSource)
        {
            try
            {
                if (dgv.InvokeRequired)
                {
                    SetDGVDataSourceDelegate objDelegate = new SetDGVDataSourceDelegate(SetDGVDataSource);
                    Invoke(objDelegate, new object[] { dgv, objDataSource });
                }
                else
                {
                    dgv.SuspendLayout();
                    dgv.DataSource = objDataSource;
                    dgv.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                string strTmp = ex.Message;
            }
        }
        /// <summary>
        /// Adds a column on the UI thread, using the same re-invoke pattern as ClearDGV.
        /// Diagnostics_Load uses it to build both grids' column sets.
        /// </summary>
        private void AddDGVColumn(DataGridView dgv, DataGridViewColumn dgvColumn)
        {
            try
            {
                if (dgv.InvokeRequired)
                {
                    AddDGVColumnDelegate objDelegate = new AddDGVColumnDelegate(AddDGVColumn);
                    Invoke(objDelegate, new object[] { dgv, dgvColumn });
                }
                else
                {
                    dgv.Columns.Add(dgvColumn);
                }
            }
            catch (Exception ex)
            {
                string strTmp = ex.Message;
            }

        }
        /// <summary>
        /// These delegate types match the three helper signatures, so each helper can pass itself
        /// to Invoke.
        /// </summary>
        private delegate void ClearDGVDelegate(DataGridView dgv, bool bClearRows, bool bClearCols);
        private delegate void SetDGVDataSourceDelegate(DataGridView dgv, object objDataSource);
        private delegate void AddDGVColumnDelegate(DataGridView dgv, DataGridViewColumn dgvColumn);

        /// <summary>
        /// Queues a ResetCounters request, but only when the connection status is ConnectedGALNOZO
        /// or ConnectedIntegrator. In any other state the click does nothing. Exceptions are
        /// absorbed, so a failed queue attempt is silent.
        /// </summary>
        private void buttonResetAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedGALNOZO ||
                    SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedIntegrator)
                {
                    ResetCounters resetCounters = new ResetCounters();
                    // Queued with the same false and 1 arguments used for the other user-triggered
                    // requests in this control.
                    SessionData.AddCommsRequest(resetCounters, false, 1);
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Toggles edit mode, using the button caption as the state. "Edit Counters" makes the
        /// boxes editable, stops polling from overwriting them and enables Write. "Cancel" reverses
        /// all of that, after which the next poll replaces anything that was typed. The click does
        /// nothing unless the connection status is one of the two connected states.
        /// </summary>
        private void buttonEditCounters_Click(object sender, EventArgs e)
        {
            try
            {
                if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedGALNOZO ||
                    SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedIntegrator)
                {
                    if (buttonEditCounters.Text == "Edit Counters")
                    {
                        buttonEditCounters.Text = "Cancel";
                        SetReadOnlyTextBoxes(false);
                    }
                    else
                    {
                        buttonEditCounters.Text = "Edit Counters";
                        SetReadOnlyTextBoxes(true);
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Sends every counter in listOfCounterParameters in a single GeneralPurposeWrite with one
        /// RegisterWriteInfo each (sixteen writes), including counters the user did not change.
        /// </summary>
        private void buttonWriteNewValues_Click(object sender, EventArgs e)
        {
            GeneralPurposeWrite gpw = new GeneralPurposeWrite();

            RegisterWriteInfo wInfo;

            foreach (CountersInfo ci in listOfCounterParameters)
            {
                try
                {
                    // ushort.Parse rejects empty text, non-digits, negatives and values above
                    // 65535. For example, "70000" throws OverflowException, and the counter falls
                    // back to its CurrentValue, which is also written back into the box so the
                    // screen matches what is sent.
                    ci.NewValue = ushort.Parse(ci.MTB.Text);
                }
                catch (Exception ex)
                {
                    ci.NewValue = ci.CurrentValue;
                    ci.MTB.Text = ci.NewValue.ToString();
                }
                wInfo = new RegisterWriteInfo();
                wInfo.Register = ci.RegisterForValue;
                // The register number is built into the message so a failed write can be traced to
                // its counter.
                wInfo.ErrorMsg = "Counter Set: Failed to write register " + ci.RegisterForValue.ToString();
                wInfo.Value = ci.NewValue;
                gpw.WriteInfo.Add(wInfo);
            }

            // On success, CommsCompletionHandler copies each NewValue into CurrentValue and
            // returns the screen to read-only mode.
            SessionData.AddCommsRequest(gpw, false, 1);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Keeps three settings in step: EnableUpdateCounters equals bReadOnly, each counter box's
        /// ReadOnly equals bReadOnly, and the Write button is enabled only when the boxes are
        /// editable. If listOfCounterParameters is still null, the loop throws and the catch skips
        /// the Write button line. EnableUpdateCounters is still assigned, because it is set first.
        /// </summary>
        private void SetReadOnlyTextBoxes(bool bReadOnly)
        {
            try
            {
                this.EnableUpdateCounters = bReadOnly;
                foreach (CountersInfo ci in listOfCounterParameters)
                {
                    ci.MTB.ReadOnly = bReadOnly;
                }

                buttonWriteNewValues.Enabled = !bReadOnly;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Returns the Counters tab to its non-editing state: Write disabled, the Edit caption
        /// restored, boxes read-only and polling allowed to overwrite. Reset and Edit are enabled
        /// only in the two connected statuses. It is called from Load, after a successful counter
        /// write and on a RefreshScreenRequest.
        /// </summary>
        private void InitEnableResetCountersButtonsAndTextBoxes()
        {
            try
            {
                if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedGALNOZO ||
                    SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedIntegrator)
                {
                    buttonResetAll.Enabled = true;
                    buttonEditCounters.Enabled = true;
                }
                else
                {
                    buttonResetAll.Enabled = false;
                    buttonEditCounters.Enabled = false;
                }
                buttonWriteNewValues.Enabled = false;
                // Restoring the caption matters because buttonEditCounters_Click reads it to
                // decide which way to toggle.
                buttonEditCounters.Text = "Edit Counters";
                SetReadOnlyTextBoxes(true);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Shows the shared DeraggerCounters values without touching the device. LoadPolledValues
        /// stores live values into the same object, so these are the file values or the last polled
        /// ones, whichever was written last.
        /// </summary>
        private void LoadInitialValues()
        {
            maskedTBStartsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.Starts.ToString();
            maskedTBOverloadTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.OverloadTrips.ToString();
            maskedTBCurrentImbalanceTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.CurrentImbalanceTrips.ToString();
            maskedTBPhaseLossTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.PhaseLossTrips.ToString();
            maskedTBOverCurrentTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.OverCurrentTrips.ToString();
            maskedTBUnderCurrentTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.UnderCurrentTrips.ToString();
            maskedTBFrequencyTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.FrequencyTrips.ToString();
            maskedTBUnderVoltageTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.UnderVoltageTrips.ToString();
            maskedTBOverVoltageTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.OverVoltageTrips.ToString();
            maskedTBAntiRaggingTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.AntiRaggingTrips.ToString();
            maskedTBDryWellTripsCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.DryWellTrips.ToString();
            maskedTBDryWellPausesCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.DryWellPauses.ToString();
            maskedTBAntRaggingCleansCounter.Text = SessionData.DeraggerSetting.DeraggerCounters.AntiRaggingCleans.ToString();
            maskedTBOverloadAccumulator.Text = SessionData.DeraggerSetting.DeraggerCounters.OverloadAccumulator.ToString();
            maskedTextBoxMotorRunTime.Text = SessionData.DeraggerSetting.DeraggerCounters.RunTimeHours.ToString();
            maskedTextBoxTotalEnergy.Text = SessionData.DeraggerSetting.DeraggerCounters.TotalEnergyDrawn.ToString();
        }

        /// <summary>
        /// Stores the device clock reading on the shared counters object as day, full month name,
        /// year and 24-hour time. The month name follows the current culture. It is skipped while
        /// editing, so an edit session does not stamp the counters.
        /// </summary>
        private void UpdateTimeStamp(ReadRTC rtcRequest)
        {
            if (this.EnableUpdateCounters)
            {
                try
                {
                    SessionData.DeraggerSetting.DeraggerCounters.CountersSavedInFileTimeStamp = rtcRequest.RTC.ToString("dd MMMM yyyy HH:mm:ss");
                }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// Copies readings from SessionData.RegisterReadAllCollection, indexed by register address,
        /// into the screen. It does nothing when the collection is empty. Measurements are always
        /// refreshed, but counters are refreshed only when EnableUpdateCounters is true. It has no
        /// catch of its own.
        /// </summary>
        private void LoadPolledValues()
        {
            if (SessionData.RegisterReadAllCollection.Count <= 0)
            {
                return;
            }

            ushort registerAddress;
            ushort value;
            double dValue;
            bool bIsBitSet;

            // Measured Inputs
            registerAddress = 56;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            // The register holds tenths. A raw value of 123 becomes 12.3 and is shown as "12.3",
            // with one decimal always printed.
            dValue = Convert.ToDouble(value) / 10;
            maskedTBCurrentL1.Text = String.Format("{0:0.0}", dValue);
            registerAddress = 57;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            dValue = Convert.ToDouble(value) / 10;
            maskedTBCurrentL2.Text = String.Format("{0:0.0}", dValue);
            registerAddress = 58;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            dValue = Convert.ToDouble(value) / 10;
            maskedTBCurrentL3.Text = String.Format("{0:0.0}", dValue);
            // Registers 112 to 114 feed the boxes in the "Phase to Phase (V)" row, and registers
            // 59 to 61 feed the "Voltage to neutral (V)" row.
            registerAddress = 112;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            dValue = Convert.ToDouble(value) / 10;
            maskedTBRMSVoltageL1.Text = String.Format("{0:0.0}", dValue);
            registerAddress = 113;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            dValue = Convert.ToDouble(value) / 10;
            maskedTBRMSVoltageL2.Text = String.Format("{0:0.0}", dValue);
            registerAddress = 114;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            dValue = Convert.ToDouble(value) / 10;
            maskedTBRMSVoltageL3.Text = String.Format("{0:0.0}", dValue);
            registerAddress = 59;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            dValue = Convert.ToDouble(value) / 10;
            maskedTBVoltageL1.Text = String.Format("{0:0.0}", dValue);
            registerAddress = 60;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            dValue = Convert.ToDouble(value) / 10;
            maskedTBVoltageL2.Text = String.Format("{0:0.0}", dValue);
            registerAddress = 61;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            dValue = Convert.ToDouble(value) / 10;
            maskedTBVoltageL3.Text = String.Format("{0:0.0}", dValue);



            // Digital Inputs
            registerAddress = 46;
            // Register 46 packs the digital inputs. Bits 0, 1 and 2, as tested by
            // DataHandling.IsBitSet, drive input LEDs 1 to 3.
            value = SessionData.RegisterReadAllCollection[registerAddress];
            bIsBitSet = DataHandling.IsBitSet(value, 0);
            if (bIsBitSet)
            {
                ledDI01.Active = true;
            }
            else
            {
                ledDI01.Active = false;
            }
            bIsBitSet = DataHandling.IsBitSet(value, 1);
            if (bIsBitSet)
            {
                ledDI02.Active = true;
            }
            else
            {
                ledDI02.Active = false;
            }
            bIsBitSet = DataHandling.IsBitSet(value, 2);
            if (bIsBitSet)
            {
                ledDI03.Active = true;
            }
            else
            {
                ledDI03.Active = false;
            }

            // Digital Outputs
            registerAddress = 47;
            // Register 47 packs the outputs. Bits 0 to 3 drive output LEDs 1 to 4, and bit 4
            // drives the SSR LED.
            value = SessionData.RegisterReadAllCollection[registerAddress];
            bIsBitSet = DataHandling.IsBitSet(value, 0);
            if (bIsBitSet)
            {
                ledDO01.Active = true;
            }
            else
            {
                ledDO01.Active = false;
            }
            bIsBitSet = DataHandling.IsBitSet(value, 1);
            if (bIsBitSet)
            {
                ledDO02.Active = true;
            }
            else
            {
                ledDO02.Active = false;
            }
            bIsBitSet = DataHandling.IsBitSet(value, 2);
            if (bIsBitSet)
            {
                ledDO03.Active = true;
            }
            else
            {
                ledDO03.Active = false;
            }
            bIsBitSet = DataHandling.IsBitSet(value, 3);
            if (bIsBitSet)
            {
                ledDO04.Active = true;
            }
            else
            {
                ledDO04.Active = false;
            }
            bIsBitSet = DataHandling.IsBitSet(value, 4);
            if (bIsBitSet)
            {
                ledSSR.Active = true;
            }
            else
            {
                ledSSR.Active = false;
            }



            // Diagnostics Information
            registerAddress = 98;
            // Registers 98 to 104 are shown as raw integers without scaling, beside labels marked
            // in percent.
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTBCurrentImbalance.Text = value.ToString();

            // Register 99 is shown here read-only and again on the Counters tab in
            // maskedTBOverloadAccumulator, which is the editable box that gets written back.
            registerAddress = 99;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTBOverloadAccum.Text = value.ToString();

            registerAddress = 100;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTBOvercurrent.Text = value.ToString();

            registerAddress = 101;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTBUndercurrent.Text = value.ToString();

            registerAddress = 102;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTBFreqDiff.Text = value.ToString();

            registerAddress = 103;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTBUnderVoltage.Text = value.ToString();

            registerAddress = 104;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTBOvervoltage.Text = value.ToString();

            registerAddress = 33;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            // The cast reinterprets the 16 bits as signed, so a raw value of 65526 is shown as
            // -10. The designer keeps this box and its label hidden.
            Int16 iValue = (Int16)(value);
            maskedTextBoxTemperature.Text = iValue.ToString();

            // Status precedence comes from the order of the checks. Registers 3, 4, 5, 8, 9, 10
            // and 11 are tested in turn, and the last non-zero one decides the text and colour.
            // For example, if registers 3 and 5 are both non-zero, the result is "Tripped" in red.
            // If all are zero, it stays "Not Running" in red.
            string strStatus = "Not Running";
            Color statusColor = Color.Red;
            registerAddress = 3;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strStatus = "Running";
                statusColor = Color.Green;
            }
            registerAddress = 4;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strStatus = "Clean cycle";
                statusColor = Color.Orange;
            }
            registerAddress = 5;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strStatus = "Tripped";
                statusColor = Color.Red;
            }
            registerAddress = 8;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strStatus = "Wet Well Clean";
                statusColor = Color.Orange;
            }
            registerAddress = 9;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strStatus = "Dry Well Paused";
                statusColor = Color.Orange;
            }
            registerAddress = 10;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strStatus = "Odour Control";
                statusColor = Color.Orange;
            }

            registerAddress = 11;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strStatus = "Volume Control";
                statusColor = Color.Orange;
            }
            lblStatus.ForeColor = statusColor;
            lblStatus.Text = strStatus;

            // Register 6 alone decides the alarm label: non-zero gives "In Alarm" in red, and zero
            // gives green.
            string strAlarmStatus = "Not in Alarm";
            Color AlarmStatusColor = Color.Green;
            registerAddress = 6;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strAlarmStatus = "In Alarm";
                AlarmStatusColor = Color.Red;
            }
            lblAlarmStatus.ForeColor = AlarmStatusColor;
            lblAlarmStatus.Text = strAlarmStatus;


            // Register 90 marks which inputs are assigned to comms. A clear bit shows the input's
            // default function (Run, Reset, Trip) as the LED tooltip, and a set bit shows
            // "Assigned to Comms".
            registerAddress = 90;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            bIsBitSet = DataHandling.IsBitSet(value, 0);
            if (!bIsBitSet)
            {
                toolTipForLEDs.SetToolTip(ledDI01, "Run");
            }
            else
            {
                toolTipForLEDs.SetToolTip(ledDI01, "Assigned to Comms");
            }
            bIsBitSet = DataHandling.IsBitSet(value, 1);
            if (!bIsBitSet)
            {
                toolTipForLEDs.SetToolTip(ledDI02, "Reset");
            }
            else
            {
                toolTipForLEDs.SetToolTip(ledDI02, "Assigned to Comms");
            }
            bIsBitSet = DataHandling.IsBitSet(value, 2);
            if (!bIsBitSet)
            {
                toolTipForLEDs.SetToolTip(ledDI03, "Trip");
            }
            else
            {
                toolTipForLEDs.SetToolTip(ledDI03, "Assigned to Comms");
            }


            // Register 91 does the same for the outputs. With the bit clear, output 1 shows
            // Forward, output 2 Reverse, and outputs 3, 4 and the SSR show Fault.
            registerAddress = 91;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            bIsBitSet = DataHandling.IsBitSet(value, 0);
            if (!bIsBitSet)
            {
                toolTipForLEDs.SetToolTip(ledDO01, "Forward");
            }
            else
            {
                toolTipForLEDs.SetToolTip(ledDO01, "Assigned to Comms");
            }
            bIsBitSet = DataHandling.IsBitSet(value, 1);
            if (!bIsBitSet)
            {
                toolTipForLEDs.SetToolTip(ledDO02, "Reverse");
            }
            else
            {
                toolTipForLEDs.SetToolTip(ledDO02, "Assigned to Comms");
            }
            bIsBitSet = DataHandling.IsBitSet(value, 2);
            if (!bIsBitSet)
            {
                toolTipForLEDs.SetToolTip(ledDO03, "Fault");
            }
            else
            {
                toolTipForLEDs.SetToolTip(ledDO03, "Assigned to Comms");
            }
            bIsBitSet = DataHandling.IsBitSet(value, 3);
            if (!bIsBitSet)
            {
                toolTipForLEDs.SetToolTip(ledDO04, "Fault");
            }
            else
            {
                toolTipForLEDs.SetToolTip(ledDO04, "Assigned to Comms");
            }
            bIsBitSet = DataHandling.IsBitSet(value, 4);
            if (!bIsBitSet)
            {
                toolTipForLEDs.SetToolTip(ledSSR, "Fault");
            }
            else
            {
                toolTipForLEDs.SetToolTip(ledSSR, "Assigned to Comms");
            }

            // Edit Counters availability is rechecked on every poll, so it follows connection
            // changes. Reset All is updated only in InitEnableResetCountersButtonsAndTextBoxes.
            if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedGALNOZO ||
                SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedIntegrator)
            {
                buttonEditCounters.Enabled = true;
            }
            else
            {
                buttonEditCounters.Enabled = false;
            }

            // Skipped while editing, so typed values survive polling. When it runs, each counter
            // is written both to its box and to the shared DeraggerCounters, and the date box
            // switches to "Live Counter Data".
            if (this.EnableUpdateCounters)
            {
                maskedTextBoxDateTime.Text = "Live Counter Data";

                registerAddress = 34;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBStartsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.Starts = value;

                registerAddress = 35;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBOverloadTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.OverloadTrips = value;

                registerAddress = 36;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBCurrentImbalanceTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.CurrentImbalanceTrips = value;

                registerAddress = 37;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBPhaseLossTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.PhaseLossTrips = value;

                registerAddress = 38;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBOverCurrentTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.OverCurrentTrips = value;

                registerAddress = 39;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBUnderCurrentTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.UnderCurrentTrips = value;

                registerAddress = 40;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBFrequencyTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.FrequencyTrips = value;

                registerAddress = 41;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBUnderVoltageTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.UnderVoltageTrips = value;

                registerAddress = 42;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBOverVoltageTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.OverVoltageTrips = value;

                registerAddress = 43;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBAntiRaggingTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.AntiRaggingTrips = value;

                registerAddress = 44;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBDryWellTripsCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.DryWellTrips = value;

                registerAddress = 198;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBDryWellPausesCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.DryWellPauses = value;

                registerAddress = 45;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBAntRaggingCleansCounter.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.AntiRaggingCleans = value;

                registerAddress = 99;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTBOverloadAccumulator.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.OverloadAccumulator = value;

                registerAddress = 26;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTextBoxMotorRunTime.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.RunTimeHours = value;

                registerAddress = 25;
                value = SessionData.RegisterReadAllCollection[registerAddress];
                maskedTextBoxTotalEnergy.Text = value.ToString();
                SessionData.DeraggerSetting.DeraggerCounters.TotalEnergyDrawn = value;
            }

            // Power
            registerAddress = 62;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            // Active power for L1, L2 and L3 comes from registers 62, 65 and 68. Reactive power
            // uses 63, 66 and 69, and apparent power uses 64, 67 and 70, so the three quantities
            // are interleaved per phase.
            maskedTextBoxActivePowerL1.Text = GetPowerDisplayValue(value);
            registerAddress = 65;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxActivePowerL2.Text = GetPowerDisplayValue(value);
            registerAddress = 68;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxActivePowerL3.Text = GetPowerDisplayValue(value);

            registerAddress = 63;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxReactivePowerL1.Text = GetPowerDisplayValue(value);
            registerAddress = 66;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxReactivePowerL2.Text = GetPowerDisplayValue(value);
            registerAddress = 69;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxReactivePowerL3.Text = GetPowerDisplayValue(value);

            registerAddress = 64;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxApparentPowerL1.Text = GetPowerDisplayValue(value);
            registerAddress = 67;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxApparentPowerL2.Text = GetPowerDisplayValue(value);
            registerAddress = 70;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxApparentPowerL3.Text = GetPowerDisplayValue(value);

            // Registers 23 and 24 hold total apparent and total active power. They are converted
            // the same way as the per-phase values.
            registerAddress = 23;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxApparentPower.Text = GetPowerDisplayValue(value);
            registerAddress = 24;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            maskedTextBoxActivePower.Text = GetPowerDisplayValue(value);

            registerAddress = 109;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            // Power factor is treated as unsigned thousandths, unlike the power values. A raw
            // value of 850 is shown as "0.850".
            double dResult = Convert.ToDouble(value) / 1000;
            maskedTextBoxpowerFactor.Text = String.Format("{0:0.000}", dResult);

        }

        /// <summary>
        /// Reinterprets the raw register as a signed 16-bit value and divides by 1000, printing
        /// three decimals. For example, 1500 becomes "1.500", and 65036 becomes -500, which prints
        /// as "-0.500". If anything throws, the result is an empty string.
        /// </summary>
        private string GetPowerDisplayValue(ushort value)
        {
            string strResult = string.Empty;
            try
            {
                double dResult = 0;
                Int16 iValue = (Int16)(value);
                dResult = Convert.ToDouble(iValue) / 1000;
                strResult = String.Format("{0:0.000}", dResult);

            }
            catch (Exception ex)
            { }

            return strResult;
        }

        /// <summary>
        /// Requests the last N days of daily counters. N is capped at 365, so an entry of 400 sends
        /// 365 while the box still shows 400. Text that fails ushort.Parse (empty, non-numeric,
        /// negative or above 65535) resets the box to "10" and sends 10. An entry of 0 passes
        /// through unchanged.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            ushort nDaysToRead = 0;

            try
            {
                nDaysToRead = ushort.Parse(numTBNumToRead.Text);
                if (nDaysToRead > 365)
                {
                    nDaysToRead = 365;
                }
            }
            catch (Exception ex)
            {
                numTBNumToRead.Text = "10";
                nDaysToRead = 10;
            }

            // CommsCompletionHandler restores the cursor when the ReadDailyCounters result arrives,
            // or when a request is cancelled or fails.
            this.Cursor = Cursors.WaitCursor;
            // The day count is fixed in the request when it is created. Editing the box later does
            // not change a request that is already queued.
            ReadDailyCounters readDailyCounters = new ReadDailyCounters(nDaysToRead);
            SessionData.AddCommsRequest(readDailyCounters, false, 1);
        }

        /// <summary>
        /// Saves the result for the CSV export before anything else, even when it is empty. A
        /// non-empty collection has its order reversed, then shows the headers and is bound to the
        /// grid. Because the stored object is the same one that was bound, the export walks the
        /// collection in the order the grid shows it.
        /// </summary>
        private void UpdateDailyCountersDGV(ReadDailyCounters dailyCounters)
        {
            try
            {
                this.DailyCounters = dailyCounters;
                if (dailyCounters.DailyCounterCollection.Count() > 0)
                {
                    dgvRunTimeAndCurrentLog.ColumnHeadersVisible = true;
                    dgvRunTimeAndCurrentLog.RowHeadersVisible = true;
                    dailyCounters.DailyCounterCollection.Reverse();
                    SetDGVDataSource(dgvRunTimeAndCurrentLog, dailyCounters.DailyCounterCollection);
                }
                else
                {
                    // An empty result only hides the headers. The DataSource is not reassigned.
                    dgvRunTimeAndCurrentLog.ColumnHeadersVisible = false;
                    dgvRunTimeAndCurrentLog.RowHeadersVisible = false;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Writes the last daily counter read to a CSV file chosen by the user. A failure to write
        /// is shown to the user.
        /// </summary>
        private void buttonSaveCSV_Click(object sender, EventArgs e)
        {

            // The dialog is created for each click and is not reused between saves.
            SaveFileDialog saveFD = new SaveFileDialog();
            string filterString = "CSV files(*.CSV)|*.CSV";

            try
            {
                saveFD.OverwritePrompt = true;
                saveFD.Filter = filterString;
                saveFD.DefaultExt = "CSV";
                saveFD.Title = "Select a CSV file";
                // A cancelled dialog produces null, and then nothing is written.
                string fileName = saveFD.ShowDialog() == DialogResult.OK ? saveFD.FileName : null;

                // Without a completed daily read there is nothing to export, and the method
                // returns without a message.
                if (fileName != null && DailyCounters != null)
                {

                    // StreamWriter creates the file or replaces its contents. The overwrite
                    // confirmation has already been handled by the dialog.
                    using (StreamWriter outputFile = new StreamWriter(fileName))
                    {
                        string textLine = string.Format("{0},{1},{2}", "Date", "Run Time (s)", "Average Current (A)");
                        outputFile.WriteLine(textLine);
                        outputFile.Flush();

                        foreach (DailyCounterValues dcv in DailyCounters.DailyCounterCollection)
                        {
                            // The raw Date, RunTime and Current properties are written, not the
                            // *Str versions bound to the grid. Fields are joined with commas
                            // without quoting.
                            textLine = string.Format("{0},{1},{2}", dcv.Date, dcv.RunTime, dcv.Current);
                            outputFile.WriteLine(textLine);
                            outputFile.Flush();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save to CSV", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Removing the control from its parent disposes it, which stops the timer and detaches the
        /// completion handler. Without this, a control removed from the screen would keep receiving
        /// results.
        /// </summary>
        private void Diagnostics_ParentChanged(object sender, System.EventArgs e)
        {
            if (this.Parent == null)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Releases the designer components, then stops and drops the timer and detaches the
        /// completion handler before calling the base Dispose. The timer and handler cleanup runs
        /// whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timer is stopped before it is disposed and then set to null, so a second Dispose
            // call skips this block.
            if (this.timerReadDiagnostics != null)
            {
                this.timerReadDiagnostics.Stop();
                this.timerReadDiagnostics.Dispose();
                this.timerReadDiagnostics = null;
            }

            //important!!!
            if (completionHandler != null)
            {
                // The same delegate instance stored in Load is removed, and the field is cleared,
                // so repeated Dispose calls do nothing.
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Receives every request completed by the shared worker, including requests this control
        /// did not queue, and picks a branch by the request's runtime type. The branches are an
        /// else-if chain, so a request runs only the first branch whose type test matches. A result
        /// that is not a DeraggerCommsRequest fails the cast, and the catch absorbs the error.
        /// </summary>
        private void CommsCompletionHandler(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cancelled or failed requests only restore the cursor; successful results are
                // dispatched by request type.
                if (!e.Cancelled && e.Error == null)
                {
                    DeraggerCommsRequest completedRequest = (DeraggerCommsRequest)e.Result;
                    if (completedRequest is ReadDiagnosticInformation)
                    {
                        // The request object is not read here. LoadPolledValues takes its values
                        // from SessionData.RegisterReadAllCollection.
                        LoadPolledValues();
                    }
                    else if (completedRequest is ReadErrorCodes)
                    {
                        ReadErrorCodes readErrorCodes = (ReadErrorCodes)completedRequest;
                        UpdateErrorDGV(readErrorCodes);
                    }
                    else if (completedRequest is ReadDailyCounters)
                    {
                        // Restores the cursor set by btnRead_Click before the grid is updated, so
                        // the cursor resets even if the update throws.
                        this.Cursor = Cursors.Default;

                        ReadDailyCounters readDailyCounters = (ReadDailyCounters)completedRequest;
                        UpdateDailyCountersDGV(readDailyCounters);

                    }
                    else if (completedRequest is ReadRTC)
                    {
                        ReadRTC rtcRequest = (ReadRTC)completedRequest;
                        UpdateTimeStamp(rtcRequest);
                    }
                    else if (completedRequest is GeneralPurposeWrite)
                    {
                        GeneralPurposeWrite gpw = (GeneralPurposeWrite)completedRequest;
                        // Only a successful write marks the sent values as current. After a failed
                        // write, CurrentValue keeps its previous value, and that is what a later
                        // parse failure falls back to.
                        if (gpw.Success)
                        {
                            foreach (CountersInfo ci in listOfCounterParameters)
                            {
                                ci.CurrentValue = ci.NewValue;
                            }


                            //force Disable Editing of counter values
                            if (completedRequest is DeraggerSoftware.Classes.ResetCounters)
                            {
                                //Do Nothing
                            }
                            else
                            {
                                InitEnableResetCountersButtonsAndTextBoxes();
                            }
                        }
                    }
                    else if (completedRequest is RefreshScreenRequest)
                    {
                        RefreshScreenRequest rsr = (RefreshScreenRequest)completedRequest;
                        // A screen refresh always resets the counter buttons. If a file was opened
                        // (OpenedDRG), its counters are shown together with their saved timestamp,
                        // using the same timestamp rule as Diagnostics_Load.
                        InitEnableResetCountersButtonsAndTextBoxes();

                        if (rsr.OpenedDRG)
                        {
                            LoadInitialValues();
                            if (DeraggerSoftware.Classes.SessionData.CountersSavedInFileTimeStamp != DateTime.MinValue)
                            {
                                maskedTextBoxDateTime.Text = "Counter values as saved on : " + DeraggerSoftware.Classes.SessionData.CountersSavedInFileTimeStamp;
                            }
                            else
                            {
                                maskedTextBoxDateTime.Text = string.Empty;

                            }
                        }
                        else if (DeraggerSoftware.Classes.SessionData.IsConnectedToDeragger())
                        {
                            // Without a file, the label says whether the counters shown are live,
                            // based on whether a device is connected.
                            maskedTextBoxDateTime.Text = "Live Counter Data";
                        }
                        else
                        {
                            maskedTextBoxDateTime.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Polls only when SessionData.CurrentControl is exactly a Diagnostics instance and a
        /// device is connected. Otherwise the tick does nothing. The three reads pass 2 as their
        /// last argument, where the user-triggered requests in this control pass 1.
        /// </summary>
        private void timerReadDiagnostics_Tick(object sender, EventArgs e)
        {
            if (DeraggerSoftware.Classes.SessionData.CurrentControl.GetType() == typeof(Diagnostics))
            {
                if (DeraggerSoftware.Classes.SessionData.IsConnectedToDeragger())
                {
                    ReadDiagnosticInformation readDiagnosticInformation = new ReadDiagnosticInformation();
                    SessionData.AddCommsRequest(readDiagnosticInformation, false, 2);

                    // The 1 passed to ReadErrorCodes is the value UpdateErrorDGV later handles,
                    // after reversing the list and looking at index 0.
                    ReadErrorCodes readErrorCodes = new ReadErrorCodes(1);
                    SessionData.AddCommsRequest(readErrorCodes, false, 2);

                    ReadRTC rtcRequest = new ReadRTC();
                    SessionData.AddCommsRequest(rtcRequest, false, 2);
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the four tabs and all controls with fixed table layouts, and wires the button
        /// Click handlers and the control's Load and ParentChanged events. Reading boxes start at
        /// "0" and read-only, the counter buttons start disabled, the temperature box and its label
        /// are hidden, the days box defaults to "7", and toolTipForLEDs is placed in components so
        /// Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutOVPanel = new TableLayoutPanel();
            this.labelRMSCurrent = new Label();
            this.maskedTBCurrentL1 = new MaskedTextBox();
            this.maskedTBCurrentL2 = new MaskedTextBox();
            this.maskedTBCurrentL3 = new MaskedTextBox();
            this.labelL1 = new Label();
            this.labelL2 = new Label();
            this.labelL3 = new Label();
            this.labelRMSVoltage = new Label();
            this.maskedTBVoltageL1 = new MaskedTextBox();
            this.maskedTBVoltageL2 = new MaskedTextBox();
            this.maskedTBVoltageL3 = new MaskedTextBox();
            this.labelRMSVolatge = new Label();
            this.maskedTBRMSVoltageL1 = new MaskedTextBox();
            this.maskedTBRMSVoltageL3 = new MaskedTextBox();
            this.maskedTBRMSVoltageL2 = new MaskedTextBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label03 = new Label();
            this.label02 = new Label();
            this.ledDI01 = new Led();
            this.label01 = new Label();
            this.labelOutputs = new Label();
            this.labelInputs = new Label();
            this.ledDI02 = new Led();
            this.ledDI03 = new Led();
            this.ledDO01 = new Led();
            this.ledDO02 = new Led();
            this.ledDO03 = new Led();
            this.ledDO04 = new Led();
            this.label04 = new Label();
            this.ledSSR = new Led();
            this.labelSSR = new Label();
            this.dgvErrorLog = new DataGridView();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblAlarmStatus = new Label();
            this.labelAlarmStatus = new Label();
            this.labelSystemEvents = new Label();
            this.label1 = new Label();
            this.lblStatus = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.maskedTBOverloadAccum = new MaskedTextBox();
            this.maskedTBOvervoltage = new MaskedTextBox();
            this.maskedTBUnderVoltage = new MaskedTextBox();
            this.maskedTBFreqDiff = new MaskedTextBox();
            this.maskedTBUndercurrent = new MaskedTextBox();
            this.maskedTBCurrentImbalance = new MaskedTextBox();
            this.lblOverloadAcc = new Label();
            this.lblOverVoltage = new Label();
            this.lblUnderVoltage = new Label();
            this.lblUndercurrent = new Label();
            this.lblOvercurrent = new Label();
            this.lblCurrentImbalance = new Label();
            this.lblFreqDiff = new Label();
            this.maskedTBOvercurrent = new MaskedTextBox();
            this.maskedTextBoxTemperature = new MaskedTextBox();
            this.label10 = new Label();
            this.toolTipForLEDs = new ToolTip(this.components);
            this.tabDiagnostics = new TabControl();
            this.tabPageDiagnostics01 = new TabPage();
            this.panel1 = new Panel();
            this.tabPageDiagnostics02 = new TabPage();
            this.tableLayoutPanel9 = new TableLayoutPanel();
            this.maskedTBOverloadAccumulator = new MaskedTextBox();
            this.label9 = new Label();
            this.label32 = new Label();
            this.maskedTextBoxTotalEnergy = new MaskedTextBox();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.maskedTextBoxDateTime = new MaskedTextBox();
            this.buttonWriteNewValues = new Button();
            this.buttonEditCounters = new Button();
            this.buttonResetAll = new Button();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.maskedTBDryWellPausesCounter = new MaskedTextBox();
            this.label15 = new Label();
            this.maskedTBDryWellTripsCounter = new MaskedTextBox();
            this.label2 = new Label();
            this.maskedTBFrequencyTripsCounter = new MaskedTextBox();
            this.label8 = new Label();
            this.maskedTBPhaseLossTripsCounter = new MaskedTextBox();
            this.label14 = new Label();
            this.maskedTBUnderVoltageTripsCounter = new MaskedTextBox();
            this.label13 = new Label();
            this.maskedTBOverVoltageTripsCounter = new MaskedTextBox();
            this.labelRunTime = new Label();
            this.maskedTextBoxMotorRunTime = new MaskedTextBox();
            this.label25 = new Label();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.label6 = new Label();
            this.maskedTBOverloadTripsCounter = new MaskedTextBox();
            this.label3 = new Label();
            this.maskedTBUnderCurrentTripsCounter = new MaskedTextBox();
            this.label4 = new Label();
            this.maskedTBOverCurrentTripsCounter = new MaskedTextBox();
            this.label5 = new Label();
            this.maskedTBCurrentImbalanceTripsCounter = new MaskedTextBox();
            this.label12 = new Label();
            this.maskedTBAntiRaggingTripsCounter = new MaskedTextBox();
            this.label11 = new Label();
            this.maskedTBAntRaggingCleansCounter = new MaskedTextBox();
            this.label7 = new Label();
            this.maskedTBStartsCounter = new MaskedTextBox();
            this.tabPageDiagnostics03 = new TabPage();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.label17 = new Label();
            this.maskedTextBoxActivePowerL1 = new MaskedTextBox();
            this.maskedTextBoxApparentPowerL3 = new MaskedTextBox();
            this.maskedTextBoxApparentPowerL2 = new MaskedTextBox();
            this.label24 = new Label();
            this.maskedTextBoxActivePowerL2 = new MaskedTextBox();
            this.maskedTextBoxActivePowerL3 = new MaskedTextBox();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label23 = new Label();
            this.label16 = new Label();
            this.maskedTextBoxReactivePowerL1 = new MaskedTextBox();
            this.maskedTextBoxReactivePowerL2 = new MaskedTextBox();
            this.maskedTextBoxReactivePowerL3 = new MaskedTextBox();
            this.maskedTextBoxApparentPowerL1 = new MaskedTextBox();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.maskedTextBoxpowerFactor = new MaskedTextBox();
            this.label21 = new Label();
            this.label20 = new Label();
            this.maskedTextBoxActivePower = new MaskedTextBox();
            this.label22 = new Label();
            this.maskedTextBoxApparentPower = new MaskedTextBox();
            this.tabPageDiagnostics04 = new TabPage();
            this.panel2 = new Panel();
            this.dgvRunTimeAndCurrentLog = new DataGridView();
            this.tableLayoutPanel10 = new TableLayoutPanel();
            this.lblDaysTxt = new Label();
            this.numTBNumToRead = new NumericTextBox();
            this.lblDaysToRead = new Label();
            this.btnRead = new Button();
            this.buttonSaveCSV = new Button();
            this.tableLayoutOVPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvErrorLog)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabDiagnostics.SuspendLayout();
            this.tabPageDiagnostics01.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageDiagnostics02.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabPageDiagnostics03.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tabPageDiagnostics04.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgvRunTimeAndCurrentLog)).BeginInit();
            this.tableLayoutPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutOVPanel
            // 
            this.tableLayoutOVPanel.BackColor = SystemColors.Control;
            this.tableLayoutOVPanel.ColumnCount = 5;
            this.tableLayoutOVPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutOVPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutOVPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutOVPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutOVPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43F));
            this.tableLayoutOVPanel.Controls.Add(this.labelRMSCurrent, 0, 1);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBCurrentL1, 1, 1);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBCurrentL2, 2, 1);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBCurrentL3, 3, 1);
            this.tableLayoutOVPanel.Controls.Add(this.labelL1, 1, 0);
            this.tableLayoutOVPanel.Controls.Add(this.labelL2, 2, 0);
            this.tableLayoutOVPanel.Controls.Add(this.labelL3, 3, 0);
            this.tableLayoutOVPanel.Controls.Add(this.labelRMSVoltage, 0, 3);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBVoltageL1, 1, 3);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBVoltageL2, 2, 3);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBVoltageL3, 3, 3);
            this.tableLayoutOVPanel.Controls.Add(this.labelRMSVolatge, 0, 2);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBRMSVoltageL1, 1, 2);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBRMSVoltageL3, 3, 2);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBRMSVoltageL2, 2, 2);
            this.tableLayoutOVPanel.Location = new Point(6, 6);
            this.tableLayoutOVPanel.Name = "tableLayoutOVPanel";
            this.tableLayoutOVPanel.RowCount = 5;
            this.tableLayoutOVPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            this.tableLayoutOVPanel.Size = new Size(295, 131);
            this.tableLayoutOVPanel.TabIndex = 0;
            // 
            // labelRMSCurrent
            // 
            this.labelRMSCurrent.Anchor = AnchorStyles.Left;
            this.labelRMSCurrent.AutoSize = true;
            this.labelRMSCurrent.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelRMSCurrent.Location = new Point(3, 37);
            this.labelRMSCurrent.Name = "labelRMSCurrent";
            this.labelRMSCurrent.Size = new Size(103, 16);
            this.labelRMSCurrent.TabIndex = 0;
            this.labelRMSCurrent.Text = "RMS Current (A)";
            // 
            // maskedTBCurrentL1
            // 
            this.maskedTBCurrentL1.Anchor = AnchorStyles.Left;
            this.maskedTBCurrentL1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBCurrentL1.Location = new Point(143, 34);
            this.maskedTBCurrentL1.Name = "maskedTBCurrentL1";
            this.maskedTBCurrentL1.ReadOnly = true;
            this.maskedTBCurrentL1.Size = new Size(44, 21);
            this.maskedTBCurrentL1.TabIndex = 5;
            this.maskedTBCurrentL1.TabStop = false;
            this.maskedTBCurrentL1.Text = "0";
            this.maskedTBCurrentL1.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBCurrentL2
            // 
            this.maskedTBCurrentL2.Anchor = AnchorStyles.Left;
            this.maskedTBCurrentL2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBCurrentL2.Location = new Point(193, 34);
            this.maskedTBCurrentL2.Name = "maskedTBCurrentL2";
            this.maskedTBCurrentL2.ReadOnly = true;
            this.maskedTBCurrentL2.Size = new Size(44, 21);
            this.maskedTBCurrentL2.TabIndex = 6;
            this.maskedTBCurrentL2.TabStop = false;
            this.maskedTBCurrentL2.Text = "0";
            this.maskedTBCurrentL2.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBCurrentL3
            // 
            this.maskedTBCurrentL3.Anchor = AnchorStyles.Left;
            this.maskedTBCurrentL3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBCurrentL3.Location = new Point(243, 34);
            this.maskedTBCurrentL3.Name = "maskedTBCurrentL3";
            this.maskedTBCurrentL3.ReadOnly = true;
            this.maskedTBCurrentL3.Size = new Size(44, 21);
            this.maskedTBCurrentL3.TabIndex = 7;
            this.maskedTBCurrentL3.TabStop = false;
            this.maskedTBCurrentL3.Text = "0";
            this.maskedTBCurrentL3.TextAlign = HorizontalAlignment.Right;
            // 
            // labelL1
            // 
            this.labelL1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.labelL1.AutoSize = true;
            this.labelL1.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelL1.Location = new Point(143, 7);
            this.labelL1.Name = "labelL1";
            this.labelL1.Size = new Size(44, 16);
            this.labelL1.TabIndex = 2;
            this.labelL1.Text = "L1";
            this.labelL1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelL2
            // 
            this.labelL2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.labelL2.AutoSize = true;
            this.labelL2.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelL2.Location = new Point(193, 7);
            this.labelL2.Name = "labelL2";
            this.labelL2.Size = new Size(44, 16);
            this.labelL2.TabIndex = 3;
            this.labelL2.Text = "L2";
            this.labelL2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelL3
            // 
            this.labelL3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.labelL3.AutoSize = true;
            this.labelL3.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelL3.Location = new Point(243, 7);
            this.labelL3.Name = "labelL3";
            this.labelL3.Size = new Size(44, 16);
            this.labelL3.TabIndex = 4;
            this.labelL3.Text = "L3";
            this.labelL3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelRMSVoltage
            // 
            this.labelRMSVoltage.Anchor = AnchorStyles.Left;
            this.labelRMSVoltage.AutoSize = true;
            this.labelRMSVoltage.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelRMSVoltage.Location = new Point(3, 97);
            this.labelRMSVoltage.Name = "labelRMSVoltage";
            this.labelRMSVoltage.Size = new Size(132, 16);
            this.labelRMSVoltage.TabIndex = 0;
            this.labelRMSVoltage.Text = "Voltage to neutral (V)";
            // 
            // maskedTBVoltageL1
            // 
            this.maskedTBVoltageL1.Anchor = AnchorStyles.Left;
            this.maskedTBVoltageL1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBVoltageL1.Location = new Point(143, 94);
            this.maskedTBVoltageL1.Name = "maskedTBVoltageL1";
            this.maskedTBVoltageL1.ReadOnly = true;
            this.maskedTBVoltageL1.Size = new Size(44, 21);
            this.maskedTBVoltageL1.TabIndex = 4;
            this.maskedTBVoltageL1.TabStop = false;
            this.maskedTBVoltageL1.Text = "0";
            this.maskedTBVoltageL1.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBVoltageL2
            // 
            this.maskedTBVoltageL2.Anchor = AnchorStyles.Left;
            this.maskedTBVoltageL2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBVoltageL2.Location = new Point(193, 94);
            this.maskedTBVoltageL2.Name = "maskedTBVoltageL2";
            this.maskedTBVoltageL2.ReadOnly = true;
            this.maskedTBVoltageL2.Size = new Size(44, 21);
            this.maskedTBVoltageL2.TabIndex = 5;
            this.maskedTBVoltageL2.TabStop = false;
            this.maskedTBVoltageL2.Text = "0";
            this.maskedTBVoltageL2.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBVoltageL3
            // 
            this.maskedTBVoltageL3.Anchor = AnchorStyles.Left;
            this.maskedTBVoltageL3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBVoltageL3.Location = new Point(243, 94);
            this.maskedTBVoltageL3.Name = "maskedTBVoltageL3";
            this.maskedTBVoltageL3.ReadOnly = true;
            this.maskedTBVoltageL3.Size = new Size(44, 21);
            this.maskedTBVoltageL3.TabIndex = 6;
            this.maskedTBVoltageL3.TabStop = false;
            this.maskedTBVoltageL3.Text = "0";
            this.maskedTBVoltageL3.TextAlign = HorizontalAlignment.Right;
            // 
            // labelRMSVolatge
            // 
            this.labelRMSVolatge.Anchor = AnchorStyles.Left;
            this.labelRMSVolatge.AutoSize = true;
            this.labelRMSVolatge.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelRMSVolatge.Location = new Point(3, 67);
            this.labelRMSVolatge.Name = "labelRMSVolatge";
            this.labelRMSVolatge.Size = new Size(123, 16);
            this.labelRMSVolatge.TabIndex = 8;
            this.labelRMSVolatge.Text = "Phase to Phase (V)";
            // 
            // maskedTBRMSVoltageL1
            // 
            this.maskedTBRMSVoltageL1.Anchor = AnchorStyles.Left;
            this.maskedTBRMSVoltageL1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBRMSVoltageL1.Location = new Point(143, 64);
            this.maskedTBRMSVoltageL1.Name = "maskedTBRMSVoltageL1";
            this.maskedTBRMSVoltageL1.ReadOnly = true;
            this.maskedTBRMSVoltageL1.Size = new Size(44, 21);
            this.maskedTBRMSVoltageL1.TabIndex = 9;
            this.maskedTBRMSVoltageL1.TabStop = false;
            this.maskedTBRMSVoltageL1.Text = "0";
            this.maskedTBRMSVoltageL1.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBRMSVoltageL3
            // 
            this.maskedTBRMSVoltageL3.Anchor = AnchorStyles.Left;
            this.maskedTBRMSVoltageL3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBRMSVoltageL3.Location = new Point(243, 64);
            this.maskedTBRMSVoltageL3.Name = "maskedTBRMSVoltageL3";
            this.maskedTBRMSVoltageL3.ReadOnly = true;
            this.maskedTBRMSVoltageL3.Size = new Size(44, 21);
            this.maskedTBRMSVoltageL3.TabIndex = 51;
            this.maskedTBRMSVoltageL3.TabStop = false;
            this.maskedTBRMSVoltageL3.Text = "0";
            this.maskedTBRMSVoltageL3.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBRMSVoltageL2
            // 
            this.maskedTBRMSVoltageL2.Anchor = AnchorStyles.Left;
            this.maskedTBRMSVoltageL2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBRMSVoltageL2.Location = new Point(193, 64);
            this.maskedTBRMSVoltageL2.Name = "maskedTBRMSVoltageL2";
            this.maskedTBRMSVoltageL2.ReadOnly = true;
            this.maskedTBRMSVoltageL2.Size = new Size(44, 21);
            this.maskedTBRMSVoltageL2.TabIndex = 50;
            this.maskedTBRMSVoltageL2.TabStop = false;
            this.maskedTBRMSVoltageL2.Text = "0";
            this.maskedTBRMSVoltageL2.TextAlign = HorizontalAlignment.Right;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Controls.Add(this.label03, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label02, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ledDI01, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label01, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelOutputs, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelInputs, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ledDI02, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ledDI03, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ledDO01, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ledDO02, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ledDO03, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ledDO04, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label04, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.ledSSR, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSSR, 5, 0);
            this.tableLayoutPanel1.Location = new Point(316, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(206, 94);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label03
            // 
            this.label03.Anchor = AnchorStyles.Left;
            this.label03.AutoSize = true;
            this.label03.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label03.Location = new Point(119, 7);
            this.label03.Name = "label03";
            this.label03.Size = new Size(15, 16);
            this.label03.TabIndex = 9;
            this.label03.Text = "3";
            // 
            // label02
            // 
            this.label02.Anchor = AnchorStyles.Left;
            this.label02.AutoSize = true;
            this.label02.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label02.Location = new Point(91, 7);
            this.label02.Name = "label02";
            this.label02.Size = new Size(15, 16);
            this.label02.TabIndex = 9;
            this.label02.Text = "2";
            // 
            // ledDI01
            // 
            this.ledDI01.Anchor = AnchorStyles.Left;
            this.ledDI01.BackColor = Color.Transparent;
            this.ledDI01.ColorOff = SystemColors.Control;
            this.ledDI01.ColorOn = Color.Orange;
            this.ledDI01.Location = new Point(63, 35);
            this.ledDI01.Name = "ledDI01";
            this.ledDI01.Size = new Size(20, 20);
            this.ledDI01.TabIndex = 9;
            // 
            // label01
            // 
            this.label01.Anchor = AnchorStyles.Left;
            this.label01.AutoSize = true;
            this.label01.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label01.Location = new Point(63, 7);
            this.label01.Name = "label01";
            this.label01.Size = new Size(15, 16);
            this.label01.TabIndex = 8;
            this.label01.Text = "1";
            // 
            // labelOutputs
            // 
            this.labelOutputs.Anchor = AnchorStyles.Left;
            this.labelOutputs.AutoSize = true;
            this.labelOutputs.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelOutputs.Location = new Point(3, 67);
            this.labelOutputs.Name = "labelOutputs";
            this.labelOutputs.Size = new Size(53, 16);
            this.labelOutputs.TabIndex = 0;
            this.labelOutputs.Text = "Outputs";
            // 
            // labelInputs
            // 
            this.labelInputs.Anchor = AnchorStyles.Left;
            this.labelInputs.AutoSize = true;
            this.labelInputs.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelInputs.Location = new Point(3, 37);
            this.labelInputs.Name = "labelInputs";
            this.labelInputs.Size = new Size(43, 16);
            this.labelInputs.TabIndex = 0;
            this.labelInputs.Text = "Inputs";
            // 
            // ledDI02
            // 
            this.ledDI02.Anchor = AnchorStyles.Left;
            this.ledDI02.BackColor = Color.Transparent;
            this.ledDI02.ColorOff = Color.Transparent;
            this.ledDI02.ColorOn = Color.Orange;
            this.ledDI02.Location = new Point(91, 35);
            this.ledDI02.Name = "ledDI02";
            this.ledDI02.Size = new Size(20, 20);
            this.ledDI02.TabIndex = 10;
            // 
            // ledDI03
            // 
            this.ledDI03.Anchor = AnchorStyles.Left;
            this.ledDI03.BackColor = Color.Transparent;
            this.ledDI03.ColorOff = SystemColors.Control;
            this.ledDI03.ColorOn = Color.Orange;
            this.ledDI03.Location = new Point(119, 35);
            this.ledDI03.Name = "ledDI03";
            this.ledDI03.Size = new Size(20, 20);
            this.ledDI03.TabIndex = 11;
            // 
            // ledDO01
            // 
            this.ledDO01.Anchor = AnchorStyles.Left;
            this.ledDO01.BackColor = Color.Transparent;
            this.ledDO01.ColorOff = SystemColors.Control;
            this.ledDO01.ColorOn = Color.Lime;
            this.ledDO01.Location = new Point(63, 65);
            this.ledDO01.Name = "ledDO01";
            this.ledDO01.Size = new Size(20, 20);
            this.ledDO01.TabIndex = 12;
            // 
            // ledDO02
            // 
            this.ledDO02.Anchor = AnchorStyles.Left;
            this.ledDO02.BackColor = Color.Transparent;
            this.ledDO02.ColorOff = SystemColors.Control;
            this.ledDO02.ColorOn = Color.Lime;
            this.ledDO02.Location = new Point(91, 65);
            this.ledDO02.Name = "ledDO02";
            this.ledDO02.Size = new Size(20, 20);
            this.ledDO02.TabIndex = 13;
            // 
            // ledDO03
            // 
            this.ledDO03.Anchor = AnchorStyles.Left;
            this.ledDO03.BackColor = Color.Transparent;
            this.ledDO03.ColorOff = SystemColors.Control;
            this.ledDO03.ColorOn = Color.Lime;
            this.ledDO03.Location = new Point(119, 65);
            this.ledDO03.Name = "ledDO03";
            this.ledDO03.Size = new Size(20, 20);
            this.ledDO03.TabIndex = 14;
            // 
            // ledDO04
            // 
            this.ledDO04.Anchor = AnchorStyles.Left;
            this.ledDO04.BackColor = Color.Transparent;
            this.ledDO04.ColorOff = SystemColors.Control;
            this.ledDO04.ColorOn = Color.Lime;
            this.ledDO04.Location = new Point(147, 65);
            this.ledDO04.Name = "ledDO04";
            this.ledDO04.Size = new Size(20, 20);
            this.ledDO04.TabIndex = 15;
            // 
            // label04
            // 
            this.label04.Anchor = AnchorStyles.Left;
            this.label04.AutoSize = true;
            this.label04.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label04.Location = new Point(147, 7);
            this.label04.Name = "label04";
            this.label04.Size = new Size(15, 16);
            this.label04.TabIndex = 16;
            this.label04.Text = "4";
            // 
            // ledSSR
            // 
            this.ledSSR.Anchor = AnchorStyles.Left;
            this.ledSSR.BackColor = Color.Transparent;
            this.ledSSR.ColorOff = SystemColors.Control;
            this.ledSSR.ColorOn = Color.Lime;
            this.ledSSR.Location = new Point(175, 65);
            this.ledSSR.Name = "ledSSR";
            this.ledSSR.Size = new Size(20, 20);
            this.ledSSR.TabIndex = 17;
            // 
            // labelSSR
            // 
            this.labelSSR.Anchor = AnchorStyles.Left;
            this.labelSSR.AutoSize = true;
            this.labelSSR.Font = new Font("Microsoft Sans Serif", 6.75F);
            this.labelSSR.Location = new Point(175, 9);
            this.labelSSR.Name = "labelSSR";
            this.labelSSR.Size = new Size(24, 12);
            this.labelSSR.TabIndex = 18;
            this.labelSSR.Text = "SSR";
            // 
            // dgvErrorLog
            // 
            this.dgvErrorLog.AllowUserToAddRows = false;
            this.dgvErrorLog.AllowUserToDeleteRows = false;
            this.dgvErrorLog.AllowUserToOrderColumns = true;
            this.dgvErrorLog.AllowUserToResizeRows = false;
            this.dgvErrorLog.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dgvErrorLog.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvErrorLog.BackgroundColor = SystemColors.Control;
            this.dgvErrorLog.BorderStyle = BorderStyle.None;
            this.dgvErrorLog.ColumnHeadersVisible = false;
            this.dgvErrorLog.Location = new Point(133, 3);
            this.dgvErrorLog.MultiSelect = false;
            this.dgvErrorLog.Name = "dgvErrorLog";
            this.dgvErrorLog.RowHeadersVisible = false;
            this.dgvErrorLog.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvErrorLog.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvErrorLog.Size = new Size(244, 24);
            this.dgvErrorLog.TabIndex = 45;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = SystemColors.Control;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel2.Controls.Add(this.lblAlarmStatus, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.dgvErrorLog, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelAlarmStatus, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelSystemEvents, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblStatus, 1, 1);
            this.tableLayoutPanel2.Location = new Point(18, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel2.Size = new Size(385, 94);
            this.tableLayoutPanel2.TabIndex = 46;
            // 
            // lblAlarmStatus
            // 
            this.lblAlarmStatus.Anchor = AnchorStyles.Left;
            this.lblAlarmStatus.AutoSize = true;
            this.lblAlarmStatus.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAlarmStatus.ForeColor = Color.Green;
            this.lblAlarmStatus.Location = new Point(133, 67);
            this.lblAlarmStatus.Name = "lblAlarmStatus";
            this.lblAlarmStatus.Size = new Size(86, 15);
            this.lblAlarmStatus.TabIndex = 52;
            this.lblAlarmStatus.Text = "Not In Alarm";
            // 
            // labelAlarmStatus
            // 
            this.labelAlarmStatus.Anchor = AnchorStyles.Left;
            this.labelAlarmStatus.AutoSize = true;
            this.labelAlarmStatus.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelAlarmStatus.Location = new Point(3, 67);
            this.labelAlarmStatus.Name = "labelAlarmStatus";
            this.labelAlarmStatus.Size = new Size(83, 16);
            this.labelAlarmStatus.TabIndex = 49;
            this.labelAlarmStatus.Text = "Alarm Status";
            // 
            // labelSystemEvents
            // 
            this.labelSystemEvents.Anchor = AnchorStyles.Left;
            this.labelSystemEvents.AutoSize = true;
            this.labelSystemEvents.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelSystemEvents.Location = new Point(3, 7);
            this.labelSystemEvents.Name = "labelSystemEvents";
            this.labelSystemEvents.Size = new Size(118, 16);
            this.labelSystemEvents.TabIndex = 47;
            this.labelSystemEvents.Text = "Last System Event";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label1.Location = new Point(3, 37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(106, 16);
            this.label1.TabIndex = 48;
            this.label1.Text = "Deragger Status";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = AnchorStyles.Left;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblStatus.ForeColor = Color.Red;
            this.lblStatus.Location = new Point(133, 37);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(87, 15);
            this.lblStatus.TabIndex = 51;
            this.lblStatus.Text = "Not Running";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = SystemColors.Control;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 7F));
            this.tableLayoutPanel3.Controls.Add(this.maskedTBOverloadAccum, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.maskedTBOvervoltage, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.maskedTBUnderVoltage, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.maskedTBFreqDiff, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.maskedTBUndercurrent, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.maskedTBCurrentImbalance, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblOverloadAcc, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblOverVoltage, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblUnderVoltage, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblUndercurrent, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblOvercurrent, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblCurrentImbalance, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblFreqDiff, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.maskedTBOvercurrent, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.maskedTextBoxTemperature, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.label10, 0, 7);
            this.tableLayoutPanel3.Location = new Point(543, 6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 9;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel3.Size = new Size(197, 248);
            this.tableLayoutPanel3.TabIndex = 48;
            // 
            // maskedTBOverloadAccum
            // 
            this.maskedTBOverloadAccum.Anchor = AnchorStyles.Left;
            this.maskedTBOverloadAccum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBOverloadAccum.Location = new Point(143, 184);
            this.maskedTBOverloadAccum.Name = "maskedTBOverloadAccum";
            this.maskedTBOverloadAccum.ReadOnly = true;
            this.maskedTBOverloadAccum.Size = new Size(44, 21);
            this.maskedTBOverloadAccum.TabIndex = 49;
            this.maskedTBOverloadAccum.TabStop = false;
            this.maskedTBOverloadAccum.Text = "0";
            this.maskedTBOverloadAccum.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBOvervoltage
            // 
            this.maskedTBOvervoltage.Anchor = AnchorStyles.Left;
            this.maskedTBOvervoltage.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBOvervoltage.Location = new Point(143, 154);
            this.maskedTBOvervoltage.Name = "maskedTBOvervoltage";
            this.maskedTBOvervoltage.ReadOnly = true;
            this.maskedTBOvervoltage.Size = new Size(44, 21);
            this.maskedTBOvervoltage.TabIndex = 49;
            this.maskedTBOvervoltage.TabStop = false;
            this.maskedTBOvervoltage.Text = "0";
            this.maskedTBOvervoltage.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBUnderVoltage
            // 
            this.maskedTBUnderVoltage.Anchor = AnchorStyles.Left;
            this.maskedTBUnderVoltage.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBUnderVoltage.Location = new Point(143, 124);
            this.maskedTBUnderVoltage.Name = "maskedTBUnderVoltage";
            this.maskedTBUnderVoltage.ReadOnly = true;
            this.maskedTBUnderVoltage.Size = new Size(44, 21);
            this.maskedTBUnderVoltage.TabIndex = 49;
            this.maskedTBUnderVoltage.TabStop = false;
            this.maskedTBUnderVoltage.Text = "0";
            this.maskedTBUnderVoltage.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBFreqDiff
            // 
            this.maskedTBFreqDiff.Anchor = AnchorStyles.Left;
            this.maskedTBFreqDiff.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBFreqDiff.Location = new Point(143, 94);
            this.maskedTBFreqDiff.Name = "maskedTBFreqDiff";
            this.maskedTBFreqDiff.ReadOnly = true;
            this.maskedTBFreqDiff.Size = new Size(44, 21);
            this.maskedTBFreqDiff.TabIndex = 49;
            this.maskedTBFreqDiff.TabStop = false;
            this.maskedTBFreqDiff.Text = "0";
            this.maskedTBFreqDiff.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBUndercurrent
            // 
            this.maskedTBUndercurrent.Anchor = AnchorStyles.Left;
            this.maskedTBUndercurrent.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBUndercurrent.Location = new Point(143, 64);
            this.maskedTBUndercurrent.Name = "maskedTBUndercurrent";
            this.maskedTBUndercurrent.ReadOnly = true;
            this.maskedTBUndercurrent.Size = new Size(44, 21);
            this.maskedTBUndercurrent.TabIndex = 49;
            this.maskedTBUndercurrent.TabStop = false;
            this.maskedTBUndercurrent.Text = "0";
            this.maskedTBUndercurrent.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTBCurrentImbalance
            // 
            this.maskedTBCurrentImbalance.Anchor = AnchorStyles.Left;
            this.maskedTBCurrentImbalance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBCurrentImbalance.Location = new Point(143, 4);
            this.maskedTBCurrentImbalance.Name = "maskedTBCurrentImbalance";
            this.maskedTBCurrentImbalance.ReadOnly = true;
            this.maskedTBCurrentImbalance.Size = new Size(44, 21);
            this.maskedTBCurrentImbalance.TabIndex = 49;
            this.maskedTBCurrentImbalance.TabStop = false;
            this.maskedTBCurrentImbalance.Text = "0";
            this.maskedTBCurrentImbalance.TextAlign = HorizontalAlignment.Right;
            // 
            // lblOverloadAcc
            // 
            this.lblOverloadAcc.Anchor = AnchorStyles.Left;
            this.lblOverloadAcc.AutoSize = true;
            this.lblOverloadAcc.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblOverloadAcc.Location = new Point(3, 188);
            this.lblOverloadAcc.Name = "lblOverloadAcc";
            this.lblOverloadAcc.Size = new Size(112, 13);
            this.lblOverloadAcc.TabIndex = 51;
            this.lblOverloadAcc.Text = "Overload Accumulator";
            // 
            // lblOverVoltage
            // 
            this.lblOverVoltage.Anchor = AnchorStyles.Left;
            this.lblOverVoltage.AutoSize = true;
            this.lblOverVoltage.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblOverVoltage.Location = new Point(3, 158);
            this.lblOverVoltage.Name = "lblOverVoltage";
            this.lblOverVoltage.Size = new Size(82, 13);
            this.lblOverVoltage.TabIndex = 50;
            this.lblOverVoltage.Text = "Overvoltage (%)";
            // 
            // lblUnderVoltage
            // 
            this.lblUnderVoltage.Anchor = AnchorStyles.Left;
            this.lblUnderVoltage.AutoSize = true;
            this.lblUnderVoltage.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblUnderVoltage.Location = new Point(3, 128);
            this.lblUnderVoltage.Name = "lblUnderVoltage";
            this.lblUnderVoltage.Size = new Size(88, 13);
            this.lblUnderVoltage.TabIndex = 49;
            this.lblUnderVoltage.Text = "Undervoltage (%)";
            // 
            // lblUndercurrent
            // 
            this.lblUndercurrent.Anchor = AnchorStyles.Left;
            this.lblUndercurrent.AutoSize = true;
            this.lblUndercurrent.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblUndercurrent.Location = new Point(3, 68);
            this.lblUndercurrent.Name = "lblUndercurrent";
            this.lblUndercurrent.Size = new Size(86, 13);
            this.lblUndercurrent.TabIndex = 0;
            this.lblUndercurrent.Text = "Undercurrent (%)";
            // 
            // lblOvercurrent
            // 
            this.lblOvercurrent.Anchor = AnchorStyles.Left;
            this.lblOvercurrent.AutoSize = true;
            this.lblOvercurrent.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblOvercurrent.Location = new Point(3, 38);
            this.lblOvercurrent.Name = "lblOvercurrent";
            this.lblOvercurrent.Size = new Size(80, 13);
            this.lblOvercurrent.TabIndex = 0;
            this.lblOvercurrent.Text = "Overcurrent (%)";
            // 
            // lblCurrentImbalance
            // 
            this.lblCurrentImbalance.Anchor = AnchorStyles.Left;
            this.lblCurrentImbalance.AutoSize = true;
            this.lblCurrentImbalance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCurrentImbalance.Location = new Point(3, 8);
            this.lblCurrentImbalance.Name = "lblCurrentImbalance";
            this.lblCurrentImbalance.Size = new Size(110, 13);
            this.lblCurrentImbalance.TabIndex = 1;
            this.lblCurrentImbalance.Text = "Current Imbalance (%)";
            // 
            // lblFreqDiff
            // 
            this.lblFreqDiff.Anchor = AnchorStyles.Left;
            this.lblFreqDiff.AutoSize = true;
            this.lblFreqDiff.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblFreqDiff.Location = new Point(3, 98);
            this.lblFreqDiff.Name = "lblFreqDiff";
            this.lblFreqDiff.Size = new Size(126, 13);
            this.lblFreqDiff.TabIndex = 2;
            this.lblFreqDiff.Text = "Frequency Difference (%)";
            // 
            // maskedTBOvercurrent
            // 
            this.maskedTBOvercurrent.Anchor = AnchorStyles.Left;
            this.maskedTBOvercurrent.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBOvercurrent.Location = new Point(143, 34);
            this.maskedTBOvercurrent.Name = "maskedTBOvercurrent";
            this.maskedTBOvercurrent.ReadOnly = true;
            this.maskedTBOvercurrent.Size = new Size(44, 21);
            this.maskedTBOvercurrent.TabIndex = 52;
            this.maskedTBOvercurrent.TabStop = false;
            this.maskedTBOvercurrent.Text = "0";
            this.maskedTBOvercurrent.TextAlign = HorizontalAlignment.Right;
            // 
            // maskedTextBoxTemperature
            // 
            this.maskedTextBoxTemperature.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxTemperature.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxTemperature.Location = new Point(143, 214);
            this.maskedTextBoxTemperature.Name = "maskedTextBoxTemperature";
            this.maskedTextBoxTemperature.ReadOnly = true;
            this.maskedTextBoxTemperature.Size = new Size(44, 21);
            this.maskedTextBoxTemperature.TabIndex = 56;
            this.maskedTextBoxTemperature.Text = "0";
            this.maskedTextBoxTemperature.TextAlign = HorizontalAlignment.Right;
            this.maskedTextBoxTemperature.Visible = false;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new Point(3, 218);
            this.label10.Name = "label10";
            this.label10.Size = new Size(107, 13);
            this.label10.TabIndex = 53;
            this.label10.Text = "Temperature ( degC )";
            this.label10.Visible = false;
            // 
            // tabDiagnostics
            // 
            this.tabDiagnostics.Appearance = TabAppearance.FlatButtons;
            this.tabDiagnostics.Controls.Add(this.tabPageDiagnostics01);
            this.tabDiagnostics.Controls.Add(this.tabPageDiagnostics02);
            this.tabDiagnostics.Controls.Add(this.tabPageDiagnostics03);
            this.tabDiagnostics.Controls.Add(this.tabPageDiagnostics04);
            this.tabDiagnostics.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tabDiagnostics.Location = new Point(15, 13);
            this.tabDiagnostics.Margin = new Padding(20);
            this.tabDiagnostics.Name = "tabDiagnostics";
            this.tabDiagnostics.Padding = new Point(20, 5);
            this.tabDiagnostics.SelectedIndex = 0;
            this.tabDiagnostics.Size = new Size(754, 319);
            this.tabDiagnostics.TabIndex = 49;
            // 
            // tabPageDiagnostics01
            // 
            this.tabPageDiagnostics01.Controls.Add(this.panel1);
            this.tabPageDiagnostics01.Controls.Add(this.tableLayoutOVPanel);
            this.tabPageDiagnostics01.Controls.Add(this.tableLayoutPanel3);
            this.tabPageDiagnostics01.Controls.Add(this.tableLayoutPanel1);
            this.tabPageDiagnostics01.Location = new Point(4, 31);
            this.tabPageDiagnostics01.Name = "tabPageDiagnostics01";
            this.tabPageDiagnostics01.Padding = new Padding(3);
            this.tabPageDiagnostics01.Size = new Size(746, 284);
            this.tabPageDiagnostics01.TabIndex = 0;
            this.tabPageDiagnostics01.Text = "Status";
            this.tabPageDiagnostics01.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panel1.Location = new Point(6, 134);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(516, 135);
            this.panel1.TabIndex = 49;
            // 
            // tabPageDiagnostics02
            // 
            this.tabPageDiagnostics02.Controls.Add(this.tableLayoutPanel9);
            this.tabPageDiagnostics02.Controls.Add(this.tableLayoutPanel6);
            this.tabPageDiagnostics02.Controls.Add(this.tableLayoutPanel5);
            this.tabPageDiagnostics02.Controls.Add(this.tableLayoutPanel4);
            this.tabPageDiagnostics02.Location = new Point(4, 31);
            this.tabPageDiagnostics02.Name = "tabPageDiagnostics02";
            this.tabPageDiagnostics02.Padding = new Padding(3);
            this.tabPageDiagnostics02.Size = new Size(746, 284);
            this.tabPageDiagnostics02.TabIndex = 1;
            this.tabPageDiagnostics02.Text = "Counters";
            this.tabPageDiagnostics02.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = SystemColors.Control;
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            this.tableLayoutPanel9.Controls.Add(this.maskedTBOverloadAccumulator, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.label32, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.maskedTextBoxTotalEnergy, 1, 1);
            this.tableLayoutPanel9.Location = new Point(484, 38);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 8;
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Size = new Size(233, 218);
            this.tableLayoutPanel9.TabIndex = 55;
            // 
            // maskedTBOverloadAccumulator
            // 
            this.maskedTBOverloadAccumulator.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBOverloadAccumulator.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBOverloadAccumulator.Location = new Point(168, 4);
            this.maskedTBOverloadAccumulator.Name = "maskedTBOverloadAccumulator";
            this.maskedTBOverloadAccumulator.ReadOnly = true;
            this.maskedTBOverloadAccumulator.Size = new Size(54, 21);
            this.maskedTBOverloadAccumulator.TabIndex = 55;
            this.maskedTBOverloadAccumulator.Text = "0";
            this.maskedTBOverloadAccumulator.TextAlign = HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label9.Location = new Point(3, 7);
            this.label9.Name = "label9";
            this.label9.Size = new Size(141, 16);
            this.label9.TabIndex = 52;
            this.label9.Text = "Overload Accumulator";
            // 
            // label32
            // 
            this.label32.Anchor = AnchorStyles.Left;
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label32.Location = new Point(3, 37);
            this.label32.Name = "label32";
            this.label32.Size = new Size(123, 16);
            this.label32.TabIndex = 55;
            this.label32.Text = "Total Energy (kWh)";
            // 
            // maskedTextBoxTotalEnergy
            // 
            this.maskedTextBoxTotalEnergy.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxTotalEnergy.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxTotalEnergy.Location = new Point(168, 34);
            this.maskedTextBoxTotalEnergy.Name = "maskedTextBoxTotalEnergy";
            this.maskedTextBoxTotalEnergy.ReadOnly = true;
            this.maskedTextBoxTotalEnergy.Size = new Size(54, 21);
            this.maskedTextBoxTotalEnergy.TabIndex = 50;
            this.maskedTextBoxTotalEnergy.Text = "0";
            this.maskedTextBoxTotalEnergy.TextAlign = HorizontalAlignment.Right;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = SystemColors.Control;
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 31F));
            this.tableLayoutPanel6.Controls.Add(this.maskedTextBoxDateTime, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.buttonWriteNewValues, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.buttonEditCounters, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.buttonResetAll, 1, 0);
            this.tableLayoutPanel6.Location = new Point(6, 6);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            this.tableLayoutPanel6.Size = new Size(711, 30);
            this.tableLayoutPanel6.TabIndex = 54;
            // 
            // maskedTextBoxDateTime
            // 
            this.maskedTextBoxDateTime.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxDateTime.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxDateTime.Location = new Point(3, 4);
            this.maskedTextBoxDateTime.Name = "maskedTextBoxDateTime";
            this.maskedTextBoxDateTime.ReadOnly = true;
            this.maskedTextBoxDateTime.Size = new Size(344, 21);
            this.maskedTextBoxDateTime.TabIndex = 51;
            this.maskedTextBoxDateTime.TextAlign = HorizontalAlignment.Center;
            // 
            // buttonWriteNewValues
            // 
            this.buttonWriteNewValues.Enabled = false;
            this.buttonWriteNewValues.Location = new Point(573, 3);
            this.buttonWriteNewValues.Name = "buttonWriteNewValues";
            this.buttonWriteNewValues.Size = new Size(98, 24);
            this.buttonWriteNewValues.TabIndex = 2;
            this.buttonWriteNewValues.Text = "Write new values";
            this.buttonWriteNewValues.UseVisualStyleBackColor = true;
            this.buttonWriteNewValues.Click += new EventHandler(this.buttonWriteNewValues_Click);
            // 
            // buttonEditCounters
            // 
            this.buttonEditCounters.Enabled = false;
            this.buttonEditCounters.Location = new Point(463, 3);
            this.buttonEditCounters.Name = "buttonEditCounters";
            this.buttonEditCounters.Size = new Size(98, 24);
            this.buttonEditCounters.TabIndex = 1;
            this.buttonEditCounters.Text = "Edit Counters";
            this.buttonEditCounters.UseVisualStyleBackColor = true;
            this.buttonEditCounters.Click += new EventHandler(this.buttonEditCounters_Click);
            // 
            // buttonResetAll
            // 
            this.buttonResetAll.Enabled = false;
            this.buttonResetAll.Location = new Point(353, 3);
            this.buttonResetAll.Name = "buttonResetAll";
            this.buttonResetAll.Size = new Size(98, 24);
            this.buttonResetAll.TabIndex = 0;
            this.buttonResetAll.Text = "Reset All";
            this.buttonResetAll.UseVisualStyleBackColor = true;
            this.buttonResetAll.Click += new EventHandler(this.buttonResetAll_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = SystemColors.Control;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            this.tableLayoutPanel5.Controls.Add(this.maskedTBDryWellPausesCounter, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.label15, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.maskedTBDryWellTripsCounter, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.maskedTBFrequencyTripsCounter, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.label8, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.maskedTBPhaseLossTripsCounter, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.label14, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.maskedTBUnderVoltageTripsCounter, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.maskedTBOverVoltageTripsCounter, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelRunTime, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.maskedTextBoxMotorRunTime, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label25, 0, 6);
            this.tableLayoutPanel5.Location = new Point(245, 38);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 8;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new Size(233, 218);
            this.tableLayoutPanel5.TabIndex = 50;
            // 
            // maskedTBDryWellPausesCounter
            // 
            this.maskedTBDryWellPausesCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBDryWellPausesCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBDryWellPausesCounter.Location = new Point(168, 184);
            this.maskedTBDryWellPausesCounter.Name = "maskedTBDryWellPausesCounter";
            this.maskedTBDryWellPausesCounter.ReadOnly = true;
            this.maskedTBDryWellPausesCounter.Size = new Size(54, 21);
            this.maskedTBDryWellPausesCounter.TabIndex = 56;
            this.maskedTBDryWellPausesCounter.Text = "0";
            this.maskedTBDryWellPausesCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label15.Location = new Point(3, 157);
            this.label15.Name = "label15";
            this.label15.Size = new Size(93, 16);
            this.label15.TabIndex = 2;
            this.label15.Text = "Dry Well Trips";
            // 
            // maskedTBDryWellTripsCounter
            // 
            this.maskedTBDryWellTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBDryWellTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBDryWellTripsCounter.Location = new Point(168, 154);
            this.maskedTBDryWellTripsCounter.Name = "maskedTBDryWellTripsCounter";
            this.maskedTBDryWellTripsCounter.ReadOnly = true;
            this.maskedTBDryWellTripsCounter.Size = new Size(54, 21);
            this.maskedTBDryWellTripsCounter.TabIndex = 4;
            this.maskedTBDryWellTripsCounter.Text = "0";
            this.maskedTBDryWellTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label2.Location = new Point(3, 127);
            this.label2.Name = "label2";
            this.label2.Size = new Size(106, 16);
            this.label2.TabIndex = 51;
            this.label2.Text = "Frequency Trips";
            // 
            // maskedTBFrequencyTripsCounter
            // 
            this.maskedTBFrequencyTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBFrequencyTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBFrequencyTripsCounter.Location = new Point(168, 124);
            this.maskedTBFrequencyTripsCounter.Name = "maskedTBFrequencyTripsCounter";
            this.maskedTBFrequencyTripsCounter.ReadOnly = true;
            this.maskedTBFrequencyTripsCounter.Size = new Size(54, 21);
            this.maskedTBFrequencyTripsCounter.TabIndex = 0;
            this.maskedTBFrequencyTripsCounter.Text = "0";
            this.maskedTBFrequencyTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label8.Location = new Point(3, 97);
            this.label8.Name = "label8";
            this.label8.Size = new Size(113, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "Phase Loss Trips";
            // 
            // maskedTBPhaseLossTripsCounter
            // 
            this.maskedTBPhaseLossTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBPhaseLossTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBPhaseLossTripsCounter.Location = new Point(168, 94);
            this.maskedTBPhaseLossTripsCounter.Name = "maskedTBPhaseLossTripsCounter";
            this.maskedTBPhaseLossTripsCounter.ReadOnly = true;
            this.maskedTBPhaseLossTripsCounter.Size = new Size(54, 21);
            this.maskedTBPhaseLossTripsCounter.TabIndex = 3;
            this.maskedTBPhaseLossTripsCounter.Text = "0";
            this.maskedTBPhaseLossTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label14.Location = new Point(3, 67);
            this.label14.Name = "label14";
            this.label14.Size = new Size(129, 16);
            this.label14.TabIndex = 1;
            this.label14.Text = "Under Voltage Trips";
            // 
            // maskedTBUnderVoltageTripsCounter
            // 
            this.maskedTBUnderVoltageTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBUnderVoltageTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBUnderVoltageTripsCounter.Location = new Point(168, 64);
            this.maskedTBUnderVoltageTripsCounter.Name = "maskedTBUnderVoltageTripsCounter";
            this.maskedTBUnderVoltageTripsCounter.ReadOnly = true;
            this.maskedTBUnderVoltageTripsCounter.Size = new Size(54, 21);
            this.maskedTBUnderVoltageTripsCounter.TabIndex = 1;
            this.maskedTBUnderVoltageTripsCounter.Text = "0";
            this.maskedTBUnderVoltageTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label13.Location = new Point(3, 37);
            this.label13.Name = "label13";
            this.label13.Size = new Size(121, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "Over Voltage Trips";
            // 
            // maskedTBOverVoltageTripsCounter
            // 
            this.maskedTBOverVoltageTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBOverVoltageTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBOverVoltageTripsCounter.Location = new Point(168, 34);
            this.maskedTBOverVoltageTripsCounter.Name = "maskedTBOverVoltageTripsCounter";
            this.maskedTBOverVoltageTripsCounter.ReadOnly = true;
            this.maskedTBOverVoltageTripsCounter.Size = new Size(54, 21);
            this.maskedTBOverVoltageTripsCounter.TabIndex = 2;
            this.maskedTBOverVoltageTripsCounter.Text = "0";
            this.maskedTBOverVoltageTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // labelRunTime
            // 
            this.labelRunTime.Anchor = AnchorStyles.Left;
            this.labelRunTime.AutoSize = true;
            this.labelRunTime.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.labelRunTime.Location = new Point(3, 7);
            this.labelRunTime.Name = "labelRunTime";
            this.labelRunTime.Size = new Size(112, 16);
            this.labelRunTime.TabIndex = 55;
            this.labelRunTime.Text = "Motor run time (H)";
            // 
            // maskedTextBoxMotorRunTime
            // 
            this.maskedTextBoxMotorRunTime.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxMotorRunTime.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxMotorRunTime.Location = new Point(168, 4);
            this.maskedTextBoxMotorRunTime.Name = "maskedTextBoxMotorRunTime";
            this.maskedTextBoxMotorRunTime.ReadOnly = true;
            this.maskedTextBoxMotorRunTime.Size = new Size(54, 21);
            this.maskedTextBoxMotorRunTime.TabIndex = 50;
            this.maskedTextBoxMotorRunTime.Text = "0";
            this.maskedTextBoxMotorRunTime.TextAlign = HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label25.Location = new Point(3, 187);
            this.label25.Name = "label25";
            this.label25.Size = new Size(108, 16);
            this.label25.TabIndex = 56;
            this.label25.Text = "Dry Well Pauses";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = SystemColors.Control;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            this.tableLayoutPanel4.Controls.Add(this.label6, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.maskedTBOverloadTripsCounter, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.label3, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.maskedTBUnderCurrentTripsCounter, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.maskedTBOverCurrentTripsCounter, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.maskedTBCurrentImbalanceTripsCounter, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.maskedTBAntiRaggingTripsCounter, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label11, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.maskedTBAntRaggingCleansCounter, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.maskedTBStartsCounter, 1, 0);
            this.tableLayoutPanel4.Location = new Point(6, 38);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 8;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new Size(233, 217);
            this.tableLayoutPanel4.TabIndex = 49;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label6.Location = new Point(3, 187);
            this.label6.Name = "label6";
            this.label6.Size = new Size(98, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Overload Trips";
            // 
            // maskedTBOverloadTripsCounter
            // 
            this.maskedTBOverloadTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBOverloadTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBOverloadTripsCounter.Location = new Point(168, 184);
            this.maskedTBOverloadTripsCounter.Name = "maskedTBOverloadTripsCounter";
            this.maskedTBOverloadTripsCounter.ReadOnly = true;
            this.maskedTBOverloadTripsCounter.Size = new Size(54, 21);
            this.maskedTBOverloadTripsCounter.TabIndex = 1;
            this.maskedTBOverloadTripsCounter.Text = "0";
            this.maskedTBOverloadTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label3.Location = new Point(3, 157);
            this.label3.Name = "label3";
            this.label3.Size = new Size(124, 16);
            this.label3.TabIndex = 50;
            this.label3.Text = "Under Current Trips";
            // 
            // maskedTBUnderCurrentTripsCounter
            // 
            this.maskedTBUnderCurrentTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBUnderCurrentTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBUnderCurrentTripsCounter.Location = new Point(168, 154);
            this.maskedTBUnderCurrentTripsCounter.Name = "maskedTBUnderCurrentTripsCounter";
            this.maskedTBUnderCurrentTripsCounter.ReadOnly = true;
            this.maskedTBUnderCurrentTripsCounter.Size = new Size(54, 21);
            this.maskedTBUnderCurrentTripsCounter.TabIndex = 5;
            this.maskedTBUnderCurrentTripsCounter.Text = "0";
            this.maskedTBUnderCurrentTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label4.Location = new Point(3, 127);
            this.label4.Name = "label4";
            this.label4.Size = new Size(116, 16);
            this.label4.TabIndex = 49;
            this.label4.Text = "Over Current Trips";
            // 
            // maskedTBOverCurrentTripsCounter
            // 
            this.maskedTBOverCurrentTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBOverCurrentTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBOverCurrentTripsCounter.Location = new Point(168, 124);
            this.maskedTBOverCurrentTripsCounter.Name = "maskedTBOverCurrentTripsCounter";
            this.maskedTBOverCurrentTripsCounter.ReadOnly = true;
            this.maskedTBOverCurrentTripsCounter.Size = new Size(54, 21);
            this.maskedTBOverCurrentTripsCounter.TabIndex = 4;
            this.maskedTBOverCurrentTripsCounter.Text = "0";
            this.maskedTBOverCurrentTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label5.Location = new Point(3, 97);
            this.label5.Name = "label5";
            this.label5.Size = new Size(150, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Current Imbalance Trips";
            // 
            // maskedTBCurrentImbalanceTripsCounter
            // 
            this.maskedTBCurrentImbalanceTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBCurrentImbalanceTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBCurrentImbalanceTripsCounter.Location = new Point(168, 94);
            this.maskedTBCurrentImbalanceTripsCounter.Name = "maskedTBCurrentImbalanceTripsCounter";
            this.maskedTBCurrentImbalanceTripsCounter.ReadOnly = true;
            this.maskedTBCurrentImbalanceTripsCounter.Size = new Size(54, 21);
            this.maskedTBCurrentImbalanceTripsCounter.TabIndex = 2;
            this.maskedTBCurrentImbalanceTripsCounter.Text = "0";
            this.maskedTBCurrentImbalanceTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label12.Location = new Point(3, 67);
            this.label12.Name = "label12";
            this.label12.Size = new Size(119, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Anti Ragging Trips";
            // 
            // maskedTBAntiRaggingTripsCounter
            // 
            this.maskedTBAntiRaggingTripsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBAntiRaggingTripsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBAntiRaggingTripsCounter.Location = new Point(168, 64);
            this.maskedTBAntiRaggingTripsCounter.Name = "maskedTBAntiRaggingTripsCounter";
            this.maskedTBAntiRaggingTripsCounter.ReadOnly = true;
            this.maskedTBAntiRaggingTripsCounter.Size = new Size(54, 21);
            this.maskedTBAntiRaggingTripsCounter.TabIndex = 3;
            this.maskedTBAntiRaggingTripsCounter.Text = "0";
            this.maskedTBAntiRaggingTripsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label11.Location = new Point(3, 37);
            this.label11.Name = "label11";
            this.label11.Size = new Size(130, 16);
            this.label11.TabIndex = 49;
            this.label11.Text = "Anti Ragging Cleans";
            // 
            // maskedTBAntRaggingCleansCounter
            // 
            this.maskedTBAntRaggingCleansCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBAntRaggingCleansCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBAntRaggingCleansCounter.Location = new Point(168, 34);
            this.maskedTBAntRaggingCleansCounter.Name = "maskedTBAntRaggingCleansCounter";
            this.maskedTBAntRaggingCleansCounter.ReadOnly = true;
            this.maskedTBAntRaggingCleansCounter.Size = new Size(54, 21);
            this.maskedTBAntRaggingCleansCounter.TabIndex = 5;
            this.maskedTBAntRaggingCleansCounter.Text = "0";
            this.maskedTBAntRaggingCleansCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label7.Location = new Point(3, 7);
            this.label7.Name = "label7";
            this.label7.Size = new Size(42, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "Starts";
            // 
            // maskedTBStartsCounter
            // 
            this.maskedTBStartsCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTBStartsCounter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTBStartsCounter.Location = new Point(168, 4);
            this.maskedTBStartsCounter.Name = "maskedTBStartsCounter";
            this.maskedTBStartsCounter.ReadOnly = true;
            this.maskedTBStartsCounter.Size = new Size(54, 21);
            this.maskedTBStartsCounter.TabIndex = 0;
            this.maskedTBStartsCounter.Text = "0";
            this.maskedTBStartsCounter.TextAlign = HorizontalAlignment.Right;
            // 
            // tabPageDiagnostics03
            // 
            this.tabPageDiagnostics03.Controls.Add(this.tableLayoutPanel8);
            this.tabPageDiagnostics03.Controls.Add(this.tableLayoutPanel7);
            this.tabPageDiagnostics03.Location = new Point(4, 31);
            this.tabPageDiagnostics03.Name = "tabPageDiagnostics03";
            this.tabPageDiagnostics03.Padding = new Padding(3);
            this.tabPageDiagnostics03.Size = new Size(746, 284);
            this.tabPageDiagnostics03.TabIndex = 2;
            this.tabPageDiagnostics03.Text = "Power";
            this.tabPageDiagnostics03.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = SystemColors.Control;
            this.tableLayoutPanel8.ColumnCount = 5;
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 9F));
            this.tableLayoutPanel8.Controls.Add(this.label17, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.maskedTextBoxActivePowerL1, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.maskedTextBoxApparentPowerL3, 3, 2);
            this.tableLayoutPanel8.Controls.Add(this.maskedTextBoxApparentPowerL2, 2, 2);
            this.tableLayoutPanel8.Controls.Add(this.label24, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.maskedTextBoxActivePowerL2, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.maskedTextBoxActivePowerL3, 3, 1);
            this.tableLayoutPanel8.Controls.Add(this.label18, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.label19, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.label23, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.label16, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.maskedTextBoxReactivePowerL1, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.maskedTextBoxReactivePowerL2, 2, 3);
            this.tableLayoutPanel8.Controls.Add(this.maskedTextBoxReactivePowerL3, 3, 3);
            this.tableLayoutPanel8.Controls.Add(this.maskedTextBoxApparentPowerL1, 1, 2);
            this.tableLayoutPanel8.Location = new Point(6, 6);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 5;
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            this.tableLayoutPanel8.Size = new Size(399, 128);
            this.tableLayoutPanel8.TabIndex = 51;
            // 
            // label17
            // 
            this.label17.Anchor = AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label17.Location = new Point(3, 37);
            this.label17.Name = "label17";
            this.label17.Size = new Size(109, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "Active Power kW";
            // 
            // maskedTextBoxActivePowerL1
            // 
            this.maskedTextBoxActivePowerL1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxActivePowerL1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxActivePowerL1.Location = new Point(153, 34);
            this.maskedTextBoxActivePowerL1.Name = "maskedTextBoxActivePowerL1";
            this.maskedTextBoxActivePowerL1.ReadOnly = true;
            this.maskedTextBoxActivePowerL1.Size = new Size(74, 21);
            this.maskedTextBoxActivePowerL1.TabIndex = 5;
            this.maskedTextBoxActivePowerL1.TabStop = false;
            this.maskedTextBoxActivePowerL1.Text = "0";
            this.maskedTextBoxActivePowerL1.TextAlign = HorizontalAlignment.Center;
            // 
            // maskedTextBoxApparentPowerL3
            // 
            this.maskedTextBoxApparentPowerL3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxApparentPowerL3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxApparentPowerL3.Location = new Point(313, 64);
            this.maskedTextBoxApparentPowerL3.Name = "maskedTextBoxApparentPowerL3";
            this.maskedTextBoxApparentPowerL3.ReadOnly = true;
            this.maskedTextBoxApparentPowerL3.Size = new Size(74, 21);
            this.maskedTextBoxApparentPowerL3.TabIndex = 11;
            this.maskedTextBoxApparentPowerL3.TabStop = false;
            this.maskedTextBoxApparentPowerL3.Text = "0";
            this.maskedTextBoxApparentPowerL3.TextAlign = HorizontalAlignment.Center;
            // 
            // maskedTextBoxApparentPowerL2
            // 
            this.maskedTextBoxApparentPowerL2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxApparentPowerL2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxApparentPowerL2.Location = new Point(233, 64);
            this.maskedTextBoxApparentPowerL2.Name = "maskedTextBoxApparentPowerL2";
            this.maskedTextBoxApparentPowerL2.ReadOnly = true;
            this.maskedTextBoxApparentPowerL2.Size = new Size(74, 21);
            this.maskedTextBoxApparentPowerL2.TabIndex = 10;
            this.maskedTextBoxApparentPowerL2.TabStop = false;
            this.maskedTextBoxApparentPowerL2.Text = "0";
            this.maskedTextBoxApparentPowerL2.TextAlign = HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.Anchor = AnchorStyles.Left;
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label24.Location = new Point(3, 67);
            this.label24.Name = "label24";
            this.label24.Size = new Size(132, 16);
            this.label24.TabIndex = 8;
            this.label24.Text = "Apparent Power kVA";
            // 
            // maskedTextBoxActivePowerL2
            // 
            this.maskedTextBoxActivePowerL2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxActivePowerL2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxActivePowerL2.Location = new Point(233, 34);
            this.maskedTextBoxActivePowerL2.Name = "maskedTextBoxActivePowerL2";
            this.maskedTextBoxActivePowerL2.ReadOnly = true;
            this.maskedTextBoxActivePowerL2.Size = new Size(74, 21);
            this.maskedTextBoxActivePowerL2.TabIndex = 6;
            this.maskedTextBoxActivePowerL2.TabStop = false;
            this.maskedTextBoxActivePowerL2.Text = "0";
            this.maskedTextBoxActivePowerL2.TextAlign = HorizontalAlignment.Center;
            // 
            // maskedTextBoxActivePowerL3
            // 
            this.maskedTextBoxActivePowerL3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxActivePowerL3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxActivePowerL3.Location = new Point(313, 34);
            this.maskedTextBoxActivePowerL3.Name = "maskedTextBoxActivePowerL3";
            this.maskedTextBoxActivePowerL3.ReadOnly = true;
            this.maskedTextBoxActivePowerL3.Size = new Size(74, 21);
            this.maskedTextBoxActivePowerL3.TabIndex = 7;
            this.maskedTextBoxActivePowerL3.TabStop = false;
            this.maskedTextBoxActivePowerL3.Text = "0";
            this.maskedTextBoxActivePowerL3.TextAlign = HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label18.Location = new Point(153, 7);
            this.label18.Name = "label18";
            this.label18.Size = new Size(74, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "L1";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label19.Location = new Point(233, 7);
            this.label19.Name = "label19";
            this.label19.Size = new Size(74, 16);
            this.label19.TabIndex = 3;
            this.label19.Text = "L2";
            this.label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label23.Location = new Point(313, 7);
            this.label23.Name = "label23";
            this.label23.Size = new Size(74, 16);
            this.label23.TabIndex = 4;
            this.label23.Text = "L3";
            this.label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label16.Location = new Point(3, 97);
            this.label16.Name = "label16";
            this.label16.Size = new Size(141, 16);
            this.label16.TabIndex = 0;
            this.label16.Text = "Reactive Power kVAR";
            // 
            // maskedTextBoxReactivePowerL1
            // 
            this.maskedTextBoxReactivePowerL1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxReactivePowerL1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxReactivePowerL1.Location = new Point(153, 94);
            this.maskedTextBoxReactivePowerL1.Name = "maskedTextBoxReactivePowerL1";
            this.maskedTextBoxReactivePowerL1.ReadOnly = true;
            this.maskedTextBoxReactivePowerL1.Size = new Size(74, 21);
            this.maskedTextBoxReactivePowerL1.TabIndex = 4;
            this.maskedTextBoxReactivePowerL1.TabStop = false;
            this.maskedTextBoxReactivePowerL1.Text = "0";
            this.maskedTextBoxReactivePowerL1.TextAlign = HorizontalAlignment.Center;
            // 
            // maskedTextBoxReactivePowerL2
            // 
            this.maskedTextBoxReactivePowerL2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxReactivePowerL2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxReactivePowerL2.Location = new Point(233, 94);
            this.maskedTextBoxReactivePowerL2.Name = "maskedTextBoxReactivePowerL2";
            this.maskedTextBoxReactivePowerL2.ReadOnly = true;
            this.maskedTextBoxReactivePowerL2.Size = new Size(74, 21);
            this.maskedTextBoxReactivePowerL2.TabIndex = 5;
            this.maskedTextBoxReactivePowerL2.TabStop = false;
            this.maskedTextBoxReactivePowerL2.Text = "0";
            this.maskedTextBoxReactivePowerL2.TextAlign = HorizontalAlignment.Center;
            // 
            // maskedTextBoxReactivePowerL3
            // 
            this.maskedTextBoxReactivePowerL3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxReactivePowerL3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxReactivePowerL3.Location = new Point(313, 94);
            this.maskedTextBoxReactivePowerL3.Name = "maskedTextBoxReactivePowerL3";
            this.maskedTextBoxReactivePowerL3.ReadOnly = true;
            this.maskedTextBoxReactivePowerL3.Size = new Size(74, 21);
            this.maskedTextBoxReactivePowerL3.TabIndex = 6;
            this.maskedTextBoxReactivePowerL3.TabStop = false;
            this.maskedTextBoxReactivePowerL3.Text = "0";
            this.maskedTextBoxReactivePowerL3.TextAlign = HorizontalAlignment.Center;
            // 
            // maskedTextBoxApparentPowerL1
            // 
            this.maskedTextBoxApparentPowerL1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxApparentPowerL1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxApparentPowerL1.Location = new Point(153, 64);
            this.maskedTextBoxApparentPowerL1.Name = "maskedTextBoxApparentPowerL1";
            this.maskedTextBoxApparentPowerL1.ReadOnly = true;
            this.maskedTextBoxApparentPowerL1.Size = new Size(74, 21);
            this.maskedTextBoxApparentPowerL1.TabIndex = 9;
            this.maskedTextBoxApparentPowerL1.TabStop = false;
            this.maskedTextBoxApparentPowerL1.Text = "0";
            this.maskedTextBoxApparentPowerL1.TextAlign = HorizontalAlignment.Center;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = SystemColors.Control;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 7F));
            this.tableLayoutPanel7.Controls.Add(this.maskedTextBoxpowerFactor, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.label21, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.label20, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.maskedTextBoxActivePower, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.label22, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.maskedTextBoxApparentPower, 1, 2);
            this.tableLayoutPanel7.Location = new Point(429, 6);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 6;
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            this.tableLayoutPanel7.Size = new Size(267, 128);
            this.tableLayoutPanel7.TabIndex = 50;
            // 
            // maskedTextBoxpowerFactor
            // 
            this.maskedTextBoxpowerFactor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxpowerFactor.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxpowerFactor.Location = new Point(183, 94);
            this.maskedTextBoxpowerFactor.Name = "maskedTextBoxpowerFactor";
            this.maskedTextBoxpowerFactor.ReadOnly = true;
            this.maskedTextBoxpowerFactor.Size = new Size(74, 21);
            this.maskedTextBoxpowerFactor.TabIndex = 3;
            this.maskedTextBoxpowerFactor.Text = "0";
            this.maskedTextBoxpowerFactor.TextAlign = HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label21.Location = new Point(3, 37);
            this.label21.Name = "label21";
            this.label21.Size = new Size(143, 16);
            this.label21.TabIndex = 49;
            this.label21.Text = "Total Active Power kW";
            // 
            // label20
            // 
            this.label20.Anchor = AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label20.Location = new Point(3, 97);
            this.label20.Name = "label20";
            this.label20.Size = new Size(87, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "Power Factor";
            // 
            // maskedTextBoxActivePower
            // 
            this.maskedTextBoxActivePower.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxActivePower.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxActivePower.Location = new Point(183, 34);
            this.maskedTextBoxActivePower.Name = "maskedTextBoxActivePower";
            this.maskedTextBoxActivePower.ReadOnly = true;
            this.maskedTextBoxActivePower.Size = new Size(74, 21);
            this.maskedTextBoxActivePower.TabIndex = 5;
            this.maskedTextBoxActivePower.Text = "0";
            this.maskedTextBoxActivePower.TextAlign = HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.Anchor = AnchorStyles.Left;
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Microsoft Sans Serif", 9.2F);
            this.label22.Location = new Point(3, 67);
            this.label22.Name = "label22";
            this.label22.Size = new Size(166, 16);
            this.label22.TabIndex = 1;
            this.label22.Text = "Total Apparent Power kVA";
            // 
            // maskedTextBoxApparentPower
            // 
            this.maskedTextBoxApparentPower.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.maskedTextBoxApparentPower.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.maskedTextBoxApparentPower.Location = new Point(183, 64);
            this.maskedTextBoxApparentPower.Name = "maskedTextBoxApparentPower";
            this.maskedTextBoxApparentPower.ReadOnly = true;
            this.maskedTextBoxApparentPower.Size = new Size(74, 21);
            this.maskedTextBoxApparentPower.TabIndex = 0;
            this.maskedTextBoxApparentPower.Text = "0";
            this.maskedTextBoxApparentPower.TextAlign = HorizontalAlignment.Center;
            // 
            // tabPageDiagnostics04
            // 
            this.tabPageDiagnostics04.Controls.Add(this.panel2);
            this.tabPageDiagnostics04.Location = new Point(4, 31);
            this.tabPageDiagnostics04.Name = "tabPageDiagnostics04";
            this.tabPageDiagnostics04.Padding = new Padding(3);
            this.tabPageDiagnostics04.Size = new Size(746, 284);
            this.tabPageDiagnostics04.TabIndex = 3;
            this.tabPageDiagnostics04.Text = "Daily Counters";
            this.tabPageDiagnostics04.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvRunTimeAndCurrentLog);
            this.panel2.Controls.Add(this.tableLayoutPanel10);
            this.panel2.Location = new Point(16, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(496, 242);
            this.panel2.TabIndex = 52;
            // 
            // dgvRunTimeAndCurrentLog
            // 
            this.dgvRunTimeAndCurrentLog.AllowUserToAddRows = false;
            this.dgvRunTimeAndCurrentLog.AllowUserToDeleteRows = false;
            this.dgvRunTimeAndCurrentLog.AllowUserToOrderColumns = true;
            this.dgvRunTimeAndCurrentLog.AllowUserToResizeRows = false;
            this.dgvRunTimeAndCurrentLog.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvRunTimeAndCurrentLog.BackgroundColor = SystemColors.Control;
            this.dgvRunTimeAndCurrentLog.BorderStyle = BorderStyle.None;
            this.dgvRunTimeAndCurrentLog.Location = new Point(3, 52);
            this.dgvRunTimeAndCurrentLog.MultiSelect = false;
            this.dgvRunTimeAndCurrentLog.Name = "dgvRunTimeAndCurrentLog";
            this.dgvRunTimeAndCurrentLog.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvRunTimeAndCurrentLog.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRunTimeAndCurrentLog.Size = new Size(485, 187);
            this.dgvRunTimeAndCurrentLog.TabIndex = 51;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = SystemColors.Control;
            this.tableLayoutPanel10.ColumnCount = 6;
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
            this.tableLayoutPanel10.Controls.Add(this.lblDaysTxt, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.numTBNumToRead, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblDaysToRead, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.btnRead, 3, 0);
            this.tableLayoutPanel10.Controls.Add(this.buttonSaveCSV, 4, 0);
            this.tableLayoutPanel10.Location = new Point(3, 2);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel10.Size = new Size(485, 43);
            this.tableLayoutPanel10.TabIndex = 50;
            // 
            // lblDaysTxt
            // 
            this.lblDaysTxt.Anchor = AnchorStyles.Left;
            this.lblDaysTxt.AutoSize = true;
            this.lblDaysTxt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDaysTxt.Location = new Point(143, 7);
            this.lblDaysTxt.Name = "lblDaysTxt";
            this.lblDaysTxt.Size = new Size(40, 16);
            this.lblDaysTxt.TabIndex = 50;
            this.lblDaysTxt.Text = "Days";
            // 
            // numTBNumToRead
            // 
            this.numTBNumToRead.Anchor = AnchorStyles.Left;
            this.numTBNumToRead.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.numTBNumToRead.Location = new Point(83, 4);
            this.numTBNumToRead.Name = "numTBNumToRead";
            this.numTBNumToRead.Size = new Size(54, 22);
            this.numTBNumToRead.TabIndex = 48;
            this.numTBNumToRead.Text = "7";
            this.numTBNumToRead.TextAlign = HorizontalAlignment.Left;
            // 
            // lblDaysToRead
            // 
            this.lblDaysToRead.Anchor = AnchorStyles.Left;
            this.lblDaysToRead.AutoSize = true;
            this.lblDaysToRead.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDaysToRead.Location = new Point(3, 7);
            this.lblDaysToRead.Name = "lblDaysToRead";
            this.lblDaysToRead.Size = new Size(66, 16);
            this.lblDaysToRead.TabIndex = 47;
            this.lblDaysToRead.Text = "Read last";
            // 
            // btnRead
            // 
            this.btnRead.Anchor = AnchorStyles.Right;
            this.btnRead.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnRead.Location = new Point(223, 3);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new Size(94, 24);
            this.btnRead.TabIndex = 46;
            this.btnRead.Text = "Read ";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            // 
            // buttonSaveCSV
            // 
            this.buttonSaveCSV.Anchor = AnchorStyles.Right;
            this.buttonSaveCSV.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.buttonSaveCSV.Location = new Point(323, 3);
            this.buttonSaveCSV.Name = "buttonSaveCSV";
            this.buttonSaveCSV.Size = new Size(94, 24);
            this.buttonSaveCSV.TabIndex = 51;
            this.buttonSaveCSV.Text = "Save to CSV";
            this.buttonSaveCSV.UseVisualStyleBackColor = true;
            this.buttonSaveCSV.Click += new EventHandler(this.buttonSaveCSV_Click);
            // 
            // Diagnostics
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tabDiagnostics);
            this.Name = "Diagnostics";
            this.Size = new Size(784, 342);
            this.Load += new EventHandler(this.Diagnostics_Load);
            this.ParentChanged += new EventHandler(this.Diagnostics_ParentChanged);
            this.tableLayoutOVPanel.ResumeLayout(false);
            this.tableLayoutOVPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.dgvErrorLog)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabDiagnostics.ResumeLayout(false);
            this.tabPageDiagnostics01.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPageDiagnostics02.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tabPageDiagnostics03.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tabPageDiagnostics04.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvRunTimeAndCurrentLog)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutOVPanel;
        private NumericTextBox numTBVoltageL3;
        private NumericTextBox numTBVoltageL2;
        private NumericTextBox numTBCurrentL3;
        private NumericTextBox numTBCurrentL2;
        private Label labelL3;
        private Label labelRMSCurrent;
        private Label labelL2;
        private Label labelRMSVoltage;
        private Label labelL1;
        private NumericTextBox numTBCurrentL1;
        private NumericTextBox numTBVoltageL1;
        private MaskedTextBox maskedTBVoltageL1;
        private MaskedTextBox maskedTBVoltageL3;
        private MaskedTextBox maskedTBVoltageL2;
        private MaskedTextBox maskedTBCurrentL3;
        private MaskedTextBox maskedTBCurrentL2;
        private MaskedTextBox maskedTBCurrentL1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labelOutputs;
        private Label labelInputs;
        private Label label01;
        private Led ledDI01;
        private Led ledDI02;
        private Led ledDI03;
        private Label label03;
        private Label label02;
        private Led ledDO01;
        private Led ledDO02;
        private Led ledDO03;
        private Led ledDO04;
        private Label label04;
        /// <summary>
        /// Bound to the list of a ReadErrorCodes result, with the TimeStamp and Text columns added
        /// in Diagnostics_Load.
        /// </summary>
        private DataGridView dgvErrorLog;
        private TableLayoutPanel tableLayoutPanel2;
        private Label labelSystemEvents;
        private Led ledSSR;
        private TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Read-only view of register 99 on the Status tab. The editable copy that gets written
        /// back is maskedTBOverloadAccumulator.
        /// </summary>
        private MaskedTextBox maskedTBOverloadAccum;
        private MaskedTextBox maskedTBOvervoltage;
        private MaskedTextBox maskedTBUnderVoltage;
        private MaskedTextBox maskedTBFreqDiff;
        private MaskedTextBox maskedTBUndercurrent;
        private MaskedTextBox maskedTBCurrentImbalance;
        private Label lblOverloadAcc;
        private Label lblOverVoltage;
        private Label lblUnderVoltage;
        private Label lblUndercurrent;
        private Label lblOvercurrent;
        private Label lblCurrentImbalance;
        private Label lblFreqDiff;
        private MaskedTextBox maskedTBOvercurrent;
        private Label label1;
        /// <summary>
        /// Text and colour are set on each poll by the status-register precedence in
        /// LoadPolledValues.
        /// </summary>
        private Label lblStatus;
        private Label labelSSR;
        /// <summary>
        /// Set on each poll from register 6.
        /// </summary>
        private Label lblAlarmStatus;
        private Label labelAlarmStatus;
        /// <summary>
        /// Tooltip texts for the LEDs change on each poll according to the comms-assignment bits in
        /// registers 90 and 91.
        /// </summary>
        private ToolTip toolTipForLEDs;
        private TabControl tabDiagnostics;
        private TabPage tabPageDiagnostics01;
        private TabPage tabPageDiagnostics02;
        private TableLayoutPanel tableLayoutPanel4;
        private MaskedTextBox maskedTBUnderCurrentTripsCounter;
        private MaskedTextBox maskedTBOverCurrentTripsCounter;
        private MaskedTextBox maskedTBPhaseLossTripsCounter;
        private MaskedTextBox maskedTBCurrentImbalanceTripsCounter;
        private MaskedTextBox maskedTBStartsCounter;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private MaskedTextBox maskedTBOverloadTripsCounter;
        private TableLayoutPanel tableLayoutPanel5;
        private MaskedTextBox maskedTBAntRaggingCleansCounter;
        private MaskedTextBox maskedTBDryWellTripsCounter;
        private MaskedTextBox maskedTBAntiRaggingTripsCounter;
        private MaskedTextBox maskedTBOverVoltageTripsCounter;
        private MaskedTextBox maskedTBFrequencyTripsCounter;
        private MaskedTextBox maskedTBUnderVoltageTripsCounter;
        private Label label11;
        private Label label15;
        private Label label12;
        private Label label13;
        private Label label14;
        /// <summary>
        /// The caption doubles as the edit-mode state read by buttonEditCounters_Click.
        /// </summary>
        private Button buttonEditCounters;
        private Button buttonResetAll;
        /// <summary>
        /// Enabled only while the counter boxes are editable, as kept by SetReadOnlyTextBoxes.
        /// </summary>
        private Button buttonWriteNewValues;
        private TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// Editable counter box for register 99. It is part of listOfCounterParameters and is
        /// written back by Write new values.
        /// </summary>
        private MaskedTextBox maskedTBOverloadAccumulator;
        private Label label9;
        private Label label10;
        /// <summary>
        /// Shows register 33 as a signed value but is hidden by the designer.
        /// </summary>
        private MaskedTextBox maskedTextBoxTemperature;
        private Label labelRunTime;
        private MaskedTextBox maskedTextBoxMotorRunTime;
        /// <summary>
        /// Shows the source of the counter values: a saved timestamp, "Live Counter Data", or
        /// empty.
        /// </summary>
        private MaskedTextBox maskedTextBoxDateTime;
        private Panel panel1;
        private TabPage tabPageDiagnostics03;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label20;
        private MaskedTextBox maskedTextBoxpowerFactor;
        private Label label21;
        private MaskedTextBox maskedTextBoxActivePower;
        private Label label22;
        private MaskedTextBox maskedTextBoxApparentPower;
        private TableLayoutPanel tableLayoutPanel8;
        private Label label16;
        private Label label17;
        private MaskedTextBox maskedTextBoxReactivePowerL1;
        private MaskedTextBox maskedTextBoxActivePowerL1;
        private MaskedTextBox maskedTextBoxReactivePowerL2;
        private MaskedTextBox maskedTextBoxActivePowerL2;
        private MaskedTextBox maskedTextBoxReactivePowerL3;
        private MaskedTextBox maskedTextBoxActivePowerL3;
        private Label label18;
        private Label label19;
        private Label label23;
        private Label label24;
        private MaskedTextBox maskedTextBoxApparentPowerL1;
        private MaskedTextBox maskedTextBoxApparentPowerL2;
        private MaskedTextBox maskedTextBoxApparentPowerL3;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label32;
        private MaskedTextBox maskedTextBoxTotalEnergy;
        private Label labelRMSVolatge;
        /// <summary>
        /// Fed from registers 112 to 114 and placed in the "Phase to Phase (V)" row.
        /// </summary>
        private MaskedTextBox maskedTBRMSVoltageL1;
        private MaskedTextBox maskedTBRMSVoltageL3;
        private MaskedTextBox maskedTBRMSVoltageL2;
        private TabPage tabPageDiagnostics04;
        private TableLayoutPanel tableLayoutPanel10;
        private Label lblDaysTxt;
        /// <summary>
        /// Parsed by btnRead_Click, which caps the value at 365 and falls back to 10 on bad input.
        /// </summary>
        private NumericTextBox numTBNumToRead;
        private Label lblDaysToRead;
        private Button btnRead;
        /// <summary>
        /// Bound to DailyCounterCollection of the last daily read. Its headers are hidden until a
        /// non-empty result arrives.
        /// </summary>
        private DataGridView dgvRunTimeAndCurrentLog;
        private Panel panel2;
        private Button buttonSaveCSV;
        /// <summary>
        /// Editable counter box for register 198, the only counter register outside the 25 to 45
        /// and 99 ranges.
        /// </summary>
        private MaskedTextBox maskedTBDryWellPausesCounter;
        private Label label25;

        #endregion
    }
}
