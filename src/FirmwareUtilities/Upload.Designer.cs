#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

#endregion Using Directives

namespace DeraggerSoftware.FirmwareUtilities
{
    partial class Upload
    {
        private IContainer components = null;

        //A [class System.Windows.Forms.ComboBox]
        //Represents a Windows combo box control.
        private ComboBox comboBoxPort;

        //A [class System.Windows.Forms.Label]
        //Implements a standard Windows label. A label is a control used to display text that the user cannot edit.
        private Label labelPort;

        //Represents a Windows button control
        private Button buttonConnect;

        //A [class System.Windows.Forms.Button]
        //Represents a Windows button control.
        private Button buttonExit;
        private Button buttonCancel;

        //A [class System.Windows.Forms.GroupBox]
        //Represents a Windows group box control.
        private GroupBox groupBox1;

        private TableLayoutPanel tableLayoutPanel2;
        private Button buttonSelectFile;
        private Button buttonUploadFirmware;
        private ProgressBar progressBar1;
        private MaskedTextBox maskedTextBoxFirmwareFile;
        private MaskedTextBox maskedTextBoxFirmwareID;
        private MaskedTextBox maskedTextBox1;
        private ListBox listBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes component in this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonUploadFirmware = new System.Windows.Forms.Button();
            this.buttonSelectFile = new System.Windows.Forms.Button();
            this.maskedTextBoxFirmwareFile = new System.Windows.Forms.MaskedTextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.maskedTextBoxFirmwareID = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(163, 4);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(94, 21);
            this.comboBoxPort.TabIndex = 1;
            // 
            // labelPort
            // 
            this.labelPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPort.AutoSize = true;
            this.labelPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPort.Location = new System.Drawing.Point(263, 7);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(73, 16);
            this.labelPort.TabIndex = 32;
            this.labelPort.Text = "Select Port";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConnect.Location = new System.Drawing.Point(3, 3);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(146, 24);
            this.buttonConnect.TabIndex = 4;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExit.Location = new System.Drawing.Point(363, 153);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(146, 24);
            this.buttonExit.TabIndex = 6;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(3, 153);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(146, 24);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Location = new System.Drawing.Point(2, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(568, 261);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel2.Controls.Add(this.buttonUploadFirmware, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.buttonSelectFile, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.buttonConnect, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxPort, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelPort, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.maskedTextBoxFirmwareFile, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.progressBar1, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.maskedTextBoxFirmwareID, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.maskedTextBox1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.buttonExit, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.buttonCancel, 0, 5);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(547, 242);
            this.tableLayoutPanel2.TabIndex = 47;
            // 
            // buttonUploadFirmware
            // 
            this.buttonUploadFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUploadFirmware.Location = new System.Drawing.Point(3, 63);
            this.buttonUploadFirmware.Name = "buttonUploadFirmware";
            this.buttonUploadFirmware.Size = new System.Drawing.Size(146, 24);
            this.buttonUploadFirmware.TabIndex = 35;
            this.buttonUploadFirmware.Text = "Upload Firmware";
            this.buttonUploadFirmware.UseVisualStyleBackColor = true;
            this.buttonUploadFirmware.Click += new System.EventHandler(this.buttonUploadFirmware_Click);
            // 
            // buttonSelectFile
            // 
            this.buttonSelectFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectFile.Location = new System.Drawing.Point(3, 33);
            this.buttonSelectFile.Name = "buttonSelectFile";
            this.buttonSelectFile.Size = new System.Drawing.Size(146, 24);
            this.buttonSelectFile.TabIndex = 34;
            this.buttonSelectFile.Text = "Select Firmware File";
            this.buttonSelectFile.UseVisualStyleBackColor = true;
            this.buttonSelectFile.Click += new System.EventHandler(this.buttonSelectFile_Click);
            // 
            // maskedTextBoxFirmwareFile
            // 
            this.maskedTextBoxFirmwareFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.maskedTextBoxFirmwareFile, 3);
            this.maskedTextBoxFirmwareFile.Location = new System.Drawing.Point(163, 35);
            this.maskedTextBoxFirmwareFile.Name = "maskedTextBoxFirmwareFile";
            this.maskedTextBoxFirmwareFile.ReadOnly = true;
            this.maskedTextBoxFirmwareFile.Size = new System.Drawing.Size(374, 20);
            this.maskedTextBoxFirmwareFile.TabIndex = 36;
            this.maskedTextBoxFirmwareFile.Text = "No File Selected";
            // 
            // progressBar1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.progressBar1, 3);
            this.progressBar1.Location = new System.Drawing.Point(163, 63);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(374, 24);
            this.progressBar1.TabIndex = 37;
            // 
            // maskedTextBoxFirmwareID
            // 
            this.maskedTextBoxFirmwareID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.maskedTextBoxFirmwareID, 2);
            this.maskedTextBoxFirmwareID.Location = new System.Drawing.Point(163, 95);
            this.maskedTextBoxFirmwareID.Name = "maskedTextBoxFirmwareID";
            this.maskedTextBoxFirmwareID.ReadOnly = true;
            this.maskedTextBoxFirmwareID.Size = new System.Drawing.Size(194, 20);
            this.maskedTextBoxFirmwareID.TabIndex = 38;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.maskedTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.maskedTextBox1.Location = new System.Drawing.Point(3, 93);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.ReadOnly = true;
            this.maskedTextBox1.Size = new System.Drawing.Size(146, 22);
            this.maskedTextBox1.TabIndex = 47;
            this.maskedTextBox1.Text = "Bootloader ID:";
            this.maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(2, 278);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(555, 160);
            this.listBox1.TabIndex = 47;
            // 
            // Upload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 450);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Upload";
            this.Text = "Firmware Upload";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareUpload_FormClosing);
            this.Load += new System.EventHandler(this.Upload_Load);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
