namespace DeraggerSoftware
{
    partial class DynamicSetpoints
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
            this.groupBoxDynamicSetpoints = new System.Windows.Forms.GroupBox();
            this.tableLayoutEnablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelDynamicSetPointEnable = new System.Windows.Forms.Label();
            this.comboBoxDynamicSetPointEnable = new System.Windows.Forms.ComboBox();
            this.tableLayoutSetPointsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.toolTipDynamicSetpoints = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderDynamicSetpoints = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxDynamicSetpoints.SuspendLayout();
            this.tableLayoutEnablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDynamicSetpoints)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxDynamicSetpoints
            // 
            this.groupBoxDynamicSetpoints.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxDynamicSetpoints.Controls.Add(this.tableLayoutEnablePanel);
            this.groupBoxDynamicSetpoints.Controls.Add(this.tableLayoutSetPointsPanel);
            this.groupBoxDynamicSetpoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDynamicSetpoints.Location = new System.Drawing.Point(131, 6);
            this.groupBoxDynamicSetpoints.Name = "groupBoxDynamicSetpoints";
            this.groupBoxDynamicSetpoints.Size = new System.Drawing.Size(522, 330);
            this.groupBoxDynamicSetpoints.TabIndex = 0;
            this.groupBoxDynamicSetpoints.TabStop = false;
            this.groupBoxDynamicSetpoints.Text = "Dynamic Setpoints";
            // 
            // tableLayoutEnablePanel
            // 
            this.tableLayoutEnablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutEnablePanel.ColumnCount = 2;
            this.tableLayoutEnablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutEnablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutEnablePanel.Controls.Add(this.labelDynamicSetPointEnable, 0, 0);
            this.tableLayoutEnablePanel.Controls.Add(this.comboBoxDynamicSetPointEnable, 1, 0);
            this.tableLayoutEnablePanel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutEnablePanel.Name = "tableLayoutEnablePanel";
            this.tableLayoutEnablePanel.RowCount = 1;
            this.tableLayoutEnablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutEnablePanel.Size = new System.Drawing.Size(330, 30);
            this.tableLayoutEnablePanel.TabIndex = 0;
            // 
            // labelDynamicSetPointEnable
            // 
            this.labelDynamicSetPointEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDynamicSetPointEnable.AutoSize = true;
            this.labelDynamicSetPointEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDynamicSetPointEnable.Location = new System.Drawing.Point(3, 7);
            this.labelDynamicSetPointEnable.Name = "labelDynamicSetPointEnable";
            this.labelDynamicSetPointEnable.Size = new System.Drawing.Size(150, 16);
            this.labelDynamicSetPointEnable.TabIndex = 0;
            this.labelDynamicSetPointEnable.Text = "Setpoint Indexing";
            // 
            // comboBoxDynamicSetPointEnable
            // 
            this.comboBoxDynamicSetPointEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxDynamicSetPointEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDynamicSetPointEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxDynamicSetPointEnable.FormattingEnabled = true;
            this.comboBoxDynamicSetPointEnable.Items.AddRange(new object[] {
            "Disabled",
            "Voltage Indexing",
            "Frequency Indexing"});
            this.comboBoxDynamicSetPointEnable.Location = new System.Drawing.Point(163, 3);
            this.comboBoxDynamicSetPointEnable.Name = "comboBoxDynamicSetPointEnable";
            this.comboBoxDynamicSetPointEnable.Size = new System.Drawing.Size(160, 24);
            this.comboBoxDynamicSetPointEnable.TabIndex = 1;
            this.comboBoxDynamicSetPointEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxDynamicSetPointEnable_SelectedIndexChanged);
            // 
            // tableLayoutSetPointsPanel
            // 
            this.tableLayoutSetPointsPanel.AutoScroll = true;
            this.tableLayoutSetPointsPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutSetPointsPanel.ColumnCount = 5;
            this.tableLayoutSetPointsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutSetPointsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutSetPointsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutSetPointsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutSetPointsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutSetPointsPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.tableLayoutSetPointsPanel.Location = new System.Drawing.Point(6, 63);
            this.tableLayoutSetPointsPanel.Name = "tableLayoutSetPointsPanel";
            this.tableLayoutSetPointsPanel.RowCount = 21;
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutSetPointsPanel.Size = new System.Drawing.Size(510, 260);
            this.tableLayoutSetPointsPanel.TabIndex = 1;
            // 
            // toolTipDynamicSetpoints
            // 
            this.toolTipDynamicSetpoints.AutoPopDelay = 8000;
            this.toolTipDynamicSetpoints.InitialDelay = 250;
            this.toolTipDynamicSetpoints.IsBalloon = true;
            this.toolTipDynamicSetpoints.ReshowDelay = 100;
            // 
            // errorProviderDynamicSetpoints
            // 
            this.errorProviderDynamicSetpoints.ContainerControl = this;
            // 
            // DynamicSetpoints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxDynamicSetpoints);
            this.Name = "DynamicSetpoints";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.DynamicSetpoints_ParentChanged);
            this.groupBoxDynamicSetpoints.ResumeLayout(false);
            this.tableLayoutEnablePanel.ResumeLayout(false);
            this.tableLayoutEnablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDynamicSetpoints)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxDynamicSetpoints;
        private System.Windows.Forms.TableLayoutPanel tableLayoutEnablePanel;
        private System.Windows.Forms.Label labelDynamicSetPointEnable;
        private System.Windows.Forms.ComboBox comboBoxDynamicSetPointEnable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSetPointsPanel;
        private System.Windows.Forms.ToolTip toolTipDynamicSetpoints;
        private System.Windows.Forms.ErrorProvider errorProviderDynamicSetpoints;
    }
}
