namespace DeraggerSoftware.UserControls.Dialogs
{
    partial class SetRTC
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelDeraggerTime = new System.Windows.Forms.Label();
            this.labelDeraggerTimeValue = new System.Windows.Forms.Label();
            this.labelPCTime = new System.Windows.Forms.Label();
            this.labelPCTimeValue = new System.Windows.Forms.Label();
            this.labelNewTime = new System.Windows.Forms.Label();
            this.dateTimePickerNewTime = new System.Windows.Forms.DateTimePicker();
            this.buttonSetTime = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelDeraggerTime
            // 
            this.labelDeraggerTime.AutoSize = true;
            this.labelDeraggerTime.Location = new System.Drawing.Point(12, 15);
            this.labelDeraggerTime.Name = "labelDeraggerTime";
            this.labelDeraggerTime.Size = new System.Drawing.Size(83, 13);
            this.labelDeraggerTime.TabIndex = 0;
            this.labelDeraggerTime.Text = "Deragger clock:";
            // 
            // labelDeraggerTimeValue
            // 
            this.labelDeraggerTimeValue.AutoSize = true;
            this.labelDeraggerTimeValue.Location = new System.Drawing.Point(110, 15);
            this.labelDeraggerTimeValue.Name = "labelDeraggerTimeValue";
            this.labelDeraggerTimeValue.Size = new System.Drawing.Size(13, 13);
            this.labelDeraggerTimeValue.TabIndex = 1;
            this.labelDeraggerTimeValue.Text = "?";
            // 
            // labelPCTime
            // 
            this.labelPCTime.AutoSize = true;
            this.labelPCTime.Location = new System.Drawing.Point(12, 40);
            this.labelPCTime.Name = "labelPCTime";
            this.labelPCTime.Size = new System.Drawing.Size(56, 13);
            this.labelPCTime.TabIndex = 2;
            this.labelPCTime.Text = "PC clock:";
            // 
            // labelPCTimeValue
            // 
            this.labelPCTimeValue.AutoSize = true;
            this.labelPCTimeValue.Location = new System.Drawing.Point(110, 40);
            this.labelPCTimeValue.Name = "labelPCTimeValue";
            this.labelPCTimeValue.Size = new System.Drawing.Size(13, 13);
            this.labelPCTimeValue.TabIndex = 3;
            this.labelPCTimeValue.Text = "?";
            // 
            // labelNewTime
            // 
            this.labelNewTime.AutoSize = true;
            this.labelNewTime.Location = new System.Drawing.Point(12, 73);
            this.labelNewTime.Name = "labelNewTime";
            this.labelNewTime.Size = new System.Drawing.Size(55, 13);
            this.labelNewTime.TabIndex = 4;
            this.labelNewTime.Text = "New time:";
            // 
            // dateTimePickerNewTime
            // 
            this.dateTimePickerNewTime.CustomFormat = "dd MMMM yyyy HH:mm:ss";
            this.dateTimePickerNewTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerNewTime.Location = new System.Drawing.Point(110, 70);
            this.dateTimePickerNewTime.Name = "dateTimePickerNewTime";
            this.dateTimePickerNewTime.Size = new System.Drawing.Size(190, 20);
            this.dateTimePickerNewTime.TabIndex = 5;
            // 
            // buttonSetTime
            // 
            this.buttonSetTime.Location = new System.Drawing.Point(306, 68);
            this.buttonSetTime.Name = "buttonSetTime";
            this.buttonSetTime.Size = new System.Drawing.Size(75, 23);
            this.buttonSetTime.TabIndex = 6;
            this.buttonSetTime.Text = "Set";
            this.buttonSetTime.UseVisualStyleBackColor = true;
            this.buttonSetTime.Click += new System.EventHandler(this.buttonSetTime_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(306, 108);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // SetRTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(393, 143);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSetTime);
            this.Controls.Add(this.dateTimePickerNewTime);
            this.Controls.Add(this.labelNewTime);
            this.Controls.Add(this.labelPCTimeValue);
            this.Controls.Add(this.labelPCTime);
            this.Controls.Add(this.labelDeraggerTimeValue);
            this.Controls.Add(this.labelDeraggerTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetRTC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Deragger Clock";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetRTC_FormClosed);
            this.Load += new System.EventHandler(this.SetRTC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDeraggerTime;
        private System.Windows.Forms.Label labelDeraggerTimeValue;
        private System.Windows.Forms.Label labelPCTime;
        private System.Windows.Forms.Label labelPCTimeValue;
        private System.Windows.Forms.Label labelNewTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerNewTime;
        private System.Windows.Forms.Button buttonSetTime;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Timer timerClock;
    }
}
