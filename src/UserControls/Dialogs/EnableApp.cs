using System;
using System.ComponentModel;
using System.Windows.Forms;

using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware.UserControls.Dialogs
{
    /// <summary>
    /// Unlocks a purchased application: logs in to the deragger with the app's user ID and the
    /// enable code the user enters and, when the deragger accepts the code, writes the app's
    /// enable register. Then logs in again with the session's own login.
    /// </summary>
    public partial class EnableApp : Form
    {
        #region Private Variables

        private AppInfo app;

        private RunWorkerCompletedEventHandler completionHandler;
        private DoWorkEventHandler doWorkHandler;

        /// <summary>
        /// The request queued last, until it has completed
        /// </summary>
        private DeraggerCommsRequest pendingRequest;

        /// <summary>
        /// MainForm's worker completes a refused login with a null result, so DoWork notes that
        /// the worker has taken the pending request.
        /// </summary>
        private volatile bool pendingRequestRan;

        private WriteLoginMessageToDeragger appLoginRequest;
        private EnableAppRequest enableAppRequest;

        private bool appEnabled;

        #endregion

        #region Constructor

        public EnableApp(AppInfo appInfo)
        {
            InitializeComponent();

            app = appInfo;
            labelTitle.Text = app.Title;
            textBoxDescription.Text = app.AppDescription;

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            doWorkHandler = new DoWorkEventHandler(CommsDoWork);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;
            SessionData.DeraggerCommsManagerBGW.DoWork += doWorkHandler;
        }

        #endregion

        #region Event Handlers

        private void buttonEnable_Click(object sender, EventArgs e)
        {
            ushort code;
            if (!ushort.TryParse(textBoxCode.Text.Trim(), out code))
            {
                DeraggerMsgBox.Show(this, "The enable code is a number from 0 to 65535.", app.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            textBoxCode.Enabled = false;
            buttonEnable.Enabled = false;
            buttonCancel.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            appLoginRequest = new WriteLoginMessageToDeragger(app.UserID, code);
            this.QueueRequest(appLoginRequest);
        }

        private void EnableApp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The dialog stays until the session's login is back.
            if (pendingRequest != null)
            {
                e.Cancel = true;
            }
        }

        private void EnableApp_FormClosed(object sender, FormClosedEventArgs e)
        {
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
            SessionData.DeraggerCommsManagerBGW.DoWork -= doWorkHandler;
        }

        #endregion

        #region Functions

        private void QueueRequest(DeraggerCommsRequest request)
        {
            pendingRequest = request;
            pendingRequestRan = false;
            SessionData.AddCommsRequest(request, false, 1);
        }

        /// <summary>
        /// The state LoginToDeragger gives the app's user: user 63000 + n is ConnectedSpecific01 + n
        /// </summary>
        private EnumData.ConnectionStatus AppConnectionStatus()
        {
            return (EnumData.ConnectionStatus)((int)EnumData.ConnectionStatus.ConnectedSpecific01 + app.UserID - 63000);
        }

        /// <summary>
        /// Logs in again with the session's own login, or closes when there is none to restore
        /// </summary>
        private void LoginAgain()
        {
            if (SessionData.RestrictedAccess == false && SessionData.IsConnectedToDeragger())
            {
                this.QueueRequest(new WriteLoginMessageToDeragger(SessionData.LoggedInUserID, SessionData.LoggedInUserPWD));
            }
            else
            {
                this.Finish();
            }
        }

        /// <summary>
        /// Closes with OK when the app was enabled, else with Cancel
        /// </summary>
        private void Finish()
        {
            this.Cursor = Cursors.Default;
            this.DialogResult = appEnabled ? DialogResult.OK : DialogResult.Cancel;
        }

        #endregion

        #region Comms Event Handlers

        private void CommsDoWork(object sender, DoWorkEventArgs e)
        {
            if (pendingRequest != null && e.Argument == pendingRequest)
            {
                pendingRequestRan = true;
            }
        }

        /// <summary>
        /// Steps on as each request completes: the app login, the enable write, the login of the
        /// session.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            DeraggerCommsRequest request = pendingRequest;
            if (request == null)
            {
                return;
            }
            if (pendingRequestRan == false)
            {
                // A lost connection empties the queue, so the request will not run.
                if (SessionData.IsConnectedToDeragger() == false)
                {
                    pendingRequest = null;
                    DeraggerMsgBox.Show(this, "The connection to the deragger was lost.", app.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Finish();
                }
                return;
            }
            pendingRequest = null;

            bool completed = (e.Cancelled == false && e.Error == null && e.Result == request);

            if (request == appLoginRequest)
            {
                if (completed && SessionData.ConnectionStatus == this.AppConnectionStatus())
                {
                    enableAppRequest = new EnableAppRequest(app.Register);
                    this.QueueRequest(enableAppRequest);
                }
                else
                {
                    DeraggerMsgBox.Show(this, "The enable code was not accepted." + Environment.NewLine + app.Title + " stays locked.", app.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.LoginAgain();
                }
            }
            else if (request == enableAppRequest)
            {
                appEnabled = (completed && enableAppRequest.IsEnabled);
                if (appEnabled)
                {
                    DeraggerMsgBox.Show(this, app.Title + " is enabled.", app.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DeraggerMsgBox.Show(this, app.Title + " could not be enabled. Check the connection and try again.", app.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.LoginAgain();
            }
            else
            {
                this.Finish();
            }
        }

        #endregion
    }
}
