/*
 * A settings page for motor current protection: over- and under-current enable, action, deviation
 * and debounce, current-transformer selection, motor rated current, monitor delay and thermal-trip
 * auto-reset, plus a live measured-current readout. Values live in
 * SessionData.DeraggerSetting.MotorProtectionSettings. LoadInitialValues copies them, or their
 * defaults, into the controls. Each control's change handler writes the edited value back,
 * range-checked by CheckRange, so screen and settings track each other in both directions. Device
 * traffic goes through SessionData's shared background worker: the constructor may queue a one-off
 * read, a 100 ms timer queues measured-current polls, and CommsCompletionHandler reacts to each
 * finished request by its type. The control attaches to that worker when created and detaches in
 * Dispose, which runs when the control is removed from its parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using static DeraggerSoftware.EnumData;

namespace DeraggerSoftware
{
    public class Current : UserControl
    {
        private Panel _panel;  
        /// <summary>
        /// Held so Dispose can remove this exact delegate from the shared worker's
        /// RunWorkerCompleted; as long as it stays attached, the worker keeps calling into this
        /// control.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;
        /// <summary>
        /// Created in CreateTimer; each tick may queue a measured-current poll. Dispose stops and
        /// releases it.
        /// </summary>
        private Timer timerReadCurrent;
        /// <summary>
        /// Data source of comboBoxCTPartSelection. Its order matters because LoadInitialValues
        /// treats the last item as the custom entry.
        /// </summary>
        private List<CTOptions> listOfCTOptions;
        /// <summary>
        /// Owns the tooltip and error provider built in InitializeComponent; Dispose disposes it,
        /// and them with it, when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox checkBoxOCEnable;
        private Label labelOCEnable;
        private Label labelOCDeviation;
        private Label labelOCDebounce;
        private Label labelOCAction;
        private RadioButton radioButtonOCTrip;
        private RadioButton radioButtonOCAlarm;
        private GroupBox groupBoxOverCurrent;
        private TableLayoutPanel tableLayoutOCPanel;
        private GroupBox groupBoxUnderCurrent;
        private TableLayoutPanel tableLayoutUCPanel;
        private Label labelUCEnable;
        private Label labelUCAction;
        private CheckBox checkBoxUCEnable;
        private Label labelUCDebounce;
        private Label labelUCDeviation;
        private TableLayoutPanel tableLayoutPanelOCAction;
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButton radioButtonUCTrip;
        private RadioButton radioButtonUCAlarm;
        private Label labelMeasuredCurrent;
        private Label labelMotorRatedCurrent;
        private MaskedTextBox maskedTBMotorRatedCurrent;
        private MaskedTextBox maskedTBMeasuredCurrent;
        private GroupBox groupBoxCurrentPoll;
        private TableLayoutPanel tableLayoutPanel2;
        private ToolTip toolTipCurrentProtection;
        private ErrorProvider errorProviderCurrentProtection;
        private MaskedTextBox maskedTBUCDebounce;
        private MaskedTextBox maskedTBUCDeviation;
        private MaskedTextBox maskedTBOCDeviation;
        private MaskedTextBox maskedTBOCDebounce;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label3;
        private ComboBox comboBoxCTPartSelection;
        private MaskedTextBox maskedTextBoxSecondaryAmps;
        private MaskedTextBox maskedTextBoxPrimaryAmps;
        private MaskedTextBox maskedTextBoxPrimaryTurns;
        private Label label2;
        private Label labelC1;
        private Label labelC2;
        private CheckBox checkBoxThermalTripAutoReset;
        private Label label1;
        private Label labelMonitorDelay;
        private MaskedTextBox maskedTextBoxMonitorDelay;

        public Current(Panel panel)
        {
            // Must come first: it creates the controls and attaches their change handlers, and
            // LoadInitialValues relies on those handlers to push loaded values back into the
            // settings.
            InitializeComponent();

            // Attached before the read below is queued, so that read's completion cannot arrive
            // before a handler is listening.
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // While the read is pending, the four groups are disabled and the wait cursor is
            // shown. Only RestoreInputs, called from CommsCompletionHandler on success, failure or
            // exception, turns them back on. With no connection or with auto-read off, nothing is
            // disabled and the screen shows the session values as they stand.
            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                this.Cursor = Cursors.WaitCursor;
                groupBoxOverCurrent.Enabled = false;
                groupBoxUnderCurrent.Enabled = false;
                groupBox1.Enabled = false;
                groupBoxCurrentPoll.Enabled = false;

                DeraggerCommsRequest readData = new ReadMotorProtectionCurrentData();
                readData.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(readData, false, 1);  // Use priority 1 to ensure that this request is serviced as a one-off before any polling
            }

            // The CT list must be bound before LoadInitialValues, which searches the combo's items
            // to choose the CT entry. The values loaded here come from the session and are loaded
            // again when the queued read completes.
            LoadHelpTexts();
            LoadCTPartSelection();
            LoadInitialValues(false);
            _panel = panel;

            // Shows the last polled current straight away instead of the designer's "0" until the
            // first poll result arrives.
            LoadPolledValues();
            CreateTimer();
        }

        /// <summary>
        /// Uses a WinForms timer, so ticks run on the UI thread. Each tick may add one poll request
        /// to the shared queue.
        /// </summary>
        private void CreateTimer()
        {
            try
            {
                timerReadCurrent = new Timer();
                timerReadCurrent.Interval = 100;
                timerReadCurrent.Tick += new EventHandler(timerReadCurrent_Tick);
                timerReadCurrent.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        private void LoadCTPartSelection()
        {
            try
            {
                // Kept disabled while binding. comboBoxCTPartSelection_SelectedIndexChanged does
                // nothing while the combo is disabled, so any selection change raised by the
                // binding writes no preset amps into the settings.
                comboBoxCTPartSelection.Enabled = false;

                listOfCTOptions = new List<CTOptions>();
                // Entries are matched on PrimaryAmps and SecondaryAmps in LoadInitialValues.
                // Custom must stay last: LoadInitialValues selects Items.Count-1 for any stored
                // pair that matches no entry. The selection handler treats an entry with zero
                // primary and zero secondary amps as custom.
                listOfCTOptions.Add(new CTOptions("CWC_25A",   500,   1, 1));
                listOfCTOptions.Add(new CTOptions("CWC_50A",   1000,  1, 1));
                listOfCTOptions.Add(new CTOptions("CWC_100A",  2500,  1, 1));
                listOfCTOptions.Add(new CTOptions("CWC_200A",  5000,  1, 1));
                listOfCTOptions.Add(new CTOptions("CWC_400A",  10000, 1, 1));
                listOfCTOptions.Add(new CTOptions("CWC_600A",  15000, 1, 1));
                listOfCTOptions.Add(new CTOptions("CWC_800A",  20000, 1, 1));
                listOfCTOptions.Add(new CTOptions("Custom",    0,     0, 1));
 
                // Binding replaces the designer's placeholder items, and DisplayMember shows each
                // entry's Name.
                comboBoxCTPartSelection.DataSource = listOfCTOptions;
                comboBoxCTPartSelection.DisplayMember = "Name";
                comboBoxCTPartSelection.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBoxCTPartSelection.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Attaches the help text from each settings section to its input. If an exception occurs
        /// part-way, it is swallowed and the tooltips after that point stay unset.
        /// </summary>
        private void LoadHelpTexts()
        {
            try
            {
                toolTipCurrentProtection.SetToolTip(maskedTBOCDebounce, SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.DebounceHelp);
                toolTipCurrentProtection.SetToolTip(maskedTBOCDeviation, SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.DeviationHelp);
                toolTipCurrentProtection.SetToolTip(radioButtonOCAlarm, SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.AlarmHelp);
                toolTipCurrentProtection.SetToolTip(radioButtonOCTrip, SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.TripHelp);
                toolTipCurrentProtection.SetToolTip(checkBoxOCEnable, SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.EnabledHelp);

                toolTipCurrentProtection.SetToolTip(maskedTBUCDebounce, SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.DebounceHelp);
                toolTipCurrentProtection.SetToolTip(maskedTBUCDeviation, SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.DeviationHelp);
                toolTipCurrentProtection.SetToolTip(radioButtonUCAlarm, SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.AlarmHelp);
                toolTipCurrentProtection.SetToolTip(radioButtonUCTrip, SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.TripHelp);
                toolTipCurrentProtection.SetToolTip(checkBoxUCEnable, SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.EnabledHelp);

                toolTipCurrentProtection.SetToolTip(maskedTBMotorRatedCurrent, SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.MotorRatedCurrentHelp);

                toolTipCurrentProtection.SetToolTip(maskedTextBoxPrimaryTurns, SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.TurnsHelp);
                toolTipCurrentProtection.SetToolTip(maskedTextBoxPrimaryAmps, SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.PrimaryAmpsHelp);
                toolTipCurrentProtection.SetToolTip(maskedTextBoxSecondaryAmps, SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.SecondaryAmpsHelp);
                
                toolTipCurrentProtection.SetToolTip(checkBoxThermalTripAutoReset, SessionData.DeraggerSetting.MotorProtectionSettings.ThermalTrip.AutoResetHelp);

                toolTipCurrentProtection.SetToolTip(maskedTextBoxMonitorDelay, SessionData.DeraggerSetting.MotorProtectionSettings.RunCurrentSampleDelay.RunCurrentSampleDelayHelp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies one of two value sets into the controls: the stored settings when bLoadDefaults
        /// is false, or the defaults when it is true. Every assignment that changes a control
        /// raises that control's change handler, which writes the value back into the settings.
        /// Loading defaults therefore also makes them the current settings, and a value outside its
        /// range is stored as -1 with an error mark on its box.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            bool bEnabled = false;
            bool bTrip = false;
            int iDebounce = 0;
            int iDeviation = 0;

            if (bLoadDefaults)
            {
                bEnabled = SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.EnabledDefault;
                bTrip = SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.TripDefault;
                iDebounce = SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.DebounceDefault;
                iDeviation = SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.DeviationDefault;
            }
            else
            {
                bEnabled = SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Enable;
                bTrip = SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Trip;
                iDebounce = SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Debounce;
                iDeviation = SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Level;
            }

            checkBoxOCEnable.Checked = bEnabled;

            // Checking Trip unchecks Alarm in the same panel, and
            // radioButtonOCAlarm_CheckedChanged then sets Trip. The Trip button's own handler is
            // empty, so the Alarm button's state alone carries the setting.
            if (bTrip)
            {
                radioButtonOCTrip.Checked = true;
                radioButtonOCAlarm.Checked = false;
            }
            else
            {
                radioButtonOCTrip.Checked = false;
                radioButtonOCAlarm.Checked = true;
            }

            // Numbers go in as plain integer text, which CheckRange parses back with
            // Convert.ToInt32.
            maskedTBOCDebounce.Text = iDebounce.ToString();
            maskedTBOCDeviation.Text = iDeviation.ToString();

            bool bEnabledUC = false;
            bool bTripUC = false;
            int iDebounceUC = 0;
            int iDeviationUC = 0;

            if (bLoadDefaults)
            {
                bEnabledUC = SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.EnabledDefault;
                bTripUC = SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.TripDefault;
                iDebounceUC = SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.DebounceDefault;
                iDeviationUC = SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.DeviationDefault;
            }
            else
            {
                bEnabledUC = SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Enable;
                bTripUC = SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Trip;
                iDebounceUC = SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Debounce;
                iDeviationUC = SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Level;
            }

            checkBoxUCEnable.Checked = bEnabledUC;

            // Same Trip/Alarm handling as the over-current pair, carried by
            // radioButtonUCAlarm_CheckedChanged.
            if (bTripUC)
            {
                radioButtonUCTrip.Checked = true;
                radioButtonUCAlarm.Checked = false;
            }
            else
            {
                radioButtonUCTrip.Checked = false;
                radioButtonUCAlarm.Checked = true;
            }

            maskedTBUCDebounce.Text = iDebounceUC.ToString();
            maskedTBUCDeviation.Text = iDeviationUC.ToString();            

            int iPrimaryAmps = 0;
            int iSecondaryAmps = 0;
            int iPrimaryTurns = 0;

            if (bLoadDefaults)
            {
                iPrimaryAmps = SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.PrimaryAmpsDefault;
                iSecondaryAmps = SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.SecondaryAmpsDefault;
                iPrimaryTurns = SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.TurnsDefault;
            }
            else
            {
                iPrimaryAmps = SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.PrimaryAmps;
                iSecondaryAmps = SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.SecondaryAmps;
                iPrimaryTurns = SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.Turns;
            }

            // Finds the first CT entry whose primary and secondary amps both equal the stored
            // pair; turns are not compared. A pair equal to a preset's amps selects that preset,
            // and a pair that matches nothing leaves iFoundIndex at -1.
            int iCounter = 0;
            int iFoundIndex = -1;
            CTOptions ctOption;
            foreach (Object item in comboBoxCTPartSelection.Items)
            {
                ctOption = (CTOptions)item;
                if ((ctOption.PrimaryAmps == iPrimaryAmps) && (ctOption.SecondaryAmps == iSecondaryAmps))
                {
                    iFoundIndex = iCounter;
                    break;
                }
                ++iCounter;
            }

            // On a match, the custom amps boxes are hidden and disabled and turns stay editable.
            if (iFoundIndex != -1)
            {
                comboBoxCTPartSelection.SelectedIndex = iFoundIndex;
                maskedTextBoxPrimaryTurns.Enabled = true;
                SetCustomControlsEnabled(false, false);
            }
            else
            {
                // No match: the custom amps boxes are shown, editable only on an integrator
                // connection. On any other connection, those boxes and the turns box are
                // read-only.
                if (SessionData.ConnectionStatus == ConnectionStatus.ConnectedIntegrator)
                {
                    maskedTextBoxPrimaryTurns.Enabled = true;
                    SetCustomControlsEnabled(true, true);
                }
                else
                {
                    maskedTextBoxPrimaryTurns.Enabled = false;
                    SetCustomControlsEnabled(false, true);
                }
              
                // Selecting the last entry can fire the selection handler, which writes the custom
                // boxes' current text into the settings. The two assignments that follow put the
                // stored amps in the boxes, and their TextChanged handlers store those amps in the
                // settings, so this order must stay.
                comboBoxCTPartSelection.SelectedIndex = comboBoxCTPartSelection.Items.Count-1;
                maskedTextBoxPrimaryAmps.Text = iPrimaryAmps.ToString();
                maskedTextBoxSecondaryAmps.Text = iSecondaryAmps.ToString();
            }

            // Turns are set after the combo in both branches, because the combo handler never
            // writes turns.
            maskedTextBoxPrimaryTurns.Text = iPrimaryTurns.ToString();

            int iMotorRatedCurrent = 0;

            if (bLoadDefaults)
            {
                iMotorRatedCurrent = SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.MotorRatedCurrentDefault;
            }
            else
            {
                iMotorRatedCurrent = SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.Amps;
            }


            // Motor rated current is kept in tenths of an amp: a stored 123 becomes 12.3 and shows
            // as "12.3". maskedTBMotorRatedCurrent_TextChanged multiplies by 10 to store it back
            // as 123.
            double fmotorRatedCurrent = Convert.ToDouble(iMotorRatedCurrent) / 10;
            maskedTBMotorRatedCurrent.Text = String.Format("{0:0.0}", fmotorRatedCurrent);

            bool bAutoResetThermalTrip = false;

            if (bLoadDefaults)
            {
                bAutoResetThermalTrip = SessionData.DeraggerSetting.MotorProtectionSettings.ThermalTrip.AutoResetDefault;
            }
            else
            {
                bAutoResetThermalTrip = SessionData.DeraggerSetting.MotorProtectionSettings.ThermalTrip.AutoReset;
            }

            // The checkbox handler stores the value back, so defaults loaded here also become the
            // current auto-reset setting.
            checkBoxThermalTripAutoReset.Checked = bAutoResetThermalTrip;

            int iMonitorDelay = 0;

            if (bLoadDefaults)
            {
                iMonitorDelay = SessionData.DeraggerSetting.MotorProtectionSettings.RunCurrentSampleDelay.DelayDefault;
            }
            else
            {
                iMonitorDelay = SessionData.DeraggerSetting.MotorProtectionSettings.RunCurrentSampleDelay.Delay;
            }

            maskedTextBoxMonitorDelay.Text = iMonitorDelay.ToString();
        }

        /// <summary>
        /// Reads the motor current from SessionData's register snapshot. If the snapshot is empty,
        /// this is skipped and the box keeps its last text. The register holds tenths: a value of
        /// 57 shows as "5.7".
        /// </summary>
        private void LoadPolledValues()
        {
            if (SessionData.RegisterReadAllCollection.Count > 0)
            {
                ushort REGISTER_MOTOR_CURRENT = 21;
                ushort iMotorCurrent = SessionData.RegisterReadAllCollection[REGISTER_MOTOR_CURRENT];

                double fmotorCurrent = Convert.ToDouble(iMotorCurrent) / 10;
                maskedTBMeasuredCurrent.Text = String.Format("{0:0.0}", fmotorCurrent);
            }
        }

        #region UI Event Handlers

        private void checkBoxOCEnable_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Enable = checkBoxOCEnable.Checked;
        }

        /// <summary>
        /// Like every text handler here, this stores CheckRange's result as it is, so an unparsable
        /// or out-of-range entry stores -1 until it is corrected.
        /// </summary>
        private void maskedTBOCDeviation_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Level = (int)CheckRange(maskedTBOCDeviation,
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.DeviationRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.DeviationRangeHi, typeof(Int32));
        }

        private void maskedTBOCDebounce_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Debounce = (int)CheckRange(maskedTBOCDebounce, 
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.DebounceRangeLo, 
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.DebounceRangeHi, typeof(Int32));
        }

        /// <summary>
        /// Covers both directions of the Trip/Alarm pair. Clicking Trip unchecks Alarm and raises
        /// this handler with Checked false, which sets Trip to true.
        /// </summary>
        private void radioButtonOCAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonOCAlarm.Checked)
            {
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Trip = false;
            }
            else
            {
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Trip = true;
            }
        }

        private void radioButtonOCTrip_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxUCEnable_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Enable = checkBoxUCEnable.Checked;
        }

        private void maskedTBUCDeviation_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Level = (int)CheckRange(maskedTBUCDeviation, 
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.DeviationRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.DeviationRangeHi, typeof(Int32));
        }

        private void maskedTBUCDebounce_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Debounce = (int)CheckRange(maskedTBUCDebounce, 
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.DebounceRangeLo, 
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.DebounceRangeHi, typeof(Int32));
        }

        /// <summary>
        /// Mirrors radioButtonOCAlarm_CheckedChanged for the under-current pair.
        /// </summary>
        private void radioButtonUCAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonUCAlarm.Checked)
            {
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Trip = false;
            }
            else
            {
                SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.Trip = true;
            }
        }

        private void radioButtonUCTrip_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The user can edit this box only when the custom entry is chosen on an integrator
        /// connection. The combo handler also calls this method directly to push the box's text
        /// into the settings.
        /// </summary>
        private void maskedTextBoxPrimaryAmps_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.PrimaryAmps = (int)CheckRange(maskedTextBoxPrimaryAmps, 
                SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.PrimaryAmpsRangeLo, 
                SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.PrimaryAmpsRangeHi, typeof(Int32));
        }

        private void maskedTextBoxSecondaryAmps_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.SecondaryAmps = (int)CheckRange(maskedTextBoxSecondaryAmps, 
                SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.SecondaryAmpsRangeLo, 
                SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.SecondaryAmpsRangeHi, typeof(Int32));
        }

        /// <summary>
        /// Turns are stored whichever CT entry is selected.
        /// </summary>
        private void maskedTextBoxPrimaryTurns_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.Turns = (int)CheckRange(maskedTextBoxPrimaryTurns, 
                SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.TurnsRangeLo, 
                SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.TurnsRangeHi, typeof(Int32));
        }

        /// <summary>
        /// Acts only when the combo is enabled. A preset writes its amps straight into the settings
        /// and leaves the hidden custom boxes with their old text. Choosing Custom writes the amps
        /// shown in the custom text boxes into the settings.
        /// </summary>
        private void comboBoxCTPartSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxCTPartSelection.Enabled == true)
                {
                    CTOptions ctOption = (CTOptions)comboBoxCTPartSelection.SelectedItem;

                    if ((ctOption.PrimaryAmps == 0) && (ctOption.SecondaryAmps == 0))
                    {
                        if (SessionData.ConnectionStatus == ConnectionStatus.ConnectedIntegrator)
                        {
                            SetCustomControlsEnabled(true, true);
                        }
                        else
                        {
                            maskedTextBoxPrimaryTurns.Enabled = false;
                            SetCustomControlsEnabled(false, true);
                        }
                        maskedTextBoxPrimaryAmps_TextChanged(maskedTextBoxPrimaryAmps, EventArgs.Empty);
                        maskedTextBoxSecondaryAmps_TextChanged(maskedTextBoxSecondaryAmps, EventArgs.Empty);
                    }
                    else
                    {
                        maskedTextBoxPrimaryTurns.Enabled = true;
                        SetCustomControlsEnabled(false, false);
                        SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.PrimaryAmps = ctOption.PrimaryAmps;
                        SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.SecondaryAmps = ctOption.SecondaryAmps;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enabled and Visible are set independently. Callers use three combinations: hidden and
        /// disabled for a preset, shown and editable for custom on an integrator connection, and
        /// shown but read-only for custom otherwise. The C1 and C2 labels follow only the boxes'
        /// visibility.
        /// </summary>
        private void SetCustomControlsEnabled(bool bEnabled, bool bVisible)
        {
            try
            {
                if (bEnabled)
                {
                    maskedTextBoxPrimaryAmps.Enabled = true;
                    maskedTextBoxSecondaryAmps.Enabled = true;
                }
                else
                {
                    maskedTextBoxPrimaryAmps.Enabled = false;
                    maskedTextBoxSecondaryAmps.Enabled = false;
                }

                if (bVisible)
                {
                    maskedTextBoxPrimaryAmps.Visible = true;
                    maskedTextBoxSecondaryAmps.Visible = true;
                    labelC1.Visible = true;
                    labelC2.Visible = true;
                }
                else
                {
                    maskedTextBoxPrimaryAmps.Visible = false;
                    maskedTextBoxSecondaryAmps.Visible = false;
                    labelC1.Visible = false;
                    labelC2.Visible = false;

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Range-checked in amps as a decimal but stored in tenths. If the range admits it, "12.3"
        /// gives 12.3 * 10 = 123. The int cast truncates, so "12.34" also stores 123. A failed
        /// check stores -1.
        /// </summary>
        private void maskedTBMotorRatedCurrent_TextChanged(object sender, EventArgs e)
        {
            decimal fResult = (decimal)CheckRange(maskedTBMotorRatedCurrent,
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.MotorRatedCurrentRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.MotorRatedCurrentRangeHi, typeof(Decimal));

            if (fResult != -1)
            {
                int iResult = (int)(fResult * 10);

                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.Amps = iResult;
            }
            else
            {
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.Amps = -1;
            }
        }

        private void maskedTextBoxMonitorDelay_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.RunCurrentSampleDelay.Delay = (int)CheckRange(maskedTextBoxMonitorDelay,
                SessionData.DeraggerSetting.MotorProtectionSettings.RunCurrentSampleDelay.DelayRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.RunCurrentSampleDelay.DelayRangeHi, typeof(Int32));
        }

        private void checkBoxThermalTripAutoReset_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.ThermalTrip.AutoReset = checkBoxThermalTripAutoReset.Checked;
        }

        /// <summary>
        /// Parses the box's text as Int32 or Decimal, according to type, and returns it boxed as
        /// that same type so callers can unbox with (int) or (decimal). On a parse failure or a
        /// value outside loRange..hiRange, it returns -1 of that type and sets an error message on
        /// the box; a valid value clears the message. Bounds are inclusive: with 0..100, "100"
        /// passes and "101" returns -1.
        /// </summary>
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            // The failure value is boxed as decimal for the Decimal case because unboxing a boxed
            // int with (decimal) throws InvalidCastException.
            object objRet = -1;

            if (type == typeof(Decimal))
            {
                objRet = (decimal)-1;
            }
            else
            {
               objRet = -1;
            }

            try
            {

                object iVal = 0;

                if (type == typeof(Decimal))
                {
                    iVal = System.Convert.ToDecimal(mtb.Text);

                    if (((decimal)iVal < (decimal)loRange) || ((decimal)iVal > (decimal)hiRange))
                    {
                        // Out-of-range values go through the catch so they get the same error
                        // message as text that cannot be parsed.
                        throw (new Exception("Value out of range"));
                    }

                    objRet = (decimal)iVal;
                }
                else
                {
                    iVal = System.Convert.ToInt32(mtb.Text);

                    if (((int)iVal < loRange) || ((int)iVal > hiRange))
                    {
                        throw (new Exception("Value out of range"));
                    }

                    objRet = (int)iVal;
                }
                
                errorProviderCurrentProtection.SetError((Control)mtb, "");
            }
            catch (Exception ex)
            {
                // Only text that cannot be parsed is cleared. An out-of-range number, or one too
                // large for the type (OverflowException), stays visible next to its error.
                // Clearing raises TextChanged once more; the empty text fails again, but the box
                // is already empty, so no further event follows.
                if (ex is FormatException)
                {
                    mtb.Text = String.Empty;
                }

                string strErr = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderCurrentProtection.SetError((Control)mtb, strErr);
            }

            return objRet;
        }

        /// <summary>
        /// Removing the control from its parent disposes it, which stops the timer and detaches
        /// from the shared worker. A screen change that removes the control therefore ends its
        /// polling.
        /// </summary>
        private void Current_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null)
            {
                this.Dispose();
            }
        }

        #endregion
        #region ReadBufferGarbageCollect and Resources

        /// <summary>
        /// The timer and the worker subscription are released whether or not disposing is true. The
        /// worker lives in SessionData rather than in this control, so without the removal it would
        /// keep a reference to this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (timerReadCurrent != null)
            {
                timerReadCurrent.Stop();
                timerReadCurrent.Dispose();
                timerReadCurrent = null;
            }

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
        /// so the work is chosen by request type. Cancelled or failed requests, and any exception
        /// here, only restore the cursor and re-enable the inputs.
        /// </summary>
        private void CommsCompletionHandler(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((e.Cancelled == false) && (e.Error == null))
                {
                    // A result of some other type throws InvalidCastException and ends in the
                    // catch, which restores the inputs.
                    DeraggerCommsRequest deraggerCommsRequest = (DeraggerCommsRequest)e.Result;

                    // Each section's LoadSessionDataFromDeragger runs before LoadInitialValues, so
                    // the controls are reloaded from the updated settings. RestoreInputs then ends
                    // the wait begun in the constructor.
                    if (deraggerCommsRequest is ReadMotorProtectionCurrentData)
                    {
                        SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.LoadSessionDataFromDeragger();
                        SessionData.DeraggerSetting.MotorProtectionSettings.UnderCurrent.LoadSessionDataFromDeragger();
                        SessionData.DeraggerSetting.MotorProtectionSettings.CTSettings.LoadSessionDataFromDeragger();
                        SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedCurrent.LoadSessionDataFromDeragger();
                        SessionData.DeraggerSetting.MotorProtectionSettings.ThermalTrip.LoadSessionDataFromDeragger();
                        SessionData.DeraggerSetting.MotorProtectionSettings.RunCurrentSampleDelay.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        RestoreInputs();
                    }
                    // A write result only clears the wait cursor. Refresh and defaults requests
                    // reload the controls, and a poll result updates only the measured current.
                    if (deraggerCommsRequest is WriteMotorProtectionCurrentData)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    else if (deraggerCommsRequest is RefreshScreenRequest)
                    {
                        LoadInitialValues(false);
                    }
                    else if (deraggerCommsRequest is LoadDefaultsRequest)
                    {
                        // Loading defaults also writes them into the settings through the
                        // controls' change handlers.
                        LoadInitialValues(true);
                    }
                    else if (deraggerCommsRequest is ReadMeasuredAndMotorRatedCurrent)
                    {
                        // Completes the cycle started by timerReadCurrent_Tick: the request was
                        // queued there and its result lands here.
                        LoadPolledValues();
                    }
                }
                else
                {
                    RestoreInputs();
                }
            }
            catch (Exception)
            {
                RestoreInputs();
            }
        }

        /// <summary>
        /// Restores the cursor and the inputs that the constructor disables for its read.
        /// </summary>
        private void RestoreInputs()
        {
            this.Cursor = Cursors.Default;
            groupBoxOverCurrent.Enabled = true;
            groupBoxUnderCurrent.Enabled = true;
            groupBox1.Enabled = true;
            groupBoxCurrentPoll.Enabled = true;
        }

        /// <summary>
        /// Fires every 100 ms but queues only when SessionData's current control is of this type
        /// and a device is connected, so a screen that is not current, or has no connection, sends
        /// nothing.
        /// </summary>
        private void timerReadCurrent_Tick(object sender, EventArgs e)
        {
            // Only run if this form is current  
            if ((SessionData.CurrentControl.GetType() == typeof(Current)) && (SessionData.IsConnectedToDeragger()))
            {
                DeraggerCommsRequest deraggerCommsRequest = new ReadMeasuredAndMotorRatedCurrent();

                SessionData.AddCommsRequest(deraggerCommsRequest, false, 2);   // Use priority 2 to allow one-off requests to jump ahead
            }
        }

        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Builds the control tree and attaches every change handler used above, including
        /// ParentChanged. The custom amps boxes and the C1 and C2 labels start hidden, and the amps
        /// boxes also start disabled, until SetCustomControlsEnabled shows them. The combo's two
        /// designer items are replaced when LoadCTPartSelection sets the DataSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxOCEnable = new System.Windows.Forms.CheckBox();
            this.labelOCEnable = new System.Windows.Forms.Label();
            this.labelOCDeviation = new System.Windows.Forms.Label();
            this.labelOCDebounce = new System.Windows.Forms.Label();
            this.labelOCAction = new System.Windows.Forms.Label();
            this.radioButtonOCTrip = new System.Windows.Forms.RadioButton();
            this.radioButtonOCAlarm = new System.Windows.Forms.RadioButton();
            this.groupBoxOverCurrent = new System.Windows.Forms.GroupBox();
            this.tableLayoutOCPanel = new System.Windows.Forms.TableLayoutPanel();
            this.maskedTBOCDebounce = new System.Windows.Forms.MaskedTextBox();
            this.maskedTBOCDeviation = new System.Windows.Forms.MaskedTextBox();
            this.tableLayoutPanelOCAction = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxUnderCurrent = new System.Windows.Forms.GroupBox();
            this.tableLayoutUCPanel = new System.Windows.Forms.TableLayoutPanel();
            this.maskedTBUCDeviation = new System.Windows.Forms.MaskedTextBox();
            this.maskedTBUCDebounce = new System.Windows.Forms.MaskedTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonUCTrip = new System.Windows.Forms.RadioButton();
            this.radioButtonUCAlarm = new System.Windows.Forms.RadioButton();
            this.labelUCEnable = new System.Windows.Forms.Label();
            this.labelUCAction = new System.Windows.Forms.Label();
            this.checkBoxUCEnable = new System.Windows.Forms.CheckBox();
            this.labelUCDebounce = new System.Windows.Forms.Label();
            this.labelUCDeviation = new System.Windows.Forms.Label();
            this.labelMeasuredCurrent = new System.Windows.Forms.Label();
            this.labelMotorRatedCurrent = new System.Windows.Forms.Label();
            this.maskedTBMotorRatedCurrent = new System.Windows.Forms.MaskedTextBox();
            this.maskedTBMeasuredCurrent = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxCurrentPoll = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxThermalTripAutoReset = new System.Windows.Forms.CheckBox();
            this.labelMonitorDelay = new System.Windows.Forms.Label();
            this.maskedTextBoxMonitorDelay = new System.Windows.Forms.MaskedTextBox();
            this.toolTipCurrentProtection = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderCurrentProtection = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.maskedTextBoxSecondaryAmps = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxPrimaryAmps = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxPrimaryTurns = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxCTPartSelection = new System.Windows.Forms.ComboBox();
            this.labelC1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelC2 = new System.Windows.Forms.Label();
            this.groupBoxOverCurrent.SuspendLayout();
            this.tableLayoutOCPanel.SuspendLayout();
            this.tableLayoutPanelOCAction.SuspendLayout();
            this.groupBoxUnderCurrent.SuspendLayout();
            this.tableLayoutUCPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxCurrentPoll.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCurrentProtection)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxOCEnable
            // 
            this.checkBoxOCEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxOCEnable.AutoSize = true;
            this.checkBoxOCEnable.Location = new System.Drawing.Point(104, 8);
            this.checkBoxOCEnable.Name = "checkBoxOCEnable";
            this.checkBoxOCEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOCEnable.TabIndex = 1;
            this.checkBoxOCEnable.UseVisualStyleBackColor = true;
            this.checkBoxOCEnable.CheckedChanged += new System.EventHandler(this.checkBoxOCEnable_CheckedChanged);
            // 
            // labelOCEnable
            // 
            this.labelOCEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOCEnable.AutoSize = true;
            this.labelOCEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOCEnable.Location = new System.Drawing.Point(3, 7);
            this.labelOCEnable.Name = "labelOCEnable";
            this.labelOCEnable.Size = new System.Drawing.Size(51, 16);
            this.labelOCEnable.TabIndex = 0;
            this.labelOCEnable.Text = "Enable";
            // 
            // labelOCDeviation
            // 
            this.labelOCDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOCDeviation.AutoSize = true;
            this.labelOCDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOCDeviation.Location = new System.Drawing.Point(3, 67);
            this.labelOCDeviation.Name = "labelOCDeviation";
            this.labelOCDeviation.Size = new System.Drawing.Size(65, 16);
            this.labelOCDeviation.TabIndex = 0;
            this.labelOCDeviation.Text = "Deviation";
            // 
            // labelOCDebounce
            // 
            this.labelOCDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOCDebounce.AutoSize = true;
            this.labelOCDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOCDebounce.Location = new System.Drawing.Point(3, 97);
            this.labelOCDebounce.Name = "labelOCDebounce";
            this.labelOCDebounce.Size = new System.Drawing.Size(71, 16);
            this.labelOCDebounce.TabIndex = 0;
            this.labelOCDebounce.Text = "Debounce";
            // 
            // labelOCAction
            // 
            this.labelOCAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOCAction.AutoSize = true;
            this.labelOCAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOCAction.Location = new System.Drawing.Point(3, 37);
            this.labelOCAction.Name = "labelOCAction";
            this.labelOCAction.Size = new System.Drawing.Size(45, 16);
            this.labelOCAction.TabIndex = 0;
            this.labelOCAction.Text = "Action";
            // 
            // radioButtonOCTrip
            // 
            this.radioButtonOCTrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonOCTrip.AutoSize = true;
            this.radioButtonOCTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonOCTrip.Location = new System.Drawing.Point(76, 3);
            this.radioButtonOCTrip.Name = "radioButtonOCTrip";
            this.radioButtonOCTrip.Size = new System.Drawing.Size(84, 18);
            this.radioButtonOCTrip.TabIndex = 2;
            this.radioButtonOCTrip.TabStop = true;
            this.radioButtonOCTrip.Text = "Trip";
            this.radioButtonOCTrip.UseVisualStyleBackColor = true;
            this.radioButtonOCTrip.CheckedChanged += new System.EventHandler(this.radioButtonOCTrip_CheckedChanged);
            // 
            // radioButtonOCAlarm
            // 
            this.radioButtonOCAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonOCAlarm.AutoSize = true;
            this.radioButtonOCAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonOCAlarm.Location = new System.Drawing.Point(3, 3);
            this.radioButtonOCAlarm.Name = "radioButtonOCAlarm";
            this.radioButtonOCAlarm.Size = new System.Drawing.Size(61, 18);
            this.radioButtonOCAlarm.TabIndex = 1;
            this.radioButtonOCAlarm.TabStop = true;
            this.radioButtonOCAlarm.Text = "Alarm";
            this.radioButtonOCAlarm.UseVisualStyleBackColor = true;
            this.radioButtonOCAlarm.CheckedChanged += new System.EventHandler(this.radioButtonOCAlarm_CheckedChanged);
            // 
            // groupBoxOverCurrent
            // 
            this.groupBoxOverCurrent.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxOverCurrent.Controls.Add(this.tableLayoutOCPanel);
            this.groupBoxOverCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOverCurrent.Location = new System.Drawing.Point(76, 5);
            this.groupBoxOverCurrent.Name = "groupBoxOverCurrent";
            this.groupBoxOverCurrent.Size = new System.Drawing.Size(305, 163);
            this.groupBoxOverCurrent.TabIndex = 0;
            this.groupBoxOverCurrent.TabStop = false;
            this.groupBoxOverCurrent.Text = "Over Current";
            // 
            // tableLayoutOCPanel
            // 
            this.tableLayoutOCPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutOCPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tableLayoutOCPanel.ColumnCount = 2;
            this.tableLayoutOCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutOCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutOCPanel.Controls.Add(this.maskedTBOCDebounce, 1, 3);
            this.tableLayoutOCPanel.Controls.Add(this.maskedTBOCDeviation, 1, 2);
            this.tableLayoutOCPanel.Controls.Add(this.tableLayoutPanelOCAction, 1, 1);
            this.tableLayoutOCPanel.Controls.Add(this.labelOCEnable, 0, 0);
            this.tableLayoutOCPanel.Controls.Add(this.labelOCAction, 0, 1);
            this.tableLayoutOCPanel.Controls.Add(this.checkBoxOCEnable, 1, 0);
            this.tableLayoutOCPanel.Controls.Add(this.labelOCDebounce, 0, 3);
            this.tableLayoutOCPanel.Controls.Add(this.labelOCDeviation, 0, 2);
            this.tableLayoutOCPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutOCPanel.Name = "tableLayoutOCPanel";
            this.tableLayoutOCPanel.RowCount = 5;
            this.tableLayoutOCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutOCPanel.Size = new System.Drawing.Size(270, 130);
            this.tableLayoutOCPanel.TabIndex = 0;
            // 
            // maskedTBOCDebounce
            // 
            this.maskedTBOCDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBOCDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBOCDebounce.Location = new System.Drawing.Point(104, 94);
            this.maskedTBOCDebounce.Name = "maskedTBOCDebounce";
            this.maskedTBOCDebounce.Size = new System.Drawing.Size(98, 22);
            this.maskedTBOCDebounce.TabIndex = 4;
            this.maskedTBOCDebounce.Text = "0";
            this.maskedTBOCDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBOCDebounce.TextChanged += new System.EventHandler(this.maskedTBOCDebounce_TextChanged);
            // 
            // maskedTBOCDeviation
            // 
            this.maskedTBOCDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBOCDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBOCDeviation.Location = new System.Drawing.Point(104, 64);
            this.maskedTBOCDeviation.Name = "maskedTBOCDeviation";
            this.maskedTBOCDeviation.Size = new System.Drawing.Size(98, 22);
            this.maskedTBOCDeviation.TabIndex = 3;
            this.maskedTBOCDeviation.Text = "0";
            this.maskedTBOCDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBOCDeviation.TextChanged += new System.EventHandler(this.maskedTBOCDeviation_TextChanged);
            // 
            // tableLayoutPanelOCAction
            // 
            this.tableLayoutPanelOCAction.ColumnCount = 2;
            this.tableLayoutPanelOCAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.16129F));
            this.tableLayoutPanelOCAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.83871F));
            this.tableLayoutPanelOCAction.Controls.Add(this.radioButtonOCTrip, 1, 0);
            this.tableLayoutPanelOCAction.Controls.Add(this.radioButtonOCAlarm, 0, 0);
            this.tableLayoutPanelOCAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOCAction.Location = new System.Drawing.Point(104, 33);
            this.tableLayoutPanelOCAction.Name = "tableLayoutPanelOCAction";
            this.tableLayoutPanelOCAction.RowCount = 1;
            this.tableLayoutPanelOCAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOCAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOCAction.Size = new System.Drawing.Size(163, 24);
            this.tableLayoutPanelOCAction.TabIndex = 2;
            // 
            // groupBoxUnderCurrent
            // 
            this.groupBoxUnderCurrent.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxUnderCurrent.Controls.Add(this.tableLayoutUCPanel);
            this.groupBoxUnderCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxUnderCurrent.Location = new System.Drawing.Point(407, 5);
            this.groupBoxUnderCurrent.Name = "groupBoxUnderCurrent";
            this.groupBoxUnderCurrent.Size = new System.Drawing.Size(302, 163);
            this.groupBoxUnderCurrent.TabIndex = 1;
            this.groupBoxUnderCurrent.TabStop = false;
            this.groupBoxUnderCurrent.Text = "Under Current";
            // 
            // tableLayoutUCPanel
            // 
            this.tableLayoutUCPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutUCPanel.ColumnCount = 2;
            this.tableLayoutUCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutUCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutUCPanel.Controls.Add(this.maskedTBUCDeviation, 1, 2);
            this.tableLayoutUCPanel.Controls.Add(this.maskedTBUCDebounce, 1, 3);
            this.tableLayoutUCPanel.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutUCPanel.Controls.Add(this.labelUCEnable, 0, 0);
            this.tableLayoutUCPanel.Controls.Add(this.labelUCAction, 0, 1);
            this.tableLayoutUCPanel.Controls.Add(this.checkBoxUCEnable, 1, 0);
            this.tableLayoutUCPanel.Controls.Add(this.labelUCDebounce, 0, 3);
            this.tableLayoutUCPanel.Controls.Add(this.labelUCDeviation, 0, 2);
            this.tableLayoutUCPanel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutUCPanel.Name = "tableLayoutUCPanel";
            this.tableLayoutUCPanel.RowCount = 5;
            this.tableLayoutUCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutUCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutUCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutUCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutUCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutUCPanel.Size = new System.Drawing.Size(257, 130);
            this.tableLayoutUCPanel.TabIndex = 0;
            // 
            // maskedTBUCDeviation
            // 
            this.maskedTBUCDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBUCDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBUCDeviation.Location = new System.Drawing.Point(99, 64);
            this.maskedTBUCDeviation.Name = "maskedTBUCDeviation";
            this.maskedTBUCDeviation.Size = new System.Drawing.Size(98, 22);
            this.maskedTBUCDeviation.TabIndex = 3;
            this.maskedTBUCDeviation.Text = "0";
            this.maskedTBUCDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBUCDeviation.TextChanged += new System.EventHandler(this.maskedTBUCDeviation_TextChanged);
            // 
            // maskedTBUCDebounce
            // 
            this.maskedTBUCDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBUCDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBUCDebounce.Location = new System.Drawing.Point(99, 94);
            this.maskedTBUCDebounce.Name = "maskedTBUCDebounce";
            this.maskedTBUCDebounce.Size = new System.Drawing.Size(98, 22);
            this.maskedTBUCDebounce.TabIndex = 4;
            this.maskedTBUCDebounce.Text = "0";
            this.maskedTBUCDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBUCDebounce.TextChanged += new System.EventHandler(this.maskedTBUCDebounce_TextChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.16129F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.83871F));
            this.tableLayoutPanel1.Controls.Add(this.radioButtonUCTrip, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonUCAlarm, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(99, 33);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(155, 24);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // radioButtonUCTrip
            // 
            this.radioButtonUCTrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonUCTrip.AutoSize = true;
            this.radioButtonUCTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonUCTrip.Location = new System.Drawing.Point(72, 3);
            this.radioButtonUCTrip.Name = "radioButtonUCTrip";
            this.radioButtonUCTrip.Size = new System.Drawing.Size(80, 18);
            this.radioButtonUCTrip.TabIndex = 1;
            this.radioButtonUCTrip.Text = "Trip";
            this.radioButtonUCTrip.UseVisualStyleBackColor = true;
            this.radioButtonUCTrip.CheckedChanged += new System.EventHandler(this.radioButtonUCTrip_CheckedChanged);
            // 
            // radioButtonUCAlarm
            // 
            this.radioButtonUCAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonUCAlarm.AutoSize = true;
            this.radioButtonUCAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonUCAlarm.Location = new System.Drawing.Point(3, 3);
            this.radioButtonUCAlarm.Name = "radioButtonUCAlarm";
            this.radioButtonUCAlarm.Size = new System.Drawing.Size(61, 18);
            this.radioButtonUCAlarm.TabIndex = 0;
            this.radioButtonUCAlarm.Text = "Alarm";
            this.radioButtonUCAlarm.UseVisualStyleBackColor = true;
            this.radioButtonUCAlarm.CheckedChanged += new System.EventHandler(this.radioButtonUCAlarm_CheckedChanged);
            // 
            // labelUCEnable
            // 
            this.labelUCEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUCEnable.AutoSize = true;
            this.labelUCEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUCEnable.Location = new System.Drawing.Point(3, 7);
            this.labelUCEnable.Name = "labelUCEnable";
            this.labelUCEnable.Size = new System.Drawing.Size(51, 16);
            this.labelUCEnable.TabIndex = 0;
            this.labelUCEnable.Text = "Enable";
            // 
            // labelUCAction
            // 
            this.labelUCAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUCAction.AutoSize = true;
            this.labelUCAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUCAction.Location = new System.Drawing.Point(3, 37);
            this.labelUCAction.Name = "labelUCAction";
            this.labelUCAction.Size = new System.Drawing.Size(45, 16);
            this.labelUCAction.TabIndex = 0;
            this.labelUCAction.Text = "Action";
            // 
            // checkBoxUCEnable
            // 
            this.checkBoxUCEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxUCEnable.AutoSize = true;
            this.checkBoxUCEnable.Location = new System.Drawing.Point(99, 8);
            this.checkBoxUCEnable.Name = "checkBoxUCEnable";
            this.checkBoxUCEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUCEnable.TabIndex = 0;
            this.checkBoxUCEnable.TabStop = false;
            this.checkBoxUCEnable.UseVisualStyleBackColor = true;
            this.checkBoxUCEnable.CheckedChanged += new System.EventHandler(this.checkBoxUCEnable_CheckedChanged);
            // 
            // labelUCDebounce
            // 
            this.labelUCDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUCDebounce.AutoSize = true;
            this.labelUCDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUCDebounce.Location = new System.Drawing.Point(3, 97);
            this.labelUCDebounce.Name = "labelUCDebounce";
            this.labelUCDebounce.Size = new System.Drawing.Size(71, 16);
            this.labelUCDebounce.TabIndex = 0;
            this.labelUCDebounce.Text = "Debounce";
            // 
            // labelUCDeviation
            // 
            this.labelUCDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUCDeviation.AutoSize = true;
            this.labelUCDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUCDeviation.Location = new System.Drawing.Point(3, 67);
            this.labelUCDeviation.Name = "labelUCDeviation";
            this.labelUCDeviation.Size = new System.Drawing.Size(65, 16);
            this.labelUCDeviation.TabIndex = 0;
            this.labelUCDeviation.Text = "Deviation";
            // 
            // labelMeasuredCurrent
            // 
            this.labelMeasuredCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMeasuredCurrent.AutoSize = true;
            this.labelMeasuredCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeasuredCurrent.Location = new System.Drawing.Point(3, 97);
            this.labelMeasuredCurrent.Name = "labelMeasuredCurrent";
            this.labelMeasuredCurrent.Size = new System.Drawing.Size(89, 16);
            this.labelMeasuredCurrent.TabIndex = 0;
            this.labelMeasuredCurrent.Text = "Measured (A)";
            // 
            // labelMotorRatedCurrent
            // 
            this.labelMotorRatedCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMotorRatedCurrent.AutoSize = true;
            this.labelMotorRatedCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorRatedCurrent.Location = new System.Drawing.Point(3, 7);
            this.labelMotorRatedCurrent.Name = "labelMotorRatedCurrent";
            this.labelMotorRatedCurrent.Size = new System.Drawing.Size(96, 16);
            this.labelMotorRatedCurrent.TabIndex = 0;
            this.labelMotorRatedCurrent.Text = "Motor rated (A)";
            // 
            // maskedTBMotorRatedCurrent
            // 
            this.maskedTBMotorRatedCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBMotorRatedCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBMotorRatedCurrent.Location = new System.Drawing.Point(123, 4);
            this.maskedTBMotorRatedCurrent.Name = "maskedTBMotorRatedCurrent";
            this.maskedTBMotorRatedCurrent.Size = new System.Drawing.Size(88, 22);
            this.maskedTBMotorRatedCurrent.TabIndex = 1;
            this.maskedTBMotorRatedCurrent.Text = "0";
            this.maskedTBMotorRatedCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBMotorRatedCurrent.TextChanged += new System.EventHandler(this.maskedTBMotorRatedCurrent_TextChanged);
            // 
            // maskedTBMeasuredCurrent
            // 
            this.maskedTBMeasuredCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBMeasuredCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBMeasuredCurrent.Location = new System.Drawing.Point(123, 94);
            this.maskedTBMeasuredCurrent.Name = "maskedTBMeasuredCurrent";
            this.maskedTBMeasuredCurrent.ReadOnly = true;
            this.maskedTBMeasuredCurrent.Size = new System.Drawing.Size(88, 22);
            this.maskedTBMeasuredCurrent.TabIndex = 0;
            this.maskedTBMeasuredCurrent.TabStop = false;
            this.maskedTBMeasuredCurrent.Text = "0";
            this.maskedTBMeasuredCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxCurrentPoll
            // 
            this.groupBoxCurrentPoll.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCurrentPoll.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxCurrentPoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentPoll.Location = new System.Drawing.Point(407, 170);
            this.groupBoxCurrentPoll.Name = "groupBoxCurrentPoll";
            this.groupBoxCurrentPoll.Size = new System.Drawing.Size(302, 160);
            this.groupBoxCurrentPoll.TabIndex = 3;
            this.groupBoxCurrentPoll.TabStop = false;
            this.groupBoxCurrentPoll.Text = "Current";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tableLayoutPanel2.Controls.Add(this.labelMotorRatedCurrent, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.maskedTBMotorRatedCurrent, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelMeasuredCurrent, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.maskedTBMeasuredCurrent, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxThermalTripAutoReset, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelMonitorDelay, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.maskedTextBoxMonitorDelay, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(257, 129);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Auto Reset";
            // 
            // checkBoxThermalTripAutoReset
            // 
            this.checkBoxThermalTripAutoReset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxThermalTripAutoReset.AutoSize = true;
            this.checkBoxThermalTripAutoReset.Location = new System.Drawing.Point(123, 68);
            this.checkBoxThermalTripAutoReset.Name = "checkBoxThermalTripAutoReset";
            this.checkBoxThermalTripAutoReset.Size = new System.Drawing.Size(15, 14);
            this.checkBoxThermalTripAutoReset.TabIndex = 0;
            this.checkBoxThermalTripAutoReset.UseVisualStyleBackColor = true;
            this.checkBoxThermalTripAutoReset.CheckedChanged += new System.EventHandler(this.checkBoxThermalTripAutoReset_CheckedChanged);
            // 
            // labelMonitorDelay
            // 
            this.labelMonitorDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMonitorDelay.AutoSize = true;
            this.labelMonitorDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMonitorDelay.Location = new System.Drawing.Point(3, 37);
            this.labelMonitorDelay.Name = "labelMonitorDelay";
            this.labelMonitorDelay.Size = new System.Drawing.Size(109, 16);
            this.labelMonitorDelay.TabIndex = 2;
            this.labelMonitorDelay.Text = "Monitor Delay (s)";
            // 
            // maskedTextBoxMonitorDelay
            // 
            this.maskedTextBoxMonitorDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTextBoxMonitorDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTextBoxMonitorDelay.Location = new System.Drawing.Point(123, 34);
            this.maskedTextBoxMonitorDelay.Name = "maskedTextBoxMonitorDelay";
            this.maskedTextBoxMonitorDelay.Size = new System.Drawing.Size(88, 22);
            this.maskedTextBoxMonitorDelay.TabIndex = 3;
            this.maskedTextBoxMonitorDelay.Text = "0";
            this.maskedTextBoxMonitorDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxMonitorDelay.TextChanged += new System.EventHandler(this.maskedTextBoxMonitorDelay_TextChanged);
            // 
            // toolTipCurrentProtection
            // 
            this.toolTipCurrentProtection.AutoPopDelay = 8000;
            this.toolTipCurrentProtection.InitialDelay = 250;
            this.toolTipCurrentProtection.IsBalloon = true;
            this.toolTipCurrentProtection.ReshowDelay = 100;
            // 
            // errorProviderCurrentProtection
            // 
            this.errorProviderCurrentProtection.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.tableLayoutPanel4);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox1.Location = new System.Drawing.Point(76, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 108);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CT Type";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel4.Controls.Add(this.maskedTextBoxSecondaryAmps, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.maskedTextBoxPrimaryAmps, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.maskedTextBoxPrimaryTurns, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxCTPartSelection, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelC1, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelC2, 3, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(289, 73);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // maskedTextBoxSecondaryAmps
            // 
            this.maskedTextBoxSecondaryAmps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTextBoxSecondaryAmps.Enabled = false;
            this.maskedTextBoxSecondaryAmps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTextBoxSecondaryAmps.Location = new System.Drawing.Point(223, 34);
            this.maskedTextBoxSecondaryAmps.Name = "maskedTextBoxSecondaryAmps";
            this.maskedTextBoxSecondaryAmps.Size = new System.Drawing.Size(54, 22);
            this.maskedTextBoxSecondaryAmps.TabIndex = 4;
            this.maskedTextBoxSecondaryAmps.Text = "0";
            this.maskedTextBoxSecondaryAmps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxSecondaryAmps.Visible = false;
            this.maskedTextBoxSecondaryAmps.TextChanged += new System.EventHandler(this.maskedTextBoxSecondaryAmps_TextChanged);
            // 
            // maskedTextBoxPrimaryAmps
            // 
            this.maskedTextBoxPrimaryAmps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTextBoxPrimaryAmps.Enabled = false;
            this.maskedTextBoxPrimaryAmps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTextBoxPrimaryAmps.Location = new System.Drawing.Point(163, 34);
            this.maskedTextBoxPrimaryAmps.Name = "maskedTextBoxPrimaryAmps";
            this.maskedTextBoxPrimaryAmps.Size = new System.Drawing.Size(54, 22);
            this.maskedTextBoxPrimaryAmps.TabIndex = 3;
            this.maskedTextBoxPrimaryAmps.Text = "0";
            this.maskedTextBoxPrimaryAmps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxPrimaryAmps.Visible = false;
            this.maskedTextBoxPrimaryAmps.TextChanged += new System.EventHandler(this.maskedTextBoxPrimaryAmps_TextChanged);
            // 
            // maskedTextBoxPrimaryTurns
            // 
            this.maskedTextBoxPrimaryTurns.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTextBoxPrimaryTurns.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTextBoxPrimaryTurns.Location = new System.Drawing.Point(103, 34);
            this.maskedTextBoxPrimaryTurns.Name = "maskedTextBoxPrimaryTurns";
            this.maskedTextBoxPrimaryTurns.Size = new System.Drawing.Size(51, 22);
            this.maskedTextBoxPrimaryTurns.TabIndex = 2;
            this.maskedTextBoxPrimaryTurns.Text = "0";
            this.maskedTextBoxPrimaryTurns.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxPrimaryTurns.TextChanged += new System.EventHandler(this.maskedTextBoxPrimaryTurns_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(103, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Turns";
            // 
            // comboBoxCTPartSelection
            // 
            this.comboBoxCTPartSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCTPartSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxCTPartSelection.FormattingEnabled = true;
            this.comboBoxCTPartSelection.Items.AddRange(new object[] {
            "1",
            "5"});
            this.comboBoxCTPartSelection.Location = new System.Drawing.Point(3, 33);
            this.comboBoxCTPartSelection.Name = "comboBoxCTPartSelection";
            this.comboBoxCTPartSelection.Size = new System.Drawing.Size(94, 24);
            this.comboBoxCTPartSelection.TabIndex = 1;
            this.comboBoxCTPartSelection.SelectedIndexChanged += new System.EventHandler(this.comboBoxCTPartSelection_SelectedIndexChanged);
            // 
            // labelC1
            // 
            this.labelC1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelC1.AutoSize = true;
            this.labelC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC1.Location = new System.Drawing.Point(163, 7);
            this.labelC1.Name = "labelC1";
            this.labelC1.Size = new System.Drawing.Size(24, 16);
            this.labelC1.TabIndex = 0;
            this.labelC1.Text = "C1";
            this.labelC1.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "CWC Part";
            // 
            // labelC2
            // 
            this.labelC2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelC2.AutoSize = true;
            this.labelC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC2.Location = new System.Drawing.Point(223, 7);
            this.labelC2.Name = "labelC2";
            this.labelC2.Size = new System.Drawing.Size(24, 16);
            this.labelC2.TabIndex = 0;
            this.labelC2.Text = "C2";
            this.labelC2.Visible = false;
            // 
            // Current
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxCurrentPoll);
            this.Controls.Add(this.groupBoxUnderCurrent);
            this.Controls.Add(this.groupBoxOverCurrent);
            this.Name = "Current";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.Current_ParentChanged);
            this.groupBoxOverCurrent.ResumeLayout(false);
            this.tableLayoutOCPanel.ResumeLayout(false);
            this.tableLayoutOCPanel.PerformLayout();
            this.tableLayoutPanelOCAction.ResumeLayout(false);
            this.tableLayoutPanelOCAction.PerformLayout();
            this.groupBoxUnderCurrent.ResumeLayout(false);
            this.tableLayoutUCPanel.ResumeLayout(false);
            this.tableLayoutUCPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxCurrentPoll.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCurrentProtection)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
