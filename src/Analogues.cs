using System;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    /// <summary>
    /// The Analogue Setpoints application screen: the five monitors of each of the two analogue
    /// inputs (SessionData.DeraggerSetting.AnalogueSetPointSettings). Each monitor has a set point,
    /// a debounce time, a trigger, an action and whether the raw or the scaled value is used.
    /// </summary>
    public partial class Analogues : UserControl
    {
        private const int NumberOfInputs = 2;
        private const int NumberOfMonitors = 5;

        private Panel _panel;

        private RunWorkerCompletedEventHandler completionHandler;

        /// <summary>
        /// The controls of each monitor, indexed [input, monitor] from 0: [1, 2] is monitor 3 of
        /// input 2. The rows are built in AddMonitorRows.
        /// </summary>
        private MaskedTextBox[,] maskedTBSetPoints = new MaskedTextBox[NumberOfInputs, NumberOfMonitors];
        private MaskedTextBox[,] maskedTBDebounces = new MaskedTextBox[NumberOfInputs, NumberOfMonitors];
        private ComboBox[,] comboBoxTriggers = new ComboBox[NumberOfInputs, NumberOfMonitors];
        private ComboBox[,] comboBoxActions = new ComboBox[NumberOfInputs, NumberOfMonitors];
        private ComboBox[,] comboBoxRawOrScaled = new ComboBox[NumberOfInputs, NumberOfMonitors];

        public Analogues(Panel panel)
        {
            InitializeComponent();
            AddMonitorRows(0, tableLayoutAnalogueInput01Panel);
            AddMonitorRows(1, tableLayoutAnalogueInput02Panel);

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The comms worker is shared by all screens; Dispose removes this handler again.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // Kept disabled until the read completes in CommsCompletionHandler.
                Cursor = Cursors.WaitCursor;
                groupBoxAnalogueInput01.Enabled = false;
                groupBoxAnalogueInput02.Enabled = false;
                DeraggerCommsRequest r = new ReadAnalogSetpointConfig();
                r.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(r, false, 1);
            }

            LoadHelpTexts();
            LoadInitialValues(false);
            _panel = panel;
        }

        /// <summary>
        /// Adds a heading row and one row per monitor to the table of one input (0 or 1).
        /// </summary>
        private void AddMonitorRows(int input, TableLayoutPanel table)
        {
            string[] headings = { "", "Set Point", "Debounce (s)", "Trigger", "Action", "Value" };
            for (int column = 0; column < headings.Length; column++)
            {
                table.Controls.Add(NewLabel(headings[column]), column, 0);
            }

            for (int monitor = 0; monitor < NumberOfMonitors; monitor++)
            {
                AddMonitorRow(input, monitor, table);
            }
        }

        private void AddMonitorRow(int input, int monitor, TableLayoutPanel table)
        {
            int row = monitor + 1;

            MaskedTextBox setPoint = NewMaskedTextBox(52);
            MaskedTextBox debounce = NewMaskedTextBox(70);
            // The choices are in the order of their values: trigger 0 is Above, action 0 is None
            // and 0 is the raw value.
            ComboBox trigger = NewComboBox("Above", "Below");
            ComboBox action = NewComboBox("None", "Start", "Stop", "Clean", "Trip", "Alarm");
            ComboBox rawOrScaled = NewComboBox("Raw", "Scaled");

            setPoint.TextChanged += (sender, e) => SetMonitorValue(input, monitor, "SetPoint",
                CheckRange(setPoint, AnalogueUtil.SetPointRangeLo, AnalogueUtil.SetPointRangeHi));
            debounce.TextChanged += (sender, e) => SetMonitorValue(input, monitor, "Debounce",
                CheckRange(debounce, AnalogueUtil.DebounceRangeLo, AnalogueUtil.DebounceRangeHi));
            trigger.SelectedIndexChanged += (sender, e) => SetMonitorValue(input, monitor, "Trigger", trigger.SelectedIndex);
            action.SelectedIndexChanged += (sender, e) => SetMonitorValue(input, monitor, "Function", action.SelectedIndex);
            rawOrScaled.SelectedIndexChanged += (sender, e) => SetMonitorValue(input, monitor, "RawOrScaled", rawOrScaled.SelectedIndex);

            table.Controls.Add(NewLabel((monitor + 1).ToString()), 0, row);
            table.Controls.Add(setPoint, 1, row);
            table.Controls.Add(debounce, 2, row);
            table.Controls.Add(trigger, 3, row);
            table.Controls.Add(action, 4, row);
            table.Controls.Add(rawOrScaled, 5, row);

            maskedTBSetPoints[input, monitor] = setPoint;
            maskedTBDebounces[input, monitor] = debounce;
            comboBoxTriggers[input, monitor] = trigger;
            comboBoxActions[input, monitor] = action;
            comboBoxRawOrScaled[input, monitor] = rawOrScaled;
        }

        private Label NewLabel(string text)
        {
            Label label = new Label();
            label.Anchor = AnchorStyles.Left;
            label.AutoSize = true;
            label.Text = text;
            return label;
        }

        private MaskedTextBox NewMaskedTextBox(int width)
        {
            MaskedTextBox mtb = new MaskedTextBox();
            mtb.Anchor = AnchorStyles.Left;
            mtb.Size = new System.Drawing.Size(width, 20);
            mtb.Text = "0";
            mtb.TextAlign = HorizontalAlignment.Right;
            return mtb;
        }

        private ComboBox NewComboBox(params string[] items)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.Anchor = AnchorStyles.Left;
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Items.AddRange(items);
            comboBox.Size = new System.Drawing.Size(60, 21);
            return comboBox;
        }

        private void LoadHelpTexts()
        {
            try
            {
                for (int input = 0; input < NumberOfInputs; input++)
                {
                    for (int monitor = 0; monitor < NumberOfMonitors; monitor++)
                    {
                        toolTipAnalogues.SetToolTip(maskedTBSetPoints[input, monitor], AnalogueUtil.SetPointHelp);
                        toolTipAnalogues.SetToolTip(maskedTBDebounces[input, monitor], AnalogueUtil.DebounceHelp);
                        toolTipAnalogues.SetToolTip(comboBoxTriggers[input, monitor], AnalogueUtil.TriggerHelp);
                        toolTipAnalogues.SetToolTip(comboBoxActions[input, monitor], AnalogueUtil.ActionHelp);
                        toolTipAnalogues.SetToolTip(comboBoxRawOrScaled[input, monitor], AnalogueUtil.RawOrScaledHelp);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the controls from the settings, or from their defaults. Each control that changes
        /// raises its change handler, which stores the value back into the settings, so loading
        /// defaults also makes them the current settings.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            // The default of Function is named ActionDefault.
            string suffix = bLoadDefaults ? "Default" : "";
            string function = bLoadDefaults ? "ActionDefault" : "Function";

            for (int input = 0; input < NumberOfInputs; input++)
            {
                for (int monitor = 0; monitor < NumberOfMonitors; monitor++)
                {
                    // A value that has no choice (from a .DRG file) stops this monitor only.
                    try
                    {
                        maskedTBSetPoints[input, monitor].Text = GetMonitorValue(input, monitor, "SetPoint" + suffix).ToString();
                        maskedTBDebounces[input, monitor].Text = GetMonitorValue(input, monitor, "Debounce" + suffix).ToString();
                        comboBoxTriggers[input, monitor].SelectedIndex = GetMonitorValue(input, monitor, "Trigger" + suffix);
                        comboBoxActions[input, monitor].SelectedIndex = GetMonitorValue(input, monitor, function);
                        comboBoxRawOrScaled[input, monitor].SelectedIndex = GetMonitorValue(input, monitor, "RawOrScaled" + suffix);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The settings of one input, 0 or 1. They are looked up each time, because File, Open
        /// replaces SessionData.DeraggerSetting.
        /// </summary>
        private object InputSettings(int input)
        {
            if (input == 0)
            {
                return SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput01Settings;
            }
            return SessionData.DeraggerSetting.AnalogueSetPointSettings.AnalogueInput02Settings;
        }

        /// <summary>
        /// Reads a monitor's setting by name: GetMonitorValue(1, 2, "Debounce") is
        /// AnalogueInput02Settings.Monitor03Debounce. The values are properties and the defaults
        /// are fields.
        /// </summary>
        private int GetMonitorValue(int input, int monitor, string setting)
        {
            object settings = InputSettings(input);
            string name = "Monitor0" + (monitor + 1) + setting;

            System.Reflection.PropertyInfo property = settings.GetType().GetProperty(name);
            if (property != null)
            {
                return (int)property.GetValue(settings, null);
            }
            return (int)settings.GetType().GetField(name).GetValue(settings);
        }

        private void SetMonitorValue(int input, int monitor, string setting, int value)
        {
            object settings = InputSettings(input);
            settings.GetType().GetProperty("Monitor0" + (monitor + 1) + setting).SetValue(settings, value, null);
        }

        /// <summary>
        /// Returns the entered value, or -1 when it is not a number in the range, and sets or
        /// clears the error icon. Example: range 0..4095 with "5000" gives -1 and "Value must be
        /// in range 0..4095".
        /// </summary>
        private int CheckRange(MaskedTextBox mtb, int loRange, int hiRange)
        {
            int returnValue = -1;
            try
            {
                int val = Int32.Parse(mtb.Text);
                if (val < loRange || val > hiRange)
                {
                    throw new Exception("Value out of range");
                }
                returnValue = val;
                errorProviderAnalogues.SetError(mtb, "");
            }
            catch (Exception e)
            {
                if (e is FormatException)
                {
                    mtb.Text = String.Empty;
                }
                String msg = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderAnalogues.SetError(mtb, msg);
            }

            return returnValue;
        }

        private void Analogues_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                // Removal from the panel, including Controls.Clear, disposes this control so its
                // worker handler is released.
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            base.Dispose(disposing);
        }

        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled && e.Error == null)
                {
                    // Result is the request object that finished, so its type shows what
                    // completed.
                    DeraggerCommsRequest returnValue = (DeraggerCommsRequest)e.Result;

                    if (returnValue is ReadAnalogSetpointConfig)
                    {
                        SessionData.DeraggerSetting.AnalogueSetPointSettings.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        Cursor = Cursors.Default;
                        groupBoxAnalogueInput01.Enabled = true;
                        groupBoxAnalogueInput02.Enabled = true;
                    }
                    else if (returnValue is AnalogueInputSetPtsWriteRequest)
                    {
                        Cursor = Cursors.Default;
                    }
                    else if (returnValue is RefreshScreenRequest)
                    {
                        LoadInitialValues(false);
                    }
                    else if (returnValue is LoadDefaultsRequest)
                    {
                        LoadInitialValues(true);
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                    groupBoxAnalogueInput01.Enabled = true;
                    groupBoxAnalogueInput02.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
