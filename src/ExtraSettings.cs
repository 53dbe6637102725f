/*
 * Builds the settings menu from seven buttons wired to this class's click handlers, leaving only
 * Scaling, digital assignment and Modbus setup visible. Most handlers swap the shared panel's
 * contents for a new view and record it as the session's current control.
 */
namespace DeraggerSoftware
{
    partial class ExtraSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true; a finalizer call skips
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonDigitalAssignment = new System.Windows.Forms.Button();
            this.buttonScaling = new System.Windows.Forms.Button();
            this.buttonCurrentTrending = new System.Windows.Forms.Button();
            this.buttonFirmwareUtilities = new System.Windows.Forms.Button();
            this.buttonEnergySettings = new System.Windows.Forms.Button();
            this.buttonDeraggerCommsSettings = new System.Windows.Forms.Button();
            this.buttonTempMonitoring = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonDigitalAssignment
            // 
            this.buttonDigitalAssignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDigitalAssignment.Location = new System.Drawing.Point(232, 121);
            this.buttonDigitalAssignment.Name = "buttonDigitalAssignment";
            this.buttonDigitalAssignment.Size = new System.Drawing.Size(150, 100);
            this.buttonDigitalAssignment.TabIndex = 23;
            this.buttonDigitalAssignment.Text = "Digital Input/Output Assignment";
            this.buttonDigitalAssignment.UseVisualStyleBackColor = true;
            this.buttonDigitalAssignment.Click += new System.EventHandler(this.buttonDigitalAssignment_Click);
            // 
            // buttonScaling
            // 
            this.buttonScaling.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonScaling.Location = new System.Drawing.Point(67, 121);
            this.buttonScaling.Name = "buttonScaling";
            this.buttonScaling.Size = new System.Drawing.Size(150, 100);
            this.buttonScaling.TabIndex = 22;
            this.buttonScaling.Text = "Scaling";
            this.buttonScaling.UseVisualStyleBackColor = true;
            this.buttonScaling.Click += new System.EventHandler(this.buttonScaling_Click);
            // 
            // buttonCurrentTrending
            // 
            this.buttonCurrentTrending.Enabled = false;
            this.buttonCurrentTrending.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCurrentTrending.Location = new System.Drawing.Point(232, 236);
            this.buttonCurrentTrending.Name = "buttonCurrentTrending";
            this.buttonCurrentTrending.Size = new System.Drawing.Size(150, 100);
            this.buttonCurrentTrending.TabIndex = 24;
            this.buttonCurrentTrending.Text = "Current Trending";
            this.buttonCurrentTrending.UseVisualStyleBackColor = true;
            this.buttonCurrentTrending.Visible = false;
            this.buttonCurrentTrending.Click += new System.EventHandler(this.buttonCurrentTrending_Click);
            // 
            // buttonFirmwareUtilities
            // 
            this.buttonFirmwareUtilities.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFirmwareUtilities.Location = new System.Drawing.Point(509, 259);
            this.buttonFirmwareUtilities.Name = "buttonFirmwareUtilities";
            this.buttonFirmwareUtilities.Size = new System.Drawing.Size(19, 20);
            this.buttonFirmwareUtilities.TabIndex = 25;
            this.buttonFirmwareUtilities.Text = "Firmware Upload (Not Used )";
            this.buttonFirmwareUtilities.UseVisualStyleBackColor = true;
            this.buttonFirmwareUtilities.Visible = false;
            this.buttonFirmwareUtilities.Click += new System.EventHandler(this.buttonFirmwareUtilities_Click);
            // 
            // buttonEnergySettings
            // 
            this.buttonEnergySettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEnergySettings.Location = new System.Drawing.Point(509, 236);
            this.buttonEnergySettings.Name = "buttonEnergySettings";
            this.buttonEnergySettings.Size = new System.Drawing.Size(22, 17);
            this.buttonEnergySettings.TabIndex = 26;
            this.buttonEnergySettings.Text = "Energy Settings (Not used )";
            this.buttonEnergySettings.UseVisualStyleBackColor = true;
            this.buttonEnergySettings.Visible = false;
            this.buttonEnergySettings.Click += new System.EventHandler(this.buttonEnergySettings_Click);
            // 
            // buttonDeraggerCommsSettings
            // 
            this.buttonDeraggerCommsSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeraggerCommsSettings.Location = new System.Drawing.Point(399, 121);
            this.buttonDeraggerCommsSettings.Name = "buttonDeraggerCommsSettings";
            this.buttonDeraggerCommsSettings.Size = new System.Drawing.Size(150, 100);
            this.buttonDeraggerCommsSettings.TabIndex = 27;
            this.buttonDeraggerCommsSettings.Text = "Deragger Modbus Communication Setup";
            this.buttonDeraggerCommsSettings.UseVisualStyleBackColor = true;
            this.buttonDeraggerCommsSettings.Click += new System.EventHandler(this.buttonDeraggerCommsSettings_Click);
            // 
            // buttonTempMonitoring
            // 
            this.buttonTempMonitoring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTempMonitoring.Location = new System.Drawing.Point(67, 236);
            this.buttonTempMonitoring.Name = "buttonTempMonitoring";
            this.buttonTempMonitoring.Size = new System.Drawing.Size(150, 100);
            this.buttonTempMonitoring.TabIndex = 28;
            this.buttonTempMonitoring.Text = "Temperature Monitoring";
            this.buttonTempMonitoring.UseVisualStyleBackColor = true;
            this.buttonTempMonitoring.Visible = false;
            this.buttonTempMonitoring.Click += new System.EventHandler(this.buttonTempMonitoring_Click);
            // 
            // ExtraSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonTempMonitoring);
            this.Controls.Add(this.buttonDeraggerCommsSettings);
            this.Controls.Add(this.buttonEnergySettings);
            this.Controls.Add(this.buttonFirmwareUtilities);
            this.Controls.Add(this.buttonCurrentTrending);
            this.Controls.Add(this.buttonDigitalAssignment);
            this.Controls.Add(this.buttonScaling);
            this.Name = "ExtraSettings";
            this.Size = new System.Drawing.Size(784, 342);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These buttons are children in Controls, so base.Dispose also disposes them.
        /// </summary>
        private System.Windows.Forms.Button buttonDigitalAssignment;
        private System.Windows.Forms.Button buttonScaling;
        private System.Windows.Forms.Button buttonCurrentTrending;
        private System.Windows.Forms.Button buttonFirmwareUtilities;
        private System.Windows.Forms.Button buttonEnergySettings;
        private System.Windows.Forms.Button buttonDeraggerCommsSettings;
        private System.Windows.Forms.Button buttonTempMonitoring;
    }
}
