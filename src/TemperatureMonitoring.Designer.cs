namespace DeraggerSoftware
{
    partial class TemperatureMonitoring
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
            this.groupBoxTemperature = new System.Windows.Forms.GroupBox();
            this.tableLayoutTemperaturePanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelAlarmLo = new System.Windows.Forms.Label();
            this.maskedTBAlarmLo = new System.Windows.Forms.MaskedTextBox();
            this.labelAlarmHi = new System.Windows.Forms.Label();
            this.maskedTBAlarmHi = new System.Windows.Forms.MaskedTextBox();
            this.labelTripLo = new System.Windows.Forms.Label();
            this.maskedTBTripLo = new System.Windows.Forms.MaskedTextBox();
            this.labelTripHi = new System.Windows.Forms.Label();
            this.maskedTBTripHi = new System.Windows.Forms.MaskedTextBox();
            this.labelDebounce = new System.Windows.Forms.Label();
            this.maskedTBDebounce = new System.Windows.Forms.MaskedTextBox();
            this.toolTipTemperatureMonitoring = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderTemperatureMonitoring = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxTemperature.SuspendLayout();
            this.tableLayoutTemperaturePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTemperatureMonitoring)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTemperature
            // 
            this.groupBoxTemperature.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxTemperature.Controls.Add(this.tableLayoutTemperaturePanel);
            this.groupBoxTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTemperature.Location = new System.Drawing.Point(76, 5);
            this.groupBoxTemperature.Name = "groupBoxTemperature";
            this.groupBoxTemperature.Size = new System.Drawing.Size(305, 193);
            this.groupBoxTemperature.TabIndex = 0;
            this.groupBoxTemperature.TabStop = false;
            this.groupBoxTemperature.Text = "Temperature Monitoring";
            // 
            // tableLayoutTemperaturePanel
            // 
            this.tableLayoutTemperaturePanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutTemperaturePanel.ColumnCount = 2;
            this.tableLayoutTemperaturePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutTemperaturePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutTemperaturePanel.Controls.Add(this.labelAlarmLo, 0, 0);
            this.tableLayoutTemperaturePanel.Controls.Add(this.maskedTBAlarmLo, 1, 0);
            this.tableLayoutTemperaturePanel.Controls.Add(this.labelAlarmHi, 0, 1);
            this.tableLayoutTemperaturePanel.Controls.Add(this.maskedTBAlarmHi, 1, 1);
            this.tableLayoutTemperaturePanel.Controls.Add(this.labelTripLo, 0, 2);
            this.tableLayoutTemperaturePanel.Controls.Add(this.maskedTBTripLo, 1, 2);
            this.tableLayoutTemperaturePanel.Controls.Add(this.labelTripHi, 0, 3);
            this.tableLayoutTemperaturePanel.Controls.Add(this.maskedTBTripHi, 1, 3);
            this.tableLayoutTemperaturePanel.Controls.Add(this.labelDebounce, 0, 4);
            this.tableLayoutTemperaturePanel.Controls.Add(this.maskedTBDebounce, 1, 4);
            this.tableLayoutTemperaturePanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutTemperaturePanel.Name = "tableLayoutTemperaturePanel";
            this.tableLayoutTemperaturePanel.RowCount = 6;
            this.tableLayoutTemperaturePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutTemperaturePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutTemperaturePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutTemperaturePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutTemperaturePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutTemperaturePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutTemperaturePanel.Size = new System.Drawing.Size(270, 160);
            this.tableLayoutTemperaturePanel.TabIndex = 0;
            // 
            // labelAlarmLo
            // 
            this.labelAlarmLo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAlarmLo.AutoSize = true;
            this.labelAlarmLo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlarmLo.Location = new System.Drawing.Point(3, 7);
            this.labelAlarmLo.Name = "labelAlarmLo";
            this.labelAlarmLo.Size = new System.Drawing.Size(64, 16);
            this.labelAlarmLo.TabIndex = 0;
            this.labelAlarmLo.Text = "Alarm low";
            // 
            // maskedTBAlarmLo
            // 
            this.maskedTBAlarmLo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBAlarmLo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBAlarmLo.Location = new System.Drawing.Point(124, 4);
            this.maskedTBAlarmLo.Name = "maskedTBAlarmLo";
            this.maskedTBAlarmLo.Size = new System.Drawing.Size(98, 22);
            this.maskedTBAlarmLo.TabIndex = 1;
            this.maskedTBAlarmLo.Text = "0";
            this.maskedTBAlarmLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBAlarmLo.TextChanged += new System.EventHandler(this.maskedTBAlarmLo_TextChanged);
            // 
            // labelAlarmHi
            // 
            this.labelAlarmHi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAlarmHi.AutoSize = true;
            this.labelAlarmHi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlarmHi.Location = new System.Drawing.Point(3, 37);
            this.labelAlarmHi.Name = "labelAlarmHi";
            this.labelAlarmHi.Size = new System.Drawing.Size(72, 16);
            this.labelAlarmHi.TabIndex = 2;
            this.labelAlarmHi.Text = "Alarm high";
            // 
            // maskedTBAlarmHi
            // 
            this.maskedTBAlarmHi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBAlarmHi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBAlarmHi.Location = new System.Drawing.Point(124, 34);
            this.maskedTBAlarmHi.Name = "maskedTBAlarmHi";
            this.maskedTBAlarmHi.Size = new System.Drawing.Size(98, 22);
            this.maskedTBAlarmHi.TabIndex = 3;
            this.maskedTBAlarmHi.Text = "0";
            this.maskedTBAlarmHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBAlarmHi.TextChanged += new System.EventHandler(this.maskedTBAlarmHi_TextChanged);
            // 
            // labelTripLo
            // 
            this.labelTripLo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTripLo.AutoSize = true;
            this.labelTripLo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTripLo.Location = new System.Drawing.Point(3, 67);
            this.labelTripLo.Name = "labelTripLo";
            this.labelTripLo.Size = new System.Drawing.Size(57, 16);
            this.labelTripLo.TabIndex = 4;
            this.labelTripLo.Text = "Trip low";
            // 
            // maskedTBTripLo
            // 
            this.maskedTBTripLo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBTripLo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBTripLo.Location = new System.Drawing.Point(124, 64);
            this.maskedTBTripLo.Name = "maskedTBTripLo";
            this.maskedTBTripLo.Size = new System.Drawing.Size(98, 22);
            this.maskedTBTripLo.TabIndex = 5;
            this.maskedTBTripLo.Text = "0";
            this.maskedTBTripLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBTripLo.TextChanged += new System.EventHandler(this.maskedTBTripLo_TextChanged);
            // 
            // labelTripHi
            // 
            this.labelTripHi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTripHi.AutoSize = true;
            this.labelTripHi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTripHi.Location = new System.Drawing.Point(3, 97);
            this.labelTripHi.Name = "labelTripHi";
            this.labelTripHi.Size = new System.Drawing.Size(64, 16);
            this.labelTripHi.TabIndex = 6;
            this.labelTripHi.Text = "Trip high";
            // 
            // maskedTBTripHi
            // 
            this.maskedTBTripHi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBTripHi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBTripHi.Location = new System.Drawing.Point(124, 94);
            this.maskedTBTripHi.Name = "maskedTBTripHi";
            this.maskedTBTripHi.Size = new System.Drawing.Size(98, 22);
            this.maskedTBTripHi.TabIndex = 7;
            this.maskedTBTripHi.Text = "0";
            this.maskedTBTripHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBTripHi.TextChanged += new System.EventHandler(this.maskedTBTripHi_TextChanged);
            // 
            // labelDebounce
            // 
            this.labelDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDebounce.AutoSize = true;
            this.labelDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDebounce.Location = new System.Drawing.Point(3, 127);
            this.labelDebounce.Name = "labelDebounce";
            this.labelDebounce.Size = new System.Drawing.Size(57, 16);
            this.labelDebounce.TabIndex = 8;
            this.labelDebounce.Text = "Debounce";
            // 
            // maskedTBDebounce
            // 
            this.maskedTBDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBDebounce.Location = new System.Drawing.Point(124, 124);
            this.maskedTBDebounce.Name = "maskedTBDebounce";
            this.maskedTBDebounce.Size = new System.Drawing.Size(98, 22);
            this.maskedTBDebounce.TabIndex = 9;
            this.maskedTBDebounce.Text = "0";
            this.maskedTBDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBDebounce.TextChanged += new System.EventHandler(this.maskedTBDebounce_TextChanged);
            // 
            // toolTipTemperatureMonitoring
            // 
            this.toolTipTemperatureMonitoring.AutoPopDelay = 8000;
            this.toolTipTemperatureMonitoring.InitialDelay = 250;
            this.toolTipTemperatureMonitoring.IsBalloon = true;
            this.toolTipTemperatureMonitoring.ReshowDelay = 100;
            // 
            // errorProviderTemperatureMonitoring
            // 
            this.errorProviderTemperatureMonitoring.ContainerControl = this;
            // 
            // TemperatureMonitoring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxTemperature);
            this.Name = "TemperatureMonitoring";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.TemperatureMonitoring_ParentChanged);
            this.groupBoxTemperature.ResumeLayout(false);
            this.tableLayoutTemperaturePanel.ResumeLayout(false);
            this.tableLayoutTemperaturePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTemperatureMonitoring)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxTemperature;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTemperaturePanel;
        private System.Windows.Forms.Label labelAlarmLo;
        private System.Windows.Forms.MaskedTextBox maskedTBAlarmLo;
        private System.Windows.Forms.Label labelAlarmHi;
        private System.Windows.Forms.MaskedTextBox maskedTBAlarmHi;
        private System.Windows.Forms.Label labelTripLo;
        private System.Windows.Forms.MaskedTextBox maskedTBTripLo;
        private System.Windows.Forms.Label labelTripHi;
        private System.Windows.Forms.MaskedTextBox maskedTBTripHi;
        private System.Windows.Forms.Label labelDebounce;
        private System.Windows.Forms.MaskedTextBox maskedTBDebounce;
        private System.Windows.Forms.ToolTip toolTipTemperatureMonitoring;
        private System.Windows.Forms.ErrorProvider errorProviderTemperatureMonitoring;
    }
}
