/*
 * Shows and edits how the device's three digital inputs, four digital outputs and solid-state
 * relay are assigned, with SessionData holding the shared settings. The input and output
 * assignments are kept as two integer bit masks, one bit per channel, and bit 4 of the output mask
 * marks the relay as handed to comms. The third input also carries two trigger flags, and the
 * relay carries a function code. LoadInitialValues turns the stored or default masks into combo
 * box selections, and each SelectedIndexChanged handler turns a selection back into the mask by
 * setting or clearing only its own bit. Communication runs on a session-wide background worker:
 * this control subscribes to its completion event in the constructor, reloads itself when a read,
 * defaults or refresh request finishes, and unsubscribes in Dispose.
 */
using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;
using Modbus.Device;
using System;
using System.ComponentModel;
using System.Linq;
using System.Security;
using System.Windows.Forms;

namespace DeraggerSoftware
{
    public partial class DigitalAssignment : UserControl
    {
        // initializaion
        private Panel _panel;

        // workerthread completion handler
        private RunWorkerCompletedEventHandler completionHandler;

        /// <summary>
        /// Takes the panel that hosts the page views so the SSR button can later swap another page
        /// into it.
        /// </summary>
        public DigitalAssignment(Panel panel)
        {
            this.InitializeComponent();
            this._panel = panel;

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The worker belongs to the whole session, so this subscription outlives the control
            // unless Dispose removes it. The delegate is kept in a field so the same instance can
            // be unsubscribed.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // With a live connection and auto-read on, the group is locked and a wait cursor shown
            // until CommsCompletionHandler sees the read finish. The request is queued with its
            // connection message box turned off.
            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                this.Cursor = Cursors.WaitCursor;
                grpBoxScaling.Enabled = false;
                ReadDigitalIOAssignment assignmentRequest = new ReadDigitalIOAssignment();
                assignmentRequest.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(assignmentRequest, false, 1);
            }

            // The SSR button is shown only when WriteAllSettingsEnabled is set. LoadInitialValues
            // may still hide it if the relay is assigned to comms.
            if (SessionData.WriteAllSettingsEnabled)
            {
                SessionData.ReadSSRAssignment = true;
                buttonSSRConfig.Visible = true;
            }
            else
            {
                buttonSSRConfig.Visible = false;
            }

            // The button starts disabled in every case; LoadInitialValues enables it only when the
            // relay runs a local function.
            buttonSSRConfig.Enabled = false;

            // Fills the controls from the stored session values at once, so the page shows the
            // last known settings while any queued read is still pending.
            LoadInitialValues(false);
        }

        /// <summary>
        /// Load the Digital Assignment Values
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            // When bLoadDefaults is true, the Default members are read instead of the live ones.
            // Setting SelectedIndex to a different value raises that combo box's
            // SelectedIndexChanged handler, which writes the choice back into the live BitMask.
            // Loading defaults therefore also carries the default bits into the live masks for
            // every control whose index changes. Any exception is swallowed, and the controls set
            // before it keep their new values.
            try
            {

                #region Digital Inputs

                bool bExternalCleanTrigger;
                bool bSelectiveSetPoints;
                int iDigitalInputAssignment;

                bool bBitValue = false;

                if (bLoadDefaults)
                {
                    // Digital Input Assignment
                    bExternalCleanTrigger = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabledDefault;
                    bSelectiveSetPoints = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabledDefault;
                    iDigitalInputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMaskDefault;
                }
                else
                {
                    // Digital Input Assignment
                    bExternalCleanTrigger = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled;
                    bSelectiveSetPoints = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled;
                    iDigitalInputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask;
                }

                // Bit 0 of the input mask picks input 1: clear selects the deragger function
                // (index 0) and set selects comms (index 1). For example, a mask of 5 has bits 0
                // and 2 set. With neither trigger flag set, inputs 1 and 3 show comms and input 2
                // shows its deragger function.
                bBitValue = DataHandling.IsBitSet(iDigitalInputAssignment, 0);
                if (!bBitValue)
                {
                    comboBoxDI01Assignment.SelectedIndex = 0;
                }
                else
                {
                    comboBoxDI01Assignment.SelectedIndex = 1;
                }

                bBitValue = DataHandling.IsBitSet(iDigitalInputAssignment, 1);
                if (!bBitValue)
                {
                    comboBoxDI02Assignment.SelectedIndex = 0;
                }
                else
                {
                    comboBoxDI02Assignment.SelectedIndex = 1;
                }

                // The third input is decided by the flags before its bit. A set clean-trigger flag
                // wins over the selective set-point flag, and bit 2 is only consulted when both
                // flags are false.
                if (bExternalCleanTrigger)
                {
                    comboBoxDI03Assignment.SelectedIndex = 2;
                }
                else if (bSelectiveSetPoints)
                {
                    comboBoxDI03Assignment.SelectedIndex = 3;
                }
                else
                {
                    bBitValue = DataHandling.IsBitSet(iDigitalInputAssignment, 2);
                    if (!bBitValue)
                    {
                        comboBoxDI03Assignment.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBoxDI03Assignment.SelectedIndex = 1;
                    }
                }
                #endregion
                #region Digital Outputs

                int iDigitalOutputAssignment;
                int iSSRFunctionAssignment;

                if (bLoadDefaults)
                {
                    // Digital Output Assignment
                    iDigitalOutputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMaskDefault;
                    iSSRFunctionAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunctionDefault;
                }
                else
                {
                    // Digital Output Assignment
                    iDigitalOutputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;
                    iSSRFunctionAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunction;
                }
                // Bits 0 to 3 of the output mask map to outputs 1 to 4 in the same way: clear
                // selects the deragger function and set selects comms.
                bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 0);
                if (!bBitValue)
                {
                    comboBoxDO01Assignment.SelectedIndex = 0;
                }
                else
                {
                    comboBoxDO01Assignment.SelectedIndex = 1;
                }

                bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 1);
                if (!bBitValue)
                {
                    comboBoxDO02Assignment.SelectedIndex = 0;
                }
                else
                {
                    comboBoxDO02Assignment.SelectedIndex = 1;
                }

                bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 2);
                if (!bBitValue)
                {
                    comboBoxDO03Assignment.SelectedIndex = 0;
                }
                else
                {
                    comboBoxDO03Assignment.SelectedIndex = 1;
                }

                bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 3);
                if (!bBitValue)
                {
                    comboBoxDO04Assignment.SelectedIndex = 0;
                }
                else
                {
                    comboBoxDO04Assignment.SelectedIndex = 1;
                }

                // Bit 4 (value 16) hands the relay to comms. When the bit is clear, the stored
                // function code picks the index. Reset and Softstart match exactly, and any other
                // code falls to the energy output entry. The session's SSR_Assignment and the
                // button caption follow the same choice.
                bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 4);
                if (!bBitValue)
                {
                    if (iSSRFunctionAssignment == (int)SessionData.SSR_Function.Reset)
                    {
                        comboBoxSSRAssignment.SelectedIndex = 0;
                        SessionData.SSR_Assignment = SessionData.SSR_Function.Reset;
                        buttonSSRConfig.Text = "Configure SSR Reset Settings";
                    }
                    else if (iSSRFunctionAssignment == (int)SessionData.SSR_Function.Softstart)
                    {
                        comboBoxSSRAssignment.SelectedIndex = 1;
                        SessionData.SSR_Assignment = SessionData.SSR_Function.Softstart;
                        buttonSSRConfig.Text = "Configure SSR Softstart Settings";
                    }
                    else
                    {
                        comboBoxSSRAssignment.SelectedIndex = 2;
                        SessionData.SSR_Assignment = SessionData.SSR_Function.PulsedEnergyOutput;
                        buttonSSRConfig.Text = "Configure SSR Energy Output";
                    }

                    // This is the only place the button is enabled, so it can open the relay
                    // settings only while the relay runs a local function.
                    buttonSSRConfig.Enabled = true;
                }
                else
                {
                    // With bit 4 set, the function code is ignored and the button is both disabled
                    // and hidden, overriding the visibility chosen in the constructor.
                    comboBoxSSRAssignment.SelectedIndex = 3;
                    buttonSSRConfig.Text = String.Empty;
                    SessionData.SSR_Assignment = SessionData.SSR_Function.AssignedToComms;
                    buttonSSRConfig.Enabled = false;
                    buttonSSRConfig.Visible = false;
                }

                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Updates only bit 0 of the stored input mask. The bit's value is added or subtracted only
        /// when its current state differs from the selection, so repeated events never carry into a
        /// neighbouring bit. For example, mask 7 with index 0 becomes 7 - 1 = 6, while mask 6 with
        /// index 0 stays 6. Any other index writes the mask back unchanged.
        /// </summary>
        private void comboBoxDI01Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int iDigitalInputAssignment;

                iDigitalInputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask;

                bool bBitValue = DataHandling.IsBitSet(iDigitalInputAssignment, 0);

                if (comboBoxDI01Assignment.SelectedIndex == 0)
                {
                    if (bBitValue)
                    {
                        iDigitalInputAssignment -= 1;
                    }
                }
                else if (comboBoxDI01Assignment.SelectedIndex == 1)
                {
                    if (!bBitValue)
                    {
                        iDigitalInputAssignment += 1;
                    }
                }

                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask = iDigitalInputAssignment;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same rule as input 1, but for bit 1 (value 2): mask 3 with index 0 becomes 1, and mask 1
        /// with index 1 becomes 3.
        /// </summary>
        private void comboBoxDI02Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int iDigitalInputAssignment;

                iDigitalInputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask;

                bool bBitValue = DataHandling.IsBitSet(iDigitalInputAssignment, 1);

                if (comboBoxDI02Assignment.SelectedIndex == 0)
                {
                    if (bBitValue)
                    {
                        iDigitalInputAssignment -= 2;
                    }
                }
                else if (comboBoxDI02Assignment.SelectedIndex == 1)
                {
                    if (!bBitValue)
                    {
                        iDigitalInputAssignment += 2;
                    }
                }

                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask = iDigitalInputAssignment;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Indexes 0 and 1 clear both trigger flags and then clear or set bit 2 (value 4). Indexes
        /// 2 and 3 set exactly one of the two flags and leave bit 2 as it is, which is why
        /// LoadInitialValues checks the flags before the bit. After any of the four selections, at
        /// most one flag is true.
        /// </summary>
        private void comboBoxDI03Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int iDigitalInputAssignment;

                iDigitalInputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask;

                bool bBitValue = DataHandling.IsBitSet(iDigitalInputAssignment, 2);

                if (comboBoxDI03Assignment.SelectedIndex == 0)
                {
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled = false;
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = false;
                    if (bBitValue)
                    {
                        iDigitalInputAssignment -= 4;
                    }
                }
                else if (comboBoxDI03Assignment.SelectedIndex == 1)
                {
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled = false;
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = false;
                    if (!bBitValue)
                    {
                        iDigitalInputAssignment += 4;
                    }
                }
                else if (comboBoxDI03Assignment.SelectedIndex == 2)
                {
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled = true;
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = false;
                }
                else if (comboBoxDI03Assignment.SelectedIndex == 3)
                {
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled = false;
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = true;
                }

                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask = iDigitalInputAssignment;
            }
            catch (Exception)
            {
            }
        }            

        /// <summary>
        /// The output handlers follow the input rule, each touching one bit: output 1 uses bit 0
        /// (1), output 2 bit 1 (2), output 3 bit 2 (4) and output 4 bit 3 (8). For example, mask 16
        /// (relay on comms) with output 1 switched to comms gives 17, and bit 4 is left alone.
        /// </summary>
        private void comboBoxDO01Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int iDigitalOutputAssignment;

                iDigitalOutputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;

                bool bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 0);

                if (comboBoxDO01Assignment.SelectedIndex == 0)
                {
                    if (bBitValue)
                    {
                        iDigitalOutputAssignment -= 1;
                    }
                }
                else if (comboBoxDO01Assignment.SelectedIndex == 1)
                {
                    if (!bBitValue)
                    {
                        iDigitalOutputAssignment += 1;
                    }
                }

                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = iDigitalOutputAssignment;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bit 1 (value 2): mask 18 with index 0 becomes 16.
        /// </summary>
        private void comboBoxDO02Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int iDigitalOutputAssignment;

                iDigitalOutputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;

                bool bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 1);

                if (comboBoxDO02Assignment.SelectedIndex == 0)
                {
                    if (bBitValue)
                    {
                        iDigitalOutputAssignment -= 2;
                    }
                }
                else if (comboBoxDO02Assignment.SelectedIndex == 1)
                {
                    if (!bBitValue)
                    {
                        iDigitalOutputAssignment += 2;
                    }
                }

                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = iDigitalOutputAssignment;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bit 2 (value 4): mask 1 with index 1 becomes 5.
        /// </summary>
        private void comboBoxDO03Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int iDigitalOutputAssignment;

                iDigitalOutputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;

                bool bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 2);

                if (comboBoxDO03Assignment.SelectedIndex == 0)
                {
                    if (bBitValue)
                    {
                        iDigitalOutputAssignment -= 4;
                    }
                }
                else if (comboBoxDO03Assignment.SelectedIndex == 1)
                {
                    if (!bBitValue)
                    {
                        iDigitalOutputAssignment += 4;
                    }
                }

                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = iDigitalOutputAssignment;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bit 3 (value 8): mask 9 with index 0 becomes 1, and index 1 on mask 1 gives 9.
        /// </summary>
        private void comboBoxDO04Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int iDigitalOutputAssignment;

                iDigitalOutputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;

                bool bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 3);

                if (comboBoxDO04Assignment.SelectedIndex == 0)
                {
                    if (bBitValue)
                    {
                        iDigitalOutputAssignment -= 8;
                    }
                }
                else if (comboBoxDO04Assignment.SelectedIndex == 1)
                {
                    if (!bBitValue)
                    {
                        iDigitalOutputAssignment += 8;
                    }
                }

                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = iDigitalOutputAssignment;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Indexes 0 to 2 clear bit 4 (value 16) if it is set, and store the chosen function code
        /// in both SSRFunction and SSR_Assignment. They also show and enable the configure button
        /// with a matching caption. Index 3 hides the button and sets bit 4 if it is clear, leaving
        /// SSRFunction and SSR_Assignment as they were. For example, mask 19 (outputs 1 and 2 on
        /// comms plus the relay on comms) becomes 3 when Softstart is chosen.
        /// </summary>
        private void comboBoxSSRAssignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int iDigitalOutputAssignment;

                iDigitalOutputAssignment = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;

                bool bBitValue = DataHandling.IsBitSet(iDigitalOutputAssignment, 4);

                if (comboBoxSSRAssignment.SelectedIndex == 0)
                {
                    // Reset
                    if (bBitValue)
                    {
                        if (iDigitalOutputAssignment >= 16)
                        {
                            iDigitalOutputAssignment -= 16;
                        }
                    }
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunction = (int)SessionData.SSR_Function.Reset;
                    SessionData.SSR_Assignment = SessionData.SSR_Function.Reset;
                    buttonSSRConfig.Text = "Configure SSR Reset Settings";
                    buttonSSRConfig.Visible = true;
                    buttonSSRConfig.Enabled = true;
                }
                else if (comboBoxSSRAssignment.SelectedIndex == 1)
                {
                    // Softstart
                    if (bBitValue)
                    {
                        if (iDigitalOutputAssignment >= 16)
                        {
                            iDigitalOutputAssignment -= 16;
                        }
                    }
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunction = (int)SessionData.SSR_Function.Softstart;
                    SessionData.SSR_Assignment = SessionData.SSR_Function.Softstart;
                    buttonSSRConfig.Text = "Configure SSR Softstart Settings";
                    buttonSSRConfig.Visible = true;
                    buttonSSRConfig.Enabled = true;
                }
                else if (comboBoxSSRAssignment.SelectedIndex == 2)
                {
                    // Energy Output
                    if (bBitValue)
                    {
                        if (iDigitalOutputAssignment >= 16)
                        {
                            iDigitalOutputAssignment -= 16;
                        }
                    }
                    SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunction = (int)SessionData.SSR_Function.PulsedEnergyOutput;
                    SessionData.SSR_Assignment = SessionData.SSR_Function.PulsedEnergyOutput;
                    buttonSSRConfig.Text = "Configure SSR Energy Output";
                    buttonSSRConfig.Visible = true;
                    buttonSSRConfig.Enabled = true;
                }
                else if (comboBoxSSRAssignment.SelectedIndex == 3)
                {
                    // Assigned to Comms
                    buttonSSRConfig.Visible = false;
                    if (!bBitValue)
                    {
                        if (iDigitalOutputAssignment < 16)
                        {
                            iDigitalOutputAssignment += 16;
                        }
                    }
                }

                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = iDigitalOutputAssignment;
            }
            catch (Exception)
            {
            }
        }          

        /// <summary>
        /// Removal from the parent is treated as the end of the page: the control disposes itself,
        /// which also drops its subscription to the shared worker. Moving to another, non-null
        /// parent does nothing.
        /// </summary>
        private void DigitalAssignment_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                this.Dispose();
            }
        }

        // unsubscribe from events; clear memory
        protected override void Dispose(bool disposing)
        {
            // components holds the error provider that the designer created with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Unsubscribing keeps the session-wide worker from calling CommsCompletionHandler on a
            // disposed control. Nulling the field makes a second Dispose skip this step.
            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs for every request the shared worker completes, not only those queued by this page,
        /// so each branch checks the request's type before acting.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            // re-enable controls when comms RunWorkerCompleted event is triggered
            try
            {
                // Cancelled or failed requests only restore the cursor and re-enable the group.
                if (e.Cancelled != true && e.Error == null)
                {
                    // The worker's result is the request object itself, and its runtime type
                    // selects the branch below.
                    DeraggerCommsRequest workerRequest = (DeraggerCommsRequest)e.Result;

                    // After a read, the device values are copied into the session settings before
                    // LoadInitialValues reads them. The group locked in the constructor is then
                    // unlocked.
                    if (workerRequest is ReadDigitalIOAssignment)
                    {
                        SessionData.DeraggerSetting.DigitalAssignmentSettings.LoadSessionDataFromDeragger();
                        SessionData.ReadSSRAssignment = true;
                        LoadInitialValues(false);
                        this.Cursor = Cursors.Default;
                        grpBoxScaling.Enabled = true;
                    }
                    else if (workerRequest is DigitalIOWriteAssignment)
                    {
                        // After a write, a fresh read is queued so the controls show what the
                        // device now holds. The SSR button stays disabled until that read's
                        // completion reloads the values and re-enables it. The cursor is restored
                        // here, but the group's enabled state is left unchanged.
                        this.buttonSSRConfig.Enabled = false;
                        ReadDigitalIOAssignment assignmentRequest = new ReadDigitalIOAssignment();
                        SessionData.AddCommsRequest(assignmentRequest, false, 1);
                        this.Cursor = Cursors.Default;
                    }
                    else if (workerRequest is LoadDefaultsRequest)
                    {
                        // Shows the Default members. Through the combo box handlers, each changed
                        // selection is also written into the live masks.
                        LoadInitialValues(true);
                    }

                    // This is a separate if rather than another else-if, so a refresh request is
                    // checked whatever happened in the branches above.
                    if (workerRequest is RefreshScreenRequest)
                    {
                        LoadInitialValues(false);
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    grpBoxScaling.Enabled = true;
                }
            }
            catch (Exception)
            {
                // do nothing on error
            }
        }

        private void maskedTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Parses the masked text box as a decimal when type is decimal, and as an int otherwise.
        /// The value is accepted only within loRange..hiRange inclusive. On success it returns the
        /// value boxed as that type; on any failure it returns -1 of the same type. For example,
        /// range 0..100 with text 150 returns -1 and shows "Value must be in range 0..100" beside
        /// the box.
        /// </summary>
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {

            object retVal = -1;
            if (type == typeof(decimal))
            {
                retVal = (decimal)-1;
            }
            else
            {
                retVal = (int)-1;
            }

            try
            {
                object val = 0;

                if (type == typeof(decimal))
                {
                    val = Decimal.Parse(mtb.Text);

                    if ((decimal)val < loRange || (decimal)val > hiRange)
                    {
                        // Out-of-range values are thrown so they take the same catch path that
                        // reports text that will not parse.
                        throw new Exception("Value out of range");
                    }

                    retVal = (decimal)val;
                }
                else
                {
                    val = int.Parse(mtb.Text);

                    if ((int)val < loRange || (int)val > hiRange)
                    {
                        throw new Exception("Value out of range");
                    }

                    retVal = (int)val;
                }


                // An empty message removes the error icon from the box.
                errorProviderDigitalAssignment.SetError(mtb, "");
            }
            catch (Exception ex)
            {
                // Decimal.Parse and int.Parse throw FormatException for text that is not a number,
                // and only that case also empties the box. An out-of-range number stays visible
                // with the error beside it.
                if (ex is FormatException)
                {
                    mtb.Text = string.Empty;
                }

                string error = "Value must be in range " + loRange + ".." + hiRange;
                errorProviderDigitalAssignment.SetError(mtb, error);

            }

            return retVal;
        }        

        /// <summary>
        /// Replaces the contents of the host panel with a new SSRSettingsControl and records it as
        /// the session's current control. The same panel is passed on so that page can swap views
        /// in turn.
        /// </summary>
        private void buttonSSRConfig_Click(object sender, EventArgs e)
        {
            // Clearing removes every control the panel hosts. If this page is one of them, losing
            // its parent triggers DigitalAssignment_ParentChanged, which disposes it.
            _panel.Controls.Clear();

            SSRSettingsControl ssrSett = new SSRSettingsControl(_panel);
            SessionData.CurrentControl = ssrSett;
            _panel.Controls.Add(ssrSett);
        }
    }
}
