namespace DeraggerSoftware
{
    partial class VolumeControl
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
            this.labelRunTime = new System.Windows.Forms.Label();
            this.groupBoxVolumeControl = new System.Windows.Forms.GroupBox();
            this.tableLayoutFrequencyPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelFrequencyEnable = new System.Windows.Forms.Label();
            this.checkBoxVolumeControlEnable = new System.Windows.Forms.CheckBox();
            this.maskedTBRunTime = new System.Windows.Forms.MaskedTextBox();
            this.toolTipVolumeControl = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderVolumeControl = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxVolumeControl.SuspendLayout();
            this.tableLayoutFrequencyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderVolumeControl)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRunTime
            // 
            this.labelRunTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRunTime.AutoSize = true;
            this.labelRunTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRunTime.Location = new System.Drawing.Point(3, 37);
            this.labelRunTime.Name = "labelRunTime";
            this.labelRunTime.Size = new System.Drawing.Size(66, 16);
            this.labelRunTime.TabIndex = 1;
            this.labelRunTime.Text = "Run Time";
            // 
            // groupBoxVolumeControl
            // 
            this.groupBoxVolumeControl.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxVolumeControl.Controls.Add(this.tableLayoutFrequencyPanel);
            this.groupBoxVolumeControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxVolumeControl.Location = new System.Drawing.Point(257, 30);
            this.groupBoxVolumeControl.Name = "groupBoxVolumeControl";
            this.groupBoxVolumeControl.Size = new System.Drawing.Size(270, 103);
            this.groupBoxVolumeControl.TabIndex = 3;
            this.groupBoxVolumeControl.TabStop = false;
            this.groupBoxVolumeControl.Text = "Volume Control";
            // 
            // tableLayoutFrequencyPanel
            // 
            this.tableLayoutFrequencyPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutFrequencyPanel.ColumnCount = 2;
            this.tableLayoutFrequencyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.57977F));
            this.tableLayoutFrequencyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.42023F));
            this.tableLayoutFrequencyPanel.Controls.Add(this.maskedTBRunTime, 1, 1);
            this.tableLayoutFrequencyPanel.Controls.Add(this.labelFrequencyEnable, 0, 0);
            this.tableLayoutFrequencyPanel.Controls.Add(this.labelRunTime, 0, 1);
            this.tableLayoutFrequencyPanel.Controls.Add(this.checkBoxVolumeControlEnable, 1, 0);
            this.tableLayoutFrequencyPanel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutFrequencyPanel.Name = "tableLayoutFrequencyPanel";
            this.tableLayoutFrequencyPanel.RowCount = 3;
            this.tableLayoutFrequencyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFrequencyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutFrequencyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutFrequencyPanel.Size = new System.Drawing.Size(257, 69);
            this.tableLayoutFrequencyPanel.TabIndex = 0;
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
            // checkBoxVolumeControlEnable
            // 
            this.checkBoxVolumeControlEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxVolumeControlEnable.AutoSize = true;
            this.checkBoxVolumeControlEnable.Location = new System.Drawing.Point(115, 8);
            this.checkBoxVolumeControlEnable.Name = "checkBoxVolumeControlEnable";
            this.checkBoxVolumeControlEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxVolumeControlEnable.TabIndex = 1;
            this.checkBoxVolumeControlEnable.UseVisualStyleBackColor = true;
            this.checkBoxVolumeControlEnable.CheckedChanged += new System.EventHandler(this.checkBoxVolumeControlEnable_CheckedChanged);
            // 
            // maskedTBRunTime
            // 
            this.maskedTBRunTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBRunTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBRunTime.Location = new System.Drawing.Point(115, 34);
            this.maskedTBRunTime.Name = "maskedTBRunTime";
            this.maskedTBRunTime.Size = new System.Drawing.Size(121, 22);
            this.maskedTBRunTime.TabIndex = 25;
            this.maskedTBRunTime.Text = "0";
            this.maskedTBRunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBRunTime.TextChanged += new System.EventHandler(this.maskedTBRunTime_TextChanged);
            // 
            // toolTipVolumeControl
            // 
            this.toolTipVolumeControl.AutoPopDelay = 8000;
            this.toolTipVolumeControl.InitialDelay = 250;
            this.toolTipVolumeControl.IsBalloon = true;
            this.toolTipVolumeControl.ReshowDelay = 100;
            // 
            // errorProviderVolumeControl
            // 
            this.errorProviderVolumeControl.ContainerControl = this;
            // 
            // VolumeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxVolumeControl);
            this.Name = "VolumeControl";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.VolumeControl_ParentChanged);
            this.groupBoxVolumeControl.ResumeLayout(false);
            this.tableLayoutFrequencyPanel.ResumeLayout(false);
            this.tableLayoutFrequencyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderVolumeControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelRunTime;
        private System.Windows.Forms.GroupBox groupBoxVolumeControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutFrequencyPanel;
        private System.Windows.Forms.Label labelFrequencyEnable;
        private System.Windows.Forms.CheckBox checkBoxVolumeControlEnable;
        private System.Windows.Forms.MaskedTextBox maskedTBRunTime;
        private System.Windows.Forms.ToolTip toolTipVolumeControl;
        private System.Windows.Forms.ErrorProvider errorProviderVolumeControl;
    }
}
