namespace DeraggerSoftware
{
    partial class SSRSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipEnergySettings = new System.Windows.Forms.ToolTip(this.components);
            this.grpBoxEnergySettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutEnergyPulseSettings = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxLoPulseDuration = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxIncPerPulse = new System.Windows.Forms.MaskedTextBox();
            this.lblHiPulseDuration = new System.Windows.Forms.Label();
            this.lblLoPulseDuration = new System.Windows.Forms.Label();
            this.lblEnergyIncPerPulse = new System.Windows.Forms.Label();
            this.comboBoxHiPulseDuration = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxIncPerPulseActual = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxUnits = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProviderEnergySettings = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanelSoftStartDelay = new System.Windows.Forms.TableLayoutPanel();
            this.labelSoftStartDelay = new System.Windows.Forms.Label();
            this.maskedTBSoftStartDelay = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxSoftstartSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxSSRResetSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelFollowResetDuration = new System.Windows.Forms.Label();
            this.checkBoxOCEnable = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedTextBoxSSRResetTime = new System.Windows.Forms.MaskedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpBoxEnergySettings.SuspendLayout();
            this.tableLayoutEnergyPulseSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEnergySettings)).BeginInit();
            this.tableLayoutPanelSoftStartDelay.SuspendLayout();
            this.groupBoxSoftstartSettings.SuspendLayout();
            this.groupBoxSSRResetSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTipEnergySettings
            // 
            this.toolTipEnergySettings.AutoPopDelay = 8000;
            this.toolTipEnergySettings.InitialDelay = 250;
            this.toolTipEnergySettings.IsBalloon = true;
            this.toolTipEnergySettings.ReshowDelay = 100;
            // 
            // grpBoxEnergySettings
            // 
            this.grpBoxEnergySettings.BackColor = System.Drawing.SystemColors.Control;
            this.grpBoxEnergySettings.Controls.Add(this.tableLayoutEnergyPulseSettings);
            this.grpBoxEnergySettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.grpBoxEnergySettings.Location = new System.Drawing.Point(183, 175);
            this.grpBoxEnergySettings.Name = "grpBoxEnergySettings";
            this.grpBoxEnergySettings.Size = new System.Drawing.Size(415, 167);
            this.grpBoxEnergySettings.TabIndex = 1;
            this.grpBoxEnergySettings.TabStop = false;
            this.grpBoxEnergySettings.Text = "SSR energy pulse settings";
            this.grpBoxEnergySettings.Visible = false;
            // 
            // tableLayoutEnergyPulseSettings
            // 
            this.tableLayoutEnergyPulseSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutEnergyPulseSettings.ColumnCount = 4;
            this.tableLayoutEnergyPulseSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutEnergyPulseSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutEnergyPulseSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutEnergyPulseSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutEnergyPulseSettings.Controls.Add(this.comboBoxLoPulseDuration, 1, 1);
            this.tableLayoutEnergyPulseSettings.Controls.Add(this.maskedTextBoxIncPerPulse, 1, 3);
            this.tableLayoutEnergyPulseSettings.Controls.Add(this.lblHiPulseDuration, 0, 0);
            this.tableLayoutEnergyPulseSettings.Controls.Add(this.lblLoPulseDuration, 0, 1);
            this.tableLayoutEnergyPulseSettings.Controls.Add(this.lblEnergyIncPerPulse, 0, 3);
            this.tableLayoutEnergyPulseSettings.Controls.Add(this.comboBoxHiPulseDuration, 1, 0);
            this.tableLayoutEnergyPulseSettings.Controls.Add(this.maskedTextBoxIncPerPulseActual, 1, 4);
            this.tableLayoutEnergyPulseSettings.Controls.Add(this.maskedTextBoxUnits, 2, 4);
            this.tableLayoutEnergyPulseSettings.Controls.Add(this.label2, 0, 4);
            this.tableLayoutEnergyPulseSettings.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutEnergyPulseSettings.Name = "tableLayoutEnergyPulseSettings";
            this.tableLayoutEnergyPulseSettings.RowCount = 6;
            this.tableLayoutEnergyPulseSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutEnergyPulseSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutEnergyPulseSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutEnergyPulseSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutEnergyPulseSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutEnergyPulseSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutEnergyPulseSettings.Size = new System.Drawing.Size(406, 134);
            this.tableLayoutEnergyPulseSettings.TabIndex = 0;
            // 
            // comboBoxLoPulseDuration
            // 
            this.comboBoxLoPulseDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxLoPulseDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLoPulseDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxLoPulseDuration.FormattingEnabled = true;
            this.comboBoxLoPulseDuration.Location = new System.Drawing.Point(203, 33);
            this.comboBoxLoPulseDuration.Name = "comboBoxLoPulseDuration";
            this.comboBoxLoPulseDuration.Size = new System.Drawing.Size(94, 23);
            this.comboBoxLoPulseDuration.TabIndex = 5;
            // 
            // maskedTextBoxIncPerPulse
            // 
            this.maskedTextBoxIncPerPulse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxIncPerPulse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.maskedTextBoxIncPerPulse.Location = new System.Drawing.Point(203, 69);
            this.maskedTextBoxIncPerPulse.Name = "maskedTextBoxIncPerPulse";
            this.maskedTextBoxIncPerPulse.Size = new System.Drawing.Size(94, 21);
            this.maskedTextBoxIncPerPulse.TabIndex = 3;
            this.maskedTextBoxIncPerPulse.Text = "0";
            this.maskedTextBoxIncPerPulse.TextChanged += new System.EventHandler(this.maskedTextBoxIncPerPulse_TextChanged);
            this.maskedTextBoxIncPerPulse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBoxIncPerPulse_KeyPress);
            // 
            // lblHiPulseDuration
            // 
            this.lblHiPulseDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHiPulseDuration.AutoSize = true;
            this.lblHiPulseDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.lblHiPulseDuration.Location = new System.Drawing.Point(3, 7);
            this.lblHiPulseDuration.Name = "lblHiPulseDuration";
            this.lblHiPulseDuration.Size = new System.Drawing.Size(123, 16);
            this.lblHiPulseDuration.TabIndex = 0;
            this.lblHiPulseDuration.Text = "High pulse duration";
            // 
            // lblLoPulseDuration
            // 
            this.lblLoPulseDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLoPulseDuration.AutoSize = true;
            this.lblLoPulseDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.lblLoPulseDuration.Location = new System.Drawing.Point(3, 37);
            this.lblLoPulseDuration.Name = "lblLoPulseDuration";
            this.lblLoPulseDuration.Size = new System.Drawing.Size(119, 16);
            this.lblLoPulseDuration.TabIndex = 0;
            this.lblLoPulseDuration.Text = "Low pulse duration";
            // 
            // lblEnergyIncPerPulse
            // 
            this.lblEnergyIncPerPulse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnergyIncPerPulse.AutoSize = true;
            this.lblEnergyIncPerPulse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.lblEnergyIncPerPulse.Location = new System.Drawing.Point(3, 72);
            this.lblEnergyIncPerPulse.Name = "lblEnergyIncPerPulse";
            this.lblEnergyIncPerPulse.Size = new System.Drawing.Size(194, 16);
            this.lblEnergyIncPerPulse.TabIndex = 0;
            this.lblEnergyIncPerPulse.Text = "Energy increment per pulse Wh";
            // 
            // comboBoxHiPulseDuration
            // 
            this.comboBoxHiPulseDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxHiPulseDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHiPulseDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxHiPulseDuration.FormattingEnabled = true;
            this.comboBoxHiPulseDuration.Location = new System.Drawing.Point(203, 3);
            this.comboBoxHiPulseDuration.Name = "comboBoxHiPulseDuration";
            this.comboBoxHiPulseDuration.Size = new System.Drawing.Size(94, 23);
            this.comboBoxHiPulseDuration.TabIndex = 4;
            // 
            // maskedTextBoxIncPerPulseActual
            // 
            this.maskedTextBoxIncPerPulseActual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxIncPerPulseActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.maskedTextBoxIncPerPulseActual.Location = new System.Drawing.Point(203, 99);
            this.maskedTextBoxIncPerPulseActual.Name = "maskedTextBoxIncPerPulseActual";
            this.maskedTextBoxIncPerPulseActual.ReadOnly = true;
            this.maskedTextBoxIncPerPulseActual.Size = new System.Drawing.Size(94, 21);
            this.maskedTextBoxIncPerPulseActual.TabIndex = 6;
            this.maskedTextBoxIncPerPulseActual.Text = "0";
            // 
            // maskedTextBoxUnits
            // 
            this.maskedTextBoxUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.maskedTextBoxUnits.Location = new System.Drawing.Point(303, 99);
            this.maskedTextBoxUnits.Name = "maskedTextBoxUnits";
            this.maskedTextBoxUnits.ReadOnly = true;
            this.maskedTextBoxUnits.Size = new System.Drawing.Size(94, 21);
            this.maskedTextBoxUnits.TabIndex = 7;
            this.maskedTextBoxUnits.Text = "0";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.label2.Location = new System.Drawing.Point(3, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Rounded to nearest 100 Wh";
            // 
            // errorProviderEnergySettings
            // 
            this.errorProviderEnergySettings.ContainerControl = this;
            // 
            // tableLayoutPanelSoftStartDelay
            // 
            this.tableLayoutPanelSoftStartDelay.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelSoftStartDelay.ColumnCount = 3;
            this.tableLayoutPanelSoftStartDelay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanelSoftStartDelay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelSoftStartDelay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanelSoftStartDelay.Controls.Add(this.labelSoftStartDelay, 0, 0);
            this.tableLayoutPanelSoftStartDelay.Controls.Add(this.maskedTBSoftStartDelay, 1, 0);
            this.tableLayoutPanelSoftStartDelay.Location = new System.Drawing.Point(12, 25);
            this.tableLayoutPanelSoftStartDelay.Name = "tableLayoutPanelSoftStartDelay";
            this.tableLayoutPanelSoftStartDelay.RowCount = 2;
            this.tableLayoutPanelSoftStartDelay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelSoftStartDelay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelSoftStartDelay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSoftStartDelay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSoftStartDelay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSoftStartDelay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSoftStartDelay.Size = new System.Drawing.Size(294, 43);
            this.tableLayoutPanelSoftStartDelay.TabIndex = 3;
            // 
            // labelSoftStartDelay
            // 
            this.labelSoftStartDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSoftStartDelay.AutoSize = true;
            this.labelSoftStartDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSoftStartDelay.Location = new System.Drawing.Point(3, 7);
            this.labelSoftStartDelay.Name = "labelSoftStartDelay";
            this.labelSoftStartDelay.Size = new System.Drawing.Size(118, 16);
            this.labelSoftStartDelay.TabIndex = 2;
            this.labelSoftStartDelay.Text = "Soft Start Delay (s)";
            // 
            // maskedTBSoftStartDelay
            // 
            this.maskedTBSoftStartDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBSoftStartDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBSoftStartDelay.Location = new System.Drawing.Point(208, 4);
            this.maskedTBSoftStartDelay.Name = "maskedTBSoftStartDelay";
            this.maskedTBSoftStartDelay.Size = new System.Drawing.Size(74, 22);
            this.maskedTBSoftStartDelay.TabIndex = 10;
            this.maskedTBSoftStartDelay.Text = "0";
            this.maskedTBSoftStartDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBSoftStartDelay.TextChanged += new System.EventHandler(this.maskedTBSoftStartDelay_TextChanged);
            // 
            // groupBoxSoftstartSettings
            // 
            this.groupBoxSoftstartSettings.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxSoftstartSettings.Controls.Add(this.tableLayoutPanelSoftStartDelay);
            this.groupBoxSoftstartSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBoxSoftstartSettings.Location = new System.Drawing.Point(27, 3);
            this.groupBoxSoftstartSettings.Name = "groupBoxSoftstartSettings";
            this.groupBoxSoftstartSettings.Size = new System.Drawing.Size(144, 59);
            this.groupBoxSoftstartSettings.TabIndex = 4;
            this.groupBoxSoftstartSettings.TabStop = false;
            this.groupBoxSoftstartSettings.Text = "SSR soft start settings";
            this.groupBoxSoftstartSettings.Visible = false;
            // 
            // groupBoxSSRResetSettings
            // 
            this.groupBoxSSRResetSettings.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxSSRResetSettings.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxSSRResetSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBoxSSRResetSettings.Location = new System.Drawing.Point(27, 77);
            this.groupBoxSSRResetSettings.Name = "groupBoxSSRResetSettings";
            this.groupBoxSSRResetSettings.Size = new System.Drawing.Size(133, 65);
            this.groupBoxSSRResetSettings.TabIndex = 5;
            this.groupBoxSSRResetSettings.TabStop = false;
            this.groupBoxSSRResetSettings.Text = "SSR reset settings";
            this.groupBoxSSRResetSettings.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.Controls.Add(this.labelFollowResetDuration, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxOCEnable, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.maskedTextBoxSSRResetTime, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(289, 99);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // labelFollowResetDuration
            // 
            this.labelFollowResetDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFollowResetDuration.AutoSize = true;
            this.labelFollowResetDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFollowResetDuration.Location = new System.Drawing.Point(3, 44);
            this.labelFollowResetDuration.Name = "labelFollowResetDuration";
            this.labelFollowResetDuration.Size = new System.Drawing.Size(199, 32);
            this.labelFollowResetDuration.TabIndex = 7;
            this.labelFollowResetDuration.Text = "SSR Output stays on for duration of reset signal.";
            this.labelFollowResetDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxOCEnable
            // 
            this.checkBoxOCEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxOCEnable.AutoSize = true;
            this.checkBoxOCEnable.Location = new System.Drawing.Point(208, 53);
            this.checkBoxOCEnable.Name = "checkBoxOCEnable";
            this.checkBoxOCEnable.Size = new System.Drawing.Size(74, 14);
            this.checkBoxOCEnable.TabIndex = 7;
            this.checkBoxOCEnable.UseVisualStyleBackColor = true;
            this.checkBoxOCEnable.CheckedChanged += new System.EventHandler(this.checkBoxOCEnable_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Reset pulse time (s)";
            // 
            // maskedTextBoxSSRResetTime
            // 
            this.maskedTextBoxSSRResetTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTextBoxSSRResetTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTextBoxSSRResetTime.Location = new System.Drawing.Point(208, 4);
            this.maskedTextBoxSSRResetTime.Name = "maskedTextBoxSSRResetTime";
            this.maskedTextBoxSSRResetTime.Size = new System.Drawing.Size(74, 22);
            this.maskedTextBoxSSRResetTime.TabIndex = 10;
            this.maskedTextBoxSSRResetTime.Text = "0";
            this.maskedTextBoxSSRResetTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxSSRResetTime.TextChanged += new System.EventHandler(this.maskedTextBoxSSRResetTime_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(183, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(419, 174);
            this.panel1.TabIndex = 6;
            // 
            // SSRSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grpBoxEnergySettings);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBoxSSRResetSettings);
            this.Controls.Add(this.groupBoxSoftstartSettings);
            this.Name = "SSRSettingsControl";
            this.Size = new System.Drawing.Size(784, 342);
            this.Load += new System.EventHandler(this.SSRSettingsControl_Load);
            this.ParentChanged += new System.EventHandler(this.Current_ParentChanged);
            this.grpBoxEnergySettings.ResumeLayout(false);
            this.tableLayoutEnergyPulseSettings.ResumeLayout(false);
            this.tableLayoutEnergyPulseSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEnergySettings)).EndInit();
            this.tableLayoutPanelSoftStartDelay.ResumeLayout(false);
            this.tableLayoutPanelSoftStartDelay.PerformLayout();
            this.groupBoxSoftstartSettings.ResumeLayout(false);
            this.groupBoxSSRResetSettings.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTipEnergySettings;
        private System.Windows.Forms.GroupBox grpBoxEnergySettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutEnergyPulseSettings;
        private System.Windows.Forms.Label lblHiPulseDuration;
        private System.Windows.Forms.Label lblLoPulseDuration;
        private System.Windows.Forms.Label lblEnergyIncPerPulse;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIncPerPulse;
        private System.Windows.Forms.ComboBox comboBoxHiPulseDuration;
        private System.Windows.Forms.ComboBox comboBoxLoPulseDuration;
        private System.Windows.Forms.ErrorProvider errorProviderEnergySettings;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIncPerPulseActual;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSoftStartDelay;
        private System.Windows.Forms.Label labelSoftStartDelay;
        private System.Windows.Forms.MaskedTextBox maskedTBSoftStartDelay;
        private System.Windows.Forms.GroupBox groupBoxSoftstartSettings;
        private System.Windows.Forms.GroupBox groupBoxSSRResetSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxSSRResetTime;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBoxOCEnable;
        private System.Windows.Forms.Label labelFollowResetDuration;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxUnits;
        private System.Windows.Forms.Label label2;
    }
}
