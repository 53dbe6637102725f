using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware
{
    /// <summary>
    /// Runs, stops, resets and trips the pump remotely and switches the outputs, showing the motor
    /// state and the outputs read back from the deragger while the page is current.
    /// </summary>
    public partial class RemoteControl : UserControl
    {
        private Panel _panel;

        private RunWorkerCompletedEventHandler completionHandler;

        private Timer timerReadState;

        /// <summary>
        /// True while LoadPolledValues sets the output boxes from the registers, so that showing
        /// the state read back sends no write.
        /// </summary>
        private bool bLoadingOutputs;

        public RemoteControl(Panel panel)
        {
            InitializeComponent();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The comms worker is shared across screens. This handler is removed in Dispose, so
            // completed requests stop reaching this control once it is gone.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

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
                timerReadState = new Timer();
                timerReadState.Interval = 100;
                timerReadState.Tick += new EventHandler(timerReadState_Tick);
                timerReadState.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the motor state from registers 3 (running) and 5 (tripped), tripped winning when
        /// both are set, and the outputs from bits 0 to 3 of register 47, with the SSR at bit 4.
        /// When nothing has been read yet, the controls keep their previous state.
        /// </summary>
        private void LoadPolledValues()
        {
            if (SessionData.RegisterReadAllCollection.Count <= 0)
            {
                return;
            }

            string strStatus = "Not Running";
            Color statusColor = Color.Red;
            ushort registerAddress = 3;
            ushort value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strStatus = "Running";
                statusColor = Color.Green;
            }
            registerAddress = 5;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            if (value != 0)
            {
                strStatus = "Tripped";
                statusColor = Color.Red;
            }
            labelMotorState.ForeColor = statusColor;
            labelMotorState.Text = strStatus;

            registerAddress = 47;
            value = SessionData.RegisterReadAllCollection[registerAddress];
            bLoadingOutputs = true;
            checkBoxOutput1.Checked = DataHandling.IsBitSet(value, 0);
            checkBoxOutput2.Checked = DataHandling.IsBitSet(value, 1);
            checkBoxOutput3.Checked = DataHandling.IsBitSet(value, 2);
            checkBoxOutput4.Checked = DataHandling.IsBitSet(value, 3);
            checkBoxOutputSSR.Checked = DataHandling.IsBitSet(value, 4);
            bLoadingOutputs = false;
        }

        /// <summary>
        /// Queues a command for the deragger when connected, ahead of the Medium-priority polls.
        /// </summary>
        private void SendCommand(DeraggerCommsRequest request)
        {
            if (SessionData.IsConnectedToDeragger())
            {
                SessionData.AddCommsRequest(request, false, (int)Gbl.PriorityLevel.High);
            }
        }

        /// <summary>
        /// Sends an output change made by the user; changes shown from a read send nothing.
        /// </summary>
        private void SetOutput(GeneralPurposeWrite request)
        {
            if (!bLoadingOutputs)
            {
                SendCommand(request);
            }
        }

        #endregion
        #region UI Event Handlers

        private void buttonRun_Click(object sender, EventArgs e)
        {
            SendCommand(new WriteVirtualRun());
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            SendCommand(new WriteVirtualStop());
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            SendCommand(new WriteVirtualReset());
        }

        private void buttonTrip_Click(object sender, EventArgs e)
        {
            SendCommand(new WriteVirtualTrip());
        }

        private void checkBoxOutput1_CheckedChanged(object sender, EventArgs e)
        {
            SetOutput(new SetOutput01(checkBoxOutput1.Checked ? 1 : 0));
        }

        private void checkBoxOutput2_CheckedChanged(object sender, EventArgs e)
        {
            SetOutput(new SetOutput02(checkBoxOutput2.Checked ? 1 : 0));
        }

        private void checkBoxOutput3_CheckedChanged(object sender, EventArgs e)
        {
            SetOutput(new SetOutput03(checkBoxOutput3.Checked ? 1 : 0));
        }

        private void checkBoxOutput4_CheckedChanged(object sender, EventArgs e)
        {
            SetOutput(new SetOutput04(checkBoxOutput4.Checked ? 1 : 0));
        }

        private void checkBoxOutputSSR_CheckedChanged(object sender, EventArgs e)
        {
            SetOutput(new SetOutputSSR(checkBoxOutputSSR.Checked ? 1 : 0));
        }

        /// <summary>
        /// Removing the control from its panel disposes it, which stops polling and detaches the
        /// handler from the shared comms worker.
        /// </summary>
        private void RemoteControl_ParentChanged(object sender, EventArgs e)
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

            if (timerReadState != null)
            {
                timerReadState.Stop();
                timerReadState.Dispose();
                timerReadState = null;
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
        /// Raised for every request the shared worker completes, including ones from other screens;
        /// only the state poll changes this page.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((e.Cancelled == false) && (e.Error == null))
                {
                    DeraggerCommsRequest deraggerCommsRequest = (DeraggerCommsRequest)e.Result;

                    if (deraggerCommsRequest is ReadDiagnosticInformation)
                    {
                        LoadPolledValues();
                    }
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
        private void timerReadState_Tick(object sender, EventArgs e)
        {
            if (SessionData.IsConnectedToDeragger() && (SessionData.CurrentControl.GetType() == typeof(RemoteControl)))
            {
                DeraggerCommsRequest deraggerCommsRequest = new ReadDiagnosticInformation();
                SessionData.AddCommsRequest(deraggerCommsRequest, false, (int)Gbl.PriorityLevel.Medium);
            }
        }

        #endregion
    }
}
