namespace DeraggerSoftware
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.connectionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusConnectionState = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialNumberStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusSerialNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusDeraggerVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusFirmwareVersionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusFirmwareVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelDeragger = new System.Windows.Forms.Panel();
            this.pictureBoxDeragger = new System.Windows.Forms.PictureBox();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFile = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCConnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCDisconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoReadEnabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableWriteConfirmation = new System.Windows.Forms.ToolStripMenuItem();
            this.setRTCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelLorlaro = new System.Windows.Forms.Panel();
            this.buttonDigitalAssignment = new System.Windows.Forms.Button();
            this.pictureBoxLorlaro = new System.Windows.Forms.PictureBox();
            this.buttonDefaults = new System.Windows.Forms.Button();
            this.buttonReadAll = new System.Windows.Forms.Button();
            this.buttonWriteAll = new System.Windows.Forms.Button();
            this.buttonHome = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonMotorProtection = new System.Windows.Forms.Button();
            this.btnAdvancedSettings = new System.Windows.Forms.Button();
            this.buttonApps = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.DeraggerCommsMessageTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.statusStripMain.SuspendLayout();
            this.panelDeragger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeragger)).BeginInit();
            this.menuStripMain.SuspendLayout();
            this.panelLorlaro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLorlaro)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStripMain
            // 
            this.statusStripMain.BackColor = System.Drawing.Color.Transparent;
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionStatusLabel,
            this.toolStripStatusConnectionState,
            this.serialNumberStatusLabel,
            this.toolStripStatusSerialNumber,
            this.toolStripStatusDeraggerVersion,
            this.toolStripStatusFirmwareVersionLabel,
            this.toolStripStatusFirmwareVersion});
            this.statusStripMain.Location = new System.Drawing.Point(0, 540);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.ShowItemToolTips = true;
            this.statusStripMain.Size = new System.Drawing.Size(784, 22);
            this.statusStripMain.TabIndex = 3;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // connectionStatusLabel
            // 
            this.connectionStatusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.connectionStatusLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectionStatusLabel.Name = "connectionStatusLabel";
            this.connectionStatusLabel.Size = new System.Drawing.Size(108, 17);
            this.connectionStatusLabel.Text = "Connection status :";
            // 
            // toolStripStatusConnectionState
            // 
            this.toolStripStatusConnectionState.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusConnectionState.Name = "toolStripStatusConnectionState";
            this.toolStripStatusConnectionState.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusConnectionState.ToolTipText = "NOK";
            // 
            // serialNumberStatusLabel
            // 
            this.serialNumberStatusLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serialNumberStatusLabel.Name = "serialNumberStatusLabel";
            this.serialNumberStatusLabel.Size = new System.Drawing.Size(147, 17);
            this.serialNumberStatusLabel.Text = " Deragger Serial Number : ";
            // 
            // toolStripStatusSerialNumber
            // 
            this.toolStripStatusSerialNumber.Name = "toolStripStatusSerialNumber";
            this.toolStripStatusSerialNumber.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusSerialNumber.Text = "?????";
            // 
            // toolStripStatusDeraggerVersion
            // 
            this.toolStripStatusDeraggerVersion.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusDeraggerVersion.Name = "toolStripStatusDeraggerVersion";
            this.toolStripStatusDeraggerVersion.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusDeraggerVersion.Visible = false;
            // 
            // toolStripStatusFirmwareVersionLabel
            // 
            this.toolStripStatusFirmwareVersionLabel.Name = "toolStripStatusFirmwareVersionLabel";
            this.toolStripStatusFirmwareVersionLabel.Size = new System.Drawing.Size(98, 17);
            this.toolStripStatusFirmwareVersionLabel.Text = "Firmware Version";
            this.toolStripStatusFirmwareVersionLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStripStatusFirmwareVersionLabel_MouseUp);
            // 
            // toolStripStatusFirmwareVersion
            // 
            this.toolStripStatusFirmwareVersion.Name = "toolStripStatusFirmwareVersion";
            this.toolStripStatusFirmwareVersion.Size = new System.Drawing.Size(30, 17);
            this.toolStripStatusFirmwareVersion.Text = "??.??";
            // 
            // panelDeragger
            // 
            this.panelDeragger.BackColor = System.Drawing.Color.Transparent;
            this.panelDeragger.Controls.Add(this.pictureBoxDeragger);
            this.panelDeragger.Controls.Add(this.menuStripMain);
            this.panelDeragger.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDeragger.Location = new System.Drawing.Point(0, 0);
            this.panelDeragger.Name = "panelDeragger";
            this.panelDeragger.Size = new System.Drawing.Size(784, 114);
            this.panelDeragger.TabIndex = 1;
            // 
            // pictureBoxDeragger
            // 
            this.pictureBoxDeragger.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDeragger.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxDeragger.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxDeragger.Image = global::DeraggerSoftware.Properties.Resources.deraggerII_large_logo;
            this.pictureBoxDeragger.Location = new System.Drawing.Point(0, 24);
            this.pictureBoxDeragger.Margin = new System.Windows.Forms.Padding(12);
            this.pictureBoxDeragger.Name = "pictureBoxDeragger";
            this.pictureBoxDeragger.Size = new System.Drawing.Size(784, 93);
            this.pictureBoxDeragger.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDeragger.TabIndex = 0;
            this.pictureBoxDeragger.TabStop = false;
            this.pictureBoxDeragger.Click += new System.EventHandler(this.pictureBoxDeragger_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.communicationsToolStripMenuItem,
            this.setRTCToolStripMenuItem,
            this.testDocumentToolStripMenuItem,
            this.readManualToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(784, 24);
            this.menuStripMain.TabIndex = 1;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparatorFile,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparatorFile
            // 
            this.toolStripSeparatorFile.Name = "toolStripSeparatorFile";
            this.toolStripSeparatorFile.Size = new System.Drawing.Size(100, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // communicationsToolStripMenuItem
            // 
            this.communicationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pCConnectToolStripMenuItem,
            this.pCDisconnectToolStripMenuItem,
            this.autoReadEnabledToolStripMenuItem,
            this.enableWriteConfirmation});
            this.communicationsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.communicationsToolStripMenuItem.Name = "communicationsToolStripMenuItem";
            this.communicationsToolStripMenuItem.Size = new System.Drawing.Size(110, 20);
            this.communicationsToolStripMenuItem.Text = "Communications";
            // 
            // pCConnectToolStripMenuItem
            // 
            this.pCConnectToolStripMenuItem.Name = "pCConnectToolStripMenuItem";
            this.pCConnectToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.pCConnectToolStripMenuItem.Text = "PC Connect";
            this.pCConnectToolStripMenuItem.Click += new System.EventHandler(this.pCConnectToolStripMenuItem_Click);
            // 
            // pCDisconnectToolStripMenuItem
            // 
            this.pCDisconnectToolStripMenuItem.Enabled = false;
            this.pCDisconnectToolStripMenuItem.Name = "pCDisconnectToolStripMenuItem";
            this.pCDisconnectToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.pCDisconnectToolStripMenuItem.Text = "PC Disconnect";
            this.pCDisconnectToolStripMenuItem.Click += new System.EventHandler(this.pCDisconnectToolStripMenuItem_Click);
            // 
            // autoReadEnabledToolStripMenuItem
            // 
            this.autoReadEnabledToolStripMenuItem.Checked = true;
            this.autoReadEnabledToolStripMenuItem.CheckOnClick = true;
            this.autoReadEnabledToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoReadEnabledToolStripMenuItem.Name = "autoReadEnabledToolStripMenuItem";
            this.autoReadEnabledToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.autoReadEnabledToolStripMenuItem.Text = "Auto Read Enabled";
            this.autoReadEnabledToolStripMenuItem.CheckedChanged += new System.EventHandler(this.autoReadEnabledToolStripMenuItem_CheckedChanged);
            // 
            // enableWriteConfirmation
            // 
            this.enableWriteConfirmation.Checked = true;
            this.enableWriteConfirmation.CheckOnClick = true;
            this.enableWriteConfirmation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableWriteConfirmation.Name = "enableWriteConfirmation";
            this.enableWriteConfirmation.Size = new System.Drawing.Size(221, 22);
            this.enableWriteConfirmation.Text = "Write Confirmation Enabled";
            // 
            // setRTCToolStripMenuItem
            // 
            this.setRTCToolStripMenuItem.Name = "setRTCToolStripMenuItem";
            this.setRTCToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.setRTCToolStripMenuItem.Text = "Set RTC";
            this.setRTCToolStripMenuItem.Click += new System.EventHandler(this.setRTCToolStripMenuItem_Click);
            // 
            // testDocumentToolStripMenuItem
            // 
            this.testDocumentToolStripMenuItem.Name = "testDocumentToolStripMenuItem";
            this.testDocumentToolStripMenuItem.Size = new System.Drawing.Size(100, 20);
            this.testDocumentToolStripMenuItem.Text = "Test Document";
            this.testDocumentToolStripMenuItem.Click += new System.EventHandler(this.testDocumentToolStripMenuItem_Click);
            // 
            // readManualToolStripMenuItem
            // 
            this.readManualToolStripMenuItem.Name = "readManualToolStripMenuItem";
            this.readManualToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.readManualToolStripMenuItem.Text = "Read Manual";
            this.readManualToolStripMenuItem.Click += new System.EventHandler(this.readManualToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panelLorlaro
            // 
            this.panelLorlaro.BackColor = System.Drawing.Color.Transparent;
            this.panelLorlaro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelLorlaro.Controls.Add(this.buttonDigitalAssignment);
            this.panelLorlaro.Controls.Add(this.pictureBoxLorlaro);
            this.panelLorlaro.Controls.Add(this.buttonDefaults);
            this.panelLorlaro.Controls.Add(this.buttonReadAll);
            this.panelLorlaro.Controls.Add(this.buttonWriteAll);
            this.panelLorlaro.Controls.Add(this.buttonHome);
            this.panelLorlaro.Controls.Add(this.buttonRead);
            this.panelLorlaro.Controls.Add(this.buttonWrite);
            this.panelLorlaro.Controls.Add(this.buttonMotorProtection);
            this.panelLorlaro.Controls.Add(this.btnAdvancedSettings);
            this.panelLorlaro.Controls.Add(this.buttonApps);
            this.panelLorlaro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLorlaro.Location = new System.Drawing.Point(0, 429);
            this.panelLorlaro.Name = "panelLorlaro";
            this.panelLorlaro.Size = new System.Drawing.Size(784, 111);
            this.panelLorlaro.TabIndex = 2;
            // 
            // buttonDigitalAssignment
            // 
            this.buttonDigitalAssignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDigitalAssignment.Location = new System.Drawing.Point(130, 57);
            this.buttonDigitalAssignment.Name = "buttonDigitalAssignment";
            this.buttonDigitalAssignment.Size = new System.Drawing.Size(112, 44);
            this.buttonDigitalAssignment.TabIndex = 8;
            this.buttonDigitalAssignment.Text = "Digital Assignment";
            this.buttonDigitalAssignment.UseVisualStyleBackColor = true;
            this.buttonDigitalAssignment.Visible = false;
            this.buttonDigitalAssignment.Click += new System.EventHandler(this.buttonDigitalAssignment_Click);
            // 
            // pictureBoxLorlaro
            // 
            this.pictureBoxLorlaro.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLorlaro.BackgroundImage = global::DeraggerSoftware.Properties.Resources.background_image;
            this.pictureBoxLorlaro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxLorlaro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxLorlaro.Image = global::DeraggerSoftware.Properties.Resources.LorlaroControls;
            this.pictureBoxLorlaro.Location = new System.Drawing.Point(376, 0);
            this.pictureBoxLorlaro.Name = "pictureBoxLorlaro";
            this.pictureBoxLorlaro.Size = new System.Drawing.Size(408, 111);
            this.pictureBoxLorlaro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLorlaro.TabIndex = 0;
            this.pictureBoxLorlaro.TabStop = false;
            // 
            // buttonDefaults
            // 
            this.buttonDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDefaults.Location = new System.Drawing.Point(248, 6);
            this.buttonDefaults.Name = "buttonDefaults";
            this.buttonDefaults.Size = new System.Drawing.Size(112, 43);
            this.buttonDefaults.TabIndex = 2;
            this.buttonDefaults.Text = "Load DRG File Settings";
            this.buttonDefaults.UseVisualStyleBackColor = false;
            this.buttonDefaults.Click += new System.EventHandler(this.buttonDefaults_Click);
            // 
            // buttonReadAll
            // 
            this.buttonReadAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReadAll.Location = new System.Drawing.Point(12, 6);
            this.buttonReadAll.Name = "buttonReadAll";
            this.buttonReadAll.Size = new System.Drawing.Size(112, 44);
            this.buttonReadAll.TabIndex = 5;
            this.buttonReadAll.Text = "Read All Settings";
            this.buttonReadAll.UseVisualStyleBackColor = true;
            this.buttonReadAll.Visible = false;
            this.buttonReadAll.Click += new System.EventHandler(this.buttonReadAll_Click);
            // 
            // buttonWriteAll
            // 
            this.buttonWriteAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWriteAll.Location = new System.Drawing.Point(130, 6);
            this.buttonWriteAll.Name = "buttonWriteAll";
            this.buttonWriteAll.Size = new System.Drawing.Size(112, 44);
            this.buttonWriteAll.TabIndex = 6;
            this.buttonWriteAll.Text = "Write All Settings";
            this.buttonWriteAll.UseVisualStyleBackColor = true;
            this.buttonWriteAll.Visible = false;
            this.buttonWriteAll.Click += new System.EventHandler(this.buttonWriteAll_Click);
            // 
            // buttonHome
            // 
            this.buttonHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonHome.Location = new System.Drawing.Point(12, 57);
            this.buttonHome.Name = "buttonHome";
            this.buttonHome.Size = new System.Drawing.Size(112, 44);
            this.buttonHome.TabIndex = 3;
            this.buttonHome.Text = "Home";
            this.buttonHome.UseVisualStyleBackColor = true;
            this.buttonHome.Click += new System.EventHandler(this.buttonHome_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRead.Location = new System.Drawing.Point(12, 6);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(112, 44);
            this.buttonRead.TabIndex = 0;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Visible = false;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonWrite
            // 
            this.buttonWrite.BackColor = System.Drawing.Color.Transparent;
            this.buttonWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWrite.Location = new System.Drawing.Point(130, 6);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(112, 43);
            this.buttonWrite.TabIndex = 1;
            this.buttonWrite.Text = "Write";
            this.buttonWrite.UseVisualStyleBackColor = false;
            this.buttonWrite.Visible = false;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonMotorProtection
            // 
            this.buttonMotorProtection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMotorProtection.Location = new System.Drawing.Point(130, 57);
            this.buttonMotorProtection.Name = "buttonMotorProtection";
            this.buttonMotorProtection.Size = new System.Drawing.Size(112, 44);
            this.buttonMotorProtection.TabIndex = 7;
            this.buttonMotorProtection.Text = "Motor Protection";
            this.buttonMotorProtection.UseVisualStyleBackColor = true;
            this.buttonMotorProtection.Visible = false;
            this.buttonMotorProtection.Click += new System.EventHandler(this.buttonMotorProtection_Click);
            // 
            // btnAdvancedSettings
            // 
            this.btnAdvancedSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdvancedSettings.Location = new System.Drawing.Point(130, 57);
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.Size = new System.Drawing.Size(112, 44);
            this.btnAdvancedSettings.TabIndex = 7;
            this.btnAdvancedSettings.Text = "Advanced Settings";
            this.btnAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnAdvancedSettings.Visible = false;
            this.btnAdvancedSettings.Click += new System.EventHandler(this.btnAdvancedSettings_Click);
            // 
            // buttonApps
            // 
            this.buttonApps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApps.Location = new System.Drawing.Point(130, 57);
            this.buttonApps.Name = "buttonApps";
            this.buttonApps.Size = new System.Drawing.Size(112, 44);
            this.buttonApps.TabIndex = 4;
            this.buttonApps.Text = "Applications";
            this.buttonApps.UseVisualStyleBackColor = true;
            this.buttonApps.Click += new System.EventHandler(this.buttonApps_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 44);
            this.label1.TabIndex = 0;
            this.label1.Text = "Note there are several buttons below on top of eachother. Only 1 visible at a time  !";
            this.label1.Visible = false;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 114);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(784, 315);
            this.panelMain.TabIndex = 1;
            this.panelMain.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panelMain_ControlAdded);
            // 
            // timerStatus
            // 
            this.timerStatus.Interval = 1000;
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // DeraggerCommsMessageTimer
            // 
            this.DeraggerCommsMessageTimer.Enabled = true;
            this.DeraggerCommsMessageTimer.Tick += new System.EventHandler(this.DeraggerCommsMessageTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelLorlaro);
            this.Controls.Add(this.panelDeragger);
            this.Controls.Add(this.statusStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deragger II";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.panelDeragger.ResumeLayout(false);
            this.panelDeragger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeragger)).EndInit();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.panelLorlaro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLorlaro)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel connectionStatusLabel;
        private System.Windows.Forms.Panel panelDeragger;
        private System.Windows.Forms.PictureBox pictureBoxDeragger;
        private System.Windows.Forms.Panel panelLorlaro;
        private System.Windows.Forms.PictureBox pictureBoxLorlaro;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Button buttonHome;
        private System.Windows.Forms.Button buttonApps;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusConnectionState;
        private System.Windows.Forms.Timer timerStatus;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFile;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pCConnectToolStripMenuItem;
        private System.Windows.Forms.Timer DeraggerCommsMessageTimer;
        private System.Windows.Forms.Button buttonMotorProtection;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonWriteAll;
        private System.Windows.Forms.Button buttonReadAll;
        private System.Windows.Forms.ToolStripStatusLabel serialNumberStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusDeraggerVersion;
        private System.Windows.Forms.ToolStripMenuItem pCDisconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSerialNumber;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusFirmwareVersion;
        private System.Windows.Forms.ToolStripMenuItem setRTCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readManualToolStripMenuItem;
        private System.Windows.Forms.Button btnAdvancedSettings;
        private System.Windows.Forms.Button buttonDefaults;
        private System.Windows.Forms.ToolStripMenuItem testDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusFirmwareVersionLabel;
        private System.Windows.Forms.Button buttonDigitalAssignment;
        private System.Windows.Forms.ToolStripMenuItem autoReadEnabledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableWriteConfirmation;
    }
}
