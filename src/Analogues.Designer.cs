namespace DeraggerSoftware
{
    partial class Analogues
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
            this.groupBoxAnalogueInput01 = new System.Windows.Forms.GroupBox();
            this.tableLayoutAnalogueInput01Panel = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxAnalogueInput02 = new System.Windows.Forms.GroupBox();
            this.tableLayoutAnalogueInput02Panel = new System.Windows.Forms.TableLayoutPanel();
            this.toolTipAnalogues = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderAnalogues = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxAnalogueInput01.SuspendLayout();
            this.groupBoxAnalogueInput02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAnalogues)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxAnalogueInput01
            // 
            this.groupBoxAnalogueInput01.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxAnalogueInput01.Controls.Add(this.tableLayoutAnalogueInput01Panel);
            this.groupBoxAnalogueInput01.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAnalogueInput01.Location = new System.Drawing.Point(15, 30);
            this.groupBoxAnalogueInput01.Name = "groupBoxAnalogueInput01";
            this.groupBoxAnalogueInput01.Size = new System.Drawing.Size(372, 200);
            this.groupBoxAnalogueInput01.TabIndex = 0;
            this.groupBoxAnalogueInput01.TabStop = false;
            this.groupBoxAnalogueInput01.Text = "Analogue Input 1";
            // 
            // tableLayoutAnalogueInput01Panel
            // 
            this.tableLayoutAnalogueInput01Panel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutAnalogueInput01Panel.ColumnCount = 6;
            this.tableLayoutAnalogueInput01Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput01Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutAnalogueInput01Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutAnalogueInput01Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutAnalogueInput01Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutAnalogueInput01Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutAnalogueInput01Panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutAnalogueInput01Panel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutAnalogueInput01Panel.Name = "tableLayoutAnalogueInput01Panel";
            this.tableLayoutAnalogueInput01Panel.RowCount = 7;
            this.tableLayoutAnalogueInput01Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutAnalogueInput01Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput01Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput01Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput01Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput01Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput01Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutAnalogueInput01Panel.Size = new System.Drawing.Size(360, 167);
            this.tableLayoutAnalogueInput01Panel.TabIndex = 0;
            // 
            // groupBoxAnalogueInput02
            // 
            this.groupBoxAnalogueInput02.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxAnalogueInput02.Controls.Add(this.tableLayoutAnalogueInput02Panel);
            this.groupBoxAnalogueInput02.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAnalogueInput02.Location = new System.Drawing.Point(397, 30);
            this.groupBoxAnalogueInput02.Name = "groupBoxAnalogueInput02";
            this.groupBoxAnalogueInput02.Size = new System.Drawing.Size(372, 200);
            this.groupBoxAnalogueInput02.TabIndex = 1;
            this.groupBoxAnalogueInput02.TabStop = false;
            this.groupBoxAnalogueInput02.Text = "Analogue Input 2";
            // 
            // tableLayoutAnalogueInput02Panel
            // 
            this.tableLayoutAnalogueInput02Panel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutAnalogueInput02Panel.ColumnCount = 6;
            this.tableLayoutAnalogueInput02Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput02Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutAnalogueInput02Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutAnalogueInput02Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutAnalogueInput02Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutAnalogueInput02Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutAnalogueInput02Panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutAnalogueInput02Panel.Location = new System.Drawing.Point(6, 27);
            this.tableLayoutAnalogueInput02Panel.Name = "tableLayoutAnalogueInput02Panel";
            this.tableLayoutAnalogueInput02Panel.RowCount = 7;
            this.tableLayoutAnalogueInput02Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutAnalogueInput02Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput02Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput02Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput02Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput02Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutAnalogueInput02Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutAnalogueInput02Panel.Size = new System.Drawing.Size(360, 167);
            this.tableLayoutAnalogueInput02Panel.TabIndex = 0;
            // 
            // toolTipAnalogues
            // 
            this.toolTipAnalogues.AutoPopDelay = 8000;
            this.toolTipAnalogues.InitialDelay = 250;
            this.toolTipAnalogues.IsBalloon = true;
            this.toolTipAnalogues.ReshowDelay = 100;
            // 
            // errorProviderAnalogues
            // 
            this.errorProviderAnalogues.ContainerControl = this;
            // 
            // Analogues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxAnalogueInput01);
            this.Controls.Add(this.groupBoxAnalogueInput02);
            this.Name = "Analogues";
            this.Size = new System.Drawing.Size(784, 342);
            this.ParentChanged += new System.EventHandler(this.Analogues_ParentChanged);
            this.groupBoxAnalogueInput01.ResumeLayout(false);
            this.groupBoxAnalogueInput02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAnalogues)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAnalogueInput01;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAnalogueInput01Panel;
        private System.Windows.Forms.GroupBox groupBoxAnalogueInput02;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAnalogueInput02Panel;
        private System.Windows.Forms.ToolTip toolTipAnalogues;
        private System.Windows.Forms.ErrorProvider errorProviderAnalogues;
    }
}
