using System;
using System.ComponentModel;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware
{
    /// <summary>
    /// The Frequency page of Motor Protection: frequency deviation protection and the motor rated
    /// frequency, with the measured frequency polled while the page is current.
    /// </summary>
    public partial class Frequency : UserControl
    {
        private Panel _panel;

        private RunWorkerCompletedEventHandler completionHandler;

        private Timer timerReadFrequency;

        public Frequency(Panel panel)
        {
            InitializeComponent();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The comms worker is shared across screens. This handler is removed in Dispose, so
            // completed requests stop reaching this control once it is gone.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            if (SessionData.IsConnectedToDeragger() && SessionData.AutoReadEnabled)
            {
                // Inputs stay disabled until the one-off read completes and CommsCompletionHandler
                // re-enables them.
                Cursor = Cursors.WaitCursor;
                groupBoxFrequency.Enabled = false;
                groupBoxFrequencyPoll.Enabled = false;

                DeraggerCommsRequest readData = new ReadMotorProtectionFrequencyData();
                readData.ShowNoConnectionMsgBox = false;
                // High priority, so the settings read is served ahead of the Medium-priority polls.
                SessionData.AddCommsRequest(readData, false, (int)Gbl.PriorityLevel.High);
            }

            LoadHelpTexts();
            LoadInitialValues(false);
            _panel = panel;

            // Shows the last cached reading at once instead of waiting for the first poll.
            LoadPolledValues();
            CreateTimer();
        }

        #region Functions

        private void CreateTimer()
        {
            try
            {
                timerReadFrequency = new Timer();
                timerReadFrequency.Interval = 100;
                timerReadFrequency.Tick += new EventHandler(timerReadFrequency_Tick);
                timerReadFrequency.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        private void LoadHelpTexts()
        {
            try
            {
                toolTipFrequencyProtection.SetToolTip(checkBoxFreqEnable, SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.EnabledHelp);
                toolTipFrequencyProtection.SetToolTip(radioButtonFreqAlarm, SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.AlarmHelp);
                toolTipFrequencyProtection.SetToolTip(radioButtonFreqTrip, SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.TripHelp);
                toolTipFrequencyProtection.SetToolTip(maskedTBFreqDeviation, SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.DeviationHelp);
                toolTipFrequencyProtection.SetToolTip(maskedTBFreqDebounce, SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.DebounceHelp);

                toolTipFrequencyProtection.SetToolTip(maskedTBMotorRatedFrequency, SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedFrequency.MotorRatedFrequencyHelp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills every control from SessionData, or from the default values when bLoadDefaults is
        /// true. Each change handler writes the value back into the settings through the same range
        /// checks as user edits, so loading defaults also makes them the current settings.
        /// </summary>
        private void LoadInitialValues(bool bLoadDefaults)
        {
            Classes.Frequency frequency = SessionData.DeraggerSetting.MotorProtectionSettings.Frequency;

            bool bEnabled = false;
            bool bTrip = false;
            int iDebounce = 0;
            int iDeviation = 0;
            int iMotorRatedFrequency = 0;

            if (bLoadDefaults)
            {
                bEnabled = frequency.EnabledDefault;
                bTrip = frequency.TripDefault;
                iDebounce = frequency.DebounceDefault;
                iDeviation = frequency.DeviationDefault;
                iMotorRatedFrequency = SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedFrequency.MotorRatedFrequencyDefault;
            }
            else
            {
                bEnabled = frequency.Enable;
                bTrip = frequency.Trip;
                iDebounce = frequency.Debounce;
                iDeviation = frequency.Deviation;
                iMotorRatedFrequency = SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedFrequency.Hertz;
            }

            checkBoxFreqEnable.Checked = bEnabled;
            // Both buttons are set so the pair ends up consistent whichever one was checked before.
            radioButtonFreqTrip.Checked = bTrip;
            radioButtonFreqAlarm.Checked = !bTrip;
            maskedTBFreqDeviation.Text = iDeviation.ToString();
            maskedTBFreqDebounce.Text = iDebounce.ToString();

            // The rated frequency is held in tenths of a hertz: a stored 500 shows as "50.0".
            double fMotorRatedFrequency = Convert.ToDouble(iMotorRatedFrequency) / 10;
            maskedTBMotorRatedFrequency.Text = String.Format("{0:0.0}", fMotorRatedFrequency);
        }

        /// <summary>
        /// Register 22 holds the measured frequency in tenths of a hertz: 499 shows as "49.9".
        /// When nothing has been read yet, the box keeps its previous text.
        /// </summary>
        private void LoadPolledValues()
        {
            if (SessionData.RegisterReadAllCollection.Count > 0)
            {
                ushort REGISTER_MEASURED_FREQUENCY = 22;
                ushort iMeasuredFrequency = SessionData.RegisterReadAllCollection[REGISTER_MEASURED_FREQUENCY];

                double fMeasuredFrequency = Convert.ToDouble(iMeasuredFrequency) / 10;
                maskedTBMeasuredFrequency.Text = String.Format("{0:0.0}", fMeasuredFrequency);
            }
        }

        /// <summary>
        /// Returns the parsed value when the text is a number inside loRange..hiRange. Otherwise it
        /// returns -1 boxed as the requested type and shows the range error; the caller's unboxing
        /// cast must match that type.
        /// </summary>
        private object CheckRange(MaskedTextBox mtb, int loRange, int hiRange, Type type)
        {
            object objRet = -1;

            if (type == typeof(Decimal))
            {
                objRet = (decimal)-1;
            }

            try
            {
                if (type == typeof(Decimal))
                {
                    decimal dVal = System.Convert.ToDecimal(mtb.Text);

                    if ((dVal < loRange) || (dVal > hiRange))
                    {
                        throw (new Exception("Value out of range"));
                    }

                    objRet = dVal;
                }
                else
                {
                    int iVal = System.Convert.ToInt32(mtb.Text);

                    if ((iVal < loRange) || (iVal > hiRange))
                    {
                        throw (new Exception("Value out of range"));
                    }

                    objRet = iVal;
                }

                errorProviderFrequencyProtection.SetError(mtb, "");
            }
            catch (Exception ex)
            {
                if (ex is FormatException)
                {
                    // Clearing the text raises TextChanged again with empty text, which fails to
                    // parse once more but no longer changes the text, so the chain stops there.
                    mtb.Text = String.Empty;
                }

                string strErr = "Value must be in range " + loRange.ToString() + ".." + hiRange.ToString();
                errorProviderFrequencyProtection.SetError(mtb, strErr);
            }

            return objRet;
        }

        #endregion
        #region UI Event Handlers

        private void checkBoxFreqEnable_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Enable = checkBoxFreqEnable.Checked;
        }

        /// <summary>
        /// Both action buttons raise this handler, so Trip follows whichever of them changed,
        /// including the first time a button is checked while neither was.
        /// </summary>
        private void radioButtonFreqAction_CheckedChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Trip = radioButtonFreqTrip.Checked;
        }

        private void maskedTBFreqDeviation_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Deviation = (int)CheckRange(maskedTBFreqDeviation,
                SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.DeviationRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.DeviationRangeHi, typeof(Int32));
        }

        private void maskedTBFreqDebounce_TextChanged(object sender, EventArgs e)
        {
            SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.Debounce = (int)CheckRange(maskedTBFreqDebounce,
                SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.DebounceRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.DebounceRangeHi, typeof(Int32));
        }

        private void maskedTBMotorRatedFrequency_TextChanged(object sender, EventArgs e)
        {
            // The range limits are compared with the entry as typed, in hertz. The setting is
            // stored in tenths, so 50.5 becomes 505.
            decimal fResult = (decimal)CheckRange(maskedTBMotorRatedFrequency,
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedFrequency.MotorRatedFrequencyRangeLo,
                SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedFrequency.MotorRatedFrequencyRangeHi, typeof(Decimal));

            SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedFrequency.Hertz = DataHandling.ToTenths(fResult);
        }

        /// <summary>
        /// Removing the control from its panel disposes it, which stops polling and detaches the
        /// handler from the shared comms worker.
        /// </summary>
        private void Frequency_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null)
            {
                this.Dispose();
            }
        }

        #endregion
        #region Resources

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (timerReadFrequency != null)
            {
                timerReadFrequency.Stop();
                timerReadFrequency.Dispose();
                timerReadFrequency = null;
            }

            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            base.Dispose(disposing);
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Raised for every request the shared worker completes, including ones from other screens,
        /// so the work is chosen by request type. Cancelled or failed requests only restore the
        /// cursor and re-enable the inputs.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((e.Cancelled == false) && (e.Error == null))
                {
                    DeraggerCommsRequest deraggerCommsRequest = (DeraggerCommsRequest)e.Result;

                    if (deraggerCommsRequest is ReadMotorProtectionFrequencyData)
                    {
                        SessionData.DeraggerSetting.MotorProtectionSettings.Frequency.LoadSessionDataFromDeragger();
                        SessionData.DeraggerSetting.MotorProtectionSettings.MotorRatedFrequency.LoadSessionDataFromDeragger();
                        LoadInitialValues(false);
                        this.Cursor = Cursors.Default;
                        groupBoxFrequency.Enabled = true;
                        groupBoxFrequencyPoll.Enabled = true;
                    }
                    else if (deraggerCommsRequest is WriteMotorProtectionFrequencyData)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    else if (deraggerCommsRequest is RefreshScreenRequest)
                    {
                        LoadInitialValues(false);
                    }
                    else if (deraggerCommsRequest is LoadDefaultsRequest)
                    {
                        LoadInitialValues(true);
                    }
                    else if (deraggerCommsRequest is ReadMeasuredAndMotorRatedFrequency)
                    {
                        LoadPolledValues();
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    groupBoxFrequency.Enabled = true;
                    groupBoxFrequencyPoll.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Polling is skipped whenever the device is disconnected or another screen is current.
        /// The timer itself keeps running until Dispose.
        /// </summary>
        private void timerReadFrequency_Tick(object sender, EventArgs e)
        {
            if (SessionData.IsConnectedToDeragger() && (SessionData.CurrentControl.GetType() == typeof(Frequency)))
            {
                DeraggerCommsRequest deraggerCommsRequest = new ReadMeasuredAndMotorRatedFrequency();
                SessionData.AddCommsRequest(deraggerCommsRequest, false, (int)Gbl.PriorityLevel.Medium);
            }
        }

        #endregion
    }
}
