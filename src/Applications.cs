/*
 * Shows a grid of application buttons whose tick or cross icons and tooltips come from
 * per-application registers in SessionData.RegisterReadAllCollection. When connected with
 * auto-read on, the constructor disables the buttons and queues a settings read, and
 * CommsCompletionHandler re-enables and refreshes them when that request completes. Clicking an
 * enabled application swaps its screen into the shared display panel. Clicking a disabled one
 * opens the EnableApp dialog and then queues a full read to pick up the new state. The control
 * subscribes to the shared comms worker's completion event and unsubscribes in Dispose, which runs
 * once the control loses its parent.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DeraggerSoftware.Classes;
using DeraggerSoftware.UserControls.Dialogs;

namespace DeraggerSoftware
{
    public partial class Applications : UserControl
    {
        #region CONSTRUCTORS

        /// <summary>
        /// mainPanel is the panel that every application screen opened from here is placed into. It
        /// is kept for the control's whole lifetime.
        /// </summary>
        public Applications(Panel mainPanel)
        {
            // A null panel is rejected at once, because every click handler calls
            // displayPanel.Controls without a null check.
            if (mainPanel == null)
            {
                throw new ArgumentException();
            }

            // Stored before InitializeComponent, so the field is already set before any
            // designer-wired event handler can run.
            displayPanel = mainPanel;

            InitializeComponent();

            // Register handler for comms completion
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The worker is shared, so this handler also receives completions of requests queued
            // elsewhere. The delegate is kept in a field so Dispose can remove exactly this
            // subscription.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // Buttons are disabled and a wait cursor is shown until the ReadMainAPPSettings
            // completion is handled. The existing note in CommsCompletionHandler covers the
            // failure case.
            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                this.Cursor = Cursors.WaitCursor;
                EnableDisableButtons(false);

                DeraggerCommsRequest dcr = new ReadMainAPPSettings();
                // Suppresses the no-connection message box for this background read, so opening
                // the screen while the link drops does not pop up a dialog.
                dcr.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(dcr, false, 1);
            }

            // These defaults hold only until InitializeButtons overwrites them from the registers.
            // Anti Ragging is always treated as enabled.
            if (SessionData.IsConnectedToDeragger())
            {
                IsOdourControlAppEnabled = false;
                IsWetWellCleanAppEnabled = false;
                IsDryWellProtectionAppEnabled = false;
                IsVolumeControlAppEnabled = false;
                IsAnalogueSetpointsEnabled = false;
                IsSelectiveSetpointEnabled = false;
                IsAntiraggingAppEnabled = true;

                if (!SessionData.AutoReadEnabled)
                {
                    try
                    {
                        // The lookup serves as a probe for whether the read-all data already
                        // contains the register used for Dynamic Setpoints. If the index is
                        // missing, the exception routes to a full read instead of drawing buttons
                        // from absent data.
                        ushort usDynamicSetpoints = SessionData.RegisterReadAllCollection[617];
                        InitializeButtons();
                        EnableDisableButtons(true);
                    }
                    catch (Exception)
                    {
                        // Queues ReadAllData; its completion enables the buttons and runs
                        // InitializeButtons with fresh register values.
                        ReadAllRequest();
                    }
                }
            }
            else
            {
                // With no connection there are no registers to read, so every application is
                // treated as enabled and each button opens its screen directly.
                EnableDisableButtons(true);
                IsOdourControlAppEnabled = true;
                IsWetWellCleanAppEnabled = true;
                IsDryWellProtectionAppEnabled = true;
                IsVolumeControlAppEnabled = true;
                IsAnalogueSetpointsEnabled = true;
                IsSelectiveSetpointEnabled = true;
                IsDynamicSetpointsEnabled = true;
            }
        }
        #endregion

        #region BUTTON ACTIONS

        /// <summary>
        /// Unlike the other buttons, this one has no enabled check and always opens its screen.
        /// </summary>
        private void buttonAntiRagging_Click(object sender, EventArgs e)
        {
            displayPanel.Controls.Clear();
            AntiRagging antiRagging = new AntiRagging(displayPanel);
            SessionData.CurrentControl = antiRagging;
            displayPanel.Controls.Add(antiRagging);
        }

        private void buttonWWCleanCycle_Click(object sender, EventArgs e)
        {
            // The flag comes from the last InitializeButtons pass, or from the constructor
            // defaults if no pass has succeeded yet.
            if (IsWetWellCleanAppEnabled)
            {
                // Controls.Clear removes controls without disposing them. If this control is
                // hosted in displayPanel, its removal raises ParentChanged, and
                // Current_ParentChanged then disposes it.
                displayPanel.Controls.Clear();
                WetWellCleanCycle wetWellCleanCycle = new WetWellCleanCycle(displayPanel);
                SessionData.CurrentControl = wetWellCleanCycle;
                displayPanel.Controls.Add(wetWellCleanCycle);
            }
            else
            {
                // The info object tells the shared EnableApp dialog which application the enable
                // code is for. The same pattern repeats in every other click handler.
                WWCleanCycleAppInfo appInfo = new WWCleanCycleAppInfo();
                EnableApp enableApp = new EnableApp(appInfo);
                enableApp.ShowDialog();
                // ShowDialog blocks until the dialog closes. The buttons are first redrawn from
                // the cached registers, then corrected when the queued ReadAllData completes.
                this.InitializeButtons();
                this.ReadAllRequest();
            }
        }

        private void buttonDryWellProtection_Click(object sender, EventArgs e)
        {
            if (IsDryWellProtectionAppEnabled)
            {
                displayPanel.Controls.Clear();
                DryWellProtection dryWellProtection = new DryWellProtection(displayPanel);
                SessionData.CurrentControl = dryWellProtection;
                displayPanel.Controls.Add(dryWellProtection);
            }
            else
            {
                DryWellAppInfo appInfo = new DryWellAppInfo();
                EnableApp enableApp = new EnableApp(appInfo);
                enableApp.ShowDialog();
                this.InitializeButtons();
                this.ReadAllRequest();
            }
        }

        private void buttonVolumeControl_Click(object sender, EventArgs e)
        {
            if (IsVolumeControlAppEnabled)
            {
                displayPanel.Controls.Clear();
                VolumeControl volumeControl = new VolumeControl(displayPanel);
                SessionData.CurrentControl = volumeControl;
                displayPanel.Controls.Add(volumeControl);
            }
            else
            {
                VolumeControlAppInfo appInfo = new VolumeControlAppInfo();
                EnableApp enableApp = new EnableApp(appInfo);
                enableApp.ShowDialog();
                this.InitializeButtons();
                this.ReadAllRequest();
            }
        }

        private void buttonOdourControl_Click(object sender, EventArgs e)
        {
            if (IsOdourControlAppEnabled)
            {
                displayPanel.Controls.Clear();
                OdourControl odourControl = new OdourControl(displayPanel);
                SessionData.CurrentControl = odourControl;
                displayPanel.Controls.Add(odourControl);
            }
            else
            {
                OdourControlAppInfo appInfo = new OdourControlAppInfo();
                EnableApp enableApp = new EnableApp(appInfo);
                enableApp.ShowDialog();
                this.InitializeButtons();
                this.ReadAllRequest();
            }
        }

        private void buttonAnalogInputs_Click(object sender, EventArgs e)
        {
            if (IsAnalogueSetpointsEnabled)
            {
                displayPanel.Controls.Clear();
                Analogues analogues = new Analogues(displayPanel);
                SessionData.CurrentControl = analogues;
                displayPanel.Controls.Add(analogues);
            }
            else
            {
                AnalogueSetupInfo appInfo = new AnalogueSetupInfo();
                EnableApp enableApp = new EnableApp(appInfo);
                enableApp.ShowDialog();
                this.InitializeButtons();
                this.ReadAllRequest();
            }
        }

        private void buttonSelectiveSetpoints_Click(object sender, EventArgs e)
        {
            if (IsSelectiveSetpointEnabled)
            {
                displayPanel.Controls.Clear();
                SelectiveSetpoints selectiveSetpoints = new SelectiveSetpoints(displayPanel);
                SessionData.CurrentControl = selectiveSetpoints;
                displayPanel.Controls.Add(selectiveSetpoints);
            }
            else
            {
                SelectiveSetpointSetupInfo appInfo = new SelectiveSetpointSetupInfo();
                EnableApp enableApp = new EnableApp(appInfo);
                enableApp.ShowDialog();
                this.InitializeButtons();
                this.ReadAllRequest();
            }
        }

        private void buttonDynamicSetpoints_Click(object sender, EventArgs e)
        {
            if (IsDynamicSetpointsEnabled)
            {
                displayPanel.Controls.Clear();
                DynamicSetpoints dynamicSetpoints = new DynamicSetpoints(displayPanel);
                SessionData.CurrentControl = dynamicSetpoints;
                displayPanel.Controls.Add(dynamicSetpoints);
            }
            else
            {
                DynamicSetpointSetupInfo appInfo = new DynamicSetpointSetupInfo();
                EnableApp enableApp = new EnableApp(appInfo);
                enableApp.ShowDialog();
                this.InitializeButtons();
                this.ReadAllRequest();
            }
        }
        #endregion

        #region CONTROL METHODS

        /// <summary>
        /// Applies one Enabled state to all eight buttons. This only controls clickability and
        /// leaves the icons, tooltips and enabled flags unchanged.
        /// </summary>
        private void EnableDisableButtons(bool bEnable)
        {
            this.buttonAntiRagging.Enabled = bEnable;
            this.buttonWWCleanCycle.Enabled = bEnable;
            this.buttonOdourControl.Enabled = bEnable;
            this.buttonDryWellProtection.Enabled = bEnable;
            this.buttonVolumeControl.Enabled = bEnable;
            this.buttonAnalogInputs.Enabled = bEnable;
            this.buttonSelectiveSetpoints.Enabled = bEnable;
            this.buttonDynamicSetpoints.Enabled = bEnable;
        }
        /// <summary>
        /// Turns each application register into a flag, an icon and a tooltip. A register value
        /// above zero means enabled. ImageIndex 0 is the tick image and 1 is the cross, following
        /// the designer's image list order.
        /// </summary>
        private void InitializeButtons()
        {
            try
            {
                String strDisabled = "This application is not currently enabled,\r\nClick button to enter an enable code.";
                String strEnabled = "This application is enabled.";
                ushort usb;

                // Anti Ragging needs no register and is always shown as enabled.
                this.toolTipForButtons.SetToolTip(this.buttonAntiRagging, strEnabled);
                this.buttonAntiRagging.ImageIndex = 0;
                IsAntiraggingAppEnabled = true;

                // Register-to-button mapping: 611 Wet Well Clean Cycle, 612 Odour Control, 613
                // Volume Control, 614 Dry Well Protection, 615 Analog Setpoints, 616 Selective
                // Setpoints, 617 Dynamic Setpoints.
                usb = SessionData.RegisterReadAllCollection[612];
                // Example: a register 612 value of 0 sets the flag false, shows the cross and the
                // enable-code tooltip, so clicking opens EnableApp. A value of 1 or 5 shows the
                // tick and opens Odour Control.
                this.IsOdourControlAppEnabled = (usb > 0) ? true : false;
                if (this.IsOdourControlAppEnabled)
                {
                    this.toolTipForButtons.SetToolTip(this.buttonOdourControl, strEnabled);
                    this.buttonOdourControl.ImageIndex = 0;
                }
                else
                {
                    this.toolTipForButtons.SetToolTip(this.buttonOdourControl, strDisabled);
                    this.buttonOdourControl.ImageIndex = 1;
                }

                usb = SessionData.RegisterReadAllCollection[611];
                this.IsWetWellCleanAppEnabled = (usb > 0) ? true : false;
                if (this.IsWetWellCleanAppEnabled)
                {
                    this.toolTipForButtons.SetToolTip(this.buttonWWCleanCycle, strEnabled);
                    this.buttonWWCleanCycle.ImageIndex = 0;
                }
                else
                {
                    this.toolTipForButtons.SetToolTip(this.buttonWWCleanCycle, strDisabled);
                    this.buttonWWCleanCycle.ImageIndex = 1;
                }

                usb = SessionData.RegisterReadAllCollection[613];
                this.IsVolumeControlAppEnabled = (usb > 0) ? true : false;
                if (this.IsVolumeControlAppEnabled)
                {
                    this.toolTipForButtons.SetToolTip(this.buttonVolumeControl, strEnabled);
                    this.buttonVolumeControl.ImageIndex = 0;
                }
                else
                {
                    this.toolTipForButtons.SetToolTip(this.buttonVolumeControl, strDisabled);
                    this.buttonVolumeControl.ImageIndex = 1;
                }

                usb = SessionData.RegisterReadAllCollection[614];
                this.IsDryWellProtectionAppEnabled = (usb > 0) ? true : false;
                if (this.IsDryWellProtectionAppEnabled)
                {
                    this.toolTipForButtons.SetToolTip(this.buttonDryWellProtection, strEnabled);
                    this.buttonDryWellProtection.ImageIndex = 0;
                }
                else
                {
                    this.toolTipForButtons.SetToolTip(this.buttonDryWellProtection, strDisabled);
                    this.buttonDryWellProtection.ImageIndex = 1;
                }

                usb = SessionData.RegisterReadAllCollection[615];
                this.IsAnalogueSetpointsEnabled = (usb > 0) ? true : false;
                if (this.IsAnalogueSetpointsEnabled)
                {
                    this.toolTipForButtons.SetToolTip(this.buttonAnalogInputs, strEnabled);
                    this.buttonAnalogInputs.ImageIndex = 0;
                }
                else
                {
                    this.toolTipForButtons.SetToolTip(this.buttonAnalogInputs, strDisabled);
                    this.buttonAnalogInputs.ImageIndex = 1;
                }

                usb = SessionData.RegisterReadAllCollection[616];
                this.IsSelectiveSetpointEnabled = (usb > 0) ? true : false;
                if (this.IsSelectiveSetpointEnabled)
                {
                    this.toolTipForButtons.SetToolTip(this.buttonSelectiveSetpoints, strEnabled);
                    this.buttonSelectiveSetpoints.ImageIndex = 0;
                }
                else
                {
                    this.toolTipForButtons.SetToolTip(this.buttonSelectiveSetpoints, strDisabled);
                    this.buttonSelectiveSetpoints.ImageIndex = 1;
                }

                // If any lookup throws, the empty catch below ends the pass. Buttons already
                // handled keep their new state and later ones keep their previous flags and icons.
                // For example, if 614 is missing, the first three registers apply and Dry Well
                // onward stay unchanged.
                usb = SessionData.RegisterReadAllCollection[617];
                this.IsDynamicSetpointsEnabled = (usb > 0) ? true : false;
                if (this.IsDynamicSetpointsEnabled)
                {
                    this.toolTipForButtons.SetToolTip(this.buttonDynamicSetpoints, strEnabled);
                    this.buttonDynamicSetpoints.ImageIndex = 0;
                }
                else
                {
                    this.toolTipForButtons.SetToolTip(this.buttonDynamicSetpoints, strDisabled);
                    this.buttonDynamicSetpoints.ImageIndex = 1;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Queues a full register read; the shared completion handler recognises the ReadAllData
        /// result and refreshes the buttons.
        /// </summary>
        private void ReadAllRequest()
        {
            DeraggerCommsRequest dcr;
            dcr = new ReadAllData();
            SessionData.AddCommsRequest(dcr, false, 1);
        }
        /// <summary>
        /// Disposing on removal is what unsubscribes this control from the shared worker once
        /// another screen replaces it.
        /// </summary>
        private void Current_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                this.Dispose();
            }
        }
        /// <summary>
        /// Dispose can be reached both from ParentChanged and from a later owner dispose. The null
        /// check on completionHandler keeps the unsubscribe to a single pass.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Without this, the shared worker would keep a reference to the disposed control and
            // would still call CommsCompletionHandler on it.
            if (this.completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                this.completionHandler = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Reacts to every completed comms request by its type. Only the types checked below change
        /// this control; any other result is ignored.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A cancelled or failed request only restores the cursor. If the initial settings
                // read fails, the buttons stay disabled until the RefreshScreenRequest queued on
                // disconnection enables them.
                if ((e.Cancelled == false) && (e.Error == null))
                {
                    // e.Result is read only inside the success branch, because BackgroundWorker
                    // throws when Result is accessed after an error or cancellation.
                    DeraggerCommsRequest dcr = (DeraggerCommsRequest)e.Result;

                    // Only this branch and the failure branch restore the default cursor, matching
                    // the wait cursor set in the constructor.
                    if (dcr is ReadMainAPPSettings)
                    {
                        EnableDisableButtons(true);
                        this.Cursor = Cursors.Default;
                        this.InitializeButtons();
                    }

                    if (dcr is ReadAllData)
                    {
                        EnableDisableButtons(true);
                        this.InitializeButtons();
                    }

                    // After a logout message is written, the buttons are disabled and stay so
                    // until a later ReadMainAPPSettings, ReadAllData or RefreshScreenRequest
                    // completes.
                    if (dcr is WriteLogoutMessageToDeragger)
                    {
                        EnableDisableButtons(false);
                    }

                    if (dcr is RefreshScreenRequest)
                    {
                        EnableDisableButtons(true);
                        this.InitializeButtons();
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Any exception while updating the buttons is shown to the user instead of
                // escaping the completion event.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
