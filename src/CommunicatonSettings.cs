/*
 * Edits the device's communication settings held in
 * SessionData.DeraggerSetting.CommunicationSettingsValues through check boxes, combo boxes and
 * masked text boxes. The constructor first hooks a completion handler onto SessionData's shared
 * background worker. If a device is connected and auto-read is on, it then queues a read and
 * disables the settings group. Finally it binds the combo box lists and copies the stored values
 * into the controls. Each change handler writes its control's value straight back to the shared
 * settings object, and the two text boxes pass through CheckRange, which reports bad input with an
 * ErrorProvider. Completed requests reload the controls from stored or default values, and the
 * control disposes itself, unhooking the handler, once it loses its parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeraggerSoftware.Classes;


namespace DeraggerSoftware
{

    /// <summary>
    /// User control that displays the Comms Settings
    /// </summary>
    public class CommunicatonSettings : UserControl
    {
        private System.Windows.Forms.Panel _panel;

        /// <summary>
        /// True only while the constructor binds the combo box data sources. This stops the
        /// SelectedIndexChanged events raised by that binding from overwriting the stored Parity
        /// and BaudRate. Only the three combo box handlers check it; the check box and text box
        /// handlers always write.
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// Kept in a field so Dispose can remove this exact delegate from the worker's
        /// RunWorkerCompleted event.
        /// </summary>
        private System.ComponentModel.RunWorkerCompletedEventHandler completionHandler;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox checkBoxEnable;
        private Label labelEnable;
        private Label labelParity;
        private Label labelBaudRate;
        private Label labelTimeOut;
        private Label labelAddress;
        private ComboBox comboBoxParity;
        private ComboBox comboBoxBaudRate;
        private GroupBox groupBoxDeraggerCommsSettings;
        private TableLayoutPanel tableLayoutDeraggerCommsPanel;
        private CheckBox checkBoxTimeoutEnable;
        private Label labelTimeoutEnable;
        private ToolTip toolTip1;
        private Label lblTermination;
        private ComboBox comboBoxRS485Termination;
        private ToolTip toolTipCommsSettings;
        private ErrorProvider errorProviderCommsSettings;

        private MaskedTextBox maskedTextBoxTimeOut;
        private MaskedTextBox maskedTextBoxAddress;


        /// <summary>
        /// Communications Settings usercontrol
        /// </summary>
        public CommunicatonSettings(Panel panel)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Must be set before LoadComboBoxes, because binding a DataSource changes the
            // selection and fires the guarded handlers.
            isLoading = true;
            //Subscribe to completion handler
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // Subscribed before the read is queued, so the handler is attached when that request
            // completes.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            if (SessionData.IsConnectedToDeragger() && (SessionData.AutoReadEnabled))
            {
                // The wait cursor and the disabled group stay until CommsCompletionHandler
                // restores them, either after the read completes or after a cancelled or failed
                // request.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                groupBoxDeraggerCommsSettings.Enabled = false;
                //Read Comms Settings from Deragger and load into PanelEditor
                DeraggerCommsRequest req = new ReadDeraggercommsSettings();
                req.ShowNoConnectionMsgBox = false;//Don't popup an connection message on the first read if not connected to Deragger
                SessionData.AddCommsRequest(req, false, 1);
            }

            //Load the tooltip help texts for each comm setting
            LoadHelpTexts();

            //Load ComboBoxes
            LoadComboBoxes();
            // Cleared before LoadInitialValues, so the selections made there fire the handlers,
            // which write back the values that were just read.
            isLoading = false;
            //Load Initial Values
            LoadInitialValues(false);

            _panel = panel;
        }

        private void LoadHelpTexts()
        {
            // Any exception is swallowed, so the screen still opens, but the tooltips after the
            // failing line are not set.
            try
            {
                toolTipCommsSettings.SetToolTip(this.checkBoxEnable, SessionData.DeraggerSetting.CommunicationSettingsValues.ModbusEnableHelp);
                toolTipCommsSettings.SetToolTip(this.comboBoxBaudRate, SessionData.DeraggerSetting.CommunicationSettingsValues.BaudRateHelp);
                toolTipCommsSettings.SetToolTip(this.comboBoxParity, SessionData.DeraggerSetting.CommunicationSettingsValues.ParityHelp);
                toolTipCommsSettings.SetToolTip(this.maskedTextBoxAddress, SessionData.DeraggerSetting.CommunicationSettingsValues.AddressHelp);
                toolTipCommsSettings.SetToolTip(this.checkBoxTimeoutEnable, SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutEnableHelp);
                toolTipCommsSettings.SetToolTip(this.maskedTextBoxTimeOut, SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutHelp);
                toolTipCommsSettings.SetToolTip(this.comboBoxRS485Termination, SessionData.DeraggerSetting.CommunicationSettingsValues.RS485TerminationEnabledHelp);
            }
            catch (Exception) { }
        }
        /// <summary>
        ///  Load DataSources to each ComboBox
        /// </summary>
        private void LoadComboBoxes()
        {
            // Binding a non-empty list selects its first item and raises SelectedIndexChanged,
            // which is why isLoading must be true here.
            this.comboBoxBaudRate.DataSource = EnumData.BaudRates;
            this.comboBoxParity.DataSource = EnumData.Parity;
        }

        /// <summary>
        ///  Load Initial Values of each Textbox and Combobox
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {

            try
            {
                // The -1 starting indices mean no selection if neither branch assigns them; every
                // path below does assign them.
                bool ModbusEnable = false;
                bool TimeoutEnable = false;
                int BaudRate = -1;
                int Parity = -1;
                int RS485Termination = -1;
                int Address = 0;
                int Timeout = 0;
                // True loads the device defaults, false loads the current session values. Both
                // branches reduce termination to 0 or 1 to match the "Disabled" and "Enabled"
                // items. For example, a stored 2 becomes 1 and shows "Enabled", while 0 or any
                // negative value becomes 0 and shows "Disabled".
                if (bLoadDefaults)
                {
                    ModbusEnable = SessionData.DeraggerSetting.CommunicationSettingsValues.ModbusEnableDefault;
                    TimeoutEnable = SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutEnableDefault;
                    BaudRate = SessionData.DeraggerSetting.CommunicationSettingsValues.BaudRateDefault;
                    Parity = SessionData.DeraggerSetting.CommunicationSettingsValues.ParityDefault;
                    if(SessionData.DeraggerSetting.CommunicationSettingsValues.RS485TerminationEnabledDefault>0)
                        RS485Termination = 1;
                    else
                        RS485Termination =0;
                    Address = SessionData.DeraggerSetting.CommunicationSettingsValues.AddressDefault;
                    Timeout = SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutDefault;
                }
                else
                {
                    ModbusEnable = SessionData.DeraggerSetting.CommunicationSettingsValues.ModbusEnable;
                    TimeoutEnable = SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutEnable;
                    BaudRate = SessionData.DeraggerSetting.CommunicationSettingsValues.BaudRate;
                    Parity = SessionData.DeraggerSetting.CommunicationSettingsValues.Parity;
                    if (SessionData.DeraggerSetting.CommunicationSettingsValues.RS485TerminationEnabled > 0)
                        RS485Termination = 1;
                    else
                        RS485Termination = 0;
                    Address = SessionData.DeraggerSetting.CommunicationSettingsValues.Address;
                    Timeout = SessionData.DeraggerSetting.CommunicationSettingsValues.TimeOut;
                }
				
                //Set the parameters for the Modbus Enable Checkbox
                checkBoxEnable.Checked = ModbusEnable;
                //Set the parameters for the Timeout Enable Checkbox
                checkBoxTimeoutEnable.Checked = TimeoutEnable;
                //Set the parameters for the Baud Rate ComboBox
                try
                {
                    // Each index is set in its own try: an index outside -1..Count-1 throws
                    // ArgumentOutOfRangeException, and the catch lets the remaining fields still
                    // load. An index of -1 clears the selection.
                    comboBoxBaudRate.SelectedIndex = BaudRate;
                }
                catch (Exception) { }
                //Set the parameters for the Parity ComboBox
                try
                {
                    comboBoxParity.SelectedIndex = Parity;
                }
                catch (Exception) { }
                //Set the parameters for the RS485 Termination ComboBox
                try
                {
                    comboBoxRS485Termination.SelectedIndex = RS485Termination;
                }
                catch (Exception) { }
                // When the text differs, setting Text raises TextChanged, which runs CheckRange
                // and writes the parsed value back. For example, a stored address of 12 against a
                // range of 1..10 shows the range error and sets Address to -1.
                maskedTextBoxAddress.Text = Address.ToString();
                maskedTextBoxTimeOut.Text = Timeout.ToString();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Set the Parity in the Deragger at this settings index
        /// </summary>
        private void comboBoxParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(isLoading)
            {
                return;
            }
            // Stores the position in the EnumData.Parity list, not the list item itself; BaudRate
            // is stored the same way.
            SessionData.DeraggerSetting.CommunicationSettingsValues.Parity = comboBoxParity.SelectedIndex;             
        }
        /// <summary>
        /// Set the BaudRate in the Deragger at this settings index
        /// </summary>
        private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            SessionData.DeraggerSetting.CommunicationSettingsValues.BaudRate = comboBoxBaudRate.SelectedIndex;
        }

        private void comboBoxRS485Termination_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(isLoading)
            {
                return;
            }
            try
            {
                // A cleared selection (-1) is ignored, so the stored termination value is left as
                // it was.
                if(comboBoxRS485Termination.SelectedIndex >= 0)
                    SessionData.DeraggerSetting.CommunicationSettingsValues.RS485TerminationEnabled = comboBoxRS485Termination.SelectedIndex;
            }
            catch (Exception) { };
            
        }
        /// <summary>
        /// Reads the Modbus Enable CheckBox and sets the Deragger appropriatly
        /// </summary>
        private void checkBoxEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Not guarded by isLoading. During LoadInitialValues, setting Checked only raises this
            // event when the value changes, and then it writes back the value just read.
            SessionData.DeraggerSetting.CommunicationSettingsValues.ModbusEnable = checkBoxEnable.Checked;

        }
        /// <summary>
        /// Reads the Timeout Enable CheckBox and sets the Deragger appropriatly
        /// </summary>
        private void checkBoxTimeoutEnable_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutEnable = checkBoxTimeoutEnable.Checked;
        }
        /// <summary>
        /// Sets the Modbus Address in the Deragger from the Address textbox
        /// </summary>
        private void maskedTextBoxAddress_TextChanged(object sender, EventArgs e)
        {
            

            // Address becomes -1 when the text does not parse or lies outside
            // AddressRangeLo..AddressRangeHi. The (int) unboxing matches because the Int32 path of
            // CheckRange always boxes an int.
            SessionData.DeraggerSetting.CommunicationSettingsValues.Address =  (int)CheckRange(maskedTextBoxAddress,SessionData.DeraggerSetting.CommunicationSettingsValues.AddressRangeLo,
                                                                SessionData.DeraggerSetting.CommunicationSettingsValues.AddressRangeHi, typeof(Int32));

        }

        /// <summary>
        /// Same as the address handler, but for TimeOut and the timeout range, so a bad entry
        /// stores -1.
        /// </summary>
        private void maskedTextBoxTimeOut_TextChanged(object sender, EventArgs e)
        {
            
            SessionData.DeraggerSetting.CommunicationSettingsValues.TimeOut = (int)CheckRange(maskedTextBoxTimeOut, SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutRangeLo,
                                                                                SessionData.DeraggerSetting.CommunicationSettingsValues.TimeoutRangeHi, typeof(Int32));
        }

        /// <summary>
        /// Value of the MaskedTextBox is Checked to be within loRange and hiRange
        /// if not within valid range an error providor will display to show the error
        /// An error will display if:
        ///   the Text is not in a correct format for the type i.e. a masked textbox of
        ///   XXX.XXX as Decimal would allow 123.1  or  .123
        ///   and display the user is settings the correct type of values for the double format masked textbox of 
        ///   XXX.XXX  you want a number type
        /// </summary>
        /// <param name="mtb">Mask textbox tp be checked</param>
        /// <param name="loRange">lo Range value</param>
        /// <param name="hiRange">hi Range value</param>
        /// <param name="type">type of values in the masked text box, Decimal or Int</param>
        /// <returns>The parsed value, or -1 if the value is not valid</returns>
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            //-1 is returned when the value is not valid, a null return will 
            //cause the unit to be programmed with the mask textboxDefault - bad
            object retObj = -1;
            // The failure value is boxed as the requested type so the caller's unboxing cast
            // matches; unboxing a boxed decimal as int would throw InvalidCastException.
            if (type == typeof(Decimal))
            {
                retObj = (Decimal)(-1);
            }
            else // Int32
            {
                retObj = (int)-1;
            }
            try
            {
                //Object and type used to store the parsed textbox value


                Object textBoxValue = 0;
                //Check the the type of variable the setting is
                //and parse the text
                if (type == typeof(Decimal))
                {
                    // Parsed with the current culture. Empty or non-numeric text throws
                    // FormatException.
                    textBoxValue = Decimal.Parse(mtb.Text);
                    //Check is range is valid
                    if ((Decimal)textBoxValue < loRange || (Decimal)textBoxValue > hiRange)
                    {
                        // Out-of-range values are thrown into the same catch as parse failures, so
                        // both share one error path and return -1. For example, with a range of
                        // 1..10 and text "12", the message is "Value must be in range 1..10" and
                        // the text is kept.
                        throw new Exception("Value out of range");
                    }
                    //If we're within the limit then return a decimal
                    retObj = (Decimal)textBoxValue;
                }
                else//type Int32
                {
                    // Besides FormatException, a number too large for Int32 throws
                    // OverflowException. That is not a FormatException, so such text is left in
                    // the box.
                    textBoxValue = Int32.Parse(mtb.Text);
                    //Check is range is valid
                    if ((Int32)textBoxValue < loRange || (Int32)textBoxValue > hiRange)
                    {
                        throw new Exception("Value out of range");
                    }
                    //If we're within the limit then return an int
                    retObj = (Int32)textBoxValue;
                }

                // An empty message removes the error icon left by an earlier bad entry.
                errorProviderCommsSettings.SetError(mtb, "");
            }
            catch (Exception ex)
            {
                // Only unparseable text is cleared. Clearing it raises TextChanged again, which
                // re-runs this check on empty text and shows the range error once more.
                if (ex is FormatException)
                {
                    mtb.Text = string.Empty;
                }

                string err = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderCommsSettings.SetError(mtb, err);
            }
            // Returns the parsed value on success, or -1 of the requested type on any failure.
            return retObj;
        }

        /// <summary>
        /// The control has become parented on a new control. 
        /// If the Parent is null then dispose of the control
        /// </summary>
        private void CommunicationSettings_ParentChanged(object sender, EventArgs e)
        {
            // A null parent means the control was removed from its container. Disposing here is
            // what unhooks the worker handler, since nothing else in this control calls Dispose.
            if (Parent == null)
            {

                Dispose();
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Runs whether or not disposing is true. Setting the field to null makes a second
            // Dispose skip the unsubscription.
            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }
            base.Dispose(disposing);
        }

        #region Deragger Comms
        /// <summary>
        /// The worker is shared, so this runs for every completed request, not only those issued by
        /// this screen. Cancelled or failed requests only restore the cursor and re-enable the
        /// settings group.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs for every request the shared worker completes. Requests of other types fall
                // through without any change.
                if (!e.Cancelled && (e.Error == null))
                {
                    // A Result that is not a DeraggerCommsRequest throws InvalidCastException,
                    // which the outer catch swallows.
                    DeraggerCommsRequest req = (DeraggerCommsRequest)e.Result;

                    // The device values are first copied into the session settings and then into
                    // the controls. Only after that are the cursor and the group restored, undoing
                    // what the constructor set for the auto-read.
                    if (req is ReadDeraggercommsSettings)
                    {
                        //Re-load the Deragger settings from the Deragger EEPROM

                        //Re-load the settings into controls
                        SessionData.DeraggerSetting.CommunicationSettingsValues.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);//load settings that are in DeraggerSetting
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        groupBoxDeraggerCommsSettings.Enabled = true;

                    }
                    else if (req is WriteDeraggerCommsSettings)
                    {
                        // Only the cursor is reset here; the group's Enabled state is left
                        // unchanged.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                    else if (req is RefreshScreenRequest)
                    {
                        // Reloads the controls from the session settings without reading the
                        // device.
                        LoadInitialValues(false);//load settings that are in DeraggerSetting
                    }
                    else if (req is LoadDefaultsRequest)
                    {
                        // Loads the defaults into the controls. Because isLoading is false by now,
                        // the change handlers also write those defaults into the session settings.
                        LoadInitialValues(true);
                    }
                }
                else
                {
                    // A cancelled or failed request still restores the cursor and re-enables the
                    // group, so the screen is not left locked.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    groupBoxDeraggerCommsSettings.Enabled = true;
                }
            }
            catch (Exception) { }
        }
        #endregion Deragger Comms

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.labelEnable = new System.Windows.Forms.Label();
            this.labelParity = new System.Windows.Forms.Label();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.labelTimeOut = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.groupBoxDeraggerCommsSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutDeraggerCommsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxTimeoutEnable = new System.Windows.Forms.CheckBox();
            this.labelTimeoutEnable = new System.Windows.Forms.Label();
            this.lblTermination = new System.Windows.Forms.Label();
            this.comboBoxRS485Termination = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipCommsSettings = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderCommsSettings = new System.Windows.Forms.ErrorProvider(this.components);
            this.maskedTextBoxAddress = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxTimeOut = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxDeraggerCommsSettings.SuspendLayout();
            this.tableLayoutDeraggerCommsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCommsSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Location = new System.Drawing.Point(133, 8);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEnable.TabIndex = 8;
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
            // 
            // labelEnable
            // 
            this.labelEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEnable.AutoSize = true;
            this.labelEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnable.Location = new System.Drawing.Point(3, 7);
            this.labelEnable.Name = "labelEnable";
            this.labelEnable.Size = new System.Drawing.Size(103, 16);
            this.labelEnable.TabIndex = 1;
            this.labelEnable.Text = "Modbus Enable";
            // 
            // labelParity
            // 
            this.labelParity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelParity.AutoSize = true;
            this.labelParity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelParity.Location = new System.Drawing.Point(3, 67);
            this.labelParity.Name = "labelParity";
            this.labelParity.Size = new System.Drawing.Size(42, 16);
            this.labelParity.TabIndex = 5;
            this.labelParity.Text = "Parity";
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBaudRate.Location = new System.Drawing.Point(3, 37);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(72, 16);
            this.labelBaudRate.TabIndex = 4;
            this.labelBaudRate.Text = "Baud Rate";
            // 
            // labelTimeOut
            // 
            this.labelTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTimeOut.AutoSize = true;
            this.labelTimeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeOut.Location = new System.Drawing.Point(3, 157);
            this.labelTimeOut.Name = "labelTimeOut";
            this.labelTimeOut.Size = new System.Drawing.Size(75, 16);
            this.labelTimeOut.TabIndex = 3;
            this.labelTimeOut.Text = "Timeout (s)";
            // 
            // labelAddress
            // 
            this.labelAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAddress.AutoSize = true;
            this.labelAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress.Location = new System.Drawing.Point(3, 97);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(59, 16);
            this.labelAddress.TabIndex = 7;
            this.labelAddress.Text = "Address";
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Location = new System.Drawing.Point(133, 63);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(94, 24);
            this.comboBoxParity.TabIndex = 12;
            this.comboBoxParity.SelectedIndexChanged += new System.EventHandler(this.comboBoxParity_SelectedIndexChanged);
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Location = new System.Drawing.Point(133, 33);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(94, 24);
            this.comboBoxBaudRate.TabIndex = 11;
            this.comboBoxBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudRate_SelectedIndexChanged);
            // 
            // groupBoxDeraggerCommsSettings
            // 
            this.groupBoxDeraggerCommsSettings.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxDeraggerCommsSettings.Controls.Add(this.tableLayoutDeraggerCommsPanel);
            this.groupBoxDeraggerCommsSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDeraggerCommsSettings.Location = new System.Drawing.Point(259, 30);
            this.groupBoxDeraggerCommsSettings.Name = "groupBoxDeraggerCommsSettings";
            this.groupBoxDeraggerCommsSettings.Size = new System.Drawing.Size(301, 250);
            this.groupBoxDeraggerCommsSettings.TabIndex = 22;
            this.groupBoxDeraggerCommsSettings.TabStop = false;
            this.groupBoxDeraggerCommsSettings.Text = "Deragger Communication Settings";
            // 
            // tableLayoutDeraggerCommsPanel
            // 
            this.tableLayoutDeraggerCommsPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutDeraggerCommsPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutDeraggerCommsPanel.ColumnCount = 3;
            this.tableLayoutDeraggerCommsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutDeraggerCommsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutDeraggerCommsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.maskedTextBoxTimeOut, 1, 5);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.checkBoxTimeoutEnable, 1, 4);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.maskedTextBoxAddress, 1, 3);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.labelTimeoutEnable, 0, 4);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.labelEnable, 0, 0);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.checkBoxEnable, 1, 0);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.labelBaudRate, 0, 1);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.comboBoxParity, 1, 2);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.comboBoxBaudRate, 1, 1);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.labelParity, 0, 2);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.labelAddress, 0, 3);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.labelTimeOut, 0, 5);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.lblTermination, 0, 6);
            this.tableLayoutDeraggerCommsPanel.Controls.Add(this.comboBoxRS485Termination, 1, 6);
            this.tableLayoutDeraggerCommsPanel.Location = new System.Drawing.Point(26, 25);
            this.tableLayoutDeraggerCommsPanel.Name = "tableLayoutDeraggerCommsPanel";
            this.tableLayoutDeraggerCommsPanel.RowCount = 8;
            this.tableLayoutDeraggerCommsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDeraggerCommsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDeraggerCommsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDeraggerCommsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDeraggerCommsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDeraggerCommsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDeraggerCommsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDeraggerCommsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutDeraggerCommsPanel.Size = new System.Drawing.Size(247, 217);
            this.tableLayoutDeraggerCommsPanel.TabIndex = 0;
            // 
            // checkBoxTimeoutEnable
            // 
            this.checkBoxTimeoutEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxTimeoutEnable.AutoSize = true;
            this.checkBoxTimeoutEnable.Location = new System.Drawing.Point(133, 128);
            this.checkBoxTimeoutEnable.Name = "checkBoxTimeoutEnable";
            this.checkBoxTimeoutEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxTimeoutEnable.TabIndex = 25;
            this.checkBoxTimeoutEnable.UseVisualStyleBackColor = true;
            this.checkBoxTimeoutEnable.CheckedChanged += new System.EventHandler(this.checkBoxTimeoutEnable_CheckedChanged);
            // 
            // labelTimeoutEnable
            // 
            this.labelTimeoutEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTimeoutEnable.AutoSize = true;
            this.labelTimeoutEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeoutEnable.Location = new System.Drawing.Point(3, 127);
            this.labelTimeoutEnable.Name = "labelTimeoutEnable";
            this.labelTimeoutEnable.Size = new System.Drawing.Size(103, 16);
            this.labelTimeoutEnable.TabIndex = 24;
            this.labelTimeoutEnable.Text = "Timeout Enable";
            // 
            // lblTermination
            // 
            this.lblTermination.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTermination.AutoSize = true;
            this.lblTermination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTermination.Location = new System.Drawing.Point(3, 187);
            this.lblTermination.Name = "lblTermination";
            this.lblTermination.Size = new System.Drawing.Size(122, 16);
            this.lblTermination.TabIndex = 26;
            this.lblTermination.Text = "RS485 Termination";
            // 
            // comboBoxRS485Termination
            // 
            this.comboBoxRS485Termination.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxRS485Termination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRS485Termination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxRS485Termination.FormattingEnabled = true;
            this.comboBoxRS485Termination.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.comboBoxRS485Termination.Location = new System.Drawing.Point(133, 183);
            this.comboBoxRS485Termination.Name = "comboBoxRS485Termination";
            this.comboBoxRS485Termination.Size = new System.Drawing.Size(94, 24);
            this.comboBoxRS485Termination.TabIndex = 27;
            this.comboBoxRS485Termination.SelectedIndexChanged += new System.EventHandler(this.comboBoxRS485Termination_SelectedIndexChanged);
            // 
            // toolTipCommsSettings
            // 
            this.toolTipCommsSettings.AutoPopDelay = 8000;
            this.toolTipCommsSettings.InitialDelay = 250;
            this.toolTipCommsSettings.IsBalloon = true;
            this.toolTipCommsSettings.ReshowDelay = 100;
            // 
            // errorProviderCommsSettings
            // 
            this.errorProviderCommsSettings.ContainerControl = this;
            // 
            // maskedTextBoxAddress
            // 
            this.maskedTextBoxAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTextBoxAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTextBoxAddress.Location = new System.Drawing.Point(133, 94);
            this.maskedTextBoxAddress.Name = "maskedTextBoxAddress";
            this.maskedTextBoxAddress.Size = new System.Drawing.Size(94, 22);
            this.maskedTextBoxAddress.TabIndex = 23;
            this.maskedTextBoxAddress.Text = "0";
            this.maskedTextBoxAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxAddress.TextChanged += new System.EventHandler(this.maskedTextBoxAddress_TextChanged);
            // 
            // maskedTextBoxTimeOut
            // 
            this.maskedTextBoxTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTextBoxTimeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTextBoxTimeOut.Location = new System.Drawing.Point(133, 154);
            this.maskedTextBoxTimeOut.Name = "maskedTextBoxTimeOut";
            this.maskedTextBoxTimeOut.Size = new System.Drawing.Size(94, 22);
            this.maskedTextBoxTimeOut.TabIndex = 24;
            this.maskedTextBoxTimeOut.Text = "0";
            this.maskedTextBoxTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxTimeOut.TextChanged += new System.EventHandler(this.maskedTextBoxTimeOut_TextChanged);
            // 
            // CommunicatonSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxDeraggerCommsSettings);
            this.Name = "CommunicatonSettings";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.CommunicationSettings_ParentChanged);
            this.groupBoxDeraggerCommsSettings.ResumeLayout(false);
            this.tableLayoutDeraggerCommsPanel.ResumeLayout(false);
            this.tableLayoutDeraggerCommsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCommsSettings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code


    }
}
