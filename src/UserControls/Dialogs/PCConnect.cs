using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

using Modbus.Device;

using DeraggerSoftware.Classes;
using DeraggerSoftware.Settings;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware.UserControls.Dialogs
{
    /// <summary>
    /// Connects the PC to the deragger: opens the chosen serial port and logs in with the user ID
    /// and password given, or, without a password, connects with restricted access.
    /// </summary>
    public partial class PCConnect : Form
    {
        #region Private Variables

        private RunWorkerCompletedEventHandler completionHandler;
        private DoWorkEventHandler doWorkHandler;

        /// <summary>
        /// The login queued by Connect, until it has completed
        /// </summary>
        private WriteLoginMessageToDeragger loginRequest;

        /// <summary>
        /// MainForm's worker completes a refused login with a null result, so DoWork notes that
        /// the worker has taken the login.
        /// </summary>
        private volatile bool loginRequestRan;

        private bool connectWhenShown;

        #endregion

        #region Constructor

        public PCConnect()
        {
            InitializeComponent();

            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.Text = ConnectToPC.Default.Port;

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            doWorkHandler = new DoWorkEventHandler(CommsDoWork);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;
            SessionData.DeraggerCommsManagerBGW.DoWork += doWorkHandler;
        }

        /// <summary>
        /// The port, user ID and password from the command line (-C -U -P): the dialog connects
        /// as soon as it is shown.
        /// </summary>
        public PCConnect(string comPort, string userId, string pwd)
            : this()
        {
            comboBoxPort.Text = comPort;
            textBoxUserID.Text = userId;
            textBoxPassword.Text = pwd;
            connectWhenShown = true;
        }

        #endregion

        #region Event Handlers

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            this.Connect();
        }

        private void PCConnect_Shown(object sender, EventArgs e)
        {
            if (connectWhenShown)
            {
                this.Connect();
            }
        }

        private void PCConnect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The dialog stays until the login has completed, so that MainForm finds the state
            // it leaves.
            if (loginRequest != null)
            {
                e.Cancel = true;
            }
        }

        private void PCConnect_FormClosed(object sender, FormClosedEventArgs e)
        {
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
            SessionData.DeraggerCommsManagerBGW.DoWork -= doWorkHandler;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Opens the port and either queues the login or, without a password, connects with
        /// restricted access (the default login 1/5, no login message).
        /// </summary>
        private void Connect()
        {
            ushort userId = 0;
            ushort password = 0;
            bool restricted = (textBoxPassword.Text.Trim().Length == 0);

            if (restricted == false)
            {
                if (!ushort.TryParse(textBoxUserID.Text.Trim(), out userId) || !ushort.TryParse(textBoxPassword.Text.Trim(), out password))
                {
                    DeraggerMsgBox.Show(this, "The user ID and the password are numbers from 0 to 65535.", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            String portName = comboBoxPort.Text.Trim();
            try
            {
                SessionData.PCPortDeragger = new SerialPort(portName);
                SessionData.PCPortDeragger.BaudRate = 9600;
                SessionData.PCPortDeragger.DataBits = 8;
                SessionData.PCPortDeragger.Parity = Parity.None;
                SessionData.PCPortDeragger.StopBits = StopBits.One;
                SessionData.PCPortDeragger.Open();

                SessionData.MBUSMasterDeragger = ModbusSerialMaster.CreateRtu(SessionData.PCPortDeragger);
                SessionData.MBUSMasterDeragger.Transport.ReadTimeout = SessionData.CommsReadWriteTimeoutMs;
            }
            catch (Exception ex)
            {
                this.Disconnect();
                DeraggerMsgBox.Show(this, "Could not open the port " + portName + "." + Environment.NewLine + ex.Message, "Connect", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ConnectToPC.Default.Port = portName;
            ConnectToPC.Default.Save();

            if (restricted)
            {
                SessionData.LoggedInUserID = 1;
                SessionData.LoggedInUserPWD = 5;
                SessionData.RestrictedAccess = true;
                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedRestricted;
                this.DialogResult = DialogResult.OK;
                return;
            }

            SessionData.RestrictedAccess = false;
            SessionData.ConnectionStatus = EnumData.ConnectionStatus.AttemptingConnection;
            this.EnableControls(false);

            loginRequest = new WriteLoginMessageToDeragger(userId, password);
            loginRequestRan = false;
            SessionData.AddCommsRequest(loginRequest, false, 1);
        }

        /// <summary>
        /// Closes the port and leaves the program disconnected
        /// </summary>
        private void Disconnect()
        {
            if (SessionData.MBUSMasterDeragger != null)
            {
                SessionData.MBUSMasterDeragger.Dispose();
                SessionData.MBUSMasterDeragger = null;
            }
            if (SessionData.PCPortDeragger != null)
            {
                SessionData.PCPortDeragger.Close();
                SessionData.PCPortDeragger = null;
            }
            SessionData.ConnectionStatus = EnumData.ConnectionStatus.NotConnected;
        }

        private void EnableControls(bool bEnable)
        {
            comboBoxPort.Enabled = bEnable;
            textBoxUserID.Enabled = bEnable;
            textBoxPassword.Enabled = bEnable;
            buttonConnect.Enabled = bEnable;
            buttonCancel.Enabled = bEnable;
            this.Cursor = bEnable ? Cursors.Default : Cursors.WaitCursor;
        }

        #endregion

        #region Comms Event Handlers

        private void CommsDoWork(object sender, DoWorkEventArgs e)
        {
            if (loginRequest != null && e.Argument == loginRequest)
            {
                loginRequestRan = true;
            }
        }

        /// <summary>
        /// The login has completed: accepted, it keeps the login and closes; refused, it tells
        /// the user and closes the port.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            if (loginRequest == null)
            {
                return;
            }
            // MainForm's DisconnectFromDeragger empties the queue and leaves NotConnected; the
            // login then never runs.
            if (loginRequestRan == false && SessionData.ConnectionStatus != EnumData.ConnectionStatus.NotConnected)
            {
                return;
            }

            WriteLoginMessageToDeragger login = loginRequest;
            loginRequest = null;

            if (e.Cancelled == false && e.Error == null && e.Result == login && SessionData.IsConnectedToDeragger())
            {
                SessionData.LoggedInUserID = login.UserName;
                SessionData.LoggedInUserPWD = login.Password;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.Disconnect();
                this.EnableControls(true);
                DeraggerMsgBox.Show(this, "The deragger did not accept the login." + Environment.NewLine + "Check the user ID, the password and the cable.", "Login Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
    }
}
