/*
 * A settings panel lets the user map three digital inputs, four digital outputs and an SSR to
 * functions, and writes each choice straight into the bit masks and flags of the shared
 * SessionData.DeraggerSetting.DigitalAssignmentSettings object. The constructor subscribes to the
 * shared comms background worker's completion event. When a device is connected and auto-read is
 * on, it also queues a ReadDigitalIOAssignment request and disables the group box.
 * CommsCompletionHandler re-enables the box once that request completes. Each combo box handler
 * reads the current mask, sets or clears one bit, and writes the mask back, ignoring any
 * exception.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware.UserControls.AdvancedSettings.DigitalAssignment
{
    public class V6DigitalAssignment : UserControl
    {
        private readonly Panel _panel;
        /// <summary>
        /// The delegate is kept in a field so Dispose can detach the very same instance it attached
        /// to the shared worker.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;
        private IContainer components;
        private GroupBox grpBoxScaling;
        private TableLayoutPanel tableLayoutOVPanel;
        private ComboBox comboBoxDO02Assignment;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label lblOutputAssignment;
        private ComboBox comboBoxDI03Assignment;
        private ComboBox comboBoxDI02Assignment;
        private Label lblThree;
        private Label lblTwo;
        private Label lblOne;
        private Label lblInputAssignment;
        private ComboBox comboBoxDI01Assignment;
        private Label label2;
        private ComboBox comboBoxDO01Assignment;
        private ComboBox comboBoxDO03Assignment;
        private ComboBox comboBoxDO04Assignment;
        private Label label5;
        private ComboBox comboBoxSSRAssignment;
        private Button buttonSSRConfig;

        public V6DigitalAssignment(Panel panel)
        {
            InitializeComponent();

            completionHandler = CommsCompletionHandler;
            // The worker is shared across the application, so this subscription outlives the
            // control unless Dispose removes it.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // Without a connection or with auto-read off, no request is queued, and the group box
            // stays enabled from the start.
            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // The wait cursor and the disabled group box stay in place until
                // CommsCompletionHandler sees a completed read, a cancellation or an error.
                Cursor = Cursors.WaitCursor;
                grpBoxScaling.Enabled = false;

                DeraggerCommsRequest commsRequest = new ReadDigitalIOAssignment
                {
                    ShowNoConnectionMsgBox = false
                };

                SessionData.AddCommsRequest(commsRequest, false, 1);
            }
        }

        private void comboBoxDI01Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
	        try
	        {
				var mask = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask;
				// Index 0 clears bit 0 and index 1 sets it; any other index writes the mask back
				// unchanged.
				var diBool = mask.IsBitSet(0);

		        if (comboBoxDI01Assignment.SelectedIndex == 0)
		        {
					// The bit test guards the decrement and increment. For example, mask 0b0101
					// with index 0 becomes 0b0100; without the test, 0b0100 would drop to 0b0011
					// and disturb the other bits.
					if(diBool)
						mask--;
				}
				else if (comboBoxDI01Assignment.SelectedIndex == 1)
				{
					if (!diBool)
						mask++;
				}

				SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask = mask;
	        }
	        catch(Exception)
	        {
	        }
        }

        private void comboBoxDI02Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
	        try
	        {
				var mask = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask;
				// Same pattern for bit 1 (0b10): mask 0b0011 with index 0 becomes 0b0001, and mask
				// 0b0001 with index 1 becomes 0b0011.
				var diBool = mask.IsBitSet(1);

		        if (comboBoxDI02Assignment.SelectedIndex == 0)
		        {
			        if (diBool)
				        mask -= 0b00000010;
		        }
		        else if (comboBoxDI02Assignment.SelectedIndex == 1)
		        {
			        if (!diBool)
				        mask += 0b00000010;
		        }

				SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask = mask;
			}
	        catch(Exception)
	        {
	        }
        }

        private void comboBoxDI03Assignment_SelectedIndexChanged(object sender, EventArgs e)
        {
	        try
	        {
		        var mask = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask;
		        // Indices 0 and 1 clear both trigger flags and write bit 2 as 0 or 1. Indices 3
		        // (clean trigger) and 4 (selective setpoints) set exactly one flag and leave bit 2
		        // as read. Indices 2 and 5 change neither the flags nor the mask.
		        var diBool = mask.IsBitSet(2);

		        if (comboBoxDI03Assignment.SelectedIndex == 0)
		        {
					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled = false;
			        SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = false;

					if (diBool)
				        mask -= 0b00000100;
		        }
		        else if (comboBoxDI03Assignment.SelectedIndex == 1)
		        {
					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled = false;
					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = false;

					if (!diBool)
				        mask += 0b00000100;
		        }
		        else if (comboBoxDI03Assignment.SelectedIndex == 3)
	            {
					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled = true;
					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = false;
		        }
				else if (comboBoxDI03Assignment.SelectedIndex == 4)
				{
					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled = false;
					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = true;
				}

				SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask = mask;
	        }
	        catch(Exception)
	        {
	        }
        }

		//Outputs
		private void comboBoxDO01Assignment_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				var mask = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;
				// The output handlers work on DigitalOutputAssignment.BitMask, a separate mask
				// from the input one, with one bit per output starting at bit 0.
				var diBool = mask.IsBitSet(0);

				if (comboBoxDO01Assignment.SelectedIndex == 0)
				{
					if (diBool)
						mask--;
				}
				else if (comboBoxDO01Assignment.SelectedIndex == 1)
				{
					if (!diBool)
						mask++;
				}

				SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = mask;
			}
			catch (Exception)
			{
			}
		}

		private void comboBoxDO02Assignment_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				var mask = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;
				var diBool = mask.IsBitSet(1);

				if (comboBoxDO02Assignment.SelectedIndex == 0)
				{
					if (diBool)
						mask -= 0b00000010;
				}
				else if (comboBoxDO02Assignment.SelectedIndex == 1)
				{
					if (!diBool)
						mask += 0b00000010;
				}

				SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = mask;
			}
			catch (Exception)
			{
			}
		}

		private void comboBoxDO03Assignment_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				var mask = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;
				// DO03 owns bit 2 (0b100). Indices other than 0 and 1 leave the mask as it was.
				var diBool = mask.IsBitSet(2);

				if (comboBoxDO03Assignment.SelectedIndex == 0)
				{
					if (diBool)
						mask -= 0b00000100;
				}
				else if (comboBoxDO03Assignment.SelectedIndex == 1)
				{
					if (!diBool)
						mask += 0b00000100;
				}

				SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = mask;
			}
			catch (Exception)
			{
			}
		}

		private void comboBoxDO04Assignment_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				var mask = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;
				// DO04 owns bit 3. For example, mask 0b00000010 with index 1 becomes 0b00001010.
				var diBool = mask.IsBitSet(3);

				if (comboBoxDO04Assignment.SelectedIndex == 0)
				{
					if (diBool)
						mask -= 0b00001000;
				}
				else if (comboBoxDO04Assignment.SelectedIndex == 1)
				{
					if (!diBool)
						mask += 0b00001000;
				}

				SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = mask;
			}
			catch (Exception)
			{
			}
		}

		private void comboBoxSSRAssignment_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				var mask = SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask;
				// The SSR owns bit 4 (0b00010000) of the output mask. Indices 0 to 2 clear it and
				// record the SSR function as 0, 1 or 2 in both the settings object and
				// SessionData.SSR_Assignment.
				var diBool = mask.IsBitSet(4);

				if (comboBoxSSRAssignment.SelectedIndex == 0)
				{
					if (diBool && mask >= 0b00010000)
						mask -= 0b00010000;

					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunction = 0;
					SessionData.SSR_Assignment = SessionData.SSR_Function.Reset;
					// The button's text and visibility follow the selected SSR function, so the
					// button reflects the current choice.
					buttonSSRConfig.Text = "Configure SSR Reset Settings";
					buttonSSRConfig.Visible = true;
					buttonSSRConfig.Enabled = true;
				}
				else if (comboBoxSSRAssignment.SelectedIndex == 1)
				{
					if (diBool && mask >= 0b00010000)
						mask -= 0b00010000;

					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunction = 1;
					SessionData.SSR_Assignment = SessionData.SSR_Function.Softstart;
					buttonSSRConfig.Text = "Configure SSR Softstart Settings";
					buttonSSRConfig.Visible = true;
					buttonSSRConfig.Enabled = true;
				}
				else if (comboBoxSSRAssignment.SelectedIndex == 2)
				{
					if (diBool && mask >= 0b00010000)
						mask -= 0b00010000;

					SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunction = 2;
					SessionData.SSR_Assignment = SessionData.SSR_Function.PulsedEnergyOutput;
					buttonSSRConfig.Text = "Configure SSR Energy Output";
					buttonSSRConfig.Visible = true;
					buttonSSRConfig.Enabled = true;
				}
				else if(comboBoxSSRAssignment.SelectedIndex == 3)
				{
					// Index 3 hides the config button and leaves SSRFunction and SSR_Assignment at
					// their previous values.
					buttonSSRConfig.Visible = false;

					if (!diBool && mask < 0b00010000)
						mask += 0b00010000;
				}

				SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = mask;
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// This handler fires for every request the shared worker finishes, not only for the read
        /// queued by this control.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // RunWorkerCompletedEventArgs.Result throws when the work was cancelled or failed,
                // so this check must come before reading it. In either case the cursor and the
                // group box are restored.
                if (e.Cancelled || e.Error != null)
                {
                    Cursor = Cursors.Default;
                    grpBoxScaling.Enabled = true;
                    return;
                }

                var question = (DeraggerCommsRequest) e.Result;
                // For any other request type it returns without restoring the cursor or the group
                // box, so they stay locked until the digital I/O read itself completes.
                if (!(question is ReadDigitalIOAssignment)) return;

                // The settings object is refreshed and ReadSSRAssignment is raised before the
                // group box is re-enabled.
                SessionData.DeraggerSetting.DigitalAssignmentSettings.LoadSessionDataFromDeragger();
                SessionData.ReadSSRAssignment = true;
                Cursor = Cursors.Default;
                grpBoxScaling.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching first stops the shared worker from calling into this control after it is
            // disposed.
            if (disposing) SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a six-column, seven-row table: number labels sit in columns 0 and 3, input
        /// combos in column 1, and output and SSR combos in column 4. The SSR config button starts
        /// hidden. The order of items in each combo list fixes the SelectedIndex values the
        /// handlers test, so reordering items changes which bit or flag a choice writes.
        /// </summary>
        private void InitializeComponent()
        {
	        this.grpBoxScaling = new System.Windows.Forms.GroupBox();
	        this.tableLayoutOVPanel = new System.Windows.Forms.TableLayoutPanel();
	        this.comboBoxDO02Assignment = new System.Windows.Forms.ComboBox();
	        this.label4 = new System.Windows.Forms.Label();
	        this.label3 = new System.Windows.Forms.Label();
	        this.label1 = new System.Windows.Forms.Label();
	        this.lblOutputAssignment = new System.Windows.Forms.Label();
	        this.comboBoxDI03Assignment = new System.Windows.Forms.ComboBox();
	        this.comboBoxDI02Assignment = new System.Windows.Forms.ComboBox();
	        this.lblThree = new System.Windows.Forms.Label();
	        this.lblTwo = new System.Windows.Forms.Label();
	        this.lblOne = new System.Windows.Forms.Label();
	        this.lblInputAssignment = new System.Windows.Forms.Label();
	        this.comboBoxDI01Assignment = new System.Windows.Forms.ComboBox();
	        this.label2 = new System.Windows.Forms.Label();
	        this.comboBoxDO01Assignment = new System.Windows.Forms.ComboBox();
	        this.comboBoxDO03Assignment = new System.Windows.Forms.ComboBox();
	        this.comboBoxDO04Assignment = new System.Windows.Forms.ComboBox();
	        this.label5 = new System.Windows.Forms.Label();
	        this.comboBoxSSRAssignment = new System.Windows.Forms.ComboBox();
	        this.buttonSSRConfig = new System.Windows.Forms.Button();
	        this.grpBoxScaling.SuspendLayout();
	        this.tableLayoutOVPanel.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // grpBoxScaling
	        // 
	        this.grpBoxScaling.BackColor = System.Drawing.SystemColors.Control;
	        this.grpBoxScaling.Controls.Add(this.tableLayoutOVPanel);
	        this.grpBoxScaling.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
	        this.grpBoxScaling.Location = new System.Drawing.Point(116, 30);
	        this.grpBoxScaling.Name = "grpBoxScaling";
	        this.grpBoxScaling.Size = new System.Drawing.Size(552, 223);
	        this.grpBoxScaling.TabIndex = 3;
	        this.grpBoxScaling.TabStop = false;
	        this.grpBoxScaling.Text = "I/O Assignment";
	        // 
	        // tableLayoutOVPanel
	        // 
	        this.tableLayoutOVPanel.BackColor = System.Drawing.SystemColors.Control;
	        this.tableLayoutOVPanel.ColumnCount = 6;
	        this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
	        this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
	        this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
	        this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
	        this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
	        this.tableLayoutOVPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
	        this.tableLayoutOVPanel.Controls.Add(this.comboBoxDO02Assignment, 4, 2);
	        this.tableLayoutOVPanel.Controls.Add(this.label4, 3, 4);
	        this.tableLayoutOVPanel.Controls.Add(this.label3, 3, 3);
	        this.tableLayoutOVPanel.Controls.Add(this.label1, 3, 1);
	        this.tableLayoutOVPanel.Controls.Add(this.lblOutputAssignment, 4, 0);
	        this.tableLayoutOVPanel.Controls.Add(this.comboBoxDI03Assignment, 1, 3);
	        this.tableLayoutOVPanel.Controls.Add(this.comboBoxDI02Assignment, 1, 2);
	        this.tableLayoutOVPanel.Controls.Add(this.lblThree, 0, 3);
	        this.tableLayoutOVPanel.Controls.Add(this.lblTwo, 0, 2);
	        this.tableLayoutOVPanel.Controls.Add(this.lblOne, 0, 1);
	        this.tableLayoutOVPanel.Controls.Add(this.lblInputAssignment, 1, 0);
	        this.tableLayoutOVPanel.Controls.Add(this.comboBoxDI01Assignment, 1, 1);
	        this.tableLayoutOVPanel.Controls.Add(this.label2, 3, 2);
	        this.tableLayoutOVPanel.Controls.Add(this.comboBoxDO01Assignment, 4, 1);
	        this.tableLayoutOVPanel.Controls.Add(this.comboBoxDO03Assignment, 4, 3);
	        this.tableLayoutOVPanel.Controls.Add(this.comboBoxDO04Assignment, 4, 4);
	        this.tableLayoutOVPanel.Controls.Add(this.label5, 3, 5);
	        this.tableLayoutOVPanel.Controls.Add(this.comboBoxSSRAssignment, 4, 5);
	        this.tableLayoutOVPanel.Controls.Add(this.buttonSSRConfig, 1, 5);
	        this.tableLayoutOVPanel.Location = new System.Drawing.Point(6, 34);
	        this.tableLayoutOVPanel.Name = "tableLayoutOVPanel";
	        this.tableLayoutOVPanel.RowCount = 7;
	        this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
	        this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
	        this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
	        this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
	        this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
	        this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
	        this.tableLayoutOVPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
	        this.tableLayoutOVPanel.Size = new System.Drawing.Size(540, 188);
	        this.tableLayoutOVPanel.TabIndex = 0;
	        // 
	        // comboBoxDO02Assignment
	        // 
	        this.comboBoxDO02Assignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.comboBoxDO02Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.comboBoxDO02Assignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
	        this.comboBoxDO02Assignment.FormattingEnabled = true;
	        this.comboBoxDO02Assignment.Items.AddRange(new object[] {
            "Deragger Application (Reverse)",
            "Assigned to Comms Medium"});
	        this.comboBoxDO02Assignment.Location = new System.Drawing.Point(303, 63);
	        this.comboBoxDO02Assignment.Name = "comboBoxDO02Assignment";
	        this.comboBoxDO02Assignment.Size = new System.Drawing.Size(234, 23);
	        this.comboBoxDO02Assignment.TabIndex = 5;
	        this.comboBoxDO02Assignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxDO02Assignment_SelectedIndexChanged);
	        // 
	        // label4
	        // 
	        this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.label4.AutoSize = true;
	        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.label4.Location = new System.Drawing.Point(283, 127);
	        this.label4.Name = "label4";
	        this.label4.Size = new System.Drawing.Size(14, 16);
	        this.label4.TabIndex = 12;
	        this.label4.Text = "4";
	        // 
	        // label3
	        // 
	        this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.label3.AutoSize = true;
	        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.label3.Location = new System.Drawing.Point(283, 97);
	        this.label3.Name = "label3";
	        this.label3.Size = new System.Drawing.Size(14, 16);
	        this.label3.TabIndex = 12;
	        this.label3.Text = "3";
	        // 
	        // label1
	        // 
	        this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.label1.AutoSize = true;
	        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.label1.Location = new System.Drawing.Point(283, 37);
	        this.label1.Name = "label1";
	        this.label1.Size = new System.Drawing.Size(14, 16);
	        this.label1.TabIndex = 11;
	        this.label1.Text = "1";
	        // 
	        // lblOutputAssignment
	        // 
	        this.lblOutputAssignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.lblOutputAssignment.AutoSize = true;
	        this.lblOutputAssignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.lblOutputAssignment.Location = new System.Drawing.Point(303, 7);
	        this.lblOutputAssignment.Name = "lblOutputAssignment";
	        this.lblOutputAssignment.Size = new System.Drawing.Size(234, 16);
	        this.lblOutputAssignment.TabIndex = 10;
	        this.lblOutputAssignment.Text = "Digital Outputs && SSR";
	        // 
	        // comboBoxDI03Assignment
	        // 
	        this.comboBoxDI03Assignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.comboBoxDI03Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.comboBoxDI03Assignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
	        this.comboBoxDI03Assignment.FormattingEnabled = true;
	        this.comboBoxDI03Assignment.Items.AddRange(new object[] {
            "Deragger Application (Run)",
            "Reset",
            "External Trip",
            "Use as a Clean Trigger",
            "Use as Selective Setpoint Trigger",
            "Assigned to Comms Medium"});
	        this.comboBoxDI03Assignment.Location = new System.Drawing.Point(23, 93);
	        this.comboBoxDI03Assignment.Name = "comboBoxDI03Assignment";
	        this.comboBoxDI03Assignment.Size = new System.Drawing.Size(234, 23);
	        this.comboBoxDI03Assignment.TabIndex = 3;
	        this.comboBoxDI03Assignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxDI03Assignment_SelectedIndexChanged);
	        // 
	        // comboBoxDI02Assignment
	        // 
	        this.comboBoxDI02Assignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.comboBoxDI02Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.comboBoxDI02Assignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
	        this.comboBoxDI02Assignment.FormattingEnabled = true;
	        this.comboBoxDI02Assignment.Items.AddRange(new object[] {
            "Deragger Application (Run)",
            "Reset",
            "External Trip",
            "Use as a Clean Trigger",
            "Use as Selective Setpoint Trigger",
            "Assigned to Comms Medium"});
	        this.comboBoxDI02Assignment.Location = new System.Drawing.Point(23, 63);
	        this.comboBoxDI02Assignment.Name = "comboBoxDI02Assignment";
	        this.comboBoxDI02Assignment.Size = new System.Drawing.Size(234, 23);
	        this.comboBoxDI02Assignment.TabIndex = 2;
	        this.comboBoxDI02Assignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxDI02Assignment_SelectedIndexChanged);
	        // 
	        // lblThree
	        // 
	        this.lblThree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.lblThree.AutoSize = true;
	        this.lblThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.lblThree.Location = new System.Drawing.Point(3, 97);
	        this.lblThree.Name = "lblThree";
	        this.lblThree.Size = new System.Drawing.Size(14, 16);
	        this.lblThree.TabIndex = 11;
	        this.lblThree.Text = "3";
	        // 
	        // lblTwo
	        // 
	        this.lblTwo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.lblTwo.AutoSize = true;
	        this.lblTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.lblTwo.Location = new System.Drawing.Point(3, 67);
	        this.lblTwo.Name = "lblTwo";
	        this.lblTwo.Size = new System.Drawing.Size(14, 16);
	        this.lblTwo.TabIndex = 11;
	        this.lblTwo.Text = "2";
	        // 
	        // lblOne
	        // 
	        this.lblOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.lblOne.AutoSize = true;
	        this.lblOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.lblOne.Location = new System.Drawing.Point(3, 37);
	        this.lblOne.Name = "lblOne";
	        this.lblOne.Size = new System.Drawing.Size(14, 16);
	        this.lblOne.TabIndex = 10;
	        this.lblOne.Text = "1";
	        // 
	        // lblInputAssignment
	        // 
	        this.lblInputAssignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.lblInputAssignment.AutoSize = true;
	        this.lblInputAssignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.lblInputAssignment.Location = new System.Drawing.Point(23, 7);
	        this.lblInputAssignment.Name = "lblInputAssignment";
	        this.lblInputAssignment.Size = new System.Drawing.Size(234, 16);
	        this.lblInputAssignment.TabIndex = 9;
	        this.lblInputAssignment.Text = "Digital Inputs";
	        // 
	        // comboBoxDI01Assignment
	        // 
	        this.comboBoxDI01Assignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.comboBoxDI01Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.comboBoxDI01Assignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
	        this.comboBoxDI01Assignment.FormattingEnabled = true;
	        this.comboBoxDI01Assignment.Items.AddRange(new object[] {
            "Deragger Application (Run)",
            "Reset",
            "External Trip",
            "Use as a Clean Trigger",
            "Use as Selective Setpoint Trigger",
            "Assigned to Comms Medium"});
	        this.comboBoxDI01Assignment.Location = new System.Drawing.Point(23, 33);
	        this.comboBoxDI01Assignment.Name = "comboBoxDI01Assignment";
	        this.comboBoxDI01Assignment.Size = new System.Drawing.Size(234, 23);
	        this.comboBoxDI01Assignment.TabIndex = 1;
	        this.comboBoxDI01Assignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxDI01Assignment_SelectedIndexChanged);
	        // 
	        // label2
	        // 
	        this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.label2.AutoSize = true;
	        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.label2.Location = new System.Drawing.Point(283, 67);
	        this.label2.Name = "label2";
	        this.label2.Size = new System.Drawing.Size(14, 16);
	        this.label2.TabIndex = 14;
	        this.label2.Text = "2";
	        // 
	        // comboBoxDO01Assignment
	        // 
	        this.comboBoxDO01Assignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.comboBoxDO01Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.comboBoxDO01Assignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
	        this.comboBoxDO01Assignment.FormattingEnabled = true;
	        this.comboBoxDO01Assignment.Items.AddRange(new object[] {
            "Deragger Application (Forward)",
            "Assigned to Comms Medium"});
	        this.comboBoxDO01Assignment.Location = new System.Drawing.Point(303, 33);
	        this.comboBoxDO01Assignment.Name = "comboBoxDO01Assignment";
	        this.comboBoxDO01Assignment.Size = new System.Drawing.Size(234, 23);
	        this.comboBoxDO01Assignment.TabIndex = 4;
	        this.comboBoxDO01Assignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxDO01Assignment_SelectedIndexChanged);
	        // 
	        // comboBoxDO03Assignment
	        // 
	        this.comboBoxDO03Assignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.comboBoxDO03Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.comboBoxDO03Assignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
	        this.comboBoxDO03Assignment.FormattingEnabled = true;
	        this.comboBoxDO03Assignment.Items.AddRange(new object[] {
            "Deragger Application (Fault)",
            "Assigned to Comms Medium"});
	        this.comboBoxDO03Assignment.Location = new System.Drawing.Point(303, 93);
	        this.comboBoxDO03Assignment.Name = "comboBoxDO03Assignment";
	        this.comboBoxDO03Assignment.Size = new System.Drawing.Size(234, 23);
	        this.comboBoxDO03Assignment.TabIndex = 6;
	        this.comboBoxDO03Assignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxDO03Assignment_SelectedIndexChanged);
	        // 
	        // comboBoxDO04Assignment
	        // 
	        this.comboBoxDO04Assignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.comboBoxDO04Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.comboBoxDO04Assignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
	        this.comboBoxDO04Assignment.FormattingEnabled = true;
	        this.comboBoxDO04Assignment.Items.AddRange(new object[] {
            "Deragger Application (Fault)",
            "Assigned to Comms Medium"});
	        this.comboBoxDO04Assignment.Location = new System.Drawing.Point(303, 123);
	        this.comboBoxDO04Assignment.Name = "comboBoxDO04Assignment";
	        this.comboBoxDO04Assignment.Size = new System.Drawing.Size(234, 23);
	        this.comboBoxDO04Assignment.TabIndex = 7;
	        this.comboBoxDO04Assignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxDO04Assignment_SelectedIndexChanged);
	        // 
	        // label5
	        // 
	        this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.label5.AutoSize = true;
	        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F);
	        this.label5.Location = new System.Drawing.Point(283, 157);
	        this.label5.Name = "label5";
	        this.label5.Size = new System.Drawing.Size(14, 16);
	        this.label5.TabIndex = 15;
	        this.label5.Text = "5";
	        // 
	        // comboBoxSSRAssignment
	        // 
	        this.comboBoxSSRAssignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.comboBoxSSRAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.comboBoxSSRAssignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
	        this.comboBoxSSRAssignment.FormattingEnabled = true;
	        this.comboBoxSSRAssignment.Items.AddRange(new object[] {
            "Deragger Application (Reset)",
            "Deragger Application (Soft Start)",
            "Deragger Application (Energy Output)",
            "Assigned to Comms Medium"});
	        this.comboBoxSSRAssignment.Location = new System.Drawing.Point(303, 153);
	        this.comboBoxSSRAssignment.Name = "comboBoxSSRAssignment";
	        this.comboBoxSSRAssignment.Size = new System.Drawing.Size(234, 23);
	        this.comboBoxSSRAssignment.TabIndex = 16;
	        this.comboBoxSSRAssignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxSSRAssignment_SelectedIndexChanged);
	        // 
	        // buttonSSRConfig
	        // 
	        this.buttonSSRConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.buttonSSRConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.buttonSSRConfig.Location = new System.Drawing.Point(23, 153);
	        this.buttonSSRConfig.Name = "buttonSSRConfig";
	        this.buttonSSRConfig.Size = new System.Drawing.Size(234, 24);
	        this.buttonSSRConfig.TabIndex = 4;
	        this.buttonSSRConfig.UseVisualStyleBackColor = true;
	        this.buttonSSRConfig.Visible = false;
	        // 
	        // V6DigitalAssignment
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.Controls.Add(this.grpBoxScaling);
	        this.Name = "V6DigitalAssignment";
	        this.Size = new System.Drawing.Size(784, 342);
	        this.grpBoxScaling.ResumeLayout(false);
	        this.tableLayoutOVPanel.ResumeLayout(false);
	        this.tableLayoutOVPanel.PerformLayout();
	        this.ResumeLayout(false);

        }
    }
}
