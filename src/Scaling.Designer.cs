namespace DeraggerSoftware
{
    partial class Scaling
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.tableLayoutOVPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblSelected = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxSelectScalingItem = new System.Windows.Forms.ComboBox();
            this.maskedTBScaledValue = new System.Windows.Forms.MaskedTextBox();
            this.labelScaledValue = new System.Windows.Forms.Label();
            this.maskedTBValue = new System.Windows.Forms.MaskedTextBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.maskedTextBoxScaleOutMax = new System.Windows.Forms.MaskedTextBox();
            this.lblOutMax = new System.Windows.Forms.Label();
            this.maskedTextBoxScaleOutMin = new System.Windows.Forms.MaskedTextBox();
            this.lblOutMin = new System.Windows.Forms.Label();
            this.maskedTextBoxScaleInMax = new System.Windows.Forms.MaskedTextBox();
            this.lblInMax = new System.Windows.Forms.Label();
            this.maskedTextBoxScaleInMin = new System.Windows.Forms.MaskedTextBox();
            this.lblInMin = new System.Windows.Forms.Label();
            this.grpBoxScaling = new System.Windows.Forms.GroupBox();
            this.tableLayoutOVPanel.SuspendLayout();
            this.grpBoxScaling.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutOVPanel
            // 
            this.tableLayoutOVPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutOVPanel.ColumnCount = 5;
            this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutOVPanel.Controls.Add(this.lblSelected, 2, 0);
            this.tableLayoutOVPanel.Controls.Add(this.label1, 0, 0);
            this.tableLayoutOVPanel.Controls.Add(this.comboBoxSelectScalingItem, 0, 1);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBScaledValue, 3, 7);
            this.tableLayoutOVPanel.Controls.Add(this.labelScaledValue, 2, 7);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBValue, 3, 6);
            this.tableLayoutOVPanel.Controls.Add(this.labelValue, 2, 6);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTextBoxScaleOutMax, 3, 4);
            this.tableLayoutOVPanel.Controls.Add(this.lblOutMax, 2, 4);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTextBoxScaleOutMin, 3, 3);
            this.tableLayoutOVPanel.Controls.Add(this.lblOutMin, 2, 3);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTextBoxScaleInMax, 3, 2);
            this.tableLayoutOVPanel.Controls.Add(this.lblInMax, 2, 2);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTextBoxScaleInMin, 3, 1);
            this.tableLayoutOVPanel.Controls.Add(this.lblInMin, 2, 1);
            this.tableLayoutOVPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutOVPanel.Name = "tableLayoutOVPanel";
            this.tableLayoutOVPanel.RowCount = 9;
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutOVPanel.Size = new System.Drawing.Size(445, 225);
            this.tableLayoutOVPanel.TabIndex = 0;
            // 
            // lblSelected
            // 
            this.lblSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelected.AutoSize = true;
            this.tableLayoutOVPanel.SetColumnSpan(this.lblSelected, 2);
            this.lblSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelected.Location = new System.Drawing.Point(223, 7);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(214, 15);
            this.lblSelected.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Input Assignment";
            // 
            // comboBoxSelectScalingItem
            // 
            this.comboBoxSelectScalingItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSelectScalingItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
            this.comboBoxSelectScalingItem.FormattingEnabled = true;
            this.comboBoxSelectScalingItem.Location = new System.Drawing.Point(3, 33);
            this.comboBoxSelectScalingItem.Name = "comboBoxSelectScalingItem";
            this.comboBoxSelectScalingItem.Size = new System.Drawing.Size(194, 23);
            this.comboBoxSelectScalingItem.TabIndex = 1;
            this.comboBoxSelectScalingItem.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectScalingItem_SelectedIndexChanged);
            // 
            // maskedTBScaledValue
            // 
            this.maskedTBScaledValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTBScaledValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBScaledValue.Location = new System.Drawing.Point(363, 194);
            this.maskedTBScaledValue.Name = "maskedTBScaledValue";
            this.maskedTBScaledValue.ReadOnly = true;
            this.maskedTBScaledValue.Size = new System.Drawing.Size(74, 21);
            this.maskedTBScaledValue.TabIndex = 0;
            this.maskedTBScaledValue.TabStop = false;
            this.maskedTBScaledValue.Text = "0";
            this.maskedTBScaledValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelScaledValue
            // 
            this.labelScaledValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelScaledValue.AutoSize = true;
            this.labelScaledValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.labelScaledValue.Location = new System.Drawing.Point(223, 197);
            this.labelScaledValue.Name = "labelScaledValue";
            this.labelScaledValue.Size = new System.Drawing.Size(89, 16);
            this.labelScaledValue.TabIndex = 0;
            this.labelScaledValue.Text = "Scaled Value";
            // 
            // maskedTBValue
            // 
            this.maskedTBValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTBValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBValue.Location = new System.Drawing.Point(363, 164);
            this.maskedTBValue.Name = "maskedTBValue";
            this.maskedTBValue.ReadOnly = true;
            this.maskedTBValue.Size = new System.Drawing.Size(74, 21);
            this.maskedTBValue.TabIndex = 0;
            this.maskedTBValue.TabStop = false;
            this.maskedTBValue.Text = "0";
            this.maskedTBValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelValue
            // 
            this.labelValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelValue.AutoSize = true;
            this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.labelValue.Location = new System.Drawing.Point(223, 167);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(43, 16);
            this.labelValue.TabIndex = 0;
            this.labelValue.Text = "Value";
            // 
            // maskedTextBoxScaleOutMax
            // 
            this.maskedTextBoxScaleOutMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxScaleOutMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.maskedTextBoxScaleOutMax.Location = new System.Drawing.Point(363, 124);
            this.maskedTextBoxScaleOutMax.Name = "maskedTextBoxScaleOutMax";
            this.maskedTextBoxScaleOutMax.Size = new System.Drawing.Size(74, 21);
            this.maskedTextBoxScaleOutMax.TabIndex = 4;
            this.maskedTextBoxScaleOutMax.Text = "0";
            this.maskedTextBoxScaleOutMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxScaleOutMax.TextChanged += new System.EventHandler(this.maskedTextBoxScaleoutMax_TextChanged);
            // 
            // lblOutMax
            // 
            this.lblOutMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOutMax.AutoSize = true;
            this.lblOutMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.lblOutMax.Location = new System.Drawing.Point(223, 127);
            this.lblOutMax.Name = "lblOutMax";
            this.lblOutMax.Size = new System.Drawing.Size(126, 16);
            this.lblOutMax.TabIndex = 0;
            this.lblOutMax.Text = "Scale Out Maximum";
            // 
            // maskedTextBoxScaleOutMin
            // 
            this.maskedTextBoxScaleOutMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxScaleOutMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.maskedTextBoxScaleOutMin.Location = new System.Drawing.Point(363, 94);
            this.maskedTextBoxScaleOutMin.Name = "maskedTextBoxScaleOutMin";
            this.maskedTextBoxScaleOutMin.Size = new System.Drawing.Size(74, 21);
            this.maskedTextBoxScaleOutMin.TabIndex = 3;
            this.maskedTextBoxScaleOutMin.Text = "0";
            this.maskedTextBoxScaleOutMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxScaleOutMin.TextChanged += new System.EventHandler(this.maskedTextBoxScaleOutMin_TextChanged);
            // 
            // lblOutMin
            // 
            this.lblOutMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOutMin.AutoSize = true;
            this.lblOutMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.lblOutMin.Location = new System.Drawing.Point(223, 97);
            this.lblOutMin.Name = "lblOutMin";
            this.lblOutMin.Size = new System.Drawing.Size(122, 16);
            this.lblOutMin.TabIndex = 0;
            this.lblOutMin.Text = "Scale Out Minimum";
            // 
            // maskedTextBoxScaleInMax
            // 
            this.maskedTextBoxScaleInMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxScaleInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.maskedTextBoxScaleInMax.Location = new System.Drawing.Point(363, 64);
            this.maskedTextBoxScaleInMax.Name = "maskedTextBoxScaleInMax";
            this.maskedTextBoxScaleInMax.Size = new System.Drawing.Size(74, 21);
            this.maskedTextBoxScaleInMax.TabIndex = 2;
            this.maskedTextBoxScaleInMax.Text = "0";
            this.maskedTextBoxScaleInMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxScaleInMax.TextChanged += new System.EventHandler(this.maskedTextBoxScaleInMax_TextChanged);
            // 
            // lblInMax
            // 
            this.lblInMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInMax.AutoSize = true;
            this.lblInMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.lblInMax.Location = new System.Drawing.Point(223, 67);
            this.lblInMax.Name = "lblInMax";
            this.lblInMax.Size = new System.Drawing.Size(116, 16);
            this.lblInMax.TabIndex = 0;
            this.lblInMax.Text = "Scale In Maximum";
            // 
            // maskedTextBoxScaleInMin
            // 
            this.maskedTextBoxScaleInMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxScaleInMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.maskedTextBoxScaleInMin.Location = new System.Drawing.Point(363, 34);
            this.maskedTextBoxScaleInMin.Name = "maskedTextBoxScaleInMin";
            this.maskedTextBoxScaleInMin.Size = new System.Drawing.Size(74, 21);
            this.maskedTextBoxScaleInMin.TabIndex = 1;
            this.maskedTextBoxScaleInMin.Text = "0";
            this.maskedTextBoxScaleInMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxScaleInMin.TextChanged += new System.EventHandler(this.maskedTextBoxScaleInMin_TextChanged);
            // 
            // lblInMin
            // 
            this.lblInMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInMin.AutoSize = true;
            this.lblInMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
            this.lblInMin.Location = new System.Drawing.Point(223, 37);
            this.lblInMin.Name = "lblInMin";
            this.lblInMin.Size = new System.Drawing.Size(112, 16);
            this.lblInMin.TabIndex = 0;
            this.lblInMin.Text = "Scale In Minimum";
            // 
            // grpBoxScaling
            // 
            this.grpBoxScaling.BackColor = System.Drawing.SystemColors.Control;
            this.grpBoxScaling.Controls.Add(this.tableLayoutOVPanel);
            this.grpBoxScaling.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.grpBoxScaling.Location = new System.Drawing.Point(166, 30);
            this.grpBoxScaling.Name = "grpBoxScaling";
            this.grpBoxScaling.Size = new System.Drawing.Size(456, 255);
            this.grpBoxScaling.TabIndex = 0;
            this.grpBoxScaling.TabStop = false;
            this.grpBoxScaling.Text = "Scaling";
            // 
            // Scaling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grpBoxScaling);
            this.Name = "Scaling";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.Diagnostics_ParentChanged);
            this.tableLayoutOVPanel.ResumeLayout(false);
            this.tableLayoutOVPanel.PerformLayout();
            this.grpBoxScaling.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutOVPanel;
        private DeraggerSoftware.UserControls.NumericTextBox numTBVoltageL3;
        private DeraggerSoftware.UserControls.NumericTextBox numTBVoltageL2;
        private DeraggerSoftware.UserControls.NumericTextBox numTBCurrentL3;
        private DeraggerSoftware.UserControls.NumericTextBox numTBCurrentL2;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Label labelScaledValue;
        private DeraggerSoftware.UserControls.NumericTextBox numTBCurrentL1;
        private DeraggerSoftware.UserControls.NumericTextBox numTBVoltageL1;
        private System.Windows.Forms.MaskedTextBox maskedTBScaledValue;
        private System.Windows.Forms.MaskedTextBox maskedTBValue;
        private System.Windows.Forms.ComboBox comboBoxSelectScalingItem;
        private System.Windows.Forms.GroupBox grpBoxScaling;
        private System.Windows.Forms.Label lblInMin;
        private System.Windows.Forms.Label lblInMax;
        private System.Windows.Forms.Label lblOutMax;
        private System.Windows.Forms.Label lblOutMin;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxScaleOutMax;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxScaleOutMin;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxScaleInMax;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxScaleInMin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSelected;
    }
}
