namespace DeraggerSoftware
{
    partial class TestDocument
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
            this.groupBoxTestDocument = new System.Windows.Forms.GroupBox();
            this.tableLayoutTestDocumentPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.labelIntegratorUserID = new System.Windows.Forms.Label();
            this.textBoxIntegratorUserID = new System.Windows.Forms.TextBox();
            this.labelProjectName = new System.Windows.Forms.Label();
            this.textBoxProjectName = new System.Windows.Forms.TextBox();
            this.labelJobNumber = new System.Windows.Forms.Label();
            this.textBoxJobNumber = new System.Windows.Forms.TextBox();
            this.labelPumpNumber = new System.Windows.Forms.Label();
            this.textBoxPumpNumber = new System.Windows.Forms.TextBox();
            this.labelTestDate = new System.Windows.Forms.Label();
            this.textBoxTestDate = new System.Windows.Forms.TextBox();
            this.labelInstalledBy = new System.Windows.Forms.Label();
            this.textBoxInstalledBy = new System.Windows.Forms.TextBox();
            this.labelTestedBy = new System.Windows.Forms.Label();
            this.textBoxTestedBy = new System.Windows.Forms.TextBox();
            this.labelSiteNotes = new System.Windows.Forms.Label();
            this.textBoxSiteNotes = new System.Windows.Forms.TextBox();
            this.labelCleanOnStartTested = new System.Windows.Forms.Label();
            this.comboBoxCleanOnStartTested = new System.Windows.Forms.ComboBox();
            this.labelPumpHandAutoTested = new System.Windows.Forms.Label();
            this.comboBoxPumpHandAutoTested = new System.Windows.Forms.ComboBox();
            this.labelPumpEfficiencyAfterCleanTested = new System.Windows.Forms.Label();
            this.comboBoxPumpEfficiencyAfterCleanTested = new System.Windows.Forms.ComboBox();
            this.labelMotorTripOn10PercentFLC = new System.Windows.Forms.Label();
            this.comboBoxMotorTripOn10PercentFLC = new System.Windows.Forms.ComboBox();
            this.labelPanelResetTested = new System.Windows.Forms.Label();
            this.comboBoxPanelResetTested = new System.Windows.Forms.ComboBox();
            this.labelCurrentSetPointCleanTested = new System.Windows.Forms.Label();
            this.comboBoxCurrentSetPointCleanTested = new System.Windows.Forms.ComboBox();
            this.labelLampIndicationsTested = new System.Windows.Forms.Label();
            this.comboBoxLampIndicationsTested = new System.Windows.Forms.ComboBox();
            this.groupBoxTestDocument.SuspendLayout();
            this.tableLayoutTestDocumentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTestDocument
            // 
            this.groupBoxTestDocument.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxTestDocument.Controls.Add(this.tableLayoutTestDocumentPanel);
            this.groupBoxTestDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTestDocument.Location = new System.Drawing.Point(80, 8);
            this.groupBoxTestDocument.Name = "groupBoxTestDocument";
            this.groupBoxTestDocument.Size = new System.Drawing.Size(624, 320);
            this.groupBoxTestDocument.TabIndex = 0;
            this.groupBoxTestDocument.TabStop = false;
            this.groupBoxTestDocument.Text = "Test Document";
            // 
            // tableLayoutTestDocumentPanel
            // 
            this.tableLayoutTestDocumentPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutTestDocumentPanel.ColumnCount = 4;
            this.tableLayoutTestDocumentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutTestDocumentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutTestDocumentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tableLayoutTestDocumentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelSerialNumber, 0, 0);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.textBoxSerialNumber, 1, 0);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelIntegratorUserID, 0, 1);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.textBoxIntegratorUserID, 1, 1);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelProjectName, 0, 2);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.textBoxProjectName, 1, 2);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelJobNumber, 0, 3);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.textBoxJobNumber, 1, 3);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelPumpNumber, 0, 4);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.textBoxPumpNumber, 1, 4);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelTestDate, 0, 5);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.textBoxTestDate, 1, 5);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelInstalledBy, 0, 6);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.textBoxInstalledBy, 1, 6);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelTestedBy, 0, 7);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.textBoxTestedBy, 1, 7);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelSiteNotes, 0, 8);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.textBoxSiteNotes, 1, 8);
            this.tableLayoutTestDocumentPanel.SetColumnSpan(this.textBoxSiteNotes, 3);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelCleanOnStartTested, 2, 0);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.comboBoxCleanOnStartTested, 3, 0);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelPumpHandAutoTested, 2, 1);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.comboBoxPumpHandAutoTested, 3, 1);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelPumpEfficiencyAfterCleanTested, 2, 2);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.comboBoxPumpEfficiencyAfterCleanTested, 3, 2);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelMotorTripOn10PercentFLC, 2, 3);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.comboBoxMotorTripOn10PercentFLC, 3, 3);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelPanelResetTested, 2, 4);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.comboBoxPanelResetTested, 3, 4);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelCurrentSetPointCleanTested, 2, 5);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.comboBoxCurrentSetPointCleanTested, 3, 5);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.labelLampIndicationsTested, 2, 6);
            this.tableLayoutTestDocumentPanel.Controls.Add(this.comboBoxLampIndicationsTested, 3, 6);
            this.tableLayoutTestDocumentPanel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutTestDocumentPanel.Name = "tableLayoutTestDocumentPanel";
            this.tableLayoutTestDocumentPanel.RowCount = 10;
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutTestDocumentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutTestDocumentPanel.Size = new System.Drawing.Size(612, 287);
            this.tableLayoutTestDocumentPanel.TabIndex = 0;
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerialNumber.Location = new System.Drawing.Point(3, 7);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(91, 16);
            this.labelSerialNumber.TabIndex = 0;
            this.labelSerialNumber.Text = "Serial Number";
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxSerialNumber.Location = new System.Drawing.Point(143, 4);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            this.textBoxSerialNumber.Size = new System.Drawing.Size(150, 22);
            this.textBoxSerialNumber.TabIndex = 1;
            // 
            // labelIntegratorUserID
            // 
            this.labelIntegratorUserID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelIntegratorUserID.AutoSize = true;
            this.labelIntegratorUserID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIntegratorUserID.Location = new System.Drawing.Point(3, 35);
            this.labelIntegratorUserID.Name = "labelIntegratorUserID";
            this.labelIntegratorUserID.Size = new System.Drawing.Size(126, 16);
            this.labelIntegratorUserID.TabIndex = 2;
            this.labelIntegratorUserID.Text = "Integrator User ID";
            // 
            // textBoxIntegratorUserID
            // 
            this.textBoxIntegratorUserID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxIntegratorUserID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxIntegratorUserID.Location = new System.Drawing.Point(143, 32);
            this.textBoxIntegratorUserID.Name = "textBoxIntegratorUserID";
            this.textBoxIntegratorUserID.ReadOnly = true;
            this.textBoxIntegratorUserID.Size = new System.Drawing.Size(150, 22);
            this.textBoxIntegratorUserID.TabIndex = 3;
            // 
            // labelProjectName
            // 
            this.labelProjectName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProjectName.AutoSize = true;
            this.labelProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProjectName.Location = new System.Drawing.Point(3, 63);
            this.labelProjectName.Name = "labelProjectName";
            this.labelProjectName.Size = new System.Drawing.Size(84, 16);
            this.labelProjectName.TabIndex = 4;
            this.labelProjectName.Text = "Project Name";
            // 
            // textBoxProjectName
            // 
            this.textBoxProjectName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxProjectName.Location = new System.Drawing.Point(143, 60);
            this.textBoxProjectName.Name = "textBoxProjectName";
            this.textBoxProjectName.Size = new System.Drawing.Size(150, 22);
            this.textBoxProjectName.TabIndex = 5;
            this.textBoxProjectName.TextChanged += new System.EventHandler(this.textBoxProjectName_TextChanged);
            // 
            // labelJobNumber
            // 
            this.labelJobNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelJobNumber.AutoSize = true;
            this.labelJobNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelJobNumber.Location = new System.Drawing.Point(3, 91);
            this.labelJobNumber.Name = "labelJobNumber";
            this.labelJobNumber.Size = new System.Drawing.Size(70, 16);
            this.labelJobNumber.TabIndex = 6;
            this.labelJobNumber.Text = "Job Number";
            // 
            // textBoxJobNumber
            // 
            this.textBoxJobNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxJobNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxJobNumber.Location = new System.Drawing.Point(143, 88);
            this.textBoxJobNumber.Name = "textBoxJobNumber";
            this.textBoxJobNumber.Size = new System.Drawing.Size(150, 22);
            this.textBoxJobNumber.TabIndex = 7;
            this.textBoxJobNumber.TextChanged += new System.EventHandler(this.textBoxJobNumber_TextChanged);
            // 
            // labelPumpNumber
            // 
            this.labelPumpNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPumpNumber.AutoSize = true;
            this.labelPumpNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPumpNumber.Location = new System.Drawing.Point(3, 119);
            this.labelPumpNumber.Name = "labelPumpNumber";
            this.labelPumpNumber.Size = new System.Drawing.Size(77, 16);
            this.labelPumpNumber.TabIndex = 8;
            this.labelPumpNumber.Text = "Pump Number";
            // 
            // textBoxPumpNumber
            // 
            this.textBoxPumpNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxPumpNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxPumpNumber.Location = new System.Drawing.Point(143, 116);
            this.textBoxPumpNumber.Name = "textBoxPumpNumber";
            this.textBoxPumpNumber.Size = new System.Drawing.Size(150, 22);
            this.textBoxPumpNumber.TabIndex = 9;
            this.textBoxPumpNumber.TextChanged += new System.EventHandler(this.textBoxPumpNumber_TextChanged);
            // 
            // labelTestDate
            // 
            this.labelTestDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTestDate.AutoSize = true;
            this.labelTestDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTestDate.Location = new System.Drawing.Point(3, 147);
            this.labelTestDate.Name = "labelTestDate";
            this.labelTestDate.Size = new System.Drawing.Size(63, 16);
            this.labelTestDate.TabIndex = 10;
            this.labelTestDate.Text = "Test Date";
            // 
            // textBoxTestDate
            // 
            this.textBoxTestDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxTestDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxTestDate.Location = new System.Drawing.Point(143, 144);
            this.textBoxTestDate.Name = "textBoxTestDate";
            this.textBoxTestDate.Size = new System.Drawing.Size(150, 22);
            this.textBoxTestDate.TabIndex = 11;
            this.textBoxTestDate.TextChanged += new System.EventHandler(this.textBoxTestDate_TextChanged);
            // 
            // labelInstalledBy
            // 
            this.labelInstalledBy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInstalledBy.AutoSize = true;
            this.labelInstalledBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInstalledBy.Location = new System.Drawing.Point(3, 175);
            this.labelInstalledBy.Name = "labelInstalledBy";
            this.labelInstalledBy.Size = new System.Drawing.Size(84, 16);
            this.labelInstalledBy.TabIndex = 12;
            this.labelInstalledBy.Text = "Installed By";
            // 
            // textBoxInstalledBy
            // 
            this.textBoxInstalledBy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxInstalledBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxInstalledBy.Location = new System.Drawing.Point(143, 172);
            this.textBoxInstalledBy.Name = "textBoxInstalledBy";
            this.textBoxInstalledBy.Size = new System.Drawing.Size(150, 22);
            this.textBoxInstalledBy.TabIndex = 13;
            this.textBoxInstalledBy.TextChanged += new System.EventHandler(this.textBoxInstalledBy_TextChanged);
            // 
            // labelTestedBy
            // 
            this.labelTestedBy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTestedBy.AutoSize = true;
            this.labelTestedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTestedBy.Location = new System.Drawing.Point(3, 203);
            this.labelTestedBy.Name = "labelTestedBy";
            this.labelTestedBy.Size = new System.Drawing.Size(63, 16);
            this.labelTestedBy.TabIndex = 14;
            this.labelTestedBy.Text = "Tested By";
            // 
            // textBoxTestedBy
            // 
            this.textBoxTestedBy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxTestedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxTestedBy.Location = new System.Drawing.Point(143, 200);
            this.textBoxTestedBy.Name = "textBoxTestedBy";
            this.textBoxTestedBy.Size = new System.Drawing.Size(150, 22);
            this.textBoxTestedBy.TabIndex = 15;
            this.textBoxTestedBy.TextChanged += new System.EventHandler(this.textBoxTestedBy_TextChanged);
            // 
            // labelSiteNotes
            // 
            this.labelSiteNotes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSiteNotes.AutoSize = true;
            this.labelSiteNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSiteNotes.Location = new System.Drawing.Point(3, 231);
            this.labelSiteNotes.Name = "labelSiteNotes";
            this.labelSiteNotes.Size = new System.Drawing.Size(70, 16);
            this.labelSiteNotes.TabIndex = 16;
            this.labelSiteNotes.Text = "Site Notes";
            // 
            // textBoxSiteNotes
            // 
            this.textBoxSiteNotes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxSiteNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxSiteNotes.Location = new System.Drawing.Point(143, 228);
            this.textBoxSiteNotes.Multiline = true;
            this.textBoxSiteNotes.Name = "textBoxSiteNotes";
            this.textBoxSiteNotes.Size = new System.Drawing.Size(470, 52);
            this.textBoxSiteNotes.TabIndex = 17;
            this.textBoxSiteNotes.TextChanged += new System.EventHandler(this.textBoxSiteNotes_TextChanged);
            // 
            // labelCleanOnStartTested
            // 
            this.labelCleanOnStartTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCleanOnStartTested.AutoSize = true;
            this.labelCleanOnStartTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCleanOnStartTested.Location = new System.Drawing.Point(313, 7);
            this.labelCleanOnStartTested.Name = "labelCleanOnStartTested";
            this.labelCleanOnStartTested.Size = new System.Drawing.Size(147, 16);
            this.labelCleanOnStartTested.TabIndex = 18;
            this.labelCleanOnStartTested.Text = "Clean On Start Tested";
            // 
            // comboBoxCleanOnStartTested
            // 
            this.comboBoxCleanOnStartTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxCleanOnStartTested.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCleanOnStartTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxCleanOnStartTested.FormattingEnabled = true;
            this.comboBoxCleanOnStartTested.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBoxCleanOnStartTested.Location = new System.Drawing.Point(553, 3);
            this.comboBoxCleanOnStartTested.Name = "comboBoxCleanOnStartTested";
            this.comboBoxCleanOnStartTested.Size = new System.Drawing.Size(55, 24);
            this.comboBoxCleanOnStartTested.TabIndex = 19;
            this.comboBoxCleanOnStartTested.SelectedIndexChanged += new System.EventHandler(this.comboBoxCleanOnStartTested_SelectedIndexChanged);
            // 
            // labelPumpHandAutoTested
            // 
            this.labelPumpHandAutoTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPumpHandAutoTested.AutoSize = true;
            this.labelPumpHandAutoTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPumpHandAutoTested.Location = new System.Drawing.Point(313, 35);
            this.labelPumpHandAutoTested.Name = "labelPumpHandAutoTested";
            this.labelPumpHandAutoTested.Size = new System.Drawing.Size(147, 16);
            this.labelPumpHandAutoTested.TabIndex = 20;
            this.labelPumpHandAutoTested.Text = "Pump Hand/Auto Tested";
            // 
            // comboBoxPumpHandAutoTested
            // 
            this.comboBoxPumpHandAutoTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPumpHandAutoTested.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPumpHandAutoTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxPumpHandAutoTested.FormattingEnabled = true;
            this.comboBoxPumpHandAutoTested.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBoxPumpHandAutoTested.Location = new System.Drawing.Point(553, 31);
            this.comboBoxPumpHandAutoTested.Name = "comboBoxPumpHandAutoTested";
            this.comboBoxPumpHandAutoTested.Size = new System.Drawing.Size(55, 24);
            this.comboBoxPumpHandAutoTested.TabIndex = 21;
            this.comboBoxPumpHandAutoTested.SelectedIndexChanged += new System.EventHandler(this.comboBoxPumpHandAutoTested_SelectedIndexChanged);
            // 
            // labelPumpEfficiencyAfterCleanTested
            // 
            this.labelPumpEfficiencyAfterCleanTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPumpEfficiencyAfterCleanTested.AutoSize = true;
            this.labelPumpEfficiencyAfterCleanTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPumpEfficiencyAfterCleanTested.Location = new System.Drawing.Point(313, 63);
            this.labelPumpEfficiencyAfterCleanTested.Name = "labelPumpEfficiencyAfterCleanTested";
            this.labelPumpEfficiencyAfterCleanTested.Size = new System.Drawing.Size(238, 16);
            this.labelPumpEfficiencyAfterCleanTested.TabIndex = 22;
            this.labelPumpEfficiencyAfterCleanTested.Text = "Pump Efficiency After Clean Tested";
            // 
            // comboBoxPumpEfficiencyAfterCleanTested
            // 
            this.comboBoxPumpEfficiencyAfterCleanTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPumpEfficiencyAfterCleanTested.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPumpEfficiencyAfterCleanTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxPumpEfficiencyAfterCleanTested.FormattingEnabled = true;
            this.comboBoxPumpEfficiencyAfterCleanTested.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBoxPumpEfficiencyAfterCleanTested.Location = new System.Drawing.Point(553, 59);
            this.comboBoxPumpEfficiencyAfterCleanTested.Name = "comboBoxPumpEfficiencyAfterCleanTested";
            this.comboBoxPumpEfficiencyAfterCleanTested.Size = new System.Drawing.Size(55, 24);
            this.comboBoxPumpEfficiencyAfterCleanTested.TabIndex = 23;
            this.comboBoxPumpEfficiencyAfterCleanTested.SelectedIndexChanged += new System.EventHandler(this.comboBoxPumpEfficiencyAfterCleanTested_SelectedIndexChanged);
            // 
            // labelMotorTripOn10PercentFLC
            // 
            this.labelMotorTripOn10PercentFLC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMotorTripOn10PercentFLC.AutoSize = true;
            this.labelMotorTripOn10PercentFLC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorTripOn10PercentFLC.Location = new System.Drawing.Point(313, 91);
            this.labelMotorTripOn10PercentFLC.Name = "labelMotorTripOn10PercentFLC";
            this.labelMotorTripOn10PercentFLC.Size = new System.Drawing.Size(147, 16);
            this.labelMotorTripOn10PercentFLC.TabIndex = 24;
            this.labelMotorTripOn10PercentFLC.Text = "Motor Trip On 10% FLC";
            // 
            // comboBoxMotorTripOn10PercentFLC
            // 
            this.comboBoxMotorTripOn10PercentFLC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxMotorTripOn10PercentFLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMotorTripOn10PercentFLC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxMotorTripOn10PercentFLC.FormattingEnabled = true;
            this.comboBoxMotorTripOn10PercentFLC.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBoxMotorTripOn10PercentFLC.Location = new System.Drawing.Point(553, 87);
            this.comboBoxMotorTripOn10PercentFLC.Name = "comboBoxMotorTripOn10PercentFLC";
            this.comboBoxMotorTripOn10PercentFLC.Size = new System.Drawing.Size(55, 24);
            this.comboBoxMotorTripOn10PercentFLC.TabIndex = 25;
            this.comboBoxMotorTripOn10PercentFLC.SelectedIndexChanged += new System.EventHandler(this.comboBoxMotorTripOn10PercentFLC_SelectedIndexChanged);
            // 
            // labelPanelResetTested
            // 
            this.labelPanelResetTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPanelResetTested.AutoSize = true;
            this.labelPanelResetTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPanelResetTested.Location = new System.Drawing.Point(313, 119);
            this.labelPanelResetTested.Name = "labelPanelResetTested";
            this.labelPanelResetTested.Size = new System.Drawing.Size(126, 16);
            this.labelPanelResetTested.TabIndex = 26;
            this.labelPanelResetTested.Text = "Panel Reset Tested";
            // 
            // comboBoxPanelResetTested
            // 
            this.comboBoxPanelResetTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPanelResetTested.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPanelResetTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxPanelResetTested.FormattingEnabled = true;
            this.comboBoxPanelResetTested.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBoxPanelResetTested.Location = new System.Drawing.Point(553, 115);
            this.comboBoxPanelResetTested.Name = "comboBoxPanelResetTested";
            this.comboBoxPanelResetTested.Size = new System.Drawing.Size(55, 24);
            this.comboBoxPanelResetTested.TabIndex = 27;
            this.comboBoxPanelResetTested.SelectedIndexChanged += new System.EventHandler(this.comboBoxPanelResetTested_SelectedIndexChanged);
            // 
            // labelCurrentSetPointCleanTested
            // 
            this.labelCurrentSetPointCleanTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCurrentSetPointCleanTested.AutoSize = true;
            this.labelCurrentSetPointCleanTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentSetPointCleanTested.Location = new System.Drawing.Point(313, 147);
            this.labelCurrentSetPointCleanTested.Name = "labelCurrentSetPointCleanTested";
            this.labelCurrentSetPointCleanTested.Size = new System.Drawing.Size(210, 16);
            this.labelCurrentSetPointCleanTested.TabIndex = 28;
            this.labelCurrentSetPointCleanTested.Text = "Current Set Point Clean Tested";
            // 
            // comboBoxCurrentSetPointCleanTested
            // 
            this.comboBoxCurrentSetPointCleanTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxCurrentSetPointCleanTested.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurrentSetPointCleanTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxCurrentSetPointCleanTested.FormattingEnabled = true;
            this.comboBoxCurrentSetPointCleanTested.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBoxCurrentSetPointCleanTested.Location = new System.Drawing.Point(553, 143);
            this.comboBoxCurrentSetPointCleanTested.Name = "comboBoxCurrentSetPointCleanTested";
            this.comboBoxCurrentSetPointCleanTested.Size = new System.Drawing.Size(55, 24);
            this.comboBoxCurrentSetPointCleanTested.TabIndex = 29;
            this.comboBoxCurrentSetPointCleanTested.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurrentSetPointCleanTested_SelectedIndexChanged);
            // 
            // labelLampIndicationsTested
            // 
            this.labelLampIndicationsTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLampIndicationsTested.AutoSize = true;
            this.labelLampIndicationsTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLampIndicationsTested.Location = new System.Drawing.Point(313, 175);
            this.labelLampIndicationsTested.Name = "labelLampIndicationsTested";
            this.labelLampIndicationsTested.Size = new System.Drawing.Size(161, 16);
            this.labelLampIndicationsTested.TabIndex = 30;
            this.labelLampIndicationsTested.Text = "Lamp Indications Tested";
            // 
            // comboBoxLampIndicationsTested
            // 
            this.comboBoxLampIndicationsTested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxLampIndicationsTested.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLampIndicationsTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBoxLampIndicationsTested.FormattingEnabled = true;
            this.comboBoxLampIndicationsTested.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBoxLampIndicationsTested.Location = new System.Drawing.Point(553, 171);
            this.comboBoxLampIndicationsTested.Name = "comboBoxLampIndicationsTested";
            this.comboBoxLampIndicationsTested.Size = new System.Drawing.Size(55, 24);
            this.comboBoxLampIndicationsTested.TabIndex = 31;
            this.comboBoxLampIndicationsTested.SelectedIndexChanged += new System.EventHandler(this.comboBoxLampIndicationsTested_SelectedIndexChanged);
            // 
            // TestDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxTestDocument);
            this.Name = "TestDocument";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.TestDocument_ParentChanged);
            this.groupBoxTestDocument.ResumeLayout(false);
            this.tableLayoutTestDocumentPanel.ResumeLayout(false);
            this.tableLayoutTestDocumentPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxTestDocument;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTestDocumentPanel;
        private System.Windows.Forms.Label labelSerialNumber;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.Label labelIntegratorUserID;
        private System.Windows.Forms.TextBox textBoxIntegratorUserID;
        private System.Windows.Forms.Label labelProjectName;
        private System.Windows.Forms.TextBox textBoxProjectName;
        private System.Windows.Forms.Label labelJobNumber;
        private System.Windows.Forms.TextBox textBoxJobNumber;
        private System.Windows.Forms.Label labelPumpNumber;
        private System.Windows.Forms.TextBox textBoxPumpNumber;
        private System.Windows.Forms.Label labelTestDate;
        private System.Windows.Forms.TextBox textBoxTestDate;
        private System.Windows.Forms.Label labelInstalledBy;
        private System.Windows.Forms.TextBox textBoxInstalledBy;
        private System.Windows.Forms.Label labelTestedBy;
        private System.Windows.Forms.TextBox textBoxTestedBy;
        private System.Windows.Forms.Label labelSiteNotes;
        private System.Windows.Forms.TextBox textBoxSiteNotes;
        private System.Windows.Forms.Label labelCleanOnStartTested;
        private System.Windows.Forms.ComboBox comboBoxCleanOnStartTested;
        private System.Windows.Forms.Label labelPumpHandAutoTested;
        private System.Windows.Forms.ComboBox comboBoxPumpHandAutoTested;
        private System.Windows.Forms.Label labelPumpEfficiencyAfterCleanTested;
        private System.Windows.Forms.ComboBox comboBoxPumpEfficiencyAfterCleanTested;
        private System.Windows.Forms.Label labelMotorTripOn10PercentFLC;
        private System.Windows.Forms.ComboBox comboBoxMotorTripOn10PercentFLC;
        private System.Windows.Forms.Label labelPanelResetTested;
        private System.Windows.Forms.ComboBox comboBoxPanelResetTested;
        private System.Windows.Forms.Label labelCurrentSetPointCleanTested;
        private System.Windows.Forms.ComboBox comboBoxCurrentSetPointCleanTested;
        private System.Windows.Forms.Label labelLampIndicationsTested;
        private System.Windows.Forms.ComboBox comboBoxLampIndicationsTested;
    }
}
