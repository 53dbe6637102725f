/*
 * A WinForms control for editing two odour control timings held in SessionData's shared settings
 * object: a run time in seconds, and a non-run time shown in hours but stored in seconds. Each
 * text change is range-checked and then written straight into the shared settings. The control
 * subscribes to the shared comms background worker's completion event. When connected with
 * auto-read on, it queues a settings read, and the completion of that read reloads the fields.
 * Removing the control from its parent disposes it, which drops the subscription.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    public class OdourControl : UserControl
    {
        /// <summary>
        /// Host panel, kept so that CommsCompletionHandler can swap this control for an
        /// Applications control when the connection state changes.
        /// </summary>
        Panel _panel;
        /// <summary>
        /// Connection state captured at the end of construction, compared on each
        /// RefreshScreenRequest completion.
        /// </summary>
        bool IsConnectedOnLoad { get; set; }

        #region Constructor

        public OdourControl(Panel panel)
        {
            InitializeComponent();
            // Stored in a field so that Dispose can remove this same delegate from the shared
            // worker; without that, the worker would keep calling into a disposed control.
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            //This can slowdown loading, only execute if connected to deragger
            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // The wait cursor and the disabled group stay until CommsCompletionHandler resets
                // them on the ReadOdourAPPSettings completion or on a failed or cancelled request.
                this.Cursor = Cursors.WaitCursor;
                groupBoxOdourControl.Enabled = false;
                DeraggerCommsRequest cr = new ReadOdourAPPSettings();
                cr.ShowNoConnectionMsgBox = false; //Databinding moves from page to page & we don't need to be told there isn't a connection each time we move.
                SessionData.AddCommsRequest(cr, false, 1);
            }

            LoadHelpTexts();
            // Fills the fields from the current session settings straight away; they are filled
            // again once the queued read completes.
            LoadInitialValues(false);
            _panel = panel;
            LoadPolledValues();
            IsConnectedOnLoad = SessionData.IsConnectedToDeragger();
        }

        #endregion Constructor

        private void LoadHelpTexts()
        {
            try
            {
                toolTipOdourControl.SetToolTip(maskedTBNonRunTime, SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.NonRunTimeHelp);
                toolTipOdourControl.SetToolTip(maskedTBRunTime, SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.RunTimeHelp);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Run time 0 is the disabled state. Setting Text and Checked here fires the change
        /// handlers, so the displayed values also pass through CheckRange and back into the
        /// settings.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            try
            {
                Classes.OdourControl oSetting = SessionData.DeraggerSetting.ApplicationsSettings.OdourControl;

                int RunTime = 0,
                    NonRunTime = 0;

                if (bLoadDefaults)
                {
                    RunTime = oSetting.RunTimeDefault;
                    NonRunTime = oSetting.NonRunTimeDefault;
                }
                else
                {
                    RunTime = oSetting.RunTime;
                    NonRunTime = oSetting.NonRunTime;
                }

                // Changing Checked here also runs checkBoxOdourControlEnable_CheckedChanged, which
                // keeps the boxes' enabled state in step.
                if (RunTime == 0)
                {
                    maskedTBRunTime.Enabled = false;
                    maskedTBNonRunTime.Enabled = false;
                    checkBoxOdourControlEnable.Checked = false;
                }
                else
                {
                    maskedTBRunTime.Enabled = true;
                    maskedTBNonRunTime.Enabled = true;
                    checkBoxOdourControlEnable.Checked = true;
                }

                // Stored seconds become whole hours by integer division, e.g. 7200 shows as 2 and
                // 5400 shows as 1.
                NonRunTime = NonRunTime / 3600; //convert to hours
                maskedTBRunTime.Text = RunTime.ToString();
                maskedTBNonRunTime.Text = NonRunTime.ToString();
            }
            catch (Exception)
            { }
        }

        private void LoadPolledValues()
        {
            int count = SessionData.RegisterReadAllCollection.Count;
        }

        private void checkBoxOdourControlEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOdourControlEnable.Checked)
            {
                maskedTBNonRunTime.Enabled = true;
                maskedTBRunTime.Enabled = true;
            }
            else
            {
                // Writing "0" fires maskedTBRunTime_TextChanged, which stores the run time through
                // CheckRange; a zero run time is what LoadInitialValues reads back as disabled.
                maskedTBRunTime.Text = "0";
                maskedTBNonRunTime.Enabled = false;
                maskedTBRunTime.Enabled = false;
            }
        }

        private void maskedTBRunTime_TextChanged(object sender, EventArgs e)
        {
            // Stores the CheckRange result as is, so text that fails to parse or is out of range
            // stores -1.
            SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.RunTime = (int)CheckRange(maskedTBRunTime, SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.RunTimeRangeLo, SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.RunTimeRangeHi, typeof(int));
        }

        private void maskedTBNonRunTime_TextChanged(object sender, EventArgs e)
        {
            int result = (int)CheckRange(maskedTBNonRunTime, SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.NonRunTimeRangeLo, SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.NonRunTimeRangeHi, typeof(int));

            // -1 is passed through unscaled so the failure marker is not turned into -3600.
            if (result != -1)
            {
                // Hours entered become seconds, e.g. 2 becomes 7200.
                result = result * 3600; //convert to seconds
                SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.NonRunTime = result;
            }
            else
            {
                SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.NonRunTime = -1;
            }
        }

        /// <summary>
        /// Return -1 if there was an exception
        /// else the value of the Masketed TB
        /// </summary> 
        private Object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            // Preset to the failure value, boxed as decimal when decimal is requested so that the
            // caller's unboxing cast matches the boxed type.
            Object result = -1; // this value will be returned in an Exception.
            if (type == typeof(decimal))
                result = (decimal)-1;
            else result = -1;
            try
            {
                Object i = 0;

                if (type == typeof(decimal))
                {
                    // Parse throws FormatException on empty or non-numeric text; an out-of-range
                    // value throws a plain Exception instead, so only unparseable text is cleared
                    // below.
                    i = Decimal.Parse(mtb.Text);
                    if ((decimal)i < loRange || (decimal)i > hiRange)
                        throw new Exception("Value out of range");
                    else result = (decimal)i;
                }
                else
                {
                    i = Int32.Parse(mtb.Text);
                    if ((int)i < loRange || (int)i > hiRange)
                        throw new Exception("Value out of range");
                    else result = (int)i;
                }

                // An empty message clears any earlier error icon on this box.
                errorProviderOdourControl.SetError(mtb, "");
            }
            catch (Exception ex)
            {
                // Example: with range 1..24, typing 30 keeps the text, shows "Value must be in
                // range 1..24" and returns -1.
                string strRange = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();

                if (ex is FormatException)
                {
                    // Clearing the text fires the box's TextChanged handler again, this time with
                    // empty text.
                    mtb.Text = String.Empty;
                }
                errorProviderOdourControl.SetError(mtb, strRange);
            }

            return result;
        }

        private void OdourControl_ParentChanged(object sender, EventArgs e)
        {
            // A null parent means the control was taken off its host, for example by
            // _panel.Controls.Clear below, so it disposes itself and unsubscribes from the worker.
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

            // Runs whether or not disposing is true; nulling the field makes a second Dispose call
            // skip the unsubscribe.
            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The shared worker reports every queued request here, not only this control's own, so the
        /// handler dispatches on the request's type.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cancelled or failed requests only restore the cursor and the group box.
                if (!e.Cancelled && e.Error == null)
                {
                    DeraggerCommsRequest cra = (DeraggerCommsRequest)e.Result;

                    if (cra is ReadOdourAPPSettings) //read odour control settings
                    {
                        // Device values are copied into the session settings first, so that
                        // LoadInitialValues shows what was just read.
                        SessionData.DeraggerSetting.ApplicationsSettings.OdourControl.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);

                        this.Cursor = Cursors.Default;
                        groupBoxOdourControl.Enabled = true;
                    }
                    else if (cra is OdourAppWriteRequest)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    else if (cra is RefreshScreenRequest)
                    {
                        // If the connection state has changed since load, this control is
                        // replaced; clearing the panel removes it, and ParentChanged then disposes
                        // it.
                        if (IsConnectedOnLoad != SessionData.IsConnectedToDeragger()) // if connected status has changed then redirect
                        {
                            _panel.Controls.Clear();
                            UserControl uc = new Applications(_panel);
                            SessionData.CurrentControl = uc;
                            _panel.Controls.Add(uc);
                        }
                        else
                        {
                            LoadInitialValues(false);
                        }
                    }
                    else if (cra is LoadDefaultsRequest)
                    {
                        // The default values are shown, and through the TextChanged handlers they
                        // are also written into the current settings.
                        LoadInitialValues(true);
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    groupBoxOdourControl.Enabled = true;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Each masked box gets its initial "0" text before its TextChanged handler is attached, so
        /// building the layout writes nothing to the settings. Table rows 0, 1 and 2 hold the
        /// enable checkbox, the non-run time and the run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelRunTime = new System.Windows.Forms.Label();
            this.labelNonRunTime = new System.Windows.Forms.Label();
            this.groupBoxOdourControl = new System.Windows.Forms.GroupBox();
            this.tableLayoutOdourControlPanel = new System.Windows.Forms.TableLayoutPanel();
            this.maskedTBRunTime = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxOdourControlEnable = new System.Windows.Forms.CheckBox();
            this.maskedTBNonRunTime = new System.Windows.Forms.MaskedTextBox();
            this.labelWetWellProtectionEnable = new System.Windows.Forms.Label();
            this.toolTipOdourControl = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderOdourControl = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxOdourControl.SuspendLayout();
            this.tableLayoutOdourControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOdourControl)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRunTime
            // 
            this.labelRunTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRunTime.AutoSize = true;
            this.labelRunTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRunTime.Location = new System.Drawing.Point(3, 67);
            this.labelRunTime.Name = "labelRunTime";
            this.labelRunTime.Size = new System.Drawing.Size(84, 16);
            this.labelRunTime.TabIndex = 1;
            this.labelRunTime.Text = "Run Time (s)";
            // 
            // labelNonRunTime
            // 
            this.labelNonRunTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNonRunTime.AutoSize = true;
            this.labelNonRunTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNonRunTime.Location = new System.Drawing.Point(3, 37);
            this.labelNonRunTime.Name = "labelNonRunTime";
            this.labelNonRunTime.Size = new System.Drawing.Size(115, 16);
            this.labelNonRunTime.TabIndex = 3;
            this.labelNonRunTime.Text = "Non Run Time (H)";
            // 
            // groupBoxOdourControl
            // 
            this.groupBoxOdourControl.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxOdourControl.Controls.Add(this.tableLayoutOdourControlPanel);
            this.groupBoxOdourControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOdourControl.Location = new System.Drawing.Point(242, 50);
            this.groupBoxOdourControl.Name = "groupBoxOdourControl";
            this.groupBoxOdourControl.Size = new System.Drawing.Size(300, 145);
            this.groupBoxOdourControl.TabIndex = 23;
            this.groupBoxOdourControl.TabStop = false;
            this.groupBoxOdourControl.Text = "Odour Control";
            // 
            // tableLayoutOdourControlPanel
            // 
            this.tableLayoutOdourControlPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutOdourControlPanel.ColumnCount = 2;
            this.tableLayoutOdourControlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.34965F));
            this.tableLayoutOdourControlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.65035F));
            this.tableLayoutOdourControlPanel.Controls.Add(this.maskedTBRunTime, 1, 2);
            this.tableLayoutOdourControlPanel.Controls.Add(this.checkBoxOdourControlEnable, 1, 0);
            this.tableLayoutOdourControlPanel.Controls.Add(this.maskedTBNonRunTime, 1, 1);
            this.tableLayoutOdourControlPanel.Controls.Add(this.labelRunTime, 0, 2);
            this.tableLayoutOdourControlPanel.Controls.Add(this.labelWetWellProtectionEnable, 0, 0);
            this.tableLayoutOdourControlPanel.Controls.Add(this.labelNonRunTime, 0, 1);
            this.tableLayoutOdourControlPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutOdourControlPanel.Name = "tableLayoutOdourControlPanel";
            this.tableLayoutOdourControlPanel.RowCount = 4;
            this.tableLayoutOdourControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOdourControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOdourControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOdourControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutOdourControlPanel.Size = new System.Drawing.Size(286, 104);
            this.tableLayoutOdourControlPanel.TabIndex = 0;
            // 
            // maskedTBRunTime
            // 
            this.maskedTBRunTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBRunTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBRunTime.Location = new System.Drawing.Point(147, 64);
            this.maskedTBRunTime.Name = "maskedTBRunTime";
            this.maskedTBRunTime.Size = new System.Drawing.Size(121, 22);
            this.maskedTBRunTime.TabIndex = 25;
            this.maskedTBRunTime.Text = "0";
            this.maskedTBRunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBRunTime.TextChanged += new System.EventHandler(this.maskedTBRunTime_TextChanged);
            // 
            // checkBoxOdourControlEnable
            // 
            this.checkBoxOdourControlEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxOdourControlEnable.AutoSize = true;
            this.checkBoxOdourControlEnable.Location = new System.Drawing.Point(147, 8);
            this.checkBoxOdourControlEnable.Name = "checkBoxOdourControlEnable";
            this.checkBoxOdourControlEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOdourControlEnable.TabIndex = 23;
            this.checkBoxOdourControlEnable.UseVisualStyleBackColor = true;
            this.checkBoxOdourControlEnable.CheckedChanged += new System.EventHandler(this.checkBoxOdourControlEnable_CheckedChanged);
            // 
            // maskedTBNonRunTime
            // 
            this.maskedTBNonRunTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBNonRunTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBNonRunTime.Location = new System.Drawing.Point(147, 34);
            this.maskedTBNonRunTime.Name = "maskedTBNonRunTime";
            this.maskedTBNonRunTime.Size = new System.Drawing.Size(121, 22);
            this.maskedTBNonRunTime.TabIndex = 24;
            this.maskedTBNonRunTime.Text = "0";
            this.maskedTBNonRunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBNonRunTime.TextChanged += new System.EventHandler(this.maskedTBNonRunTime_TextChanged);
            // 
            // labelWetWellProtectionEnable
            // 
            this.labelWetWellProtectionEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWetWellProtectionEnable.AutoSize = true;
            this.labelWetWellProtectionEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWetWellProtectionEnable.Location = new System.Drawing.Point(3, 7);
            this.labelWetWellProtectionEnable.Name = "labelWetWellProtectionEnable";
            this.labelWetWellProtectionEnable.Size = new System.Drawing.Size(59, 16);
            this.labelWetWellProtectionEnable.TabIndex = 23;
            this.labelWetWellProtectionEnable.Text = "Enabled";
            // 
            // toolTipOdourControl
            // 
            this.toolTipOdourControl.AutoPopDelay = 8000;
            this.toolTipOdourControl.InitialDelay = 250;
            this.toolTipOdourControl.IsBalloon = true;
            this.toolTipOdourControl.ReshowDelay = 100;
            // 
            // errorProviderOdourControl
            // 
            this.errorProviderOdourControl.ContainerControl = this;
            // 
            // OdourControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxOdourControl);
            this.Name = "OdourControl";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.OdourControl_ParentChanged);
            this.groupBoxOdourControl.ResumeLayout(false);
            this.tableLayoutOdourControlPanel.ResumeLayout(false);
            this.tableLayoutOdourControlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOdourControl)).EndInit();
            this.ResumeLayout(false);

        }

        #region Class Varibles

        /// <summary>
        /// Kept so that Dispose can unsubscribe exactly the delegate added in the constructor.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;
        #endregion

        #region windows form designer generated code

        private IContainer components;
        private Label labelRunTime;
        private Label labelNonRunTime;
        private GroupBox groupBoxOdourControl;
        private TableLayoutPanel tableLayoutOdourControlPanel;
        private CheckBox checkBoxOdourControlEnable;
        private Label labelWetWellProtectionEnable;
        private MaskedTextBox maskedTBNonRunTime;
        private MaskedTextBox maskedTBRunTime;
        private ToolTip toolTipOdourControl;
        private ErrorProvider errorProviderOdourControl;
        #endregion

    }
}
