/*
 * Shows the home menu and swaps feature screens into a shared panel. The constructor stores that
 * panel and subscribes CommsCompletionHandler to the background worker reached through
 * SessionData. Dispose removes that subscription, and Dispose runs when the control loses its
 * parent. The navigation handlers each clear the panel, build a screen around the same panel,
 * record it as SessionData.CurrentControl and add it. After a successful connection, the connect
 * handler queues two read requests, and the completion handler loads session data once the
 * ReadAllSessionData request finishes.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;

using DeraggerSoftware.UserControls.Dialogs;
using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;


namespace DeraggerSoftware {
    public partial class Home : UserControl {
        private Panel displayPanel;
        /// <summary>
        /// Kept so that Dispose can remove this same delegate instance from the worker, which is
        /// not owned by this control; otherwise the worker would keep invoking a disposed control.
        /// </summary>
        private RunWorkerCompletedEventHandler completionHandler;

        public Home(Panel mainPanel) {
            // Every navigation handler depends on this panel, so a null panel is rejected up
            // front.
            if (mainPanel == null) {
                throw new ArgumentException();
            }

            displayPanel = mainPanel;
            InitializeComponent();
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;
        }

        // Load
        private void Home_Load(object sender, EventArgs e) {
            // With restricted access only Diagnostic and Alarms stay usable; otherwise all seven
            // buttons are enabled.
            if(SessionData.RestrictedAccess) {
                buttonDiagnostic.Enabled = true;
                buttonAlarms.Enabled = true;
                buttonApps.Enabled = false;
                buttonMotorProtection.Enabled = false;
                buttonExtra.Enabled = false;
                buttonRemoteControl.Enabled = false;
                buttonSettings.Enabled = false;
            } else {
                buttonApps.Enabled = true;
                buttonMotorProtection.Enabled = true;
                buttonExtra.Enabled = true;
                buttonRemoteControl.Enabled = true;
                buttonSettings.Enabled = true;
                buttonDiagnostic.Enabled = true;
                buttonAlarms.Enabled = true;
            }
        }

        // Connect Deragger
        private void buttonSettings_Click(object sender, EventArgs e) {
            // Any exception raised while showing the connect dialog or queuing the reads is
            // reported as a missing communication port.
            try {
                PCConnect pcc = new PCConnect();
                pcc.ShowDialog();

                // Nothing is read unless the dialog left a live connection; the login stopwatch
                // then restarts, so session time counts from this connection.
                if (SessionData.IsConnectedToDeragger()) {
                    bool fvInitialized = SessionData.FirmwareVersionInitialized;
                    SessionData.LoggedInStopwatch.Reset();
                    SessionData.LoggedInStopwatch.Start();

                    bool restricted = SessionData.RestrictedAccess;

                    // Blocks the UI thread for one second before the read requests are queued.
                    System.Threading.Thread.Sleep(1000);

                    ReadAllData rad = new ReadAllData();
                    // Both reads are queued in order, but CommsCompletionHandler only acts on the
                    // ReadAllSessionData result.
                    SessionData.AddCommsRequest(rad, false, 1);

                    {
                        ReadAllSessionData r = new ReadAllSessionData();
                        SessionData.AddCommsRequest(r, false, 1);
                    }
                }
            } catch (Exception) {
                String str = "No communication port detected.\n";
                str += "Please connect cable ( Part # GALNOZO_DR_CBL ) and install driver.";
                str += "\n";

                DeraggerMsgBox.Show(SessionData.MainForm, str, "Invalid Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        // Diagnostic
        private void buttonDiagnostic_Click(object sender, EventArgs e) {
            // The panel holds one screen at a time, so the previous screen is removed before the
            // new one is added.
            displayPanel.Controls.Clear();
            Diagnostics diagnostic = new Diagnostics(displayPanel);
            SessionData.CurrentControl = diagnostic;
            displayPanel.Controls.Add(diagnostic);
            buttonApps.Visible = true;
        }

        // Applications
        private void buttonApps_Click(object sender, EventArgs e) {
            displayPanel.Controls.Clear();
            Applications a = new Applications(displayPanel);
            SessionData.CurrentControl = a;
            displayPanel.Controls.Add(a);
        }

        private void buttonRemoteControl_Click(object sender, EventArgs e) {
            displayPanel.Controls.Clear();
            RemoteControl rc = new RemoteControl(displayPanel);
            SessionData.CurrentControl = rc;
            displayPanel.Controls.Add(rc);
            buttonApps.Visible = true;
        }

        private void buttonAlarms_Click(object sender, EventArgs e) {
            displayPanel.Controls.Clear();
            Alarms rc = new Alarms(displayPanel);
            SessionData.CurrentControl = rc;
            displayPanel.Controls.Add(rc);
            buttonApps.Visible = true;
        }

        private void buttonScaling_Click(object sender, EventArgs e) {
            displayPanel.Controls.Clear();
            Scaling  sc = new Scaling (displayPanel);
            SessionData.CurrentControl = sc;
            displayPanel.Controls.Add(sc);
            buttonApps.Visible = true;
        }

        private void buttonMotorProtection_Click(object sender, EventArgs e) {
            displayPanel.Controls.Clear();
            MotorProtection s = new MotorProtection(displayPanel);
            SessionData.CurrentControl = s;
            displayPanel.Controls.Add(s);
        }

        private void buttonExtra_Click(object sender, EventArgs e) {
            displayPanel.Controls.Clear();
            ExtraSettings s = new ExtraSettings(displayPanel);
            SessionData.CurrentControl = s;
            displayPanel.Controls.Add(s);
        }

        private void Home_ParentChanged(object sender, EventArgs e) {
            // Losing the parent, for example when the panel is cleared, disposes the control so
            // that its worker subscription is dropped.
            if (this.Parent == null) {
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            // Nulling the field makes any later Dispose call skip the unsubscription.
            if(completionHandler != null) {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }
            base.Dispose(disposing);
        }

        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // Cancelled or failed runs are ignored. Any exception in this handler, including a
                // failed cast of e.Result, is caught and discarded.
                if (!e.Cancelled && e.Error == null) {
                    DeraggerCommsRequest dcr = (DeraggerCommsRequest)e.Result;

                    if (dcr is ReadAllSessionData) {
                        // Session data is copied from the device before writing all settings is
                        // enabled, so that a later write starts from the values just read.
                        SessionData.LoadSessionDataFromDeragger();
                        SessionData.WriteAllSettingsEnabled = true;

                        MessageBox.Show("Read all settings complete", "Read all complete.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } else {
                        //data for other BGW readAll classes.
                    }
                }
            } catch (Exception) {
            }
        }
    }
}
