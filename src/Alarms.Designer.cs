namespace DeraggerSoftware
{
    partial class Alarms
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.dgvErrorLog = new System.Windows.Forms.DataGridView();
            this.btnRead = new System.Windows.Forms.Button();
            this.lblNumToRead = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAlmTxt = new System.Windows.Forms.Label();
            this.numTBNumToRead = new DeraggerSoftware.UserControls.NumericTextBox();
            this.buttonSaveCSV = new System.Windows.Forms.Button();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorLog)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvErrorLog
            // 
            this.dgvErrorLog.AllowUserToAddRows = false;
            this.dgvErrorLog.AllowUserToDeleteRows = false;
            this.dgvErrorLog.AllowUserToOrderColumns = true;
            this.dgvErrorLog.AllowUserToResizeRows = false;
            this.dgvErrorLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvErrorLog.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvErrorLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvErrorLog.ColumnHeadersVisible = false;
            this.dgvErrorLog.Location = new System.Drawing.Point(7, 63);
            this.dgvErrorLog.MultiSelect = false;
            this.dgvErrorLog.Name = "dgvErrorLog";
            this.dgvErrorLog.RowHeadersVisible = false;
            this.dgvErrorLog.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvErrorLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvErrorLog.Size = new System.Drawing.Size(604, 227);
            this.dgvErrorLog.TabIndex = 45;
            // 
            // btnRead
            // 
            this.btnRead.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRead.Location = new System.Drawing.Point(349, 3);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(100, 24);
            this.btnRead.TabIndex = 46;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // lblNumToRead
            // 
            this.lblNumToRead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumToRead.AutoSize = true;
            this.lblNumToRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumToRead.Location = new System.Drawing.Point(3, 7);
            this.lblNumToRead.Name = "lblNumToRead";
            this.lblNumToRead.Size = new System.Drawing.Size(66, 16);
            this.lblNumToRead.TabIndex = 47;
            this.lblNumToRead.Text = "Read last";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tableLayoutPanel2.Controls.Add(this.lblAlmTxt, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.numTBNumToRead, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNumToRead, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnRead, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonSaveCSV, 5, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(604, 36);
            this.tableLayoutPanel2.TabIndex = 49;
            // 
            // lblAlmTxt
            // 
            this.lblAlmTxt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAlmTxt.AutoSize = true;
            this.lblAlmTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmTxt.Location = new System.Drawing.Point(143, 7);
            this.lblAlmTxt.Name = "lblAlmTxt";
            this.lblAlmTxt.Size = new System.Drawing.Size(93, 16);
            this.lblAlmTxt.TabIndex = 50;
            this.lblAlmTxt.Text = "alarms/events";
            // 
            // numTBNumToRead
            // 
            this.numTBNumToRead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numTBNumToRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTBNumToRead.Location = new System.Drawing.Point(83, 4);
            this.numTBNumToRead.Name = "numTBNumToRead";
            this.numTBNumToRead.Size = new System.Drawing.Size(54, 22);
            this.numTBNumToRead.TabIndex = 48;
            this.numTBNumToRead.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // buttonSaveCSV
            // 
            this.buttonSaveCSV.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonSaveCSV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonSaveCSV.Location = new System.Drawing.Point(455, 3);
            this.buttonSaveCSV.Name = "buttonSaveCSV";
            this.buttonSaveCSV.Size = new System.Drawing.Size(100, 24);
            this.buttonSaveCSV.TabIndex = 51;
            this.buttonSaveCSV.Text = "Save to CSV";
            this.buttonSaveCSV.UseVisualStyleBackColor = true;
            this.buttonSaveCSV.Click += new System.EventHandler(this.buttonSaveCSV_Click);
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxAlarms.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxAlarms.Controls.Add(this.dgvErrorLog);
            this.groupBoxAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBoxAlarms.Location = new System.Drawing.Point(84, 20);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(617, 296);
            this.groupBoxAlarms.TabIndex = 50;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Alarms";
            // 
            // Alarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxAlarms);
            this.Name = "Alarms";
            this.Size = new System.Drawing.Size(784, 342);
            this.Load += new System.EventHandler(this.Alarms_Load);
            this.ParentChanged += new System.EventHandler(this.Alarms_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorLog)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxAlarms.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvErrorLog;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblNumToRead;
        private DeraggerSoftware.UserControls.NumericTextBox numTBNumToRead;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblAlmTxt;
        private System.Windows.Forms.GroupBox groupBoxAlarms;
        private System.Windows.Forms.Button buttonSaveCSV;
    }
}
