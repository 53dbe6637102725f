namespace DeraggerSoftware
{
    partial class RemoteControl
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
            this.groupBoxMotor = new System.Windows.Forms.GroupBox();
            this.tableLayoutMotorPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelState = new System.Windows.Forms.Label();
            this.labelMotorState = new System.Windows.Forms.Label();
            this.buttonRun = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonTrip = new System.Windows.Forms.Button();
            this.groupBoxOutputs = new System.Windows.Forms.GroupBox();
            this.tableLayoutOutputsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelOutput1 = new System.Windows.Forms.Label();
            this.checkBoxOutput1 = new System.Windows.Forms.CheckBox();
            this.labelOutput2 = new System.Windows.Forms.Label();
            this.checkBoxOutput2 = new System.Windows.Forms.CheckBox();
            this.labelOutput3 = new System.Windows.Forms.Label();
            this.checkBoxOutput3 = new System.Windows.Forms.CheckBox();
            this.labelOutput4 = new System.Windows.Forms.Label();
            this.checkBoxOutput4 = new System.Windows.Forms.CheckBox();
            this.labelOutputSSR = new System.Windows.Forms.Label();
            this.checkBoxOutputSSR = new System.Windows.Forms.CheckBox();
            this.groupBoxMotor.SuspendLayout();
            this.tableLayoutMotorPanel.SuspendLayout();
            this.groupBoxOutputs.SuspendLayout();
            this.tableLayoutOutputsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMotor
            // 
            this.groupBoxMotor.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxMotor.Controls.Add(this.tableLayoutMotorPanel);
            this.groupBoxMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMotor.Location = new System.Drawing.Point(76, 5);
            this.groupBoxMotor.Name = "groupBoxMotor";
            this.groupBoxMotor.Size = new System.Drawing.Size(305, 163);
            this.groupBoxMotor.TabIndex = 0;
            this.groupBoxMotor.TabStop = false;
            this.groupBoxMotor.Text = "Motor";
            // 
            // tableLayoutMotorPanel
            // 
            this.tableLayoutMotorPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutMotorPanel.ColumnCount = 2;
            this.tableLayoutMotorPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMotorPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMotorPanel.Controls.Add(this.labelState, 0, 0);
            this.tableLayoutMotorPanel.Controls.Add(this.labelMotorState, 1, 0);
            this.tableLayoutMotorPanel.Controls.Add(this.buttonRun, 0, 1);
            this.tableLayoutMotorPanel.Controls.Add(this.buttonStop, 1, 1);
            this.tableLayoutMotorPanel.Controls.Add(this.buttonReset, 0, 2);
            this.tableLayoutMotorPanel.Controls.Add(this.buttonTrip, 1, 2);
            this.tableLayoutMotorPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutMotorPanel.Name = "tableLayoutMotorPanel";
            this.tableLayoutMotorPanel.RowCount = 4;
            this.tableLayoutMotorPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMotorPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutMotorPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutMotorPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutMotorPanel.Size = new System.Drawing.Size(270, 130);
            this.tableLayoutMotorPanel.TabIndex = 0;
            // 
            // labelState
            // 
            this.labelState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelState.AutoSize = true;
            this.labelState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState.Location = new System.Drawing.Point(3, 7);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(79, 16);
            this.labelState.TabIndex = 0;
            this.labelState.Text = "Motor state";
            // 
            // labelMotorState
            // 
            this.labelMotorState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMotorState.AutoSize = true;
            this.labelMotorState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorState.ForeColor = System.Drawing.Color.Red;
            this.labelMotorState.Location = new System.Drawing.Point(138, 7);
            this.labelMotorState.Name = "labelMotorState";
            this.labelMotorState.Size = new System.Drawing.Size(86, 16);
            this.labelMotorState.TabIndex = 1;
            this.labelMotorState.Text = "Not Running";
            // 
            // buttonRun
            // 
            this.buttonRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonRun.Location = new System.Drawing.Point(3, 37);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(120, 35);
            this.buttonRun.TabIndex = 2;
            this.buttonRun.Text = "Run";
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonStop.Location = new System.Drawing.Point(138, 37);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(120, 35);
            this.buttonStop.TabIndex = 3;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonReset.Location = new System.Drawing.Point(3, 82);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(120, 35);
            this.buttonReset.TabIndex = 4;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonTrip
            // 
            this.buttonTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonTrip.Location = new System.Drawing.Point(138, 82);
            this.buttonTrip.Name = "buttonTrip";
            this.buttonTrip.Size = new System.Drawing.Size(120, 35);
            this.buttonTrip.TabIndex = 5;
            this.buttonTrip.Text = "Trip";
            this.buttonTrip.UseVisualStyleBackColor = true;
            this.buttonTrip.Click += new System.EventHandler(this.buttonTrip_Click);
            // 
            // groupBoxOutputs
            // 
            this.groupBoxOutputs.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxOutputs.Controls.Add(this.tableLayoutOutputsPanel);
            this.groupBoxOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOutputs.Location = new System.Drawing.Point(407, 5);
            this.groupBoxOutputs.Name = "groupBoxOutputs";
            this.groupBoxOutputs.Size = new System.Drawing.Size(302, 193);
            this.groupBoxOutputs.TabIndex = 1;
            this.groupBoxOutputs.TabStop = false;
            this.groupBoxOutputs.Text = "Outputs";
            // 
            // tableLayoutOutputsPanel
            // 
            this.tableLayoutOutputsPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutOutputsPanel.ColumnCount = 2;
            this.tableLayoutOutputsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutOutputsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutOutputsPanel.Controls.Add(this.labelOutput1, 0, 0);
            this.tableLayoutOutputsPanel.Controls.Add(this.checkBoxOutput1, 1, 0);
            this.tableLayoutOutputsPanel.Controls.Add(this.labelOutput2, 0, 1);
            this.tableLayoutOutputsPanel.Controls.Add(this.checkBoxOutput2, 1, 1);
            this.tableLayoutOutputsPanel.Controls.Add(this.labelOutput3, 0, 2);
            this.tableLayoutOutputsPanel.Controls.Add(this.checkBoxOutput3, 1, 2);
            this.tableLayoutOutputsPanel.Controls.Add(this.labelOutput4, 0, 3);
            this.tableLayoutOutputsPanel.Controls.Add(this.checkBoxOutput4, 1, 3);
            this.tableLayoutOutputsPanel.Controls.Add(this.labelOutputSSR, 0, 4);
            this.tableLayoutOutputsPanel.Controls.Add(this.checkBoxOutputSSR, 1, 4);
            this.tableLayoutOutputsPanel.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutOutputsPanel.Name = "tableLayoutOutputsPanel";
            this.tableLayoutOutputsPanel.RowCount = 6;
            this.tableLayoutOutputsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOutputsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOutputsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOutputsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOutputsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOutputsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutOutputsPanel.Size = new System.Drawing.Size(257, 160);
            this.tableLayoutOutputsPanel.TabIndex = 0;
            // 
            // labelOutput1
            // 
            this.labelOutput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOutput1.AutoSize = true;
            this.labelOutput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput1.Location = new System.Drawing.Point(3, 7);
            this.labelOutput1.Name = "labelOutput1";
            this.labelOutput1.Size = new System.Drawing.Size(57, 16);
            this.labelOutput1.TabIndex = 0;
            this.labelOutput1.Text = "Output 1";
            // 
            // checkBoxOutput1
            // 
            this.checkBoxOutput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxOutput1.AutoSize = true;
            this.checkBoxOutput1.Location = new System.Drawing.Point(131, 8);
            this.checkBoxOutput1.Name = "checkBoxOutput1";
            this.checkBoxOutput1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOutput1.TabIndex = 1;
            this.checkBoxOutput1.UseVisualStyleBackColor = true;
            this.checkBoxOutput1.CheckedChanged += new System.EventHandler(this.checkBoxOutput1_CheckedChanged);
            // 
            // labelOutput2
            // 
            this.labelOutput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOutput2.AutoSize = true;
            this.labelOutput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput2.Location = new System.Drawing.Point(3, 37);
            this.labelOutput2.Name = "labelOutput2";
            this.labelOutput2.Size = new System.Drawing.Size(57, 16);
            this.labelOutput2.TabIndex = 2;
            this.labelOutput2.Text = "Output 2";
            // 
            // checkBoxOutput2
            // 
            this.checkBoxOutput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxOutput2.AutoSize = true;
            this.checkBoxOutput2.Location = new System.Drawing.Point(131, 38);
            this.checkBoxOutput2.Name = "checkBoxOutput2";
            this.checkBoxOutput2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOutput2.TabIndex = 3;
            this.checkBoxOutput2.UseVisualStyleBackColor = true;
            this.checkBoxOutput2.CheckedChanged += new System.EventHandler(this.checkBoxOutput2_CheckedChanged);
            // 
            // labelOutput3
            // 
            this.labelOutput3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOutput3.AutoSize = true;
            this.labelOutput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput3.Location = new System.Drawing.Point(3, 67);
            this.labelOutput3.Name = "labelOutput3";
            this.labelOutput3.Size = new System.Drawing.Size(57, 16);
            this.labelOutput3.TabIndex = 4;
            this.labelOutput3.Text = "Output 3";
            // 
            // checkBoxOutput3
            // 
            this.checkBoxOutput3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxOutput3.AutoSize = true;
            this.checkBoxOutput3.Location = new System.Drawing.Point(131, 68);
            this.checkBoxOutput3.Name = "checkBoxOutput3";
            this.checkBoxOutput3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOutput3.TabIndex = 5;
            this.checkBoxOutput3.UseVisualStyleBackColor = true;
            this.checkBoxOutput3.CheckedChanged += new System.EventHandler(this.checkBoxOutput3_CheckedChanged);
            // 
            // labelOutput4
            // 
            this.labelOutput4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOutput4.AutoSize = true;
            this.labelOutput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput4.Location = new System.Drawing.Point(3, 97);
            this.labelOutput4.Name = "labelOutput4";
            this.labelOutput4.Size = new System.Drawing.Size(57, 16);
            this.labelOutput4.TabIndex = 6;
            this.labelOutput4.Text = "Output 4";
            // 
            // checkBoxOutput4
            // 
            this.checkBoxOutput4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxOutput4.AutoSize = true;
            this.checkBoxOutput4.Location = new System.Drawing.Point(131, 98);
            this.checkBoxOutput4.Name = "checkBoxOutput4";
            this.checkBoxOutput4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOutput4.TabIndex = 7;
            this.checkBoxOutput4.UseVisualStyleBackColor = true;
            this.checkBoxOutput4.CheckedChanged += new System.EventHandler(this.checkBoxOutput4_CheckedChanged);
            // 
            // labelOutputSSR
            // 
            this.labelOutputSSR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOutputSSR.AutoSize = true;
            this.labelOutputSSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutputSSR.Location = new System.Drawing.Point(3, 127);
            this.labelOutputSSR.Name = "labelOutputSSR";
            this.labelOutputSSR.Size = new System.Drawing.Size(21, 16);
            this.labelOutputSSR.TabIndex = 8;
            this.labelOutputSSR.Text = "SSR";
            // 
            // checkBoxOutputSSR
            // 
            this.checkBoxOutputSSR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxOutputSSR.AutoSize = true;
            this.checkBoxOutputSSR.Location = new System.Drawing.Point(131, 128);
            this.checkBoxOutputSSR.Name = "checkBoxOutputSSR";
            this.checkBoxOutputSSR.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOutputSSR.TabIndex = 9;
            this.checkBoxOutputSSR.UseVisualStyleBackColor = true;
            this.checkBoxOutputSSR.CheckedChanged += new System.EventHandler(this.checkBoxOutputSSR_CheckedChanged);
            // 
            // RemoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxOutputs);
            this.Controls.Add(this.groupBoxMotor);
            this.Name = "RemoteControl";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.RemoteControl_ParentChanged);
            this.groupBoxMotor.ResumeLayout(false);
            this.tableLayoutMotorPanel.ResumeLayout(false);
            this.tableLayoutMotorPanel.PerformLayout();
            this.groupBoxOutputs.ResumeLayout(false);
            this.tableLayoutOutputsPanel.ResumeLayout(false);
            this.tableLayoutOutputsPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxMotor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMotorPanel;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelMotorState;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonTrip;
        private System.Windows.Forms.GroupBox groupBoxOutputs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutOutputsPanel;
        private System.Windows.Forms.Label labelOutput1;
        private System.Windows.Forms.CheckBox checkBoxOutput1;
        private System.Windows.Forms.Label labelOutput2;
        private System.Windows.Forms.CheckBox checkBoxOutput2;
        private System.Windows.Forms.Label labelOutput3;
        private System.Windows.Forms.CheckBox checkBoxOutput3;
        private System.Windows.Forms.Label labelOutput4;
        private System.Windows.Forms.CheckBox checkBoxOutput4;
        private System.Windows.Forms.Label labelOutputSSR;
        private System.Windows.Forms.CheckBox checkBoxOutputSSR;
    }
}
