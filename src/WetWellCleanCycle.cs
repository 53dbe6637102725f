/*
 * Gives a WinForms panel for editing the wet-well clean cycle settings: a run-on time and a
 * periodic clean interval, switched on or off by one check box. Each edit is range-checked by
 * CheckRange, and the result is written straight into SessionData, where -1 marks an invalid
 * entry. The control listens on the shared comms background worker and tells requests apart by the
 * type of e.Result. A settings read loads the values onto the screen, a refresh either reloads
 * them or rebuilds the parent panel, and a load-defaults request shows the default values. The
 * subscription to the worker is removed when the control loses its parent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    public class WetWellCleanCycle : UserControl
    {
        #region UI Properties

        private Panel _panel;
        /// <summary>
        /// Keeps the delegate instance so that Dispose can remove the same handler from the shared
        /// worker's RunWorkerCompleted event.
        /// </summary>
        private System.ComponentModel.RunWorkerCompletedEventHandler completionHandler;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxWetWellClean;
        private TableLayoutPanel tableLayoutFrequencyPanel;
        private Label labelFrequencyEnable;
        private CheckBox checkBoxFrequencyEnable;
        private Label labelRunOnTime;
        private Label labelPeriodCleanTime;
        private ToolTip toolTipWWClean;
        private ErrorProvider errorProviderWWClean;
        private MaskedTextBox maskedTBRunPeriodH;
        private MaskedTextBox maskedTBRunOnTime;

        #endregion

        #region Constructor

        public WetWellCleanCycle(Panel panel)
        {
            InitializeComponent();
            //subscribe to the comms BGW
            this.completionHandler = new System.ComponentModel.RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // Subscribe before queuing the read request, so its completion is not raised before
            // this control is listening.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            //if we are connected to the deragger, start a comms request to read the session data from the deragger
            if(SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                Cursor = Cursors.WaitCursor;
                // The group box stays disabled until CommsCompletionHandler sees the read finish,
                // fail or throw, which stops edits while the device values are still loading.
                this.groupBoxWetWellClean.Enabled = false;
                DeraggerCommsRequest request = new ReadWWCleanCycleAPPSettings();
                request.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(request, false, 1);
            }

            LoadHelpTexts();
            // The values are loaded from session data straight away. A later successful read
            // reloads them once the device data arrives.
            LoadInitialValues(false);
            // The host panel is kept so a RefreshScreenRequest can replace this control with a new
            // Applications control inside it.
            _panel = panel;
            IsConnectedOnLoad = SessionData.IsConnectedToDeragger();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Connection state when the control was built. CommsCompletionHandler compares it with the
        /// current state to decide whether the screen must be rebuilt.
        /// </summary>
        private bool IsConnectedOnLoad { get; set; }

        #endregion

        #region Methods

        private void LoadHelpTexts()
        {
            try
            {
                this.toolTipWWClean.SetToolTip(this.maskedTBRunOnTime, SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.RunOnTimeHelp);
                this.toolTipWWClean.SetToolTip(this.maskedTBRunPeriodH, SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.PeriodicCleanHoursHelp);
            }
            catch (Exception e)
            {
                //not to worry, were just ignoring it
            }
        }

        //LoadInitialValues loads the session data into the UI
        private void LoadInitialValues(bool bLoadDefaults)
        {
            try
            {
                //set the value to load depending on if we are loading defaults or not
                int runOnTime = 0;
                int cleanHrs = 0;
                // When true, the fields show the configured defaults. When false, they show the
                // current session values.
                if (bLoadDefaults)
                {
                    runOnTime = SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.RunOnTimeDefault;
                    cleanHrs = SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.PeriodicCleanHoursDefault;
                }
                else
                {
                    runOnTime = SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.RunOnTime;
                    cleanHrs = SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.PeriodicCleanHours;
                }

                //if the value in the session data is zero, we want the checkbox to be unchecked and the corresponding controls to be disabled.
                if (runOnTime == 0)
                {
                    maskedTBRunOnTime.Enabled = false;
                    maskedTBRunPeriodH.Enabled = false;
                    // Setting Checked raises checkBoxFrequencyEnable_CheckedChanged when the state
                    // changes. Unchecking also writes "0" into the run-on box, which matches the
                    // value loaded in this branch.
                    checkBoxFrequencyEnable.Checked = false;
                }
                else
                {
                    maskedTBRunOnTime.Enabled = true;
                    maskedTBRunPeriodH.Enabled = true;
                    checkBoxFrequencyEnable.Checked = true;
                }

                // Assigning Text raises the TextChanged handlers, so the loaded values are
                // range-checked again and written back into session data.
                this.maskedTBRunOnTime.Text = runOnTime.ToString();
                this.maskedTBRunPeriodH.Text = cleanHrs.ToString();
            }
            catch (Exception e)
            {
                //not to worry, were just ignoring it
            }
        }

        /// <summary>
        /// After the initial validation, store the new setting in the appropriate internal variable.
        /// Error checking is performed in CheckRange and if it's not valid, -1 is stored.
        /// </summary>
        private void maskedTBRunOnTime_TextChanged(object sender, EventArgs e)
        {
            // CheckRange returns a boxed int here because typeof(int) is passed, so the cast
            // holds. Any parse or range failure stores -1.
            SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.RunOnTime = (int)CheckRange(this.maskedTBRunOnTime, SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.RunOnTimeRangeLo, SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.RunOnTimeRangeHi, typeof(int));
        }


        //Called when the text changes for the periodic cleaning hours control
        private void maskedTBRunPeriodH_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.PeriodicCleanHours = (int)CheckRange(this.maskedTBRunPeriodH, SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.PeriodicCleanHoursRangeLo, SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.PeriodicCleanHoursRangeHi, typeof(int));
        }

        //Called when the check box check state is changed
        private void checkBoxFrequencyEnable_CheckedChanged(object sender, EventArgs e)
        {
            //if the user has just checked the check box we want to enable the textboxes
            if (this.checkBoxFrequencyEnable.Checked)
            {
                //enable the  controls
                this.maskedTBRunOnTime.Enabled = true;
                this.maskedTBRunPeriodH.Enabled = true;
            }
            else //if the user has just cleared the check box 
            {
                //disable the controls and clear the number
                this.maskedTBRunOnTime.Text = "0";
                this.maskedTBRunOnTime.Enabled = false;
                this.maskedTBRunPeriodH.Enabled = false;
            }
        }



        //Performs the text input validation. Called whenever the text of a value control changes
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            // The failure value is -1, boxed as the type the caller asked for, so the caller's
            // unboxing cast matches.
            object retVal = -1;
            if (type == typeof(decimal))
            {
                retVal = -1m;
            }
            else
            {
                retVal = -1;
            }
            try
            {
                object val = 0;
                if (type == typeof(decimal))
                {
                    // Decimal input is compared against the int limits through implicit widening.
                    val = Decimal.Parse(mtb.Text);
                    if ((decimal)val < loRange || (decimal)val > hiRange)
                    {
                        // Out-of-range values throw so that they share the catch path with parse
                        // errors. Unlike unparseable text, the text box keeps an out-of-range
                        // value.
                        throw new Exception("Value out of range");
                    }
                    retVal = (decimal)val;
                }
                else
                {
                    val = Int32.Parse(mtb.Text);
                    if ((int)val < loRange || (int)val > hiRange)
                    {
                        throw new Exception("Value out of range");
                    }
                    retVal = (int)val;
                }
                // Passing an empty string to SetError clears any earlier error icon on this box.
                this.errorProviderWWClean.SetError(mtb, "");
            }
            catch (Exception e)
            {
                // Only text that can't be parsed is erased. For example, with limits of 1 and 60,
                // "abc" is cleared and -1 is returned, while "75" stays in the box with the error
                // "Value must be in range 1..60" and still returns -1.
                if (e is System.FormatException)
                {
                    mtb.Text = string.Empty;
                }
                string errorMessage = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                this.errorProviderWWClean.SetError(mtb, errorMessage);
            }
            return retVal;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Wired in InitializeComponent. When the control is removed from its container, this
        /// disposes it so the shared worker stops calling into it.
        /// </summary>
        private void WetWellCleanCycle_ParentChanged(object sender, EventArgs e)
        {
            //if the parent is null, then the usercontrol has been detatched from it's parent
            if (this.Parent == null)
            {
                //dispose of the completion handler to unsubscribe from the comms
                Dispose();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            //remove the subscription to the comms BGW
            if (this.completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= this.completionHandler;
                this.completionHandler = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles when the comms class' background worker completes its task
        /// </summary>
        private void CommsCompletionHandler(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                //if the operation got cancelled there should not be any data to read
                if (e.Cancelled == false && e.Error == null)
                {
                    // The worker is shared by every screen, so this handler gets every request's
                    // completion and tells them apart by the type of the returned request object.
                    DeraggerCommsRequest comRequest = (DeraggerCommsRequest)e.Result;
                    //if this completion belongs to a read request and was successful, load the data onto the screen
                    if (comRequest is ReadWWCleanCycleAPPSettings)
                    {
                        // Session data is filled from the device before LoadInitialValues copies
                        // it into the controls.
                        SessionData.DeraggerSetting.ApplicationsSettings.WetWellCleanCycle.LoadSessionDataFromDeragger();
                        this.LoadInitialValues(false);
                        //restore the default cursor and enable the user to input
                        this.Cursor = Cursors.Default;
                        this.groupBoxWetWellClean.Enabled = true;
                    }
                    else if (comRequest is WetWellAppWriteRequest)
                    {
                        // A write completion only restores the cursor. The group box enabled state
                        // is left as it is.
                        this.Cursor = Cursors.Default;
                    }
                    else if (comRequest is RefreshScreenRequest)
                    {
                        // If the connection state differs from when this control was created, the
                        // whole Applications screen is rebuilt instead of just reloading the
                        // values.
                        if (this.IsConnectedOnLoad != SessionData.IsConnectedToDeragger())
                        {
                            // Clearing the panel removes this control, which raises ParentChanged
                            // and, through it, Dispose, so the old control's subscription is
                            // released.
                            _panel.Controls.Clear();
                            Applications panelConfig = new Applications(_panel);
                            SessionData.CurrentControl = panelConfig;
                            _panel.Controls.Add(panelConfig);
                        }
                        else
                        {
                            LoadInitialValues(false);
                        }
                    }
                    else if (comRequest is LoadDefaultsRequest)
                    {
                        LoadInitialValues(true);
                    }
                }
                else
                {
                    //restore the default cursor and enable the user to input
                    this.Cursor = Cursors.Default;
                    // A cancelled or failed request carries no result to read, so the UI is just
                    // unlocked again.
                    this.groupBoxWetWellClean.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                //we are just ignoring it, because we have no control over the deragger
                this.Cursor = Cursors.Default;
                this.groupBoxWetWellClean.Enabled = true;
            }
        }

        #endregion

        #region Component Designer
        /// <summary>
        /// Builds and lays out the controls. It also wires the TextChanged, CheckedChanged and
        /// ParentChanged handlers, so any later Text or Checked assignment runs validation or the
        /// enable logic.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxWetWellClean = new System.Windows.Forms.GroupBox();
            this.tableLayoutFrequencyPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelPeriodCleanTime = new System.Windows.Forms.Label();
            this.labelFrequencyEnable = new System.Windows.Forms.Label();
            this.checkBoxFrequencyEnable = new System.Windows.Forms.CheckBox();
            this.labelRunOnTime = new System.Windows.Forms.Label();
            this.toolTipWWClean = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderWWClean = new System.Windows.Forms.ErrorProvider(this.components);
            this.maskedTBRunOnTime = new System.Windows.Forms.MaskedTextBox();
            this.maskedTBRunPeriodH = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxWetWellClean.SuspendLayout();
            this.tableLayoutFrequencyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderWWClean)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxWetWellClean
            // 
            this.groupBoxWetWellClean.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxWetWellClean.Controls.Add(this.tableLayoutFrequencyPanel);
            this.groupBoxWetWellClean.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxWetWellClean.Location = new System.Drawing.Point(243, 30);
            this.groupBoxWetWellClean.Name = "groupBoxWetWellClean";
            this.groupBoxWetWellClean.Size = new System.Drawing.Size(299, 141);
            this.groupBoxWetWellClean.TabIndex = 0;
            this.groupBoxWetWellClean.TabStop = false;
            this.groupBoxWetWellClean.Text = "Wet Well Clean Cycle";
            // 
            // tableLayoutFrequencyPanel
            // 
            this.tableLayoutFrequencyPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutFrequencyPanel.ColumnCount = 2;
            this.tableLayoutFrequencyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.57895F));
            this.tableLayoutFrequencyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.42105F));
            this.tableLayoutFrequencyPanel.Controls.Add(this.maskedTBRunPeriodH, 1, 2);
            this.tableLayoutFrequencyPanel.Controls.Add(this.maskedTBRunOnTime, 1, 1);
            this.tableLayoutFrequencyPanel.Controls.Add(this.labelPeriodCleanTime, 0, 2);
            this.tableLayoutFrequencyPanel.Controls.Add(this.labelFrequencyEnable, 0, 0);
            this.tableLayoutFrequencyPanel.Controls.Add(this.checkBoxFrequencyEnable, 1, 0);
            this.tableLayoutFrequencyPanel.Controls.Add(this.labelRunOnTime, 0, 1);
            this.tableLayoutFrequencyPanel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutFrequencyPanel.Name = "tableLayoutFrequencyPanel";
            this.tableLayoutFrequencyPanel.RowCount = 4;
            this.tableLayoutFrequencyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFrequencyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFrequencyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFrequencyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutFrequencyPanel.Size = new System.Drawing.Size(285, 107);
            this.tableLayoutFrequencyPanel.TabIndex = 0;
            // 
            // labelPeriodCleanTime
            // 
            this.labelPeriodCleanTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPeriodCleanTime.AutoSize = true;
            this.labelPeriodCleanTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriodCleanTime.Location = new System.Drawing.Point(3, 67);
            this.labelPeriodCleanTime.Name = "labelPeriodCleanTime";
            this.labelPeriodCleanTime.Size = new System.Drawing.Size(140, 16);
            this.labelPeriodCleanTime.TabIndex = 1;
            this.labelPeriodCleanTime.Text = "Periodic Run Time (H)";
            // 
            // labelFrequencyEnable
            // 
            this.labelFrequencyEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFrequencyEnable.AutoSize = true;
            this.labelFrequencyEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrequencyEnable.Location = new System.Drawing.Point(3, 7);
            this.labelFrequencyEnable.Name = "labelFrequencyEnable";
            this.labelFrequencyEnable.Size = new System.Drawing.Size(59, 16);
            this.labelFrequencyEnable.TabIndex = 0;
            this.labelFrequencyEnable.Text = "Enabled";
            // 
            // checkBoxFrequencyEnable
            // 
            this.checkBoxFrequencyEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxFrequencyEnable.AutoSize = true;
            this.checkBoxFrequencyEnable.Location = new System.Drawing.Point(150, 8);
            this.checkBoxFrequencyEnable.Name = "checkBoxFrequencyEnable";
            this.checkBoxFrequencyEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFrequencyEnable.TabIndex = 1;
            this.checkBoxFrequencyEnable.UseVisualStyleBackColor = true;
            this.checkBoxFrequencyEnable.CheckedChanged += new System.EventHandler(this.checkBoxFrequencyEnable_CheckedChanged);
            // 
            // labelRunOnTime
            // 
            this.labelRunOnTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRunOnTime.AutoSize = true;
            this.labelRunOnTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRunOnTime.Location = new System.Drawing.Point(3, 37);
            this.labelRunOnTime.Name = "labelRunOnTime";
            this.labelRunOnTime.Size = new System.Drawing.Size(104, 16);
            this.labelRunOnTime.TabIndex = 0;
            this.labelRunOnTime.Text = "Run On Time (s)";
            // 
            // toolTipWWClean
            // 
            this.toolTipWWClean.AutoPopDelay = 8000;
            this.toolTipWWClean.InitialDelay = 250;
            this.toolTipWWClean.IsBalloon = true;
            this.toolTipWWClean.ReshowDelay = 100;
            // 
            // errorProviderWWClean
            // 
            this.errorProviderWWClean.ContainerControl = this;
            // 
            // maskedTBRunOnTime
            // 
            this.maskedTBRunOnTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBRunOnTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBRunOnTime.Location = new System.Drawing.Point(150, 34);
            this.maskedTBRunOnTime.Name = "maskedTBRunOnTime";
            this.maskedTBRunOnTime.Size = new System.Drawing.Size(98, 22);
            this.maskedTBRunOnTime.TabIndex = 3;
            this.maskedTBRunOnTime.Text = "0";
            this.maskedTBRunOnTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBRunOnTime.TextChanged += new System.EventHandler(this.maskedTBRunOnTime_TextChanged);
            // 
            // maskedTBRunPeriodH
            // 
            this.maskedTBRunPeriodH.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBRunPeriodH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBRunPeriodH.Location = new System.Drawing.Point(150, 64);
            this.maskedTBRunPeriodH.Name = "maskedTBRunPeriodH";
            this.maskedTBRunPeriodH.Size = new System.Drawing.Size(98, 22);
            this.maskedTBRunPeriodH.TabIndex = 4;
            this.maskedTBRunPeriodH.Text = "0";
            this.maskedTBRunPeriodH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBRunPeriodH.TextChanged += new System.EventHandler(this.maskedTBRunPeriodH_TextChanged);
            // 
            // WetWellCleanCycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxWetWellClean);
            this.Name = "WetWellCleanCycle";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.WetWellCleanCycle_ParentChanged);
            this.groupBoxWetWellClean.ResumeLayout(false);
            this.tableLayoutFrequencyPanel.ResumeLayout(false);
            this.tableLayoutFrequencyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderWWClean)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
