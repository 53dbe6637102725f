namespace DeraggerSoftware
{
    partial class MotorProtection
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelMotorProtection = new System.Windows.Forms.Label();
            this.buttonFrequency = new System.Windows.Forms.Button();
            this.buttonCurrent = new System.Windows.Forms.Button();
            this.buttonVoltage = new System.Windows.Forms.Button();
            this.buttonPhaseProtection = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMotorProtection
            // 
            this.labelMotorProtection.AutoSize = true;
            this.labelMotorProtection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorProtection.Location = new System.Drawing.Point(329, 20);
            this.labelMotorProtection.Name = "labelMotorProtection";
            this.labelMotorProtection.Size = new System.Drawing.Size(126, 20);
            this.labelMotorProtection.TabIndex = 21;
            this.labelMotorProtection.Text = "Motor Protection";
            // 
            // buttonFrequency
            // 
            this.buttonFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFrequency.Location = new System.Drawing.Point(232, 121);
            this.buttonFrequency.Name = "buttonFrequency";
            this.buttonFrequency.Size = new System.Drawing.Size(150, 100);
            this.buttonFrequency.TabIndex = 23;
            this.buttonFrequency.Text = "Frequency";
            this.buttonFrequency.UseVisualStyleBackColor = true;
            this.buttonFrequency.Click += new System.EventHandler(this.buttonFrequency_Click);
            // 
            // buttonCurrent
            // 
            this.buttonCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCurrent.Location = new System.Drawing.Point(400, 121);
            this.buttonCurrent.Name = "buttonCurrent";
            this.buttonCurrent.Size = new System.Drawing.Size(150, 100);
            this.buttonCurrent.TabIndex = 24;
            this.buttonCurrent.Text = "Current";
            this.buttonCurrent.UseVisualStyleBackColor = true;
            this.buttonCurrent.Click += new System.EventHandler(this.buttonCurrent_Click);
            // 
            // buttonVoltage
            // 
            this.buttonVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonVoltage.Location = new System.Drawing.Point(67, 121);
            this.buttonVoltage.Name = "buttonVoltage";
            this.buttonVoltage.Size = new System.Drawing.Size(150, 100);
            this.buttonVoltage.TabIndex = 22;
            this.buttonVoltage.Text = "Voltage";
            this.buttonVoltage.UseVisualStyleBackColor = true;
            this.buttonVoltage.Click += new System.EventHandler(this.buttonVoltage_Click);
            // 
            // buttonPhaseProtection
            // 
            this.buttonPhaseProtection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPhaseProtection.Location = new System.Drawing.Point(567, 121);
            this.buttonPhaseProtection.Name = "buttonPhaseProtection";
            this.buttonPhaseProtection.Size = new System.Drawing.Size(150, 100);
            this.buttonPhaseProtection.TabIndex = 25;
            this.buttonPhaseProtection.Text = "Phase Protection";
            this.buttonPhaseProtection.UseVisualStyleBackColor = true;
            this.buttonPhaseProtection.Click += new System.EventHandler(this.buttonPhaseProtection_Click);
            // 
            // MotorProtection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonPhaseProtection);
            this.Controls.Add(this.buttonFrequency);
            this.Controls.Add(this.buttonCurrent);
            this.Controls.Add(this.buttonVoltage);
            this.Controls.Add(this.labelMotorProtection);
            this.Name = "MotorProtection";
            this.Size = new System.Drawing.Size(784, 342);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelMotorProtection;
        private System.Windows.Forms.Button buttonFrequency;
        private System.Windows.Forms.Button buttonCurrent;
        private System.Windows.Forms.Button buttonVoltage;
        private System.Windows.Forms.Button buttonPhaseProtection;
    }
}
