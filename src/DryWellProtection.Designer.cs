namespace DeraggerSoftware
{
    partial class DryWellProtection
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
            this.groupBoxDryWellProtection = new System.Windows.Forms.GroupBox();
            this.tableLayoutDryWellPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelSetPoint = new System.Windows.Forms.Label();
            this.maskedTBSetPoint = new System.Windows.Forms.MaskedTextBox();
            this.labelDebounce = new System.Windows.Forms.Label();
            this.maskedTBDebounce = new System.Windows.Forms.MaskedTextBox();
            this.labelInhibitTime = new System.Windows.Forms.Label();
            this.maskedTBInhibitTime = new System.Windows.Forms.MaskedTextBox();
            this.labelAllowedStops = new System.Windows.Forms.Label();
            this.maskedTBAllowedStops = new System.Windows.Forms.MaskedTextBox();
            this.toolTipDryWellProtection = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderDryWellProtection = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxDryWellProtection.SuspendLayout();
            this.tableLayoutDryWellPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDryWellProtection)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxDryWellProtection
            // 
            this.groupBoxDryWellProtection.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxDryWellProtection.Controls.Add(this.tableLayoutDryWellPanel);
            this.groupBoxDryWellProtection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDryWellProtection.Location = new System.Drawing.Point(261, 30);
            this.groupBoxDryWellProtection.Name = "groupBoxDryWellProtection";
            this.groupBoxDryWellProtection.Size = new System.Drawing.Size(262, 158);
            this.groupBoxDryWellProtection.TabIndex = 0;
            this.groupBoxDryWellProtection.TabStop = false;
            this.groupBoxDryWellProtection.Text = "Dry Well Protection";
            // 
            // tableLayoutDryWellPanel
            // 
            this.tableLayoutDryWellPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutDryWellPanel.ColumnCount = 2;
            this.tableLayoutDryWellPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutDryWellPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutDryWellPanel.Controls.Add(this.labelSetPoint, 0, 0);
            this.tableLayoutDryWellPanel.Controls.Add(this.maskedTBSetPoint, 1, 0);
            this.tableLayoutDryWellPanel.Controls.Add(this.labelDebounce, 0, 1);
            this.tableLayoutDryWellPanel.Controls.Add(this.maskedTBDebounce, 1, 1);
            this.tableLayoutDryWellPanel.Controls.Add(this.labelInhibitTime, 0, 2);
            this.tableLayoutDryWellPanel.Controls.Add(this.maskedTBInhibitTime, 1, 2);
            this.tableLayoutDryWellPanel.Controls.Add(this.labelAllowedStops, 0, 3);
            this.tableLayoutDryWellPanel.Controls.Add(this.maskedTBAllowedStops, 1, 3);
            this.tableLayoutDryWellPanel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutDryWellPanel.Name = "tableLayoutDryWellPanel";
            this.tableLayoutDryWellPanel.RowCount = 5;
            this.tableLayoutDryWellPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDryWellPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDryWellPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDryWellPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutDryWellPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutDryWellPanel.Size = new System.Drawing.Size(250, 125);
            this.tableLayoutDryWellPanel.TabIndex = 0;
            // 
            // labelSetPoint
            // 
            this.labelSetPoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSetPoint.AutoSize = true;
            this.labelSetPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetPoint.Location = new System.Drawing.Point(3, 7);
            this.labelSetPoint.Name = "labelSetPoint";
            this.labelSetPoint.Size = new System.Drawing.Size(91, 16);
            this.labelSetPoint.TabIndex = 0;
            this.labelSetPoint.Text = "Set Point (A)";
            // 
            // maskedTBSetPoint
            // 
            this.maskedTBSetPoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBSetPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBSetPoint.Location = new System.Drawing.Point(173, 4);
            this.maskedTBSetPoint.Name = "maskedTBSetPoint";
            this.maskedTBSetPoint.Size = new System.Drawing.Size(70, 22);
            this.maskedTBSetPoint.TabIndex = 1;
            this.maskedTBSetPoint.Text = "0";
            this.maskedTBSetPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBSetPoint.TextChanged += new System.EventHandler(this.maskedTBSetPoint_TextChanged);
            // 
            // labelDebounce
            // 
            this.labelDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDebounce.AutoSize = true;
            this.labelDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDebounce.Location = new System.Drawing.Point(3, 37);
            this.labelDebounce.Name = "labelDebounce";
            this.labelDebounce.Size = new System.Drawing.Size(84, 16);
            this.labelDebounce.TabIndex = 2;
            this.labelDebounce.Text = "Debounce (s)";
            // 
            // maskedTBDebounce
            // 
            this.maskedTBDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBDebounce.Location = new System.Drawing.Point(173, 34);
            this.maskedTBDebounce.Name = "maskedTBDebounce";
            this.maskedTBDebounce.Size = new System.Drawing.Size(70, 22);
            this.maskedTBDebounce.TabIndex = 3;
            this.maskedTBDebounce.Text = "0";
            this.maskedTBDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBDebounce.TextChanged += new System.EventHandler(this.maskedTBDebounce_TextChanged);
            // 
            // labelInhibitTime
            // 
            this.labelInhibitTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInhibitTime.AutoSize = true;
            this.labelInhibitTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInhibitTime.Location = new System.Drawing.Point(3, 67);
            this.labelInhibitTime.Name = "labelInhibitTime";
            this.labelInhibitTime.Size = new System.Drawing.Size(112, 16);
            this.labelInhibitTime.TabIndex = 4;
            this.labelInhibitTime.Text = "Inhibit Time (s)";
            // 
            // maskedTBInhibitTime
            // 
            this.maskedTBInhibitTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBInhibitTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBInhibitTime.Location = new System.Drawing.Point(173, 64);
            this.maskedTBInhibitTime.Name = "maskedTBInhibitTime";
            this.maskedTBInhibitTime.Size = new System.Drawing.Size(70, 22);
            this.maskedTBInhibitTime.TabIndex = 5;
            this.maskedTBInhibitTime.Text = "0";
            this.maskedTBInhibitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBInhibitTime.TextChanged += new System.EventHandler(this.maskedTBInhibitTime_TextChanged);
            // 
            // labelAllowedStops
            // 
            this.labelAllowedStops.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAllowedStops.AutoSize = true;
            this.labelAllowedStops.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAllowedStops.Location = new System.Drawing.Point(3, 97);
            this.labelAllowedStops.Name = "labelAllowedStops";
            this.labelAllowedStops.Size = new System.Drawing.Size(91, 16);
            this.labelAllowedStops.TabIndex = 6;
            this.labelAllowedStops.Text = "Allowed Stops";
            // 
            // maskedTBAllowedStops
            // 
            this.maskedTBAllowedStops.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBAllowedStops.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBAllowedStops.Location = new System.Drawing.Point(173, 94);
            this.maskedTBAllowedStops.Name = "maskedTBAllowedStops";
            this.maskedTBAllowedStops.Size = new System.Drawing.Size(70, 22);
            this.maskedTBAllowedStops.TabIndex = 7;
            this.maskedTBAllowedStops.Text = "0";
            this.maskedTBAllowedStops.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBAllowedStops.TextChanged += new System.EventHandler(this.maskedTBAllowedStops_TextChanged);
            // 
            // toolTipDryWellProtection
            // 
            this.toolTipDryWellProtection.AutoPopDelay = 8000;
            this.toolTipDryWellProtection.InitialDelay = 250;
            this.toolTipDryWellProtection.IsBalloon = true;
            this.toolTipDryWellProtection.ReshowDelay = 100;
            // 
            // errorProviderDryWellProtection
            // 
            this.errorProviderDryWellProtection.ContainerControl = this;
            // 
            // DryWellProtection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxDryWellProtection);
            this.Name = "DryWellProtection";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.DryWellProtection_ParentChanged);
            this.groupBoxDryWellProtection.ResumeLayout(false);
            this.tableLayoutDryWellPanel.ResumeLayout(false);
            this.tableLayoutDryWellPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDryWellProtection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxDryWellProtection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutDryWellPanel;
        private System.Windows.Forms.Label labelSetPoint;
        private System.Windows.Forms.MaskedTextBox maskedTBSetPoint;
        private System.Windows.Forms.Label labelDebounce;
        private System.Windows.Forms.MaskedTextBox maskedTBDebounce;
        private System.Windows.Forms.Label labelInhibitTime;
        private System.Windows.Forms.MaskedTextBox maskedTBInhibitTime;
        private System.Windows.Forms.Label labelAllowedStops;
        private System.Windows.Forms.MaskedTextBox maskedTBAllowedStops;
        private System.Windows.Forms.ToolTip toolTipDryWellProtection;
        private System.Windows.Forms.ErrorProvider errorProviderDryWellProtection;
    }
}
