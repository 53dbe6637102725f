using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware
{
    /// <summary>
    /// The Dynamic Setpoints application screen
    /// (SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints): 20 low/high current
    /// set point pairs for Anti Ragging, and the 19 voltage and 19 frequency thresholds that
    /// divide the input into the 20 ranges choosing a pair. Pair n is used up to threshold n; the
    /// last pair above the last threshold.
    /// </summary>
    public partial class DynamicSetpoints : UserControl
    {
        private const int NumberOfPairs = 20;
        private const int NumberOfThresholds = 19;

        private Panel _panel;

        private RunWorkerCompletedEventHandler completionHandler;

        /// <summary>
        /// One box per threshold and per pair, in row order. The rows are built in
        /// AddSetPointRows.
        /// </summary>
        private MaskedTextBox[] maskedTBVoltages = new MaskedTextBox[NumberOfThresholds];
        private MaskedTextBox[] maskedTBFrequencies = new MaskedTextBox[NumberOfThresholds];
        private MaskedTextBox[] maskedTBLows = new MaskedTextBox[NumberOfPairs];
        private MaskedTextBox[] maskedTBHighs = new MaskedTextBox[NumberOfPairs];

        public DynamicSetpoints(Panel panel)
        {
            InitializeComponent();
            AddSetPointRows();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The comms worker is shared by all screens; Dispose removes this handler again.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // Kept disabled until the read completes in CommsCompletionHandler.
                Cursor = Cursors.WaitCursor;
                groupBoxDynamicSetpoints.Enabled = false;
                DeraggerCommsRequest r = new ReadDynamicSetPointAPPSettings();
                r.ShowNoConnectionMsgBox = false;
                SessionData.AddCommsRequest(r, false, 1);
            }

            LoadHelpTexts();
            LoadInitialValues(false);
            _panel = panel;
        }

        /// <summary>
        /// Adds a heading row and a row per pair: its number, the voltage and frequency thresholds
        /// up to which it is used (none for the last pair) and its low and high set points.
        /// </summary>
        private void AddSetPointRows()
        {
            string[] headings = { "Pair", "Up To (V)", "Up To (Hz)", "Low (A)", "High (A)" };
            for (int column = 0; column < headings.Length; column++)
            {
                tableLayoutSetPointsPanel.Controls.Add(NewLabel(headings[column]), column, 0);
            }

            for (int pair = 0; pair < NumberOfPairs; pair++)
            {
                int row = pair + 1;
                tableLayoutSetPointsPanel.Controls.Add(NewLabel((pair + 1).ToString()), 0, row);

                if (pair < NumberOfThresholds)
                {
                    maskedTBVoltages[pair] = NewMaskedTextBox();
                    maskedTBVoltages[pair].TextChanged += new EventHandler(maskedTBVoltage_TextChanged);
                    tableLayoutSetPointsPanel.Controls.Add(maskedTBVoltages[pair], 1, row);

                    maskedTBFrequencies[pair] = NewMaskedTextBox();
                    maskedTBFrequencies[pair].TextChanged += new EventHandler(maskedTBFrequency_TextChanged);
                    tableLayoutSetPointsPanel.Controls.Add(maskedTBFrequencies[pair], 2, row);
                }

                maskedTBLows[pair] = NewMaskedTextBox();
                maskedTBLows[pair].TextChanged += new EventHandler(maskedTBCurrent_TextChanged);
                tableLayoutSetPointsPanel.Controls.Add(maskedTBLows[pair], 3, row);

                maskedTBHighs[pair] = NewMaskedTextBox();
                maskedTBHighs[pair].TextChanged += new EventHandler(maskedTBCurrent_TextChanged);
                tableLayoutSetPointsPanel.Controls.Add(maskedTBHighs[pair], 4, row);
            }
        }

        private Label NewLabel(string text)
        {
            Label label = new Label();
            label.Anchor = AnchorStyles.Left;
            label.AutoSize = true;
            label.Text = text;
            return label;
        }

        private MaskedTextBox NewMaskedTextBox()
        {
            MaskedTextBox mtb = new MaskedTextBox();
            mtb.Anchor = AnchorStyles.Left;
            mtb.Size = new System.Drawing.Size(70, 22);
            mtb.Text = "0.0";
            mtb.TextAlign = HorizontalAlignment.Right;
            return mtb;
        }

        private void LoadHelpTexts()
        {
            try
            {
                DynamicSetPoints dSetting = SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints;

                toolTipDynamicSetpoints.SetToolTip(comboBoxDynamicSetPointEnable, dSetting.DynamicSetPointEnableHelp);
                for (int threshold = 0; threshold < NumberOfThresholds; threshold++)
                {
                    toolTipDynamicSetpoints.SetToolTip(maskedTBVoltages[threshold], dSetting.VoltageHelp);
                    toolTipDynamicSetpoints.SetToolTip(maskedTBFrequencies[threshold], dSetting.FrequencyHelp);
                }
                for (int pair = 0; pair < NumberOfPairs; pair++)
                {
                    toolTipDynamicSetpoints.SetToolTip(maskedTBLows[pair], dSetting.CurrentLowHelp);
                    toolTipDynamicSetpoints.SetToolTip(maskedTBHighs[pair], dSetting.CurrentHighHelp);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the controls from the settings, or from their defaults. The thresholds are shown
        /// in list order, with 0 for the unused ones. Each box that changes raises its change
        /// handler, which stores the boxes back into the settings, so loading defaults also makes
        /// them the current settings.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            try
            {
                DynamicSetPoints dSetting = SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints;

                int enable;
                List<UpperRange> voltage, frequency;
                List<SetPointPair> current;

                if (bLoadDefaults)
                {
                    enable = dSetting.DynamicSetPointDefault;
                    voltage = dSetting.VoltageDefault;
                    frequency = dSetting.FrequencyDefault;
                    current = dSetting.CurrentDefault;
                }
                else
                {
                    enable = dSetting.DynamicSetPointEnable;
                    voltage = dSetting.Voltage;
                    frequency = dSetting.Frequency;
                    current = dSetting.Current;
                }

                // Values are held in tenths: a stored 2300 shows as "230.0".
                for (int threshold = 0; threshold < NumberOfThresholds; threshold++)
                {
                    maskedTBVoltages[threshold].Text = Tenths(threshold < voltage.Count ? voltage[threshold].Threshold : 0);
                    maskedTBFrequencies[threshold].Text = Tenths(threshold < frequency.Count ? frequency[threshold].Threshold : 0);
                }
                for (int pair = 0; pair < NumberOfPairs; pair++)
                {
                    maskedTBLows[pair].Text = Tenths(pair < current.Count ? current[pair].Low : 0);
                    maskedTBHighs[pair].Text = Tenths(pair < current.Count ? current[pair].High : 0);
                }

                // The choices are in the order of their values: 0 is Disabled.
                comboBoxDynamicSetPointEnable.SelectedIndex = enable;
            }
            catch (Exception)
            {
            }
        }

        private string Tenths(int value)
        {
            return String.Format("{0:0.0}", value / 10.0);
        }

        #region UI Event Handlers

        private void comboBoxDynamicSetPointEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.DynamicSetPointEnable = comboBoxDynamicSetPointEnable.SelectedIndex;
        }

        private void maskedTBVoltage_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Voltage = ReadThresholds(maskedTBVoltages,
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.VoltageRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.VoltageRangeHi);
        }

        private void maskedTBFrequency_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Frequency = ReadThresholds(maskedTBFrequencies,
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.FrequencyRangeLo,
                SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.FrequencyRangeHi);
        }

        /// <summary>
        /// Stores all 20 pairs from the boxes as new pairs, so the defaults, which may share the
        /// old pair objects, stay as they are.
        /// </summary>
        private void maskedTBCurrent_TextChanged(object sender, EventArgs e)
        {
            int rangeLo = SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.CurrentRangeLo;
            int rangeHi = SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.CurrentRangeHi;
            List<SetPointPair> current = new List<SetPointPair>();

            for (int pair = 0; pair < NumberOfPairs; pair++)
            {
                current.Add(new SetPointPair(pair, DataHandling.ToTenths(CheckRange(maskedTBLows[pair], rangeLo, rangeHi)),
                    DataHandling.ToTenths(CheckRange(maskedTBHighs[pair], rangeLo, rangeHi))));
            }

            SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.Current = current;
        }

        #endregion

        /// <summary>
        /// The thresholds entered in the boxes, in tenths and in box order, leaving out the
        /// unused ones (0) as a read does.
        /// </summary>
        private List<UpperRange> ReadThresholds(MaskedTextBox[] boxes, int loRange, int hiRange)
        {
            List<UpperRange> thresholds = new List<UpperRange>();
            foreach (MaskedTextBox mtb in boxes)
            {
                decimal value = CheckRange(mtb, loRange, hiRange);
                if (value != 0)
                {
                    thresholds.Add(new UpperRange(DataHandling.ToTenths(value)));
                }
            }
            return thresholds;
        }

        /// <summary>
        /// Returns the entered value, or -1 when it is not a number in the range, and sets or
        /// clears the error icon. Example: range 0..690 with "700" gives -1 and "Value must be in
        /// range 0..690".
        /// </summary>
        private decimal CheckRange(MaskedTextBox mtb, int loRange, int hiRange)
        {
            decimal returnValue = -1;
            try
            {
                decimal val = Decimal.Parse(mtb.Text);
                if (val < loRange || val > hiRange)
                {
                    throw new Exception("Value out of range");
                }
                returnValue = val;
                errorProviderDynamicSetpoints.SetError(mtb, "");
            }
            catch (Exception e)
            {
                if (e is FormatException)
                {
                    mtb.Text = String.Empty;
                }
                String msg = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderDynamicSetpoints.SetError(mtb, msg);
            }

            return returnValue;
        }

        private void DynamicSetpoints_ParentChanged(object sender, EventArgs e)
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

                    if (returnValue is ReadDynamicSetPointAPPSettings || returnValue is ReadAllSessionData)
                    {
                        SessionData.DeraggerSetting.ApplicationsSettings.DynamicSetPoints.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        Cursor = Cursors.Default;
                        groupBoxDynamicSetpoints.Enabled = true;
                    }
                    else if (returnValue is DynamicSetpointsWriteRequest)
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
                    groupBoxDynamicSetpoints.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
