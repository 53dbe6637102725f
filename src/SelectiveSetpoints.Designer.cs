using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Modbus;
using System.Linq;
using System.Threading;
using DeraggerSoftware.Classes;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;

namespace DeraggerSoftware
{
    public class SelectiveSetpoints : UserControl
    {
        private System.Windows.Forms.Panel _panel;                                              //The panel to which control is connected
        private System.Windows.Forms.Timer timerRead;
        private RunWorkerCompletedEventHandler completionHandler;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTipSelectiveSetpoints;
        private System.Windows.Forms.TabControl tabSelectiveSetpoints;
        private System.Windows.Forms.TabPage tabPageSelectiveSetpoints01;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ErrorProvider errorProviderSelectiveSetpoints;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAntiRaggingPanel01;
        private System.Windows.Forms.Label labelSetPointHi;
        private System.Windows.Forms.MaskedTextBox MaskedTBSetPointHi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox MaskedTBSetPointLo;
        private System.Windows.Forms.Label labelTimedClean;
        private CheckBox checkBoxSelectiveSPEnable;
        
        #region Constructor
        public SelectiveSetpoints(System.Windows.Forms.Panel panel)
        {
            this.InitializeComponent();
            _panel = panel;

            //Define event handlers
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);

            //Add event handlers to point to control - at top remove in the change or destroy
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled == true)
            {
                this.Cursor = Cursors.WaitCursor;
                tabSelectiveSetpoints.Enabled = false;
                DeraggerCommsRequest dReq = new ReadSelectiveSetPointAPPSettings();
                dReq.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(dReq, false, 1);
            }
        }  
      
        #endregion
        
        #region EventHandlers

        private void SelectiveSetpoints_Load(object sender, System.EventArgs e)
        {
            try
            {
                LoadHelpTexts();
                LoadInitialValues(false);
                LoadPolledValues();
                CreateTimer();

            }
            catch (Exception)
            {
            }
        }

        private void LoadHelpTexts()
        {
            try
            {
                toolTipSelectiveSetpoints.SetToolTip(MaskedTBSetPointHi, SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPointHelp);
                toolTipSelectiveSetpoints.SetToolTip(MaskedTBSetPointLo, SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPointLowHelp);
                toolTipSelectiveSetpoints.SetToolTip(checkBoxSelectiveSPEnable, SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SelectiveSetpointEnableHelp);
                
            }
            catch (Exception)
            {
            }
        }

        private void LoadInitialValues(bool bLoadDefaults)
        {
            int intSetPoint = 0;
            int intLowSetPoint = 0;
            bool selectespEnable = false;

            if (bLoadDefaults)
            {
                intSetPoint = SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPointDefault;
                intLowSetPoint = SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPointLowDefault;
                if (SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabledDefault)
                {
                    selectespEnable = true;
                }
                else
                {
                    selectespEnable = false;
                }
            }
            else
            {
                intSetPoint = SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPoint;
                intLowSetPoint = SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.LowSetPoint;
                if (SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled)
                {
                    selectespEnable = true;
                }
                else
                {
                    selectespEnable = false;
                }
            }

            if(selectespEnable == true)
            {
                checkBoxSelectiveSPEnable.Checked = true;
                MaskedTBSetPointHi.Enabled = true;
                MaskedTBSetPointLo.Enabled = true;
            }
            else
            {
                checkBoxSelectiveSPEnable.Checked = false;
                MaskedTBSetPointHi.Enabled = false;
                MaskedTBSetPointLo.Enabled = false;
            }

            double fSetPTText = Convert.ToDouble(intSetPoint) / 10.0;
            MaskedTBSetPointHi.Text = String.Format("{0:0.0}",fSetPTText);

            fSetPTText = Convert.ToDouble(intLowSetPoint) / 10.0;
            MaskedTBSetPointLo.Text = String.Format("{0:0.0}", fSetPTText);
        }

        private void LoadPolledValues()
        {
            Int16 nRegCollectValues = (Int16)SessionData.RegisterReadAllCollection.Count;

        }

        private void SelectiveSetpoints_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            //Remove timer
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (timerRead != null)
            {
                timerRead.Stop();
                timerRead.Dispose();
                timerRead = null;
            }

            //Remove completion handler
            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            //Call details in base class
            base.Dispose(disposing);
        }

        
        private void maskedTBSetPoint_TextChanged(object sender, System.EventArgs e)
        {
            decimal dvalue = (decimal)this.CheckRange(MaskedTBSetPointHi, SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPointRangeLo, SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPointRangeHi, typeof(decimal));
            if (dvalue != -1)
            {
                int intValue = (int)((double)dvalue * 10);
                SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPoint = intValue;
            }
            else
            {
                SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPoint = -1;
            }
        }

        private void maskedTBLowSetPoint_TextChanged(object sender, System.EventArgs e)
        {
            decimal dvalue = (decimal)this.CheckRange(MaskedTBSetPointLo, SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPointLowRangeLo, SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.SetPointLowRangeHi, typeof(decimal));
            if (dvalue != -1)
            {
                int intvalue = (int)((double)dvalue * 10);
                SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.LowSetPoint = intvalue;
            }
            else
            {
                SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.LowSetPoint = -1;
            }
        }
        
        //Returns the value from the screen if it lies in the config range, otherwise -1
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            object mtbValue = -1;
            if (type == typeof(decimal))
                mtbValue = (decimal)-1;
            else
                mtbValue = (int) -1;

            try
            {
                object actValue = 0;
                if (type == typeof(decimal))
                {
                    actValue = decimal.Parse(mtb.Text);
                    if ((decimal)actValue < (decimal)loRange || (decimal)actValue > (decimal)hiRange)
                        throw new System.Exception("Value out of range");
                    mtbValue = (decimal)actValue;
                }
                else
                {
                    actValue = int.Parse(mtb.Text);
                    if ((int)actValue < loRange || (int)actValue > hiRange)
                        throw new System.Exception("Value out of range");
                    mtbValue = (int)actValue;
                }

                //Clear error
                errorProviderSelectiveSetpoints.SetError(mtb, "");
            }
            catch (Exception e)
            {
                if (e is FormatException)
                {
                    //Set blank for non numeric - this will get corrected at the line below
                    mtb.Text = "";
                }
                string strWarning = "Value must be in range " + loRange.ToString() +".." + hiRange.ToString();
                errorProviderSelectiveSetpoints.SetError(mtb, strWarning);
            }

            return mtbValue;
        }
        
        //Called by all background comms
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled == false && e.Error == null)
                {
                    //Update items with actual values from deragger
                    DeraggerCommsRequest dReq = (DeraggerCommsRequest)e.Result;
                    if (dReq is ReadSelectiveSetPointAPPSettings)
                    {
                        SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        this.Cursor = Cursors.Default;
                        tabSelectiveSetpoints.Enabled = true;
                    }
                    else if (dReq is ReadMeasuredAndMotorRatedCurrent)
                    {
                        LoadPolledValues();
                    }
                    else if (dReq is SelectiveSetpointsWriteRequest)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    else if (dReq is ReadAllSessionData)
                    {
                        SessionData.DeraggerSetting.ApplicationsSettings.SelectiveSetPoints.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                    }
                    else if (dReq is RefreshScreenRequest)
                    {
                        LoadInitialValues(false);
                    }
                    else if (dReq is LoadDefaultsRequest)
                    {
                        LoadInitialValues(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Custom Methods
        private void CreateTimer()
        {
            try
            {
                timerRead = new System.Windows.Forms.Timer();
                timerRead.Interval = 100;
                timerRead.Tick += this.timerRead_Tick;
                timerRead.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        private void timerRead_Tick(object sender, System.EventArgs e)
        {
            this.ReadParameters();
        }

        private void ReadParameters()
        {
            //Update regularly
            if (SessionData.CurrentControl.GetType() == typeof(SelectiveSetpoints) &&
                SessionData.IsConnectedToDeragger() == true)
            {
                DeraggerCommsRequest dReq = new ReadMeasuredAndMotorRatedCurrent();
                SessionData.AddCommsRequest(dReq, false, 2);
            }
        }

        private void checkBoxSelectiveSPEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectiveSPEnable.Checked)
            {
                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = true;
                MaskedTBSetPointHi.Enabled = true;
                MaskedTBSetPointLo.Enabled = true;
            }
            else
            {
                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = false;
                MaskedTBSetPointHi.Enabled = false;
                MaskedTBSetPointLo.Enabled = false;
            }
        }
        
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipSelectiveSetpoints = new System.Windows.Forms.ToolTip(this.components);
            this.tabSelectiveSetpoints = new System.Windows.Forms.TabControl();
            this.tabPageSelectiveSetpoints01 = new System.Windows.Forms.TabPage();
            this.tableLayoutAntiRaggingPanel01 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSetPointHi = new System.Windows.Forms.Label();
            this.MaskedTBSetPointHi = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MaskedTBSetPointLo = new System.Windows.Forms.MaskedTextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.errorProviderSelectiveSetpoints = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelTimedClean = new System.Windows.Forms.Label();
            this.checkBoxSelectiveSPEnable = new System.Windows.Forms.CheckBox();
            this.tabSelectiveSetpoints.SuspendLayout();
            this.tabPageSelectiveSetpoints01.SuspendLayout();
            this.tableLayoutAntiRaggingPanel01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSelectiveSetpoints)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipSelectiveSetpoints
            // 
            this.toolTipSelectiveSetpoints.AutoPopDelay = 8000;
            this.toolTipSelectiveSetpoints.InitialDelay = 250;
            this.toolTipSelectiveSetpoints.IsBalloon = true;
            this.toolTipSelectiveSetpoints.ReshowDelay = 100;
            // 
            // tabSelectiveSetpoints
            // 
            this.tabSelectiveSetpoints.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabSelectiveSetpoints.Controls.Add(this.tabPageSelectiveSetpoints01);
            this.tabSelectiveSetpoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSelectiveSetpoints.Location = new System.Drawing.Point(0, 1);
            this.tabSelectiveSetpoints.Margin = new System.Windows.Forms.Padding(20);
            this.tabSelectiveSetpoints.Name = "tabSelectiveSetpoints";
            this.tabSelectiveSetpoints.Padding = new System.Drawing.Point(20, 5);
            this.tabSelectiveSetpoints.SelectedIndex = 0;
            this.tabSelectiveSetpoints.Size = new System.Drawing.Size(776, 314);
            this.tabSelectiveSetpoints.TabIndex = 50;
            // 
            // tabPageSelectiveSetpoints01
            // 
            this.tabPageSelectiveSetpoints01.Controls.Add(this.tableLayoutAntiRaggingPanel01);
            this.tabPageSelectiveSetpoints01.Location = new System.Drawing.Point(4, 31);
            this.tabPageSelectiveSetpoints01.Name = "tabPageSelectiveSetpoints01";
            this.tabPageSelectiveSetpoints01.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSelectiveSetpoints01.Size = new System.Drawing.Size(768, 279);
            this.tabPageSelectiveSetpoints01.TabIndex = 0;
            this.tabPageSelectiveSetpoints01.Text = "Selective Setpoints";
            this.tabPageSelectiveSetpoints01.UseVisualStyleBackColor = true;
            // 
            // tableLayoutAntiRaggingPanel01
            // 
            this.tableLayoutAntiRaggingPanel01.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutAntiRaggingPanel01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tableLayoutAntiRaggingPanel01.ColumnCount = 3;
            this.tableLayoutAntiRaggingPanel01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutAntiRaggingPanel01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutAntiRaggingPanel01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 131F));
            this.tableLayoutAntiRaggingPanel01.Controls.Add(this.label1, 0, 2);
            this.tableLayoutAntiRaggingPanel01.Controls.Add(this.MaskedTBSetPointLo, 1, 2);
            this.tableLayoutAntiRaggingPanel01.Controls.Add(this.labelSetPointHi, 0, 1);
            this.tableLayoutAntiRaggingPanel01.Controls.Add(this.MaskedTBSetPointHi, 1, 1);
            this.tableLayoutAntiRaggingPanel01.Controls.Add(this.checkBoxSelectiveSPEnable, 1, 0);
            this.tableLayoutAntiRaggingPanel01.Controls.Add(this.labelTimedClean, 0, 0);
            this.tableLayoutAntiRaggingPanel01.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutAntiRaggingPanel01.Name = "tableLayoutAntiRaggingPanel01";
            this.tableLayoutAntiRaggingPanel01.RowCount = 4;
            this.tableLayoutAntiRaggingPanel01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutAntiRaggingPanel01.Size = new System.Drawing.Size(258, 99);
            this.tableLayoutAntiRaggingPanel01.TabIndex = 1;
            // 
            // labelSetPointHi
            // 
            this.labelSetPointHi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSetPointHi.AutoSize = true;
            this.labelSetPointHi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetPointHi.Location = new System.Drawing.Point(3, 37);
            this.labelSetPointHi.Name = "labelSetPointHi";
            this.labelSetPointHi.Size = new System.Drawing.Size(112, 16);
            this.labelSetPointHi.TabIndex = 0;
            this.labelSetPointHi.Text = "Set Point High (A)";
            // 
            // MaskedTBSetPointHi
            // 
            this.MaskedTBSetPointHi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MaskedTBSetPointHi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.MaskedTBSetPointHi.Location = new System.Drawing.Point(183, 34);
            this.MaskedTBSetPointHi.Name = "MaskedTBSetPointHi";
            this.MaskedTBSetPointHi.Size = new System.Drawing.Size(62, 22);
            this.MaskedTBSetPointHi.TabIndex = 2;
            this.MaskedTBSetPointHi.Text = "0";
            this.MaskedTBSetPointHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaskedTBSetPointHi.TextChanged += new System.EventHandler(this.maskedTBSetPoint_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 16);
            this.label1.TabIndex = 8;
            this.label1.Text = "Set Point Low (A)";
            // 
            // MaskedTBSetPointLo
            // 
            this.MaskedTBSetPointLo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MaskedTBSetPointLo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.MaskedTBSetPointLo.Location = new System.Drawing.Point(183, 64);
            this.MaskedTBSetPointLo.Name = "MaskedTBSetPointLo";
            this.MaskedTBSetPointLo.Size = new System.Drawing.Size(62, 22);
            this.MaskedTBSetPointLo.TabIndex = 4;
            this.MaskedTBSetPointLo.Text = "0";
            this.MaskedTBSetPointLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaskedTBSetPointLo.TextChanged += new System.EventHandler(this.maskedTBLowSetPoint_TextChanged);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(103, 48);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(119, 27);
            this.buttonAdd.TabIndex = 9;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            // 
            // errorProviderSelectiveSetpoints
            // 
            this.errorProviderSelectiveSetpoints.ContainerControl = this;
            // 
            // labelTimedClean
            // 
            this.labelTimedClean.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTimedClean.AutoSize = true;
            this.labelTimedClean.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimedClean.Location = new System.Drawing.Point(3, 7);
            this.labelTimedClean.Name = "labelTimedClean";
            this.labelTimedClean.Size = new System.Drawing.Size(169, 16);
            this.labelTimedClean.TabIndex = 12;
            this.labelTimedClean.Text = "Selective Setpoints Enable";
            // 
            // checkBoxSelectiveSPEnable
            // 
            this.checkBoxSelectiveSPEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxSelectiveSPEnable.AutoSize = true;
            this.checkBoxSelectiveSPEnable.Location = new System.Drawing.Point(183, 8);
            this.checkBoxSelectiveSPEnable.Name = "checkBoxSelectiveSPEnable";
            this.checkBoxSelectiveSPEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSelectiveSPEnable.TabIndex = 13;
            this.checkBoxSelectiveSPEnable.UseVisualStyleBackColor = true;
            this.checkBoxSelectiveSPEnable.CheckedChanged += new System.EventHandler(this.checkBoxSelectiveSPEnable_CheckedChanged);
            // 
            // SelectiveSetpoints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSelectiveSetpoints);
            this.Name = "SelectiveSetpoints";
            this.Size = new System.Drawing.Size(785, 315);
            this.Load += new System.EventHandler(this.SelectiveSetpoints_Load);
            this.ParentChanged += new System.EventHandler(this.SelectiveSetpoints_ParentChanged);
            this.tabSelectiveSetpoints.ResumeLayout(false);
            this.tabPageSelectiveSetpoints01.ResumeLayout(false);
            this.tableLayoutAntiRaggingPanel01.ResumeLayout(false);
            this.tableLayoutAntiRaggingPanel01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSelectiveSetpoints)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
