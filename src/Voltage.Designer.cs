namespace DeraggerSoftware
{
    partial class Voltage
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
            this.groupBoxOverVoltage = new System.Windows.Forms.GroupBox();
            this.tableLayoutOVPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelOVEnable = new System.Windows.Forms.Label();
            this.checkBoxOVEnable = new System.Windows.Forms.CheckBox();
            this.labelOVAction = new System.Windows.Forms.Label();
            this.tableLayoutPanelOVAction = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonOVAlarm = new System.Windows.Forms.RadioButton();
            this.radioButtonOVTrip = new System.Windows.Forms.RadioButton();
            this.labelOVDeviation = new System.Windows.Forms.Label();
            this.maskedTBOVDeviation = new System.Windows.Forms.MaskedTextBox();
            this.labelOVDebounce = new System.Windows.Forms.Label();
            this.maskedTBOVDebounce = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxUnderVoltage = new System.Windows.Forms.GroupBox();
            this.tableLayoutUVPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelUVEnable = new System.Windows.Forms.Label();
            this.checkBoxUVEnable = new System.Windows.Forms.CheckBox();
            this.labelUVAction = new System.Windows.Forms.Label();
            this.tableLayoutPanelUVAction = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonUVAlarm = new System.Windows.Forms.RadioButton();
            this.radioButtonUVTrip = new System.Windows.Forms.RadioButton();
            this.labelUVDeviation = new System.Windows.Forms.Label();
            this.maskedTBUVDeviation = new System.Windows.Forms.MaskedTextBox();
            this.labelUVDebounce = new System.Windows.Forms.Label();
            this.maskedTBUVDebounce = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxVoltagePoll = new System.Windows.Forms.GroupBox();
            this.tableLayoutVoltagePollPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelMotorRatedVoltage = new System.Windows.Forms.Label();
            this.maskedTBMotorRatedVoltage = new System.Windows.Forms.MaskedTextBox();
            this.labelVoltageADCDisabled = new System.Windows.Forms.Label();
            this.checkBoxVoltageADCDisabled = new System.Windows.Forms.CheckBox();
            this.labelMeasuredVoltage = new System.Windows.Forms.Label();
            this.maskedTBMeasuredVoltage = new System.Windows.Forms.MaskedTextBox();
            this.toolTipVoltageProtection = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderVoltageProtection = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxOverVoltage.SuspendLayout();
            this.tableLayoutOVPanel.SuspendLayout();
            this.tableLayoutPanelOVAction.SuspendLayout();
            this.groupBoxUnderVoltage.SuspendLayout();
            this.tableLayoutUVPanel.SuspendLayout();
            this.tableLayoutPanelUVAction.SuspendLayout();
            this.groupBoxVoltagePoll.SuspendLayout();
            this.tableLayoutVoltagePollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderVoltageProtection)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxOverVoltage
            // 
            this.groupBoxOverVoltage.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxOverVoltage.Controls.Add(this.tableLayoutOVPanel);
            this.groupBoxOverVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOverVoltage.Location = new System.Drawing.Point(76, 5);
            this.groupBoxOverVoltage.Name = "groupBoxOverVoltage";
            this.groupBoxOverVoltage.Size = new System.Drawing.Size(305, 163);
            this.groupBoxOverVoltage.TabIndex = 0;
            this.groupBoxOverVoltage.TabStop = false;
            this.groupBoxOverVoltage.Text = "Over Voltage";
            // 
            // tableLayoutOVPanel
            // 
            this.tableLayoutOVPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutOVPanel.ColumnCount = 2;
            this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutOVPanel.Controls.Add(this.labelOVEnable, 0, 0);
            this.tableLayoutOVPanel.Controls.Add(this.checkBoxOVEnable, 1, 0);
            this.tableLayoutOVPanel.Controls.Add(this.labelOVAction, 0, 1);
            this.tableLayoutOVPanel.Controls.Add(this.tableLayoutPanelOVAction, 1, 1);
            this.tableLayoutOVPanel.Controls.Add(this.labelOVDeviation, 0, 2);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBOVDeviation, 1, 2);
            this.tableLayoutOVPanel.Controls.Add(this.labelOVDebounce, 0, 3);
            this.tableLayoutOVPanel.Controls.Add(this.maskedTBOVDebounce, 1, 3);
            this.tableLayoutOVPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutOVPanel.Name = "tableLayoutOVPanel";
            this.tableLayoutOVPanel.RowCount = 5;
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutOVPanel.Size = new System.Drawing.Size(270, 130);
            this.tableLayoutOVPanel.TabIndex = 0;
            // 
            // labelOVEnable
            // 
            this.labelOVEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOVEnable.AutoSize = true;
            this.labelOVEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOVEnable.Location = new System.Drawing.Point(3, 7);
            this.labelOVEnable.Name = "labelOVEnable";
            this.labelOVEnable.Size = new System.Drawing.Size(43, 16);
            this.labelOVEnable.TabIndex = 0;
            this.labelOVEnable.Text = "Enable";
            // 
            // checkBoxOVEnable
            // 
            this.checkBoxOVEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxOVEnable.AutoSize = true;
            this.checkBoxOVEnable.Location = new System.Drawing.Point(104, 8);
            this.checkBoxOVEnable.Name = "checkBoxOVEnable";
            this.checkBoxOVEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOVEnable.TabIndex = 1;
            this.checkBoxOVEnable.UseVisualStyleBackColor = true;
            this.checkBoxOVEnable.CheckedChanged += new System.EventHandler(this.checkBoxOVEnable_CheckedChanged);
            // 
            // labelOVAction
            // 
            this.labelOVAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOVAction.AutoSize = true;
            this.labelOVAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOVAction.Location = new System.Drawing.Point(3, 37);
            this.labelOVAction.Name = "labelOVAction";
            this.labelOVAction.Size = new System.Drawing.Size(43, 16);
            this.labelOVAction.TabIndex = 2;
            this.labelOVAction.Text = "Action";
            // 
            // tableLayoutPanelOVAction
            // 
            this.tableLayoutPanelOVAction.ColumnCount = 2;
            this.tableLayoutPanelOVAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.16129F));
            this.tableLayoutPanelOVAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.83871F));
            this.tableLayoutPanelOVAction.Controls.Add(this.radioButtonOVAlarm, 0, 0);
            this.tableLayoutPanelOVAction.Controls.Add(this.radioButtonOVTrip, 1, 0);
            this.tableLayoutPanelOVAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOVAction.Location = new System.Drawing.Point(104, 33);
            this.tableLayoutPanelOVAction.Name = "tableLayoutPanelOVAction";
            this.tableLayoutPanelOVAction.RowCount = 1;
            this.tableLayoutPanelOVAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOVAction.Size = new System.Drawing.Size(163, 24);
            this.tableLayoutPanelOVAction.TabIndex = 3;
            // 
            // radioButtonOVAlarm
            // 
            this.radioButtonOVAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonOVAlarm.AutoSize = true;
            this.radioButtonOVAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonOVAlarm.Location = new System.Drawing.Point(3, 3);
            this.radioButtonOVAlarm.Name = "radioButtonOVAlarm";
            this.radioButtonOVAlarm.Size = new System.Drawing.Size(61, 20);
            this.radioButtonOVAlarm.TabIndex = 0;
            this.radioButtonOVAlarm.TabStop = true;
            this.radioButtonOVAlarm.Text = "Alarm";
            this.radioButtonOVAlarm.UseVisualStyleBackColor = true;
            this.radioButtonOVAlarm.CheckedChanged += new System.EventHandler(this.radioButtonOVAction_CheckedChanged);
            // 
            // radioButtonOVTrip
            // 
            this.radioButtonOVTrip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonOVTrip.AutoSize = true;
            this.radioButtonOVTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonOVTrip.Location = new System.Drawing.Point(76, 3);
            this.radioButtonOVTrip.Name = "radioButtonOVTrip";
            this.radioButtonOVTrip.Size = new System.Drawing.Size(47, 20);
            this.radioButtonOVTrip.TabIndex = 1;
            this.radioButtonOVTrip.TabStop = true;
            this.radioButtonOVTrip.Text = "Trip";
            this.radioButtonOVTrip.UseVisualStyleBackColor = true;
            this.radioButtonOVTrip.CheckedChanged += new System.EventHandler(this.radioButtonOVAction_CheckedChanged);
            // 
            // labelOVDeviation
            // 
            this.labelOVDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOVDeviation.AutoSize = true;
            this.labelOVDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOVDeviation.Location = new System.Drawing.Point(3, 67);
            this.labelOVDeviation.Name = "labelOVDeviation";
            this.labelOVDeviation.Size = new System.Drawing.Size(93, 16);
            this.labelOVDeviation.TabIndex = 4;
            this.labelOVDeviation.Text = "Deviation (%)";
            // 
            // maskedTBOVDeviation
            // 
            this.maskedTBOVDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBOVDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBOVDeviation.Location = new System.Drawing.Point(104, 64);
            this.maskedTBOVDeviation.Name = "maskedTBOVDeviation";
            this.maskedTBOVDeviation.Size = new System.Drawing.Size(98, 22);
            this.maskedTBOVDeviation.TabIndex = 5;
            this.maskedTBOVDeviation.Text = "0";
            this.maskedTBOVDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBOVDeviation.TextChanged += new System.EventHandler(this.maskedTBOVDeviation_TextChanged);
            // 
            // labelOVDebounce
            // 
            this.labelOVDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOVDebounce.AutoSize = true;
            this.labelOVDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOVDebounce.Location = new System.Drawing.Point(3, 97);
            this.labelOVDebounce.Name = "labelOVDebounce";
            this.labelOVDebounce.Size = new System.Drawing.Size(86, 16);
            this.labelOVDebounce.TabIndex = 6;
            this.labelOVDebounce.Text = "Debounce (s)";
            // 
            // maskedTBOVDebounce
            // 
            this.maskedTBOVDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBOVDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBOVDebounce.Location = new System.Drawing.Point(104, 94);
            this.maskedTBOVDebounce.Name = "maskedTBOVDebounce";
            this.maskedTBOVDebounce.Size = new System.Drawing.Size(98, 22);
            this.maskedTBOVDebounce.TabIndex = 7;
            this.maskedTBOVDebounce.Text = "0";
            this.maskedTBOVDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBOVDebounce.TextChanged += new System.EventHandler(this.maskedTBOVDebounce_TextChanged);
            // 
            // groupBoxUnderVoltage
            // 
            this.groupBoxUnderVoltage.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxUnderVoltage.Controls.Add(this.tableLayoutUVPanel);
            this.groupBoxUnderVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxUnderVoltage.Location = new System.Drawing.Point(407, 5);
            this.groupBoxUnderVoltage.Name = "groupBoxUnderVoltage";
            this.groupBoxUnderVoltage.Size = new System.Drawing.Size(305, 163);
            this.groupBoxUnderVoltage.TabIndex = 1;
            this.groupBoxUnderVoltage.TabStop = false;
            this.groupBoxUnderVoltage.Text = "Under Voltage";
            // 
            // tableLayoutUVPanel
            // 
            this.tableLayoutUVPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutUVPanel.ColumnCount = 2;
            this.tableLayoutUVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutUVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutUVPanel.Controls.Add(this.labelUVEnable, 0, 0);
            this.tableLayoutUVPanel.Controls.Add(this.checkBoxUVEnable, 1, 0);
            this.tableLayoutUVPanel.Controls.Add(this.labelUVAction, 0, 1);
            this.tableLayoutUVPanel.Controls.Add(this.tableLayoutPanelUVAction, 1, 1);
            this.tableLayoutUVPanel.Controls.Add(this.labelUVDeviation, 0, 2);
            this.tableLayoutUVPanel.Controls.Add(this.maskedTBUVDeviation, 1, 2);
            this.tableLayoutUVPanel.Controls.Add(this.labelUVDebounce, 0, 3);
            this.tableLayoutUVPanel.Controls.Add(this.maskedTBUVDebounce, 1, 3);
            this.tableLayoutUVPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutUVPanel.Name = "tableLayoutUVPanel";
            this.tableLayoutUVPanel.RowCount = 5;
            this.tableLayoutUVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutUVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutUVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutUVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutUVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutUVPanel.Size = new System.Drawing.Size(270, 130);
            this.tableLayoutUVPanel.TabIndex = 0;
            // 
            // labelUVEnable
            // 
            this.labelUVEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUVEnable.AutoSize = true;
            this.labelUVEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUVEnable.Location = new System.Drawing.Point(3, 7);
            this.labelUVEnable.Name = "labelUVEnable";
            this.labelUVEnable.Size = new System.Drawing.Size(43, 16);
            this.labelUVEnable.TabIndex = 0;
            this.labelUVEnable.Text = "Enable";
            // 
            // checkBoxUVEnable
            // 
            this.checkBoxUVEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxUVEnable.AutoSize = true;
            this.checkBoxUVEnable.Location = new System.Drawing.Point(104, 8);
            this.checkBoxUVEnable.Name = "checkBoxUVEnable";
            this.checkBoxUVEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUVEnable.TabIndex = 1;
            this.checkBoxUVEnable.UseVisualStyleBackColor = true;
            this.checkBoxUVEnable.CheckedChanged += new System.EventHandler(this.checkBoxUVEnable_CheckedChanged);
            // 
            // labelUVAction
            // 
            this.labelUVAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUVAction.AutoSize = true;
            this.labelUVAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUVAction.Location = new System.Drawing.Point(3, 37);
            this.labelUVAction.Name = "labelUVAction";
            this.labelUVAction.Size = new System.Drawing.Size(43, 16);
            this.labelUVAction.TabIndex = 2;
            this.labelUVAction.Text = "Action";
            // 
            // tableLayoutPanelUVAction
            // 
            this.tableLayoutPanelUVAction.ColumnCount = 2;
            this.tableLayoutPanelUVAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.16129F));
            this.tableLayoutPanelUVAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.83871F));
            this.tableLayoutPanelUVAction.Controls.Add(this.radioButtonUVAlarm, 0, 0);
            this.tableLayoutPanelUVAction.Controls.Add(this.radioButtonUVTrip, 1, 0);
            this.tableLayoutPanelUVAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelUVAction.Location = new System.Drawing.Point(104, 33);
            this.tableLayoutPanelUVAction.Name = "tableLayoutPanelUVAction";
            this.tableLayoutPanelUVAction.RowCount = 1;
            this.tableLayoutPanelUVAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelUVAction.Size = new System.Drawing.Size(163, 24);
            this.tableLayoutPanelUVAction.TabIndex = 3;
            // 
            // radioButtonUVAlarm
            // 
            this.radioButtonUVAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonUVAlarm.AutoSize = true;
            this.radioButtonUVAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonUVAlarm.Location = new System.Drawing.Point(3, 3);
            this.radioButtonUVAlarm.Name = "radioButtonUVAlarm";
            this.radioButtonUVAlarm.Size = new System.Drawing.Size(61, 20);
            this.radioButtonUVAlarm.TabIndex = 0;
            this.radioButtonUVAlarm.TabStop = true;
            this.radioButtonUVAlarm.Text = "Alarm";
            this.radioButtonUVAlarm.UseVisualStyleBackColor = true;
            this.radioButtonUVAlarm.CheckedChanged += new System.EventHandler(this.radioButtonUVAction_CheckedChanged);
            // 
            // radioButtonUVTrip
            // 
            this.radioButtonUVTrip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonUVTrip.AutoSize = true;
            this.radioButtonUVTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButtonUVTrip.Location = new System.Drawing.Point(76, 3);
            this.radioButtonUVTrip.Name = "radioButtonUVTrip";
            this.radioButtonUVTrip.Size = new System.Drawing.Size(47, 20);
            this.radioButtonUVTrip.TabIndex = 1;
            this.radioButtonUVTrip.TabStop = true;
            this.radioButtonUVTrip.Text = "Trip";
            this.radioButtonUVTrip.UseVisualStyleBackColor = true;
            this.radioButtonUVTrip.CheckedChanged += new System.EventHandler(this.radioButtonUVAction_CheckedChanged);
            // 
            // labelUVDeviation
            // 
            this.labelUVDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUVDeviation.AutoSize = true;
            this.labelUVDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUVDeviation.Location = new System.Drawing.Point(3, 67);
            this.labelUVDeviation.Name = "labelUVDeviation";
            this.labelUVDeviation.Size = new System.Drawing.Size(93, 16);
            this.labelUVDeviation.TabIndex = 4;
            this.labelUVDeviation.Text = "Deviation (%)";
            // 
            // maskedTBUVDeviation
            // 
            this.maskedTBUVDeviation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBUVDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBUVDeviation.Location = new System.Drawing.Point(104, 64);
            this.maskedTBUVDeviation.Name = "maskedTBUVDeviation";
            this.maskedTBUVDeviation.Size = new System.Drawing.Size(98, 22);
            this.maskedTBUVDeviation.TabIndex = 5;
            this.maskedTBUVDeviation.Text = "0";
            this.maskedTBUVDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBUVDeviation.TextChanged += new System.EventHandler(this.maskedTBUVDeviation_TextChanged);
            // 
            // labelUVDebounce
            // 
            this.labelUVDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUVDebounce.AutoSize = true;
            this.labelUVDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUVDebounce.Location = new System.Drawing.Point(3, 97);
            this.labelUVDebounce.Name = "labelUVDebounce";
            this.labelUVDebounce.Size = new System.Drawing.Size(86, 16);
            this.labelUVDebounce.TabIndex = 6;
            this.labelUVDebounce.Text = "Debounce (s)";
            // 
            // maskedTBUVDebounce
            // 
            this.maskedTBUVDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBUVDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBUVDebounce.Location = new System.Drawing.Point(104, 94);
            this.maskedTBUVDebounce.Name = "maskedTBUVDebounce";
            this.maskedTBUVDebounce.Size = new System.Drawing.Size(98, 22);
            this.maskedTBUVDebounce.TabIndex = 7;
            this.maskedTBUVDebounce.Text = "0";
            this.maskedTBUVDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBUVDebounce.TextChanged += new System.EventHandler(this.maskedTBUVDebounce_TextChanged);
            // 
            // groupBoxVoltagePoll
            // 
            this.groupBoxVoltagePoll.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxVoltagePoll.Controls.Add(this.tableLayoutVoltagePollPanel);
            this.groupBoxVoltagePoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxVoltagePoll.Location = new System.Drawing.Point(76, 170);
            this.groupBoxVoltagePoll.Name = "groupBoxVoltagePoll";
            this.groupBoxVoltagePoll.Size = new System.Drawing.Size(305, 133);
            this.groupBoxVoltagePoll.TabIndex = 2;
            this.groupBoxVoltagePoll.TabStop = false;
            this.groupBoxVoltagePoll.Text = "Voltage";
            // 
            // tableLayoutVoltagePollPanel
            // 
            this.tableLayoutVoltagePollPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutVoltagePollPanel.ColumnCount = 2;
            this.tableLayoutVoltagePollPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutVoltagePollPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutVoltagePollPanel.Controls.Add(this.labelMotorRatedVoltage, 0, 0);
            this.tableLayoutVoltagePollPanel.Controls.Add(this.maskedTBMotorRatedVoltage, 1, 0);
            this.tableLayoutVoltagePollPanel.Controls.Add(this.labelVoltageADCDisabled, 0, 1);
            this.tableLayoutVoltagePollPanel.Controls.Add(this.checkBoxVoltageADCDisabled, 1, 1);
            this.tableLayoutVoltagePollPanel.Controls.Add(this.labelMeasuredVoltage, 0, 2);
            this.tableLayoutVoltagePollPanel.Controls.Add(this.maskedTBMeasuredVoltage, 1, 2);
            this.tableLayoutVoltagePollPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutVoltagePollPanel.Name = "tableLayoutVoltagePollPanel";
            this.tableLayoutVoltagePollPanel.RowCount = 4;
            this.tableLayoutVoltagePollPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutVoltagePollPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutVoltagePollPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutVoltagePollPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutVoltagePollPanel.Size = new System.Drawing.Size(270, 100);
            this.tableLayoutVoltagePollPanel.TabIndex = 0;
            // 
            // labelMotorRatedVoltage
            // 
            this.labelMotorRatedVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMotorRatedVoltage.AutoSize = true;
            this.labelMotorRatedVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorRatedVoltage.Location = new System.Drawing.Point(3, 7);
            this.labelMotorRatedVoltage.Name = "labelMotorRatedVoltage";
            this.labelMotorRatedVoltage.Size = new System.Drawing.Size(108, 16);
            this.labelMotorRatedVoltage.TabIndex = 0;
            this.labelMotorRatedVoltage.Text = "Motor rated (V)";
            // 
            // maskedTBMotorRatedVoltage
            // 
            this.maskedTBMotorRatedVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBMotorRatedVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBMotorRatedVoltage.Location = new System.Drawing.Point(124, 4);
            this.maskedTBMotorRatedVoltage.Name = "maskedTBMotorRatedVoltage";
            this.maskedTBMotorRatedVoltage.Size = new System.Drawing.Size(98, 22);
            this.maskedTBMotorRatedVoltage.TabIndex = 1;
            this.maskedTBMotorRatedVoltage.Text = "0";
            this.maskedTBMotorRatedVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBMotorRatedVoltage.TextChanged += new System.EventHandler(this.maskedTBMotorRatedVoltage_TextChanged);
            // 
            // labelVoltageADCDisabled
            // 
            this.labelVoltageADCDisabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVoltageADCDisabled.AutoSize = true;
            this.labelVoltageADCDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVoltageADCDisabled.Location = new System.Drawing.Point(3, 37);
            this.labelVoltageADCDisabled.Name = "labelVoltageADCDisabled";
            this.labelVoltageADCDisabled.Size = new System.Drawing.Size(86, 16);
            this.labelVoltageADCDisabled.TabIndex = 2;
            this.labelVoltageADCDisabled.Text = "ADC disabled";
            // 
            // checkBoxVoltageADCDisabled
            // 
            this.checkBoxVoltageADCDisabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxVoltageADCDisabled.AutoSize = true;
            this.checkBoxVoltageADCDisabled.Location = new System.Drawing.Point(124, 38);
            this.checkBoxVoltageADCDisabled.Name = "checkBoxVoltageADCDisabled";
            this.checkBoxVoltageADCDisabled.Size = new System.Drawing.Size(15, 14);
            this.checkBoxVoltageADCDisabled.TabIndex = 3;
            this.checkBoxVoltageADCDisabled.UseVisualStyleBackColor = true;
            this.checkBoxVoltageADCDisabled.CheckedChanged += new System.EventHandler(this.checkBoxVoltageADCDisabled_CheckedChanged);
            // 
            // labelMeasuredVoltage
            // 
            this.labelMeasuredVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMeasuredVoltage.AutoSize = true;
            this.labelMeasuredVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeasuredVoltage.Location = new System.Drawing.Point(3, 67);
            this.labelMeasuredVoltage.Name = "labelMeasuredVoltage";
            this.labelMeasuredVoltage.Size = new System.Drawing.Size(86, 16);
            this.labelMeasuredVoltage.TabIndex = 4;
            this.labelMeasuredVoltage.Text = "Measured (V)";
            // 
            // maskedTBMeasuredVoltage
            // 
            this.maskedTBMeasuredVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBMeasuredVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTBMeasuredVoltage.Location = new System.Drawing.Point(124, 64);
            this.maskedTBMeasuredVoltage.Name = "maskedTBMeasuredVoltage";
            this.maskedTBMeasuredVoltage.ReadOnly = true;
            this.maskedTBMeasuredVoltage.Size = new System.Drawing.Size(98, 22);
            this.maskedTBMeasuredVoltage.TabIndex = 5;
            this.maskedTBMeasuredVoltage.TabStop = false;
            this.maskedTBMeasuredVoltage.Text = "0";
            this.maskedTBMeasuredVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolTipVoltageProtection
            // 
            this.toolTipVoltageProtection.AutoPopDelay = 8000;
            this.toolTipVoltageProtection.InitialDelay = 250;
            this.toolTipVoltageProtection.IsBalloon = true;
            this.toolTipVoltageProtection.ReshowDelay = 100;
            // 
            // errorProviderVoltageProtection
            // 
            this.errorProviderVoltageProtection.ContainerControl = this;
            // 
            // Voltage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxVoltagePoll);
            this.Controls.Add(this.groupBoxUnderVoltage);
            this.Controls.Add(this.groupBoxOverVoltage);
            this.Name = "Voltage";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.Voltage_ParentChanged);
            this.groupBoxOverVoltage.ResumeLayout(false);
            this.tableLayoutOVPanel.ResumeLayout(false);
            this.tableLayoutOVPanel.PerformLayout();
            this.tableLayoutPanelOVAction.ResumeLayout(false);
            this.tableLayoutPanelOVAction.PerformLayout();
            this.groupBoxUnderVoltage.ResumeLayout(false);
            this.tableLayoutUVPanel.ResumeLayout(false);
            this.tableLayoutUVPanel.PerformLayout();
            this.tableLayoutPanelUVAction.ResumeLayout(false);
            this.tableLayoutPanelUVAction.PerformLayout();
            this.groupBoxVoltagePoll.ResumeLayout(false);
            this.tableLayoutVoltagePollPanel.ResumeLayout(false);
            this.tableLayoutVoltagePollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderVoltageProtection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxOverVoltage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutOVPanel;
        private System.Windows.Forms.Label labelOVEnable;
        private System.Windows.Forms.CheckBox checkBoxOVEnable;
        private System.Windows.Forms.Label labelOVAction;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOVAction;
        private System.Windows.Forms.RadioButton radioButtonOVAlarm;
        private System.Windows.Forms.RadioButton radioButtonOVTrip;
        private System.Windows.Forms.Label labelOVDeviation;
        private System.Windows.Forms.MaskedTextBox maskedTBOVDeviation;
        private System.Windows.Forms.Label labelOVDebounce;
        private System.Windows.Forms.MaskedTextBox maskedTBOVDebounce;
        private System.Windows.Forms.GroupBox groupBoxUnderVoltage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutUVPanel;
        private System.Windows.Forms.Label labelUVEnable;
        private System.Windows.Forms.CheckBox checkBoxUVEnable;
        private System.Windows.Forms.Label labelUVAction;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUVAction;
        private System.Windows.Forms.RadioButton radioButtonUVAlarm;
        private System.Windows.Forms.RadioButton radioButtonUVTrip;
        private System.Windows.Forms.Label labelUVDeviation;
        private System.Windows.Forms.MaskedTextBox maskedTBUVDeviation;
        private System.Windows.Forms.Label labelUVDebounce;
        private System.Windows.Forms.MaskedTextBox maskedTBUVDebounce;
        private System.Windows.Forms.GroupBox groupBoxVoltagePoll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutVoltagePollPanel;
        private System.Windows.Forms.Label labelMotorRatedVoltage;
        private System.Windows.Forms.MaskedTextBox maskedTBMotorRatedVoltage;
        private System.Windows.Forms.Label labelVoltageADCDisabled;
        private System.Windows.Forms.CheckBox checkBoxVoltageADCDisabled;
        private System.Windows.Forms.Label labelMeasuredVoltage;
        private System.Windows.Forms.MaskedTextBox maskedTBMeasuredVoltage;
        private System.Windows.Forms.ToolTip toolTipVoltageProtection;
        private System.Windows.Forms.ErrorProvider errorProviderVoltageProtection;
    }
}
