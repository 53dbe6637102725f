namespace DeraggerSoftware {
    partial class Home {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.labelHome = new System.Windows.Forms.Label();
            this.buttonApps = new System.Windows.Forms.Button();
            this.buttonDiagnostic = new System.Windows.Forms.Button();
            this.buttonRemoteControl = new System.Windows.Forms.Button();
            this.buttonMotorProtection = new System.Windows.Forms.Button();
            this.buttonAlarms = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.imageListButtons = new System.Windows.Forms.ImageList(this.components);
            this.buttonExtra = new System.Windows.Forms.Button();
            this.toolTipForButtons = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // labelHome
            // 
            this.labelHome.AutoSize = true;
            this.labelHome.BackColor = System.Drawing.Color.Transparent;
            this.labelHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHome.Location = new System.Drawing.Point(368, 23);
            this.labelHome.Name = "labelHome";
            this.labelHome.Size = new System.Drawing.Size(57, 20);
            this.labelHome.TabIndex = 0;
            this.labelHome.Text = "HOME";
            // 
            // buttonApps
            // 
            this.buttonApps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApps.Location = new System.Drawing.Point(234, 62);
            this.buttonApps.Name = "buttonApps";
            this.buttonApps.Size = new System.Drawing.Size(150, 100);
            this.buttonApps.TabIndex = 6;
            this.buttonApps.Text = "Applications";
            this.buttonApps.UseVisualStyleBackColor = true;
            this.buttonApps.Click += new System.EventHandler(this.buttonApps_Click);
            // 
            // buttonDiagnostic
            // 
            this.buttonDiagnostic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDiagnostic.Location = new System.Drawing.Point(403, 62);
            this.buttonDiagnostic.Name = "buttonDiagnostic";
            this.buttonDiagnostic.Size = new System.Drawing.Size(150, 100);
            this.buttonDiagnostic.TabIndex = 2;
            this.buttonDiagnostic.Text = "Diagnostic";
            this.buttonDiagnostic.UseVisualStyleBackColor = true;
            this.buttonDiagnostic.Click += new System.EventHandler(this.buttonDiagnostic_Click);
            // 
            // buttonRemoteControl
            // 
            this.buttonRemoteControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoteControl.Location = new System.Drawing.Point(65, 180);
            this.buttonRemoteControl.Name = "buttonRemoteControl";
            this.buttonRemoteControl.Size = new System.Drawing.Size(150, 100);
            this.buttonRemoteControl.TabIndex = 4;
            this.buttonRemoteControl.Text = "Remote Control";
            this.buttonRemoteControl.UseVisualStyleBackColor = true;
            this.buttonRemoteControl.Click += new System.EventHandler(this.buttonRemoteControl_Click);
            // 
            // buttonMotorProtection
            // 
            this.buttonMotorProtection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMotorProtection.Location = new System.Drawing.Point(65, 62);
            this.buttonMotorProtection.Name = "buttonMotorProtection";
            this.buttonMotorProtection.Size = new System.Drawing.Size(150, 100);
            this.buttonMotorProtection.TabIndex = 5;
            this.buttonMotorProtection.Text = "Motor Protection";
            this.buttonMotorProtection.UseVisualStyleBackColor = true;
            this.buttonMotorProtection.Click += new System.EventHandler(this.buttonMotorProtection_Click);
            // 
            // buttonAlarms
            // 
            this.buttonAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAlarms.Location = new System.Drawing.Point(575, 62);
            this.buttonAlarms.Name = "buttonAlarms";
            this.buttonAlarms.Size = new System.Drawing.Size(150, 100);
            this.buttonAlarms.TabIndex = 3;
            this.buttonAlarms.Text = "Alarms";
            this.buttonAlarms.UseVisualStyleBackColor = true;
            this.buttonAlarms.Click += new System.EventHandler(this.buttonAlarms_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSettings.Location = new System.Drawing.Point(403, 180);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(22, 26);
            this.buttonSettings.TabIndex = 1;
            this.buttonSettings.Text = "Connect to Deragger II";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Visible = false;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // imageListButtons
            // 
            this.imageListButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButtons.ImageStream")));
            this.imageListButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListButtons.Images.SetKeyName(0, "good_or_tick.png");
            this.imageListButtons.Images.SetKeyName(1, "badge_circle_cross_24_ns.png");
            // 
            // buttonExtra
            // 
            this.buttonExtra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtra.Location = new System.Drawing.Point(234, 180);
            this.buttonExtra.Name = "buttonExtra";
            this.buttonExtra.Size = new System.Drawing.Size(150, 100);
            this.buttonExtra.TabIndex = 7;
            this.buttonExtra.Text = "Advanced Settings";
            this.buttonExtra.UseVisualStyleBackColor = true;
            this.buttonExtra.Click += new System.EventHandler(this.buttonExtra_Click);
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.buttonExtra);
            this.Controls.Add(this.labelHome);
            this.Controls.Add(this.buttonApps);
            this.Controls.Add(this.buttonDiagnostic);
            this.Controls.Add(this.buttonRemoteControl);
            this.Controls.Add(this.buttonMotorProtection);
            this.Controls.Add(this.buttonAlarms);
            this.Controls.Add(this.buttonSettings);
            this.Name = "Home";
            this.Size = new System.Drawing.Size(784, 342);
            this.Load += new System.EventHandler(this.Home_Load);
            this.ParentChanged += new System.EventHandler(this.Home_ParentChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label labelHome;
        private System.Windows.Forms.Button buttonApps;
        private System.Windows.Forms.Button buttonDiagnostic;
        private System.Windows.Forms.Button buttonRemoteControl;
        private System.Windows.Forms.Button buttonMotorProtection;
        private System.Windows.Forms.Button buttonAlarms;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.ImageList imageListButtons;
        private System.Windows.Forms.Button buttonExtra;
        private System.Windows.Forms.ToolTip toolTipForButtons;
    }
}
