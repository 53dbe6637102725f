namespace DeraggerSoftware
{
    partial class AntiRagging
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
            this.groupBoxAntiRagging = new System.Windows.Forms.GroupBox();
            this.tableLayoutAntiRaggingPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelSetPoint = new System.Windows.Forms.Label();
            this.maskedTBSetPoint = new System.Windows.Forms.MaskedTextBox();
            this.labelLowSetPoint = new System.Windows.Forms.Label();
            this.maskedTBLowSetPoint = new System.Windows.Forms.MaskedTextBox();
            this.labelDebounce = new System.Windows.Forms.Label();
            this.maskedTBDebounce = new System.Windows.Forms.MaskedTextBox();
            this.labelForwardTime = new System.Windows.Forms.Label();
            this.maskedTBForwardTime = new System.Windows.Forms.MaskedTextBox();
            this.labelReverseTime = new System.Windows.Forms.Label();
            this.maskedTBReverseTime = new System.Windows.Forms.MaskedTextBox();
            this.labelStoppingTime = new System.Windows.Forms.Label();
            this.maskedTBStoppingTime = new System.Windows.Forms.MaskedTextBox();
            this.labelNumberOfCycles = new System.Windows.Forms.Label();
            this.maskedTBNumberOfCycles = new System.Windows.Forms.MaskedTextBox();
            this.labelNumberBeforeTrip = new System.Windows.Forms.Label();
            this.maskedTBNumberBeforeTrip = new System.Windows.Forms.MaskedTextBox();
            this.labelSoftStartDelay = new System.Windows.Forms.Label();
            this.maskedTBSoftStartDelay = new System.Windows.Forms.MaskedTextBox();
            this.labelCleanOnStartUp = new System.Windows.Forms.Label();
            this.checkBoxCleanOnStartUp = new System.Windows.Forms.CheckBox();
            this.labelTimedCleanEnable = new System.Windows.Forms.Label();
            this.checkBoxTimedCleanEnable = new System.Windows.Forms.CheckBox();
            this.labelTimedCleanInterval = new System.Windows.Forms.Label();
            this.maskedTBTimedCleanInterval = new System.Windows.Forms.MaskedTextBox();
            this.labelVSDControl = new System.Windows.Forms.Label();
            this.checkBoxVSDControl = new System.Windows.Forms.CheckBox();
            this.labelCleanCycleLogging = new System.Windows.Forms.Label();
            this.checkBoxCleanCycleLogging = new System.Windows.Forms.CheckBox();
            this.toolTipAntiRagging = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderAntiRagging = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxAntiRagging.SuspendLayout();
            this.tableLayoutAntiRaggingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAntiRagging)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxAntiRagging
            // 
            this.groupBoxAntiRagging.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxAntiRagging.Controls.Add(this.tableLayoutAntiRaggingPanel);
            this.groupBoxAntiRagging.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAntiRagging.Location = new System.Drawing.Point(126, 30);
            this.groupBoxAntiRagging.Name = "groupBoxAntiRagging";
            this.groupBoxAntiRagging.Size = new System.Drawing.Size(532, 248);
            this.groupBoxAntiRagging.TabIndex = 0;
            this.groupBoxAntiRagging.TabStop = false;
            this.groupBoxAntiRagging.Text = "Anti Ragging";
            // 
            // tableLayoutAntiRaggingPanel
            // 
            this.tableLayoutAntiRaggingPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutAntiRaggingPanel.ColumnCount = 4;
            this.tableLayoutAntiRaggingPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutAntiRaggingPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutAntiRaggingPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutAntiRaggingPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelSetPoint, 0, 0);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBSetPoint, 1, 0);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelLowSetPoint, 0, 1);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBLowSetPoint, 1, 1);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelDebounce, 0, 2);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBDebounce, 1, 2);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelForwardTime, 0, 3);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBForwardTime, 1, 3);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelReverseTime, 0, 4);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBReverseTime, 1, 4);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelStoppingTime, 0, 5);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBStoppingTime, 1, 5);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelNumberOfCycles, 0, 6);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBNumberOfCycles, 1, 6);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelNumberBeforeTrip, 2, 0);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBNumberBeforeTrip, 3, 0);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelSoftStartDelay, 2, 1);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBSoftStartDelay, 3, 1);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelCleanOnStartUp, 2, 2);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.checkBoxCleanOnStartUp, 3, 2);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelTimedCleanEnable, 2, 3);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.checkBoxTimedCleanEnable, 3, 3);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelTimedCleanInterval, 2, 4);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.maskedTBTimedCleanInterval, 3, 4);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelVSDControl, 2, 5);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.checkBoxVSDControl, 3, 5);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.labelCleanCycleLogging, 2, 6);
            this.tableLayoutAntiRaggingPanel.Controls.Add(this.checkBoxCleanCycleLogging, 3, 6);
            this.tableLayoutAntiRaggingPanel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutAntiRaggingPanel.Name = "tableLayoutAntiRaggingPanel";
            this.tableLayoutAntiRaggingPanel.RowCount = 8;
            this.tableLayoutAntiRaggingPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAntiRaggingPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutAntiRaggingPanel.Size = new System.Drawing.Size(520, 215);
            this.tableLayoutAntiRaggingPanel.TabIndex = 0;
            // 
            // labelSetPoint
            // 
            this.labelSetPoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSetPoint.AutoSize = true;
            this.labelSetPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetPoint.Location = new System.Drawing.Point(3, 7);
            this.labelSetPoint.Name = "labelSetPoint";
            this.labelSetPoint.Size = new System.Drawing.Size(126, 16);
            this.labelSetPoint.TabIndex = 0;
            this.labelSetPoint.Text = "Set Point High (A)";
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
            // labelLowSetPoint
            // 
            this.labelLowSetPoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLowSetPoint.AutoSize = true;
            this.labelLowSetPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLowSetPoint.Location = new System.Drawing.Point(3, 37);
            this.labelLowSetPoint.Name = "labelLowSetPoint";
            this.labelLowSetPoint.Size = new System.Drawing.Size(119, 16);
            this.labelLowSetPoint.TabIndex = 2;
            this.labelLowSetPoint.Text = "Set Point Low (A)";
            // 
            // maskedTBLowSetPoint
            // 
            this.maskedTBLowSetPoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBLowSetPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBLowSetPoint.Location = new System.Drawing.Point(173, 34);
            this.maskedTBLowSetPoint.Name = "maskedTBLowSetPoint";
            this.maskedTBLowSetPoint.Size = new System.Drawing.Size(70, 22);
            this.maskedTBLowSetPoint.TabIndex = 3;
            this.maskedTBLowSetPoint.Text = "0";
            this.maskedTBLowSetPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBLowSetPoint.TextChanged += new System.EventHandler(this.maskedTBLowSetPoint_TextChanged);
            // 
            // labelDebounce
            // 
            this.labelDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDebounce.AutoSize = true;
            this.labelDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDebounce.Location = new System.Drawing.Point(3, 67);
            this.labelDebounce.Name = "labelDebounce";
            this.labelDebounce.Size = new System.Drawing.Size(84, 16);
            this.labelDebounce.TabIndex = 4;
            this.labelDebounce.Text = "Debounce (s)";
            // 
            // maskedTBDebounce
            // 
            this.maskedTBDebounce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBDebounce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBDebounce.Location = new System.Drawing.Point(173, 64);
            this.maskedTBDebounce.Name = "maskedTBDebounce";
            this.maskedTBDebounce.Size = new System.Drawing.Size(70, 22);
            this.maskedTBDebounce.TabIndex = 5;
            this.maskedTBDebounce.Text = "0";
            this.maskedTBDebounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBDebounce.TextChanged += new System.EventHandler(this.maskedTBDebounce_TextChanged);
            // 
            // labelForwardTime
            // 
            this.labelForwardTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelForwardTime.AutoSize = true;
            this.labelForwardTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelForwardTime.Location = new System.Drawing.Point(3, 97);
            this.labelForwardTime.Name = "labelForwardTime";
            this.labelForwardTime.Size = new System.Drawing.Size(112, 16);
            this.labelForwardTime.TabIndex = 6;
            this.labelForwardTime.Text = "Forward Time (s)";
            // 
            // maskedTBForwardTime
            // 
            this.maskedTBForwardTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBForwardTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBForwardTime.Location = new System.Drawing.Point(173, 94);
            this.maskedTBForwardTime.Name = "maskedTBForwardTime";
            this.maskedTBForwardTime.Size = new System.Drawing.Size(70, 22);
            this.maskedTBForwardTime.TabIndex = 7;
            this.maskedTBForwardTime.Text = "0";
            this.maskedTBForwardTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBForwardTime.TextChanged += new System.EventHandler(this.maskedTBForwardTime_TextChanged);
            // 
            // labelReverseTime
            // 
            this.labelReverseTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelReverseTime.AutoSize = true;
            this.labelReverseTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseTime.Location = new System.Drawing.Point(3, 127);
            this.labelReverseTime.Name = "labelReverseTime";
            this.labelReverseTime.Size = new System.Drawing.Size(112, 16);
            this.labelReverseTime.TabIndex = 8;
            this.labelReverseTime.Text = "Reverse Time (s)";
            // 
            // maskedTBReverseTime
            // 
            this.maskedTBReverseTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBReverseTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBReverseTime.Location = new System.Drawing.Point(173, 124);
            this.maskedTBReverseTime.Name = "maskedTBReverseTime";
            this.maskedTBReverseTime.Size = new System.Drawing.Size(70, 22);
            this.maskedTBReverseTime.TabIndex = 9;
            this.maskedTBReverseTime.Text = "0";
            this.maskedTBReverseTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBReverseTime.TextChanged += new System.EventHandler(this.maskedTBReverseTime_TextChanged);
            // 
            // labelStoppingTime
            // 
            this.labelStoppingTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStoppingTime.AutoSize = true;
            this.labelStoppingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStoppingTime.Location = new System.Drawing.Point(3, 157);
            this.labelStoppingTime.Name = "labelStoppingTime";
            this.labelStoppingTime.Size = new System.Drawing.Size(119, 16);
            this.labelStoppingTime.TabIndex = 10;
            this.labelStoppingTime.Text = "Stopping Time (s)";
            // 
            // maskedTBStoppingTime
            // 
            this.maskedTBStoppingTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBStoppingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBStoppingTime.Location = new System.Drawing.Point(173, 154);
            this.maskedTBStoppingTime.Name = "maskedTBStoppingTime";
            this.maskedTBStoppingTime.Size = new System.Drawing.Size(70, 22);
            this.maskedTBStoppingTime.TabIndex = 11;
            this.maskedTBStoppingTime.Text = "0";
            this.maskedTBStoppingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBStoppingTime.TextChanged += new System.EventHandler(this.maskedTBStoppingTime_TextChanged);
            // 
            // labelNumberOfCycles
            // 
            this.labelNumberOfCycles.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNumberOfCycles.AutoSize = true;
            this.labelNumberOfCycles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumberOfCycles.Location = new System.Drawing.Point(3, 187);
            this.labelNumberOfCycles.Name = "labelNumberOfCycles";
            this.labelNumberOfCycles.Size = new System.Drawing.Size(112, 16);
            this.labelNumberOfCycles.TabIndex = 12;
            this.labelNumberOfCycles.Text = "Number Of Cycles";
            // 
            // maskedTBNumberOfCycles
            // 
            this.maskedTBNumberOfCycles.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBNumberOfCycles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBNumberOfCycles.Location = new System.Drawing.Point(173, 184);
            this.maskedTBNumberOfCycles.Name = "maskedTBNumberOfCycles";
            this.maskedTBNumberOfCycles.Size = new System.Drawing.Size(70, 22);
            this.maskedTBNumberOfCycles.TabIndex = 13;
            this.maskedTBNumberOfCycles.Text = "0";
            this.maskedTBNumberOfCycles.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBNumberOfCycles.TextChanged += new System.EventHandler(this.maskedTBNumberOfCycles_TextChanged);
            // 
            // labelNumberBeforeTrip
            // 
            this.labelNumberBeforeTrip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNumberBeforeTrip.AutoSize = true;
            this.labelNumberBeforeTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumberBeforeTrip.Location = new System.Drawing.Point(253, 7);
            this.labelNumberBeforeTrip.Name = "labelNumberBeforeTrip";
            this.labelNumberBeforeTrip.Size = new System.Drawing.Size(126, 16);
            this.labelNumberBeforeTrip.TabIndex = 14;
            this.labelNumberBeforeTrip.Text = "Cleans Before Trip";
            // 
            // maskedTBNumberBeforeTrip
            // 
            this.maskedTBNumberBeforeTrip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBNumberBeforeTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBNumberBeforeTrip.Location = new System.Drawing.Point(443, 4);
            this.maskedTBNumberBeforeTrip.Name = "maskedTBNumberBeforeTrip";
            this.maskedTBNumberBeforeTrip.Size = new System.Drawing.Size(70, 22);
            this.maskedTBNumberBeforeTrip.TabIndex = 15;
            this.maskedTBNumberBeforeTrip.Text = "0";
            this.maskedTBNumberBeforeTrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBNumberBeforeTrip.TextChanged += new System.EventHandler(this.maskedTBNumberBeforeTrip_TextChanged);
            // 
            // labelSoftStartDelay
            // 
            this.labelSoftStartDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSoftStartDelay.AutoSize = true;
            this.labelSoftStartDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSoftStartDelay.Location = new System.Drawing.Point(253, 37);
            this.labelSoftStartDelay.Name = "labelSoftStartDelay";
            this.labelSoftStartDelay.Size = new System.Drawing.Size(140, 16);
            this.labelSoftStartDelay.TabIndex = 16;
            this.labelSoftStartDelay.Text = "Soft Start Delay (s)";
            // 
            // maskedTBSoftStartDelay
            // 
            this.maskedTBSoftStartDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBSoftStartDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBSoftStartDelay.Location = new System.Drawing.Point(443, 34);
            this.maskedTBSoftStartDelay.Name = "maskedTBSoftStartDelay";
            this.maskedTBSoftStartDelay.Size = new System.Drawing.Size(70, 22);
            this.maskedTBSoftStartDelay.TabIndex = 17;
            this.maskedTBSoftStartDelay.Text = "0";
            this.maskedTBSoftStartDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBSoftStartDelay.TextChanged += new System.EventHandler(this.maskedTBSoftStartDelay_TextChanged);
            // 
            // labelCleanOnStartUp
            // 
            this.labelCleanOnStartUp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCleanOnStartUp.AutoSize = true;
            this.labelCleanOnStartUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCleanOnStartUp.Location = new System.Drawing.Point(253, 67);
            this.labelCleanOnStartUp.Name = "labelCleanOnStartUp";
            this.labelCleanOnStartUp.Size = new System.Drawing.Size(119, 16);
            this.labelCleanOnStartUp.TabIndex = 18;
            this.labelCleanOnStartUp.Text = "Clean On Start Up";
            // 
            // checkBoxCleanOnStartUp
            // 
            this.checkBoxCleanOnStartUp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxCleanOnStartUp.AutoSize = true;
            this.checkBoxCleanOnStartUp.Location = new System.Drawing.Point(443, 68);
            this.checkBoxCleanOnStartUp.Name = "checkBoxCleanOnStartUp";
            this.checkBoxCleanOnStartUp.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCleanOnStartUp.TabIndex = 19;
            this.checkBoxCleanOnStartUp.UseVisualStyleBackColor = true;
            this.checkBoxCleanOnStartUp.CheckedChanged += new System.EventHandler(this.checkBoxCleanOnStartUp_CheckedChanged);
            // 
            // labelTimedCleanEnable
            // 
            this.labelTimedCleanEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTimedCleanEnable.AutoSize = true;
            this.labelTimedCleanEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimedCleanEnable.Location = new System.Drawing.Point(253, 97);
            this.labelTimedCleanEnable.Name = "labelTimedCleanEnable";
            this.labelTimedCleanEnable.Size = new System.Drawing.Size(126, 16);
            this.labelTimedCleanEnable.TabIndex = 20;
            this.labelTimedCleanEnable.Text = "Timed Clean Enable";
            // 
            // checkBoxTimedCleanEnable
            // 
            this.checkBoxTimedCleanEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxTimedCleanEnable.AutoSize = true;
            this.checkBoxTimedCleanEnable.Location = new System.Drawing.Point(443, 98);
            this.checkBoxTimedCleanEnable.Name = "checkBoxTimedCleanEnable";
            this.checkBoxTimedCleanEnable.Size = new System.Drawing.Size(15, 14);
            this.checkBoxTimedCleanEnable.TabIndex = 21;
            this.checkBoxTimedCleanEnable.UseVisualStyleBackColor = true;
            this.checkBoxTimedCleanEnable.CheckedChanged += new System.EventHandler(this.checkBoxTimedCleanEnable_CheckedChanged);
            // 
            // labelTimedCleanInterval
            // 
            this.labelTimedCleanInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTimedCleanInterval.AutoSize = true;
            this.labelTimedCleanInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimedCleanInterval.Location = new System.Drawing.Point(253, 127);
            this.labelTimedCleanInterval.Name = "labelTimedCleanInterval";
            this.labelTimedCleanInterval.Size = new System.Drawing.Size(168, 16);
            this.labelTimedCleanInterval.TabIndex = 22;
            this.labelTimedCleanInterval.Text = "Timed Clean Interval (m)";
            // 
            // maskedTBTimedCleanInterval
            // 
            this.maskedTBTimedCleanInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maskedTBTimedCleanInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTBTimedCleanInterval.Location = new System.Drawing.Point(443, 124);
            this.maskedTBTimedCleanInterval.Name = "maskedTBTimedCleanInterval";
            this.maskedTBTimedCleanInterval.Size = new System.Drawing.Size(70, 22);
            this.maskedTBTimedCleanInterval.TabIndex = 23;
            this.maskedTBTimedCleanInterval.Text = "0";
            this.maskedTBTimedCleanInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTBTimedCleanInterval.TextChanged += new System.EventHandler(this.maskedTBTimedCleanInterval_TextChanged);
            // 
            // labelVSDControl
            // 
            this.labelVSDControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVSDControl.AutoSize = true;
            this.labelVSDControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVSDControl.Location = new System.Drawing.Point(253, 157);
            this.labelVSDControl.Name = "labelVSDControl";
            this.labelVSDControl.Size = new System.Drawing.Size(126, 16);
            this.labelVSDControl.TabIndex = 24;
            this.labelVSDControl.Text = "VSD Control Enable";
            // 
            // checkBoxVSDControl
            // 
            this.checkBoxVSDControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxVSDControl.AutoSize = true;
            this.checkBoxVSDControl.Location = new System.Drawing.Point(443, 158);
            this.checkBoxVSDControl.Name = "checkBoxVSDControl";
            this.checkBoxVSDControl.Size = new System.Drawing.Size(15, 14);
            this.checkBoxVSDControl.TabIndex = 25;
            this.checkBoxVSDControl.UseVisualStyleBackColor = true;
            this.checkBoxVSDControl.CheckedChanged += new System.EventHandler(this.checkBoxVSDControl_CheckedChanged);
            // 
            // labelCleanCycleLogging
            // 
            this.labelCleanCycleLogging.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCleanCycleLogging.AutoSize = true;
            this.labelCleanCycleLogging.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCleanCycleLogging.Location = new System.Drawing.Point(253, 187);
            this.labelCleanCycleLogging.Name = "labelCleanCycleLogging";
            this.labelCleanCycleLogging.Size = new System.Drawing.Size(133, 16);
            this.labelCleanCycleLogging.TabIndex = 26;
            this.labelCleanCycleLogging.Text = "Clean Cycle Logging";
            // 
            // checkBoxCleanCycleLogging
            // 
            this.checkBoxCleanCycleLogging.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxCleanCycleLogging.AutoSize = true;
            this.checkBoxCleanCycleLogging.Location = new System.Drawing.Point(443, 188);
            this.checkBoxCleanCycleLogging.Name = "checkBoxCleanCycleLogging";
            this.checkBoxCleanCycleLogging.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCleanCycleLogging.TabIndex = 27;
            this.checkBoxCleanCycleLogging.UseVisualStyleBackColor = true;
            this.checkBoxCleanCycleLogging.CheckedChanged += new System.EventHandler(this.checkBoxCleanCycleLogging_CheckedChanged);
            // 
            // toolTipAntiRagging
            // 
            this.toolTipAntiRagging.AutoPopDelay = 8000;
            this.toolTipAntiRagging.InitialDelay = 250;
            this.toolTipAntiRagging.IsBalloon = true;
            this.toolTipAntiRagging.ReshowDelay = 100;
            // 
            // errorProviderAntiRagging
            // 
            this.errorProviderAntiRagging.ContainerControl = this;
            // 
            // AntiRagging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxAntiRagging);
            this.Name = "AntiRagging";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.AntiRagging_ParentChanged);
            this.groupBoxAntiRagging.ResumeLayout(false);
            this.tableLayoutAntiRaggingPanel.ResumeLayout(false);
            this.tableLayoutAntiRaggingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAntiRagging)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAntiRagging;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAntiRaggingPanel;
        private System.Windows.Forms.Label labelSetPoint;
        private System.Windows.Forms.MaskedTextBox maskedTBSetPoint;
        private System.Windows.Forms.Label labelLowSetPoint;
        private System.Windows.Forms.MaskedTextBox maskedTBLowSetPoint;
        private System.Windows.Forms.Label labelDebounce;
        private System.Windows.Forms.MaskedTextBox maskedTBDebounce;
        private System.Windows.Forms.Label labelForwardTime;
        private System.Windows.Forms.MaskedTextBox maskedTBForwardTime;
        private System.Windows.Forms.Label labelReverseTime;
        private System.Windows.Forms.MaskedTextBox maskedTBReverseTime;
        private System.Windows.Forms.Label labelStoppingTime;
        private System.Windows.Forms.MaskedTextBox maskedTBStoppingTime;
        private System.Windows.Forms.Label labelNumberOfCycles;
        private System.Windows.Forms.MaskedTextBox maskedTBNumberOfCycles;
        private System.Windows.Forms.Label labelNumberBeforeTrip;
        private System.Windows.Forms.MaskedTextBox maskedTBNumberBeforeTrip;
        private System.Windows.Forms.Label labelSoftStartDelay;
        private System.Windows.Forms.MaskedTextBox maskedTBSoftStartDelay;
        private System.Windows.Forms.Label labelCleanOnStartUp;
        private System.Windows.Forms.CheckBox checkBoxCleanOnStartUp;
        private System.Windows.Forms.Label labelTimedCleanEnable;
        private System.Windows.Forms.CheckBox checkBoxTimedCleanEnable;
        private System.Windows.Forms.Label labelTimedCleanInterval;
        private System.Windows.Forms.MaskedTextBox maskedTBTimedCleanInterval;
        private System.Windows.Forms.Label labelVSDControl;
        private System.Windows.Forms.CheckBox checkBoxVSDControl;
        private System.Windows.Forms.Label labelCleanCycleLogging;
        private System.Windows.Forms.CheckBox checkBoxCleanCycleLogging;
        private System.Windows.Forms.ToolTip toolTipAntiRagging;
        private System.Windows.Forms.ErrorProvider errorProviderAntiRagging;
    }
}
