/*
 * Provides a control for viewing and editing the input and output range (in min, in max, out min,
 * out max) of each parameter in the combo box, and for showing the selected parameter's raw and
 * scaled register values. The user picks a parameter in the combo box, and its RegisterForValue
 * keys every switch that reads current or default ranges from SessionData, writes edited ranges
 * back, or builds the matching device write request. Edits flow from the four masked text boxes
 * through their TextChanged handlers into SessionData's scaling settings as the user types. Device
 * traffic is queued through SessionData.AddCommsRequest and comes back through
 * CommsCompletionHandler on the shared BackgroundWorker's RunWorkerCompleted event, while a 100 ms
 * timer queues polls of the raw and scaled values. Dispose must unhook that handler and stop the
 * timer, and ParentChanged triggers it when the control loses its parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    public partial class Scaling : UserControl
    {
        private Panel _panel;
        /// <summary>
        /// Kept as a field so that Dispose can remove exactly this delegate instance from the
        /// shared worker's RunWorkerCompleted event. Without that removal the worker would keep
        /// calling CommsCompletionHandler on a control that has been disposed.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread. It is created by
        /// CreateTimer and then stopped, disposed and set to null in Dispose.
        /// </summary>
        private Timer timerReadScaling;

        /// <summary>
        /// Fixed list of selectable parameters, bound to the combo box as its DataSource. It is
        /// rebuilt when a RefreshScreenRequest completes.
        /// </summary>
        private List<ScalingInfo> listOfScaledParameters;
        /// <summary>
        /// The parameter currently chosen in the combo box, set only by its SelectedIndexChanged
        /// handler. Its RegisterForValue is the key for every switch in this class, and its
        /// IsPowerValue flag selects signed or unsigned handling. While it is null,
        /// LoadInitialValues and LoadPolledValues do nothing.
        /// </summary>
        private ScalingInfo SelectedScaledItem;

        /// <summary>
        /// Builds the control and hooks it to the shared comms worker. When connected, it also
        /// starts an automatic read of the scaling settings. It then fills the combo box, the live
        /// value boxes and the range boxes, and starts polling.
        /// </summary>
        public Scaling(Panel panel)
        {
            // Must run first, because every later step uses designer-created controls such as
            // comboBoxSelectScalingItem and grpBoxScaling, which stay null until this call.
            InitializeComponent();
            // Store the panel.
            _panel = panel;

            // Instantiate the handler and attach it to the BackgroundWorker.RunWorkerCompleted event.
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The worker is shared through SessionData, so this handler sees the completion of
            // every request the worker runs, not only the ones this control queued.
            // CommsCompletionHandler therefore filters by request type.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // The automatic read happens only when a device is connected and auto-read is on.
            // Otherwise the range boxes show whatever SessionData already holds.
            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // The wait cursor and the disabled group box keep the user from editing ranges
                // that are about to be overwritten. CommsCompletionHandler undoes both when the
                // ReadScalingValues request completes, or when any request completes cancelled or
                // with an error.
                this.Cursor = Cursors.WaitCursor;
                grpBoxScaling.Enabled = false;
                ReadScalingValues request = new ReadScalingValues();
                // This read starts without a user action, so the request is told not to show its
                // no-connection message box.
                request.ShowNoConnectionMsgBox = false;
                // SendScalingInfo queues its writes with the same trailing arguments, while the
                // timer's poll passes 2 instead of 1 as the last argument.
                SessionData.AddCommsRequest(request, false, 1);
            }

            // The combo box is filled first because its selection is what sets SelectedScaledItem.
            // The calls after it return early while no item is selected.
            LoadScaledParameters();
            // Shows any register values already read into SessionData.RegisterReadAllCollection,
            // before the first poll of this control completes.
            LoadPolledValues();
            // Polling starts only after the list exists, so a completed ReadRawAndScaledValues
            // request has an item whose registers it can display.
            CreateTimer();
            // Passing false loads the settings currently held in SessionData rather than the
            // factory defaults. Setting the box texts raises their TextChanged handlers, which
            // write the same numbers back into SessionData.
            LoadInitialValues(false);
        }

        /// <summary>
        /// Creates the poll timer. The interval is in milliseconds, so a tick happens about ten
        /// times a second. Each tick queues a ReadRawAndScaledValues request while this screen is
        /// current and a device is connected.
        /// </summary>
        private void CreateTimer()
        {
            try
            {
                timerReadScaling = new Timer();
                timerReadScaling.Interval = 100;
                timerReadScaling.Tick += new EventHandler(timerReadScaling_Tick);
                // Setting Enabled to true starts ticking at once; only Dispose stops it.
                timerReadScaling.Enabled = true;
            }
            catch (System.Exception excep)
            {
                // If creation fails, timerReadScaling can stay null or unstarted, and the live
                // values are then simply not polled. Dispose checks for null before stopping the
                // timer.
                ; //Function not critical this can fail silently
            }
        }

        /// <summary>
        /// Builds the list of editable parameters and binds it to the combo box. Adding a parameter
        /// needs an entry here plus a matching case in GetSessionDataValueDefaults,
        /// GetSessionDataValue, updateSessionData and GetWriteScalingInfo. Without those cases, its
        /// boxes show 0 and edits to it are not stored.
        /// </summary>
        private void LoadScaledParameters()
        {
            try
            {
                // The first number in each entry is the register the switches below match on as
                // RegisterForValue, covering 19 to 24 and 56 to 70. For example, "Current Phase A"
                // uses 56, so the switches read and write CurrentPhaseAScaling for it. The
                // trailing flag is true only on the entries whose names contain Power.
                listOfScaledParameters = new List<ScalingInfo>() {
                    new ScalingInfo("Average RMS Current (Percent)", 19, 27, false),
                    new ScalingInfo("Average RMS Voltage", 20, 28, false),
                    new ScalingInfo("Average RMS Current", 21, 29, false),
                    new ScalingInfo("Frequency", 22, 30, false),
                    new ScalingInfo("Apparent Power", 23, 31, true),
                    new ScalingInfo("Active Power", 24, 32, true),
                    new ScalingInfo("Current Phase A", 56, 73, false),
                    new ScalingInfo("Current Phase B", 57, 74, false),
                    new ScalingInfo("Current Phase C", 58, 75, false),
                    new ScalingInfo("Voltage Phase A", 59, 76, false),
                    new ScalingInfo("Voltage Phase B", 60, 77, false),
                    new ScalingInfo("Voltage Phase C", 61, 78, false),
                    new ScalingInfo("Active Power Phase A", 62, 79, true),
                    new ScalingInfo("Reactive Power Phase A", 63, 80, true),
                    new ScalingInfo("Apparent Power Phase A", 64, 81, true),
                    new ScalingInfo("Active Power Phase B", 65, 82, true),
                    new ScalingInfo("Reactive Power Phase B", 66, 83, true),
                    new ScalingInfo("Apparent Power Phase B", 67, 84, true),
                    new ScalingInfo("Active Power Phase C", 68, 85, true),
                    new ScalingInfo("Reactive Power Phase C", 69, 86, true),
                    new ScalingInfo("Apparent Power Phase C", 70, 87, true)
                   };
                // Binding the list as DataSource is what gives the combo box its items.
                // DisplayMember makes each item show its Name property, the same text that is
                // later copied into lblSelected.
                comboBoxSelectScalingItem.DataSource = listOfScaledParameters;
                comboBoxSelectScalingItem.DisplayMember = "Name";
                // DropDownList stops free text entry, so the user can pick only one of the bound
                // ScalingInfo objects. The cast in the SelectedIndexChanged handler relies on
                // this.
                comboBoxSelectScalingItem.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (System.Exception excep)
            {
                // A failure here leaves the combo box without items. With no selection, the range
                // and value boxes are then never filled.
                ; //Function not critical this can fail silently
            }
        }

        /// <summary>
        /// Asks each scaling settings object in SessionData to load its values from the device
        /// data. This runs after a ReadScalingValues request completes, and before
        /// LoadInitialValues copies the selected item's values into the text boxes.
        /// </summary>
        private void LoadSessionData()
        {
            try
            {
                // All of these calls share one try block. An exception in any one of them skips
                // every call after it, and those settings objects keep their previous values.
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.LoadSessionDataFromDeragger();
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.LoadSessionDataFromDeragger();
            }
            catch (Exception ex)
            {
                // Any exception from a load call ends up here and is ignored. LoadInitialValues
                // still runs afterwards and shows whatever values the settings objects then hold.
                ; // Cannot fail
            }
        }

        /// <summary>
        /// Returns the factory default in min, in max, out min and out max for the selected
        /// parameter, looked up by its RegisterForValue. For example, register 22 returns the four
        /// Default properties of FrequencyScaling. Its only caller is LoadInitialValues(true),
        /// which runs when a LoadDefaultsRequest completes.
        /// </summary>
        private void GetSessionDataValueDefaults(out int returnValueInMin, out int returnValueInMax,out int returnValueOutMin, out int returnValueOutMax)
        {
            // The outputs are zeroed first, so the method returns 0 for all four when no case
            // matches the register. C# also requires every out parameter to be assigned before the
            // method returns, including on the path through the catch.
            returnValueInMin=0;
            returnValueInMax=0;
            returnValueOutMin=0;
            returnValueOutMax=0;
            try
            {
                // This case list must stay in step with GetSessionDataValue, updateSessionData and
                // GetWriteScalingInfo. They switch on the same register numbers and must map each
                // number to the same settings object.
                switch (SelectedScaledItem.RegisterForValue)
                {
                    case 19:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMaxDefault;
                        break;
                    case 20:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMaxDefault;
                        break;
                    case 21:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMaxDefault;
                        break;
                    case 22:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMaxDefault;
                        break;
                    case 23:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMaxDefault;
                        break;
                    case 24:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMaxDefault;
                        break;
                    case 56:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMaxDefault;
                        break;
                    case 57:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMaxDefault;
                        break;
                    case 58:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.OutMaxDefault;
                        break;
                    case 59:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.OutMaxDefault;
                        break;
                    case 60:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.OutMaxDefault;
                        break;
                    case 61:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMaxDefault;
                        break;
                    case 62:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.OutMaxDefault;
                        break;
                    case 63:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.OutMaxDefault;
                        break;
                    case 64:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMaxDefault;
                        break;
                    case 65:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.OutMaxDefault;
                        break;
                    case 66:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.OutMaxDefault;
                        break;
                    case 67:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.OutMaxDefault;
                        break;
                    case 68:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.OutMaxDefault;
                        break;
                    case 69:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.OutMaxDefault;
                        break;
                    case 70:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMaxDefault;
                        break;
                    case 71:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMaxDefault;
                        break;
                    case 72:
                        returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMinDefault;
                        returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMaxDefault;
                        returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMinDefault;
                        returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMaxDefault;
                        break;

                }
            }
            catch (Exception ex)
            {
                // If a lookup throws partway through a case, the outputs assigned before the throw
                // keep their values and the rest stay 0.
                ; // Cannot fail
            }
        }

        /// <summary>
        /// Performs the same lookup as GetSessionDataValueDefaults, but returns the current InMin,
        /// InMax, OutMin and OutMax held in SessionData. The text box handlers update these values
        /// through updateSessionData, and LoadSessionData refreshes them from the device. For
        /// register 59, for example, it returns the four values of VoltagePhaseAScaling.
        /// </summary>
        private void GetSessionDataValue(out int returnValueInMin, out int returnValueInMax, out int returnValueOutMin, out int returnValueOutMax)
        {
            // Zeroed in advance, so a register with no case yields four zeros. LoadInitialValues
            // then writes those zeros into the boxes.
            returnValueInMin=0;
            returnValueInMax=0;
            returnValueOutMin=0;
            returnValueOutMax=0;
            try
            {
                switch (SelectedScaledItem.RegisterForValue)
                {
                    case 19:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMax;
                        break;
                    case 20:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMax;
                        break;
                    case 21:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMax;
                        break;
                    case 22:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMax;
                        break;
                    case 23:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMax;
                        break;
                    case 24:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMax;
                        break;
                    case 56:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMax;
                        break;
                    case 57:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMax;
                        break;
                    case 58:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.OutMax;
                        break;
                    case 59:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.OutMax;
                        break;
                    case 60:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.OutMax;
                        break;
                    case 61:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMax;
                        break;
                    case 62:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.OutMax;
                        break;
                    case 63:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.OutMax;
                        break;
                    case 64:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMax;
                        break;
                    case 65:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.OutMax;
                        break;
                    case 66:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.OutMax;
                        break;
                    case 67:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.OutMax;
                        break;
                    case 68:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.OutMax;
                        break;
                    case 69:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.OutMax;
                        break;
                    case 70:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMax;
                        break;
                    case 71:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMax;
                        break;
                    case 72:
                         returnValueInMin = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMin;
                         returnValueInMax = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMax;
                         returnValueOutMin = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMin;
                         returnValueOutMax = SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMax;
                        break;

                }
            }
            catch (Exception ex)
            {
                // As in the defaults lookup, a throw leaves the values already read in place and
                // zeros for the rest.
                ; // Cannot fail
            }
        }

        /// <summary>
        /// Copies the selected parameter's four range values into the text boxes. It takes the
        /// current SessionData values, or the factory defaults when bLoadDefaults is true. Setting
        /// Text raises each box's TextChanged handler, so loading defaults also stores them as
        /// current values in SessionData. For example, a default InMax of 1000, when it differs
        /// from the text shown, passes through maskedTextBoxScaleInMax_TextChanged into
        /// updateSessionData as InMax.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            try
            {
                  // Nothing is selected until the combo box raises SelectedIndexChanged, and the
                  // switches need SelectedScaledItem. Until then the boxes are left as they are.
                  if(SelectedScaledItem==null)
                  {
                      return;
                  }
                  int returnValueInMin=0;
                  int returnValueInMax=0;
                  int returnValueOutMin=0;
                  int returnValueOutMax=0;
                  
                  if(bLoadDefaults==true)//Load factory defaults
                  { 
                      GetSessionDataValueDefaults(out returnValueInMin,out returnValueInMax,out returnValueOutMin,out returnValueOutMax);
                  }
                  else
                  {
                      GetSessionDataValue(out returnValueInMin, out returnValueInMax, out returnValueOutMin, out returnValueOutMax);
                  }
                  // The boxes are set in this order, so each box's handler stores its value before
                  // the next box is set. A value out of range for the parameter type is replaced
                  // by that box's handler before it is stored.
                  maskedTextBoxScaleInMin.Text = returnValueInMin.ToString();
                  maskedTextBoxScaleInMax.Text = returnValueInMax.ToString();
                  maskedTextBoxScaleOutMin.Text = returnValueOutMin.ToString();
                  maskedTextBoxScaleOutMax.Text = returnValueOutMax.ToString();
            }
            catch (System.Exception excep)
            {
                // The getters catch their own exceptions, so this catch mainly covers the text
                // assignments and the TextChanged handlers they run synchronously.
                ; //Function not critical this can fail silently
            }
        }

        /// <summary>
        /// Shows the selected parameter's raw and scaled register values, taken from
        /// SessionData.RegisterReadAllCollection by register number. It runs from the constructor,
        /// and again each time a ReadRawAndScaledValues request completes; the timer queues those
        /// requests every 100 ms.
        /// </summary>
        private void LoadPolledValues()
        {
            // Skips the update while no registers have been read or nothing is selected. The boxes
            // then keep their previous text, which is "0" at first.
            if (SessionData.RegisterReadAllCollection.Count > 0 && SelectedScaledItem!=null)
            {
                try
                {
                    // The value and the scaled value come from the two registers named by the
                    // selected item. Both are read before any text is set.
                    ushort value = SessionData.RegisterReadAllCollection[SelectedScaledItem.RegisterForValue];
                    ushort scaledvalue = SessionData.RegisterReadAllCollection[SelectedScaledItem.RegisterForScaledValue];

                    // Power parameters are shown as signed numbers. Casting the ushort to short
                    // reinterprets the same 16 bits, so 65535 shows as -1 and 32768 as -32768,
                    // while 1000 stays 1000. Other parameters are shown as unsigned values from 0
                    // to 65535.
                    if (SelectedScaledItem.IsPowerValue) 
                    {
                        int returnValue = (short)value;
                        maskedTBValue.Text = returnValue.ToString();                     
                        returnValue = (short)scaledvalue;
                        maskedTBScaledValue.Text = returnValue.ToString();  
                    }
                    else
                    {
                        maskedTBValue.Text = value.ToString();
                        maskedTBScaledValue.Text = scaledvalue.ToString();
                    }
                }
                catch (System.Exception excep)
                {
                    // A failure reading either register leaves both boxes unchanged, because both
                    // reads happen before any text is assigned.
                    ; //Function not critical this can fail silently
                }
            }
        }

        /// <summary>
        /// Runs whenever the combo box selection changes. It records the new selection, shows its
        /// name above the range boxes, and reloads the four boxes from the current SessionData
        /// values.
        /// </summary>
        private void comboBoxSelectScalingItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast relies on LoadScaledParameters binding the combo box to ScalingInfo
            // objects.
            SelectedScaledItem = (ScalingInfo)comboBoxSelectScalingItem.SelectedItem;
            lblSelected.Text = SelectedScaledItem.Name;
            // Passing false reloads current values, not defaults. The resulting TextChanged events
            // write those values back into SessionData for the newly selected register, not the
            // previous one, because SelectedScaledItem is already updated.
            LoadInitialValues(false);    
        }

        /// <summary>
        /// Stores one edited range value in the current SessionData settings of the selected
        /// parameter. The four flags choose which of InMin, InMax, OutMin and OutMax receive value,
        /// and each text box handler sets exactly one of them. For example,
        /// maskedTextBoxScaleOutMin_TextChanged passes (value, false, false, true, false), so only
        /// OutMin changes. A register with no case changes nothing.
        /// </summary>
        private void updateSessionData(int value, bool bInMin, bool bInMax, bool bOutMin, bool bOutMax)
        {
            try
            {
                // Uses the same RegisterForValue keys as the getters, so after an edit
                // GetSessionDataValue returns the value written here.
                switch (SelectedScaledItem.RegisterForValue)
                {
                    case 19:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMin = value;          
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMax = value;                        
                         }
                        break;
                    case 20:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMax = value;                   
                         }
                        break;
                    case 21:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMax = value;                          
                         }
                        break;
                    case 22:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMax = value;
                         }
                        break;
                    case 23:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMax = value;
                         
                         }
                        break;
                    case 24:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMax = value;
                         
                         }
                        break;
                    case 56:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMax = value;
                        }
                        break;
                    case 57:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMax = value;
                         }
                        break;
                    case 58:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseCScaling.OutMax = value;
                         }
                        break;
                    case 59:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseAScaling.OutMax = value;
                         }
                        break;
                    case 60:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.OutMin = value;
                         }
                         if (bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseBScaling.OutMax = value;
                        }
                        break;
                    case 61:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMax = value;
                         }
                        break;
                    case 62:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseAScaling.OutMax = value;
                         }
                        break;
                    case 63:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseAScaling.OutMax = value;
                        }
                        break;
                    case 64:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMax = value;
                        }
                        break;
                    case 65:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseBScaling.OutMax = value;
                        }
                        break;
                    case 66:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseBScaling.OutMax = value;
                        }
                        break;
                    case 67:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseBScaling.OutMax = value;
                        }
                        break;
                    case 68:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ActivePowerPhaseCScaling.OutMax = value;
                        }
                        break;
                    case 69:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ReactivePowerPhaseCScaling.OutMax = value;
                        }
                        break;
                    case 70:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMax = value;
                        }
                        break;
                     case 71:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMax = value;
                        }
                        break;
                     case 72:
                         if(bInMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMin = value;
                         }
                         if(bInMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMax = value;
                         }
                         if(bOutMin==true)
                         {
                            SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMin = value;
                         }
                         if(bOutMax==true)
                         {
                             SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMax = value;
                        }
                        break;

                }
            }
            catch (Exception ex)
            {             
                // An exception thrown while writing leaves the fields that were not yet written
                // unchanged.
                ; // Cannot fail
            }
        }

        /// <summary>
        /// Validates and stores the in-minimum as the user types. Power parameters accept -32768 to
        /// 32767; others accept 0 to 65535. The handler fires on every change, so typing 250 stores
        /// 2, then 25, then 250. Invalid text is replaced by "0", which raises this handler again
        /// and stores 0.
        /// </summary>
        private void maskedTextBoxScaleInMin_TextChanged(object sender, EventArgs e)
        {
            // An empty box, for example after the user deletes every digit, is left alone, and
            // SessionData keeps the last value stored.
            if (maskedTextBoxScaleInMin.Text == string.Empty)
            {
                return;
            }
            int value = 0;
            try
            {
                // int.Parse throws for text that is not a whole number, such as a lone "-" or a
                // number beyond the int range. Those cases reach the catch in the same way as an
                // out-of-range value.
                value = int.Parse(maskedTextBoxScaleInMin.Text);
                if (SelectedScaledItem.IsPowerValue) 
                {
                    // The range tests use 16-bit limits. For a power parameter, 40000 is rejected
                    // while -5 is accepted.
                    if (value > Int16.MaxValue || value < Int16.MinValue)
                    {
                        throw new Exception();//Force the catch                       
                    }  
                }
                else
                {
                    // UInt16.MinValue is 0, so any negative number is rejected for non-power
                    // parameters; for example, -1 goes to the catch.
                    if (value > UInt16.MaxValue || value < UInt16.MinValue)
                    {
                        throw new Exception();//Force the catch                       
                    } 
                }
            }
            catch (Exception ex)
            {
                // For power parameters, a lone "-" is left in place so the user can go on to type
                // a negative number, and nothing is stored until the text parses. Any other bad
                // text on a power parameter, and any bad text at all on other parameters, is reset
                // to "0".
                if (SelectedScaledItem.IsPowerValue) 
                {
                    if(maskedTextBoxScaleInMin.Text!="-")
                        maskedTextBoxScaleInMin.Text = "0"; 
                }
                else
                {
                    maskedTextBoxScaleInMin.Text = "0";                
                }
                return;
            }
            // Only text that parsed and passed the range test reaches this point.
            if( maskedTextBoxScaleInMin.Text!="-")
            updateSessionData(value, true, false, false, false);
        }

        /// <summary>
        /// Applies the same checks as the in-minimum handler, but bad input is replaced by the
        /// largest allowed value instead of 0: 32767 for power parameters and 65535 otherwise. For
        /// example, typing 70000 for a non-power parameter turns the text into 65535. The handler
        /// then runs again and stores 65535 as InMax.
        /// </summary>
        private void maskedTextBoxScaleInMax_TextChanged(object sender, EventArgs e)
        {
            if (maskedTextBoxScaleInMax.Text == string.Empty)
            {
                return;
            }
            int value = 0;
            try
            {
                // The parse and the range tests match the in-minimum handler; only the fallback
                // text differs.
                value = int.Parse(maskedTextBoxScaleInMax.Text);
                if (SelectedScaledItem.IsPowerValue) 
                {
                    if (value > Int16.MaxValue || value < Int16.MinValue)
                    {
                        throw new Exception();//Force the catch                       
                    }  
                }
                else
                {
                    if (value > UInt16.MaxValue || value < UInt16.MinValue)
                    {
                        throw new Exception();//Force the catch                       
                    } 
                }
            }
            catch (Exception ex)
            {
                // A lone "-" stays in place for power parameters. For other parameters the else
                // branch sets the text to 65535, so typing "-" into a non-power box gives 65535.
                if (SelectedScaledItem.IsPowerValue) 
                {
                    if(maskedTextBoxScaleInMax.Text!="-")
                        maskedTextBoxScaleInMax.Text = Int16.MaxValue.ToString();                 
                }
                else

                    maskedTextBoxScaleInMax.Text = UInt16.MaxValue.ToString();                
                return;
                 }          
            // Reached only with a parsed, in-range value, which is stored as InMax.
            updateSessionData(value, false, true, false, false);
        }

        /// <summary>
        /// Applies the same checks as the in-minimum handler to the out-minimum. Bad text becomes
        /// "0", except a lone "-" on a power parameter, and valid values go to updateSessionData as
        /// OutMin. For example, typing -20 on a power parameter first leaves "-" unstored, then
        /// stores -2, then -20.
        /// </summary>
        private void maskedTextBoxScaleOutMin_TextChanged(object sender, EventArgs e)
        {
            if (maskedTextBoxScaleOutMin.Text == string.Empty)
            {
                return;
            }
            int value = 0;
            try
            {
                value = int.Parse(maskedTextBoxScaleOutMin.Text);
                if (SelectedScaledItem.IsPowerValue) 
                {
                    // For a power parameter, -32768 and 32767 pass, while -32769 and 32768 go to
                    // the catch.
                    if (value > Int16.MaxValue || value < Int16.MinValue)
                    {
                        throw new Exception();//Force the catch                       
                    }  
                }
                else
                {
                    if (value > UInt16.MaxValue || value < UInt16.MinValue)
                    {
                        throw new Exception();//Force the catch                       
                    } 
                }
            }
            catch (Exception ex)
            {
                // A lone "-" is kept only for power parameters. For any other parameter it becomes
                // "0", since negatives never pass the unsigned range test.
                if (SelectedScaledItem.IsPowerValue) 
                {
                    if( maskedTextBoxScaleOutMin.Text!="-")
                        maskedTextBoxScaleOutMin.Text = "0";
                }
                else
                {
                    maskedTextBoxScaleOutMin.Text = "0";
                }  
                return;
            }
            updateSessionData(value, false, false, true, false);
        }

        /// <summary>
        /// Applies the same checks as the in-maximum handler to the out-maximum. Valid values go to
        /// updateSessionData as OutMax.
        /// </summary>
        private void maskedTextBoxScaleoutMax_TextChanged(object sender, EventArgs e)
        {
            if (maskedTextBoxScaleOutMax.Text == string.Empty)
            {
                return;
            }
            int value = 0;
            try
            {
                value = int.Parse(maskedTextBoxScaleOutMax.Text);
                if (SelectedScaledItem.IsPowerValue)
                {
                    if (value > Int16.MaxValue || value < Int16.MinValue)
                    {
                        throw new Exception();//Force the catch                       
                    }  
                }
                else
                {
                    // For non-power parameters, 65535 passes and 65536 goes to the catch, which
                    // rewrites the text as 65535.
                    if (value > UInt16.MaxValue || value < UInt16.MinValue)
                    {
                        throw new Exception();//Force the catch                       
                    } 
                }
            }
            catch (Exception ex)
            {
                // Bad text on a power parameter becomes 32767 unless it is a lone "-". The
                // rewritten text re-enters this handler, which then stores 32767 as OutMax.
                if (SelectedScaledItem.IsPowerValue) 
                {
                if( maskedTextBoxScaleOutMax.Text!="-")
                    maskedTextBoxScaleOutMax.Text = Int16.MaxValue.ToString();  
                }
                else
                
                    maskedTextBoxScaleOutMax.Text = UInt16.MaxValue.ToString();  
                return;
            }
            updateSessionData(value, false, false, false, true);
        }

        /// <summary>
        /// Creates the device write request type that matches the selected parameter's register,
        /// for example FrequencySclng for register 22, and returns it as a GeneralPurposeWrite.
        /// Each request is built with no arguments, so what it writes is decided inside its own
        /// class. Returns null when no case matches or construction throws.
        /// </summary>
        private GeneralPurposeWrite GetWriteScalingInfo()
        {
            // Remains null when no case matches, which SendScalingInfo treats as nothing to send.
            GeneralPurposeWrite request=null;
           try
            {
                // Uses the same register keys as the SessionData switches. A parameter added to
                // the list needs a request type here too, or no write is ever queued for it.
                switch (SelectedScaledItem.RegisterForValue)
                {
                    case 19:
                        // Each call creates a fresh request object; nothing is reused between
                        // calls.
                        AverageRmsCurrentPercentSclng req19 = new AverageRmsCurrentPercentSclng();
                        request=(GeneralPurposeWrite)req19;
                        break;
                    case 20:
                        AverageRMSVoltageSclng req20= new AverageRMSVoltageSclng();
                        request=(GeneralPurposeWrite)req20;
                        break;
                    case 21:
                        AverageRmsCurrentSclng req21= new AverageRmsCurrentSclng();
                        request=(GeneralPurposeWrite)req21;
                        break;
                    case 22:
                        FrequencySclng req22= new FrequencySclng();
                        request=(GeneralPurposeWrite)req22;
                        break;
                    case 23:
                        ApparentPowerSclng req23= new ApparentPowerSclng();
                        request=(GeneralPurposeWrite)req23;
                        break;
                    case 24:
                        ActivePowerSclng req24= new ActivePowerSclng();
                        request=(GeneralPurposeWrite)req24;
                        break;
                    case 56:
                        CurrentPhaseASclng req56= new CurrentPhaseASclng();
                        request=(GeneralPurposeWrite)req56;
                        break;
                    case 57:
                        CurrentPhaseBSclng req57= new CurrentPhaseBSclng();
                        request=(GeneralPurposeWrite)req57;
                        break;
                    case 58:
                        CurrentPhaseCSclng req58= new CurrentPhaseCSclng();
                        request=(GeneralPurposeWrite)req58;
                        break;
                    case 59:
                        VoltagePhaseASclng req59= new VoltagePhaseASclng();
                        request=(GeneralPurposeWrite)req59;
                        break;
                    case 60:
                        VoltagePhaseBSclng req60= new VoltagePhaseBSclng();
                        request=(GeneralPurposeWrite)req60;
                        break;
                    case 61:
                        VoltagePhaseCSclng req61= new VoltagePhaseCSclng();
                        request=(GeneralPurposeWrite)req61;
                        break;
                    case 62:
                        ActivePowerPhaseASclng req62= new ActivePowerPhaseASclng();
                        request=(GeneralPurposeWrite)req62;
                        break;
                    case 63:
                        ReactivePowerPhaseASclng req63= new ReactivePowerPhaseASclng();
                        request=(GeneralPurposeWrite)req63;
                        break;
                    case 64:
                        ApparentPowerPhaseASclng req64= new ApparentPowerPhaseASclng();
                        request=(GeneralPurposeWrite)req64;
                        break;
                    case 65:
                        ActivePowerPhaseBSclng req65= new ActivePowerPhaseBSclng();
                        request=(GeneralPurposeWrite)req65;
                        break;
                    case 66:
                        ReactivePowerPhaseBSclng req66= new ReactivePowerPhaseBSclng();
                        request=(GeneralPurposeWrite)req66;
                        break;
                    case 67:
                        ApparentPowerPhaseBSclng req67= new ApparentPowerPhaseBSclng();
                        request=(GeneralPurposeWrite)req67;
                        break;
                    case 68:
                        ActivePowerPhaseCSclng req68= new ActivePowerPhaseCSclng();
                        request=(GeneralPurposeWrite)req68;
                        break;
                    case 69:
                        ReactivePowerPhaseCSclng req69= new ReactivePowerPhaseCSclng();
                        request=(GeneralPurposeWrite)req69;
                        break;
                    case 70:
                        ApparentPowerPhaseCSclng req70= new ApparentPowerPhaseCSclng();
                        request=(GeneralPurposeWrite)req70;
                        break;
                    case 71:
                        AnalogueInput01Sclng req71= new AnalogueInput01Sclng();
                        request=(GeneralPurposeWrite)req71;
                        break;
                    case 72:
                        AnalogueInput02Sclng req72= new AnalogueInput02Sclng();
                        request=(GeneralPurposeWrite)req72;
                        break;

                }
            }
            catch (Exception ex)
            {
                ; // Cannot fail
            }
            return request;
        }

        /// <summary>
        /// Queues the write request for the selected parameter through SessionData.AddCommsRequest.
        /// It is called from CommsCompletionHandler when a request of type SendScalingInfo
        /// completes. Edits in the text boxes only change SessionData; they queue no write
        /// themselves.
        /// </summary>
        private void SendScalingInfo()
        {
            try
            {
                // A null result means the selected register has no matching request type.
                GeneralPurposeWrite request = GetWriteScalingInfo();
                if (request != null)
                {
                    // When this write completes, it comes back through CommsCompletionHandler.
                    // There it reaches the GeneralPurposeWrite branch, unless an earlier type test
                    // matches, and the default cursor is restored.
                    SessionData.AddCommsRequest(request, false, 1);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void Diagnostics_ParentChanged(object sender, EventArgs e)
        {
            // This will be called when this control is removed from the form 
            // or when the form closes. Dispose of this control then. If it's 
            // not disposed when the form closes, then the background worker 
            // will not get garbage collected and the post comms request delegate
            // will raise an exception if invoked
            if (this.Parent == null)
            {
                // Calls the Dispose override below, which stops the timer and detaches
                // CommsCompletionHandler from the shared worker.
                Dispose();
            }
        }

        /// <summary>
        /// Releases the designer components when disposing is true. Regardless of disposing, it
        /// stops the poll timer and removes the completion handler from the shared worker. Each of
        /// those fields is set to null after cleanup, so a second call skips these steps.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (timerReadScaling != null)
            {
                // The timer is stopped before disposal, so no further Tick queues
                // ReadRawAndScaledValues requests for a control that is going away.
                timerReadScaling.Stop();
                timerReadScaling.Dispose();
                timerReadScaling = null;
            }

            if (completionHandler != null)
            {
                // Removing the same delegate instance stored in the constructor is what detaches
                // the handler. The worker lives in SessionData, so without this it would keep this
                // control reachable and keep calling into it.
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            // The base class runs last, so the control's own resources are released only after the
            // timer and handler that could still reach it are gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reacts to every request the shared worker completes and chooses the work by the
        /// completed request's type. A first chain handles reads and writes. A second, independent
        /// chain for screen refresh and default loading is tested afterwards, whichever branch of
        /// the first chain ran.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            // This function will run on the main gui thread so any GUI updates are ok.
            try
            {
                // Cancelled or failed requests only restore the cursor and the group. The cast
                // below assumes e.Result holds the completed request. Anything else throws and is
                // swallowed by the catch block.
                if (!e.Cancelled && e.Error == null)
                {
                    DeraggerCommsRequest request = (DeraggerCommsRequest)e.Result;

                    // The type tests run top to bottom and the first match wins. A request type
                    // deriving from a type tested further down must stay above it. The scaling
                    // write requests, returned as GeneralPurposeWrite, fall to the
                    // GeneralPurposeWrite branch.
                    if (request is ReadRawAndScaledValues)
                    {
                        // Each completed poll refreshes the raw and scaled value boxes for the
                        // current selection.
                        LoadPolledValues();
                    }
                    else if (request is ReadScalingValues)
                    {
                        // Order matters: the settings objects must load the newly read data before
                        // LoadInitialValues copies the selected item's values into the boxes.
                        // After that, the wait cursor and the disabled group box set in the
                        // constructor are undone.
                        LoadSessionData();
                        LoadInitialValues(false);
                        this.Cursor = Cursors.Default;
                        grpBoxScaling.Enabled = true;
                    }
                    else if (request is SendScalingInfo)
                    {
                        // Queues the write request for the parameter selected at this moment.
                        SendScalingInfo();
                    }
                    else if (request is GeneralPurposeWrite)
                    {
                        // Restores the cursor after a write; the group box is not touched here.
                        this.Cursor = Cursors.Default;
                    }
                   
                    // Tested even when a branch of the first chain has already run.
                    if (request is RefreshScreenRequest)
                    {
                        // Rebuilds the parameter list and rebinds the combo box, then reloads the
                        // boxes for the selection from current SessionData values.
                        LoadScaledParameters();
                        LoadInitialValues(false);
                    }
                    else if (request is LoadDefaultsRequest)
                    {
                        // Passing true fills the boxes with factory defaults. Their TextChanged
                        // handlers then store those defaults as the current values in SessionData.
                        LoadInitialValues(true);
                    }
                }                
                else
                {
                    // A cancelled or failed request of any kind, including one queued elsewhere,
                    // restores the cursor and enables the group box. This way a failed automatic
                    // read from the constructor does not leave the control locked.
                    this.Cursor = Cursors.Default;
                    grpBoxScaling.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ; // Cannot fail
            }

        }

        /// <summary>
        /// Runs every 100 ms on the UI thread. It queues one ReadRawAndScaledValues request while
        /// SessionData's current control is a Scaling and a device is connected, and that request's
        /// completion reaches LoadPolledValues. The test compares types exactly and checks the type
        /// rather than this instance, so a subclass of Scaling as current control does not poll.
        /// </summary>
        private void timerReadScaling_Tick(object sender, EventArgs e)
        {
            if (SessionData.CurrentControl.GetType()==typeof(Scaling) && SessionData.IsConnectedToDeragger())
            {
                ReadRawAndScaledValues request = new ReadRawAndScaledValues();
                // Queued with 2 as the last argument, whereas the reads and writes queued
                // elsewhere in this class pass 1.
                SessionData.AddCommsRequest(request, false,2);
            }
        }
    }
}
