namespace DeraggerSoftware
{
    partial class Frequency
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxFrequency = new System.Windows.Forms.GroupBox();
            this.tableLayoutFreqPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelFreqEnable = new System.Windows.Forms.Label();
            this.checkBoxFreqEnable = new System.Windows.Forms.CheckBox();
            this.labelFreqAction = new System.Windows.Forms.Label();
            this.tableLayoutPanelFreqAction = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonFreqAlarm = new System.Windows.Forms.RadioButton();
            this.radioButtonFreqTrip = new System.Windows.Forms.RadioButton();
            this.labelFreqDeviation = new System.Windows.Forms.Label();
            this.maskedTBFreqDeviation = new System.Windows.Forms.MaskedTextBox();
            this.labelFreqDebounce = new System.Windows.Forms.Label();
            this.maskedTBFreqDebounce = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxFrequencyPoll = new System.Windows.Forms.GroupBox();
            this.tableLayoutFrequencyPollPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelMotorRatedFrequency = new System.Windows.Forms.Label();
            this.maskedTBMotorRatedFrequency = new System.Windows.Forms.MaskedTextBox();
            this.labelMeasuredFrequency = new System.Windows.Forms.Label();
            this.maskedTBMeasuredFrequency = new System.Windows.Forms.MaskedTextBox();
            this.toolTipFrequencyProtection = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderFrequencyProtection = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxFrequency.SuspendLayout();
            this.tableLayoutFreqPanel.SuspendLayout();
            this.tableLayoutPanelFreqAction.SuspendLayout();
            this.groupBoxFrequencyPoll.SuspendLayout();
            this.tableLayoutFrequencyPollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFrequencyProtection)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxFrequency
            // 
            this.groupBoxFrequency.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxFrequency.Controls.Add(this.tableLayoutFreqPanel);
            this.groupBoxFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFrequency.Location = new System.Drawing.Point(76, 5);
            this.groupBoxFrequency.Name = "groupBoxFrequency";
            this.groupBoxFrequency.Size = new System.Drawing.Size(305, 163);
            this.groupBoxFrequency.TabIndex = 0;
            this.groupBoxFrequency.TabStop = false;
            this.groupBoxFrequency.Text = "Frequency Deviation";
            // 
            // tableLayoutFreqPanel
            // 
            this.tableLayoutFreqPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutFreqPanel.ColumnCount = 2;
            this.tableLayoutFreqPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutFreqPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutFreqPanel.Controls.Add(this.labelFreqEnable, 0, 0);
            this.tableLayoutFreqPanel.Controls.Add(this.checkBoxFreqEnable, 1, 0);
            this.tableLayoutFreqPanel.Controls.Add(this.labelFreqAction, 0, 1);
            this.tableLayoutFreqPanel.Controls.Add(this.tableLayoutPanelFreqAction, 1, 1);
            this.tableLayoutFreqPanel.Controls.Add(this.labelFreqDeviation, 0, 2);
            this.tableLayoutFreqPanel.Controls.Add(this.maskedTBFreqDeviation, 1, 2);
            this.tableLayoutFreqPanel.Controls.Add(this.labelFreqDebounce, 0, 3);
            this.tableLayoutFreqPanel.Controls.Add(this.maskedTBFreqDebounce, 1, 3);
            this.tableLayoutFreqPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutFreqPanel.Name = "tableLayoutFreqPanel";
            this.tableLayoutFreqPanel.RowCount = 5;
            this.tableLayoutFreqPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFreqPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFreqPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFreqPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFreqPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutFreqPanel.Size = new System.Drawing.Size(270, 130);
            this.tableLayoutFreqPanel.TabIndex = 0;
            // 
            // labelFreqEnable
            // 
            this.labelFreqEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFreqEnable.AutoSize = true;
            this.labelFreqEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFreqEnable.Location = new System.Drawing.Point(3, 7);
            this.labelFreqEnable.Name = "labelFreqEnable";
            this.labelFreqEnable.Size = new System.Drawing.Size(43, 16);
            this.labelFreqEnable.TabIndex = 0;
            this.labelFreqEnable.Text = "Enable";
            // 
            // checkBoxFreqEnable
            // 
            this.checkBoxFreqEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxFreqEnable.AutoSize = true;
            this.checkBoxFreqEnable.Location = new System.Drawing.Point(104, 8);
            this.checkBoxFreqEnable.Name = "checkBoxFreqEnable";
            this.checkBoxFreqEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFreqEnable.TabIndex = 1;
            this.checkBoxFreqEnable.UseVisualStyleBackColor = true;
            this.checkBoxFreqEnable.CheckedChanged += new System.EventHandler(this.checkBoxFreqEnable_CheckedChanged);
            // 
            // labelFreqAction
            // 
            this.labelFreqAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFreqAction.AutoSize = true;
            this.labelFreqAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFreqAction.Location = new System.Drawing.Point(3, 37);
            this.labelFreqAction.Name = "labelFreqAction";
            this.labelFreqAction.Size = new System.Drawing.Size(43, 16);
            this.labelFreqAction.TabIndex = 2;
            this.labelFreqAction.Text = "Action";
            // 
            // tableLayoutPanelFreqAction
            // 
            this.tableLayoutPanelFreqAction.ColumnCount = 2;
            this.tableLayoutPanelFreqAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.16129F));
            this.tableLayoutPanelFreqAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.83871F));
            this.tableLayoutPanelFreqAction.Controls.Add(this.radioButtonFreqAlarm, 0, 0);
            this.tableLayoutPanelFreqAction.Controls.Add(this.radioButtonFreqTrip, 1, 0);
            this.tableLayoutPanelFreqAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFreqAction.Location = new System.Drawing.Point(104, 33);
            this.tableLayoutPanelFreqAction.Name = "tableLayoutPanelFreqAction";
            this.tableLayoutPanelFreqAction.RowCount = 1;
            this.tableLayoutPanelFreqAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFreqAction.Size = new System.Drawing.Size(163, 24);
            this.tableLayoutPanelFreqAction.TabIndex = 3;
            // 
            // radioButtonFreqAlarm
            // 
            this.radioButtonFreqAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonFreqAlarm.AutoSize = true;
            this.radioButtonFreqAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonFreqAlarm.Location = new System.Drawing.Point(3, 3);
            this.radioButtonFreqAlarm.Name = "radioButtonFreqAlarm";
            this.radioButtonFreqAlarm.Size = new System.Drawing.Size(61, 20);
            this.radioButtonFreqAlarm.TabIndex = 0;
            this.radioButtonFreqAlarm.TabStop = true;
            this.radioButtonFreqAlarm.Text = "Alarm";
            this.radioButtonFreqAlarm.UseVisualStyleBackColor = true;
            this.radioButtonFreqAlarm.CheckedChanged += new System.EventHandler(this.radioButtonFreqAction_CheckedChanged);
            // 
            // radioButtonFreqTrip
            // 
            this.radioButtonFreqTrip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonFreqTrip.AutoSize = true;
            this.radioButtonFreqTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonFreqTrip.Location = new System.Drawing.Point(76, 3);
            this.radioButtonFreqTrip.Name = "radioButtonFreqTrip";
            this.radioButtonFreqTrip.Size = new System.Drawing.Size(47, 20);
            this.radioButtonFreqTrip.TabIndex = 1;
            this.radioButtonFreqTrip.TabStop = true;
            this.radioButtonFreqTrip.Text = "Trip";
            this.radioButtonFreqTrip.UseVisualStyleBackColor = true;
            this.radioButtonFreqTrip.CheckedChanged += new System.EventHandler(this.radioButtonFreqAction_CheckedChanged);
            // 
            // labelFreqDeviation
            // 
            this.labelFreqDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFreqDeviation.AutoSize = true;
            this.labelFreqDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFreqDeviation.Location = new System.Drawing.Point(3, 67);
            this.labelFreqDeviation.Name = "labelFreqDeviation";
            this.labelFreqDeviation.Size = new System.Drawing.Size(93, 16);
            this.labelFreqDeviation.TabIndex = 4;
            this.labelFreqDeviation.Text = "Deviation (%)";
            // 
            // maskedTBFreqDeviation
            // 
            this.maskedTBFreqDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBFreqDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBFreqDeviation.Location = new System.Drawing.Point(104, 64);
            this.maskedTBFreqDeviation.Name = "maskedTBFreqDeviation";
            this.maskedTBFreqDeviation.Size = new System.Drawing.Size(98, 22);
            this.maskedTBFreqDeviation.TabIndex = 5;
            this.maskedTBFreqDeviation.Text = "0";
            this.maskedTBFreqDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBFreqDeviation.TextChanged += new System.EventHandler(this.maskedTBFreqDeviation_TextChanged);
            // 
            // labelFreqDebounce
            // 
            this.labelFreqDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFreqDebounce.AutoSize = true;
            this.labelFreqDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFreqDebounce.Location = new System.Drawing.Point(3, 97);
            this.labelFreqDebounce.Name = "labelFreqDebounce";
            this.labelFreqDebounce.Size = new System.Drawing.Size(86, 16);
            this.labelFreqDebounce.TabIndex = 6;
            this.labelFreqDebounce.Text = "Debounce (s)";
            // 
            // maskedTBFreqDebounce
            // 
            this.maskedTBFreqDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBFreqDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBFreqDebounce.Location = new System.Drawing.Point(104, 94);
            this.maskedTBFreqDebounce.Name = "maskedTBFreqDebounce";
            this.maskedTBFreqDebounce.Size = new System.Drawing.Size(98, 22);
            this.maskedTBFreqDebounce.TabIndex = 7;
            this.maskedTBFreqDebounce.Text = "0";
            this.maskedTBFreqDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBFreqDebounce.TextChanged += new System.EventHandler(this.maskedTBFreqDebounce_TextChanged);
            // 
            // groupBoxFrequencyPoll
            // 
            this.groupBoxFrequencyPoll.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxFrequencyPoll.Controls.Add(this.tableLayoutFrequencyPollPanel);
            this.groupBoxFrequencyPoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFrequencyPoll.Location = new System.Drawing.Point(407, 5);
            this.groupBoxFrequencyPoll.Name = "groupBoxFrequencyPoll";
            this.groupBoxFrequencyPoll.Size = new System.Drawing.Size(302, 103);
            this.groupBoxFrequencyPoll.TabIndex = 1;
            this.groupBoxFrequencyPoll.TabStop = false;
            this.groupBoxFrequencyPoll.Text = "Frequency";
            // 
            // tableLayoutFrequencyPollPanel
            // 
            this.tableLayoutFrequencyPollPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutFrequencyPollPanel.ColumnCount = 2;
            this.tableLayoutFrequencyPollPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutFrequencyPollPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutFrequencyPollPanel.Controls.Add(this.labelMotorRatedFrequency, 0, 0);
            this.tableLayoutFrequencyPollPanel.Controls.Add(this.maskedTBMotorRatedFrequency, 1, 0);
            this.tableLayoutFrequencyPollPanel.Controls.Add(this.labelMeasuredFrequency, 0, 1);
            this.tableLayoutFrequencyPollPanel.Controls.Add(this.maskedTBMeasuredFrequency, 1, 1);
            this.tableLayoutFrequencyPollPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutFrequencyPollPanel.Name = "tableLayoutFrequencyPollPanel";
            this.tableLayoutFrequencyPollPanel.RowCount = 3;
            this.tableLayoutFrequencyPollPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFrequencyPollPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFrequencyPollPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutFrequencyPollPanel.Size = new System.Drawing.Size(270, 70);
            this.tableLayoutFrequencyPollPanel.TabIndex = 0;
            // 
            // labelMotorRatedFrequency
            // 
            this.labelMotorRatedFrequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMotorRatedFrequency.AutoSize = true;
            this.labelMotorRatedFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorRatedFrequency.Location = new System.Drawing.Point(3, 7);
            this.labelMotorRatedFrequency.Name = "labelMotorRatedFrequency";
            this.labelMotorRatedFrequency.Size = new System.Drawing.Size(115, 16);
            this.labelMotorRatedFrequency.TabIndex = 0;
            this.labelMotorRatedFrequency.Text = "Motor rated (Hz)";
            // 
            // maskedTBMotorRatedFrequency
            // 
            this.maskedTBMotorRatedFrequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBMotorRatedFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBMotorRatedFrequency.Location = new System.Drawing.Point(124, 4);
            this.maskedTBMotorRatedFrequency.Name = "maskedTBMotorRatedFrequency";
            this.maskedTBMotorRatedFrequency.Size = new System.Drawing.Size(98, 22);
            this.maskedTBMotorRatedFrequency.TabIndex = 1;
            this.maskedTBMotorRatedFrequency.Text = "0";
            this.maskedTBMotorRatedFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBMotorRatedFrequency.TextChanged += new System.EventHandler(this.maskedTBMotorRatedFrequency_TextChanged);
            // 
            // labelMeasuredFrequency
            // 
            this.labelMeasuredFrequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMeasuredFrequency.AutoSize = true;
            this.labelMeasuredFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeasuredFrequency.Location = new System.Drawing.Point(3, 37);
            this.labelMeasuredFrequency.Name = "labelMeasuredFrequency";
            this.labelMeasuredFrequency.Size = new System.Drawing.Size(93, 16);
            this.labelMeasuredFrequency.TabIndex = 2;
            this.labelMeasuredFrequency.Text = "Measured (Hz)";
            // 
            // maskedTBMeasuredFrequency
            // 
            this.maskedTBMeasuredFrequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBMeasuredFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBMeasuredFrequency.Location = new System.Drawing.Point(124, 34);
            this.maskedTBMeasuredFrequency.Name = "maskedTBMeasuredFrequency";
            this.maskedTBMeasuredFrequency.ReadOnly = true;
            this.maskedTBMeasuredFrequency.Size = new System.Drawing.Size(98, 22);
            this.maskedTBMeasuredFrequency.TabIndex = 3;
            this.maskedTBMeasuredFrequency.TabStop = false;
            this.maskedTBMeasuredFrequency.Text = "0";
            this.maskedTBMeasuredFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolTipFrequencyProtection
            // 
            this.toolTipFrequencyProtection.AutoPopDelay = 8000;
            this.toolTipFrequencyProtection.InitialDelay = 250;
            this.toolTipFrequencyProtection.IsBalloon = true;
            this.toolTipFrequencyProtection.ReshowDelay = 100;
            // 
            // errorProviderFrequencyProtection
            // 
            this.errorProviderFrequencyProtection.ContainerControl = this;
            // 
            // Frequency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxFrequencyPoll);
            this.Controls.Add(this.groupBoxFrequency);
            this.Name = "Frequency";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.Frequency_ParentChanged);
            this.groupBoxFrequency.ResumeLayout(false);
            this.tableLayoutFreqPanel.ResumeLayout(false);
            this.tableLayoutFreqPanel.PerformLayout();
            this.tableLayoutPanelFreqAction.ResumeLayout(false);
            this.tableLayoutPanelFreqAction.PerformLayout();
            this.groupBoxFrequencyPoll.ResumeLayout(false);
            this.tableLayoutFrequencyPollPanel.ResumeLayout(false);
            this.tableLayoutFrequencyPollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFrequencyProtection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxFrequency;
        private System.Windows.Forms.TableLayoutPanel tableLayoutFreqPanel;
        private System.Windows.Forms.Label labelFreqEnable;
        private System.Windows.Forms.CheckBox checkBoxFreqEnable;
        private System.Windows.Forms.Label labelFreqAction;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFreqAction;
        private System.Windows.Forms.RadioButton radioButtonFreqAlarm;
        private System.Windows.Forms.RadioButton radioButtonFreqTrip;
        private System.Windows.Forms.Label labelFreqDeviation;
        private System.Windows.Forms.MaskedTextBox maskedTBFreqDeviation;
        private System.Windows.Forms.Label labelFreqDebounce;
        private System.Windows.Forms.MaskedTextBox maskedTBFreqDebounce;
        private System.Windows.Forms.GroupBox groupBoxFrequencyPoll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutFrequencyPollPanel;
        private System.Windows.Forms.Label labelMotorRatedFrequency;
        private System.Windows.Forms.MaskedTextBox maskedTBMotorRatedFrequency;
        private System.Windows.Forms.Label labelMeasuredFrequency;
        private System.Windows.Forms.MaskedTextBox maskedTBMeasuredFrequency;
        private System.Windows.Forms.ToolTip toolTipFrequencyProtection;
        private System.Windows.Forms.ErrorProvider errorProviderFrequencyProtection;
    }
}
