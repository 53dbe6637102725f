namespace DeraggerSoftware
{
    partial class Applications
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Applications));
            this.labelApplications = new System.Windows.Forms.Label();
            this.buttonWWCleanCycle = new System.Windows.Forms.Button();
            this.imageListButtons = new System.Windows.Forms.ImageList(this.components);
            this.buttonOdourControl = new System.Windows.Forms.Button();
            this.buttonVolumeControl = new System.Windows.Forms.Button();
            this.buttonDryWellProtection = new System.Windows.Forms.Button();
            this.buttonAntiRagging = new System.Windows.Forms.Button();
            this.toolTipForButtons = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAnalogInputs = new System.Windows.Forms.Button();
            this.buttonSelectiveSetpoints = new System.Windows.Forms.Button();
            this.buttonDynamicSetpoints = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelApplications
            // 
            this.labelApplications.AutoSize = true;
            this.labelApplications.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApplications.Location = new System.Drawing.Point(329, 23);
            this.labelApplications.Name = "labelApplications";
            this.labelApplications.Size = new System.Drawing.Size(124, 20);
            this.labelApplications.TabIndex = 0;
            this.labelApplications.Text = "APPLICATIONS";
            // 
            // buttonWWCleanCycle
            // 
            this.buttonWWCleanCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWWCleanCycle.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWWCleanCycle.ImageList = this.imageListButtons;
            this.buttonWWCleanCycle.Location = new System.Drawing.Point(221, 54);
            this.buttonWWCleanCycle.Name = "buttonWWCleanCycle";
            this.buttonWWCleanCycle.Size = new System.Drawing.Size(150, 100);
            this.buttonWWCleanCycle.TabIndex = 2;
            this.buttonWWCleanCycle.Text = "Wet Well Clean Cycle";
            this.buttonWWCleanCycle.UseVisualStyleBackColor = true;
            this.buttonWWCleanCycle.Click += new System.EventHandler(this.buttonWWCleanCycle_Click);
            // 
            // imageListButtons
            // 
            this.imageListButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButtons.ImageStream")));
            this.imageListButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListButtons.Images.SetKeyName(0, "good_or_tick.png");
            this.imageListButtons.Images.SetKeyName(1, "badge_circle_cross_24_ns.png");
            // 
            // buttonOdourControl
            // 
            this.buttonOdourControl.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.buttonOdourControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOdourControl.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonOdourControl.ImageKey = "(none)";
            this.buttonOdourControl.ImageList = this.imageListButtons;
            this.buttonOdourControl.Location = new System.Drawing.Point(377, 54);
            this.buttonOdourControl.Name = "buttonOdourControl";
            this.buttonOdourControl.Size = new System.Drawing.Size(150, 100);
            this.buttonOdourControl.TabIndex = 3;
            this.buttonOdourControl.Text = "Odour Control";
            this.buttonOdourControl.UseVisualStyleBackColor = true;
            this.buttonOdourControl.Click += new System.EventHandler(this.buttonOdourControl_Click);
            // 
            // buttonVolumeControl
            // 
            this.buttonVolumeControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonVolumeControl.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonVolumeControl.ImageList = this.imageListButtons;
            this.buttonVolumeControl.Location = new System.Drawing.Point(65, 160);
            this.buttonVolumeControl.Name = "buttonVolumeControl";
            this.buttonVolumeControl.Size = new System.Drawing.Size(150, 100);
            this.buttonVolumeControl.TabIndex = 6;
            this.buttonVolumeControl.Text = "Volume Control";
            this.buttonVolumeControl.UseVisualStyleBackColor = true;
            this.buttonVolumeControl.Click += new System.EventHandler(this.buttonVolumeControl_Click);
            // 
            // buttonDryWellProtection
            // 
            this.buttonDryWellProtection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDryWellProtection.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonDryWellProtection.ImageList = this.imageListButtons;
            this.buttonDryWellProtection.Location = new System.Drawing.Point(533, 54);
            this.buttonDryWellProtection.Name = "buttonDryWellProtection";
            this.buttonDryWellProtection.Size = new System.Drawing.Size(150, 100);
            this.buttonDryWellProtection.TabIndex = 4;
            this.buttonDryWellProtection.Text = "Dry Well Protection";
            this.buttonDryWellProtection.UseVisualStyleBackColor = true;
            this.buttonDryWellProtection.Click += new System.EventHandler(this.buttonDryWellProtection_Click);
            // 
            // buttonAntiRagging
            // 
            this.buttonAntiRagging.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAntiRagging.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonAntiRagging.ImageList = this.imageListButtons;
            this.buttonAntiRagging.Location = new System.Drawing.Point(65, 54);
            this.buttonAntiRagging.Name = "buttonAntiRagging";
            this.buttonAntiRagging.Size = new System.Drawing.Size(150, 100);
            this.buttonAntiRagging.TabIndex = 1;
            this.buttonAntiRagging.Text = "Anti Ragging";
            this.buttonAntiRagging.UseVisualStyleBackColor = true;
            this.buttonAntiRagging.Click += new System.EventHandler(this.buttonAntiRagging_Click);
            // 
            // buttonAnalogInputs
            // 
            this.buttonAnalogInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAnalogInputs.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonAnalogInputs.ImageList = this.imageListButtons;
            this.buttonAnalogInputs.Location = new System.Drawing.Point(221, 160);
            this.buttonAnalogInputs.Name = "buttonAnalogInputs";
            this.buttonAnalogInputs.Size = new System.Drawing.Size(150, 100);
            this.buttonAnalogInputs.TabIndex = 8;
            this.buttonAnalogInputs.Text = "Analog Setpoints";
            this.buttonAnalogInputs.UseVisualStyleBackColor = true;
            this.buttonAnalogInputs.Click += new System.EventHandler(this.buttonAnalogInputs_Click);
            // 
            // buttonSelectiveSetpoints
            // 
            this.buttonSelectiveSetpoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectiveSetpoints.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSelectiveSetpoints.ImageList = this.imageListButtons;
            this.buttonSelectiveSetpoints.Location = new System.Drawing.Point(377, 160);
            this.buttonSelectiveSetpoints.Name = "buttonSelectiveSetpoints";
            this.buttonSelectiveSetpoints.Size = new System.Drawing.Size(150, 100);
            this.buttonSelectiveSetpoints.TabIndex = 9;
            this.buttonSelectiveSetpoints.Text = "Selective Setpoints";
            this.buttonSelectiveSetpoints.UseVisualStyleBackColor = true;
            this.buttonSelectiveSetpoints.Click += new System.EventHandler(this.buttonSelectiveSetpoints_Click);
            // 
            // buttonDynamicSetpoints
            // 
            this.buttonDynamicSetpoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDynamicSetpoints.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonDynamicSetpoints.ImageList = this.imageListButtons;
            this.buttonDynamicSetpoints.Location = new System.Drawing.Point(533, 160);
            this.buttonDynamicSetpoints.Name = "buttonDynamicSetpoints";
            this.buttonDynamicSetpoints.Size = new System.Drawing.Size(150, 100);
            this.buttonDynamicSetpoints.TabIndex = 10;
            this.buttonDynamicSetpoints.Text = "Dynamic Setpoints";
            this.buttonDynamicSetpoints.UseVisualStyleBackColor = true;
            this.buttonDynamicSetpoints.Click += new System.EventHandler(this.buttonDynamicSetpoints_Click);
            // 
            // Applications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonDynamicSetpoints);
            this.Controls.Add(this.buttonSelectiveSetpoints);
            this.Controls.Add(this.buttonAnalogInputs);
            this.Controls.Add(this.labelApplications);
            this.Controls.Add(this.buttonWWCleanCycle);
            this.Controls.Add(this.buttonOdourControl);
            this.Controls.Add(this.buttonVolumeControl);
            this.Controls.Add(this.buttonDryWellProtection);
            this.Controls.Add(this.buttonAntiRagging);
            this.Name = "Applications";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.Current_ParentChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel displayPanel;
        private System.ComponentModel.RunWorkerCompletedEventHandler completionHandler;
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Label labelApplications;
        private System.Windows.Forms.Button buttonWWCleanCycle;
        private System.Windows.Forms.Button buttonOdourControl;
        private System.Windows.Forms.Button buttonVolumeControl;
        private System.Windows.Forms.Button buttonDryWellProtection;
        private System.Windows.Forms.Button buttonAntiRagging;
        private System.Windows.Forms.ImageList imageListButtons;
        private System.Windows.Forms.ToolTip toolTipForButtons;
        private bool IsOdourControlAppEnabled { get; set; }
        private bool IsWetWellCleanAppEnabled { get; set; }
        private bool IsDryWellProtectionAppEnabled { get; set; }
        private bool IsVolumeControlAppEnabled { get; set; }
        private bool IsAntiraggingAppEnabled { get; set; }
        private System.Windows.Forms.Button buttonAnalogInputs;
        private System.Windows.Forms.Button buttonSelectiveSetpoints;
        private System.Windows.Forms.Button buttonDynamicSetpoints;
        private bool IsAnalogueSetpointsEnabled { get; set; }
        private bool IsSelectiveSetpointEnabled { get; set; }
        private bool IsDynamicSetpointsEnabled { get; set; }
    }
}
