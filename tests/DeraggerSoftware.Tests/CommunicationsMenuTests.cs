/*
 * Drives the Communications menu of MainForm against a StandInController and reads the status bar
 * to see the result. The tests check three things: the once-a-second login read keeps the
 * integrator login and PC Disconnect ends it; a controller that vanishes is reported; and the Auto
 * Read Enabled and Write Confirmation menu items change what pages read and which messages appear.
 * Connecting through the menu goes through the PC Connect dialog, which DialogAnswerer passes to
 * AnswerPcConnect. OpenAntiRagging walks from Home each time it opens the page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.UserControls.Dialogs;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Communications menu and the status bar, through MainForm against the stand-in
    /// controller.
    /// </summary>
    public class CommunicationsMenuTests
    {
        /// <summary>
        /// Fills in the PC Connect dialog as a user does and connects, once.
        /// </summary>
        private static bool AnswerPcConnect(Form f, string port, string userId, string password)
        {
            PCConnect pc = f as PCConnect;
            // The fields are filled and Connect is clicked only while Connect is enabled. True is
            // returned for any PC Connect form so the answerer counts it as handled; other forms
            // get false.
            if (pc != null && Session.Field<Button>(pc, "buttonConnect").Enabled)
            {
                Session.Field<ComboBox>(pc, "comboBoxPort").Text = port;
                Session.Field<TextBox>(pc, "textBoxUserID").Text = userId;
                Session.Field<TextBox>(pc, "textBoxPassword").Text = password;
                Session.Field<Button>(pc, "buttonConnect").PerformClick();
            }
            return pc != null;
        }

        private static bool WaitForStatus(MainForm form, string status)
        {
            return Session.Pump(() => Program.Status(form, "toolStripStatusConnectionState") == status, 10000);
        }

        /// <summary>
        /// Home, Applications, Anti Ragging, as a user opens the page
        /// </summary>
        private static AntiRagging OpenAntiRagging(MainForm form)
        {
            Session.Field<Button>(form, "buttonHome").PerformClick();
            Session.Field<Button>(SessionData.CurrentControl, "buttonApps").PerformClick();
            Button antiRagging = Session.Field<Button>(SessionData.CurrentControl, "buttonAntiRagging");
            // The Anti Ragging button is enabled once the Applications page is ready. The wait's
            // result is not checked.
            Session.Pump(() => antiRagging.Enabled, 10000);
            antiRagging.PerformClick();
            return (AntiRagging)SessionData.CurrentControl;
        }

        [Fact]
        public void KeepAliveHoldsTheLoginAndPcDisconnectEndsIt()
        {
            bool connectRestricted = false;
            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer(f => connectRestricted && AnswerPcConnect(f, controller.Port, "", "")))
            {
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");
                Assert.True(Program.WaitForSerialNumber(form));
                List<ushort> logins = new List<ushort>();
                // The handler is hooked after the connect, so only results from the keep-alive
                // period are collected. Results other than ReadCurrentLogin are skipped.
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += (s, e) =>
                {
                    ReadCurrentLogin login = e.Result as ReadCurrentLogin;
                    if (login != null)
                    {
                        logins.Add(login.Value);
                    }
                };

                // The status timer reads the login once a second; the password register reads
                // 65535 while the login holds.
                Session.Pump(() => logins.Count >= 3, 6000);
                Assert.True(logins.Count >= 3);
                Assert.All(logins, v => Assert.Equal(65535, v));
                Assert.Equal("Connected:Integrator Login", Program.Status(form, "toolStripStatusConnectionState"));

                // The integrator's disconnect is a hardware reset, which logs the deragger out.
                Program.Click(form, "pCDisconnectToolStripMenuItem");
                Assert.True(WaitForStatus(form, "Not Connected"));
                Assert.Equal("?????", Program.Status(form, "toolStripStatusSerialNumber"));

                // After the reset the stand-in waits 3 s in its bootloader. Restricted access
                // doesn't log in, so its keep-alive sees the logout; its disconnect closes the port.
                Session.Pump(() => false, 3500);
                logins.Clear();
                connectRestricted = true;
                Program.Click(form, "pCConnectToolStripMenuItem");
                Session.Pump(() => logins.Count > 0, 10000);
                // The first login read after a restricted connect gives 0, unlike the 65535 seen
                // while the integrator was logged in.
                Assert.Equal(0, logins.First());
                Assert.Equal("Connected:Restricted View", Program.Status(form, "toolStripStatusConnectionState"));
                Program.Click(form, "pCDisconnectToolStripMenuItem");
                Assert.True(WaitForStatus(form, "Not Connected"));
                Assert.Null(SessionData.PCPortDeragger);
                Assert.DoesNotContain(answerer.Messages, m => m.StartsWith("Read Failure"));
                Program.Close(form);
            }
        }

        [Fact]
        public void LostControllerIsNoticed()
        {
            // The controller is not in a using block, because the test disposes it midway to take
            // it away while MainForm is connected.
            StandInController controller = new StandInController();
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");
                Assert.True(Program.WaitForSerialNumber(form));

                controller.Dispose();

                Assert.True(WaitForStatus(form, "Not Connected"));
                Assert.Contains(answerer.Messages, m => m.StartsWith("Read Failure"));
                Program.Close(form);
            }
        }

        [Fact]
        public void AutoReadAndWriteConfirmationFollowTheirMenuItems()
        {
            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer(f => AnswerPcConnect(f, controller.Port, "1234", "4321")))
            {
                MainForm form = Program.Start();
                // With no command line the program starts unconnected. This click turns auto read
                // off before connecting.
                Program.Click(form, "autoReadEnabledToolStripMenuItem");
                Program.Click(form, "pCConnectToolStripMenuItem");
                Assert.True(Program.WaitForSerialNumber(form));

                // Without auto read the page shows the session's settings, which nothing has read.
                AntiRagging page = OpenAntiRagging(form);
                MaskedTextBox setPoint = Session.Field<MaskedTextBox>(page, "maskedTBSetPoint");
                Session.Pump(() => false, 1500);
                // After 1.5 s the box still shows 0.0, the session value that nothing has read.
                Assert.Equal("0.0", setPoint.Text);

                Program.Click(form, "autoReadEnabledToolStripMenuItem");
                page = OpenAntiRagging(form);
                setPoint = Session.Field<MaskedTextBox>(page, "maskedTBSetPoint");
                Assert.True(Session.Pump(() => setPoint.Text == "28.0", 5000));

                // Write shows its count only while Write Confirmation is ticked.
                Session.Field<Button>(form, "buttonWrite").PerformClick();
                // The first write runs with confirmation ticked and reports the 14 parameters it
                // wrote.
                Assert.True(Session.Pump(() => answerer.Messages.Any(m => m.StartsWith("Write Success: Wrote 14 parameters")), 10000));
                Program.Click(form, "enableWriteConfirmation");
                Session.Field<Button>(form, "buttonWrite").PerformClick();
                // The cursor returning to Default marks the write as finished. The extra 0.5 s
                // gives any late message time to appear before the messages are counted.
                Assert.True(Session.Pump(() => form.Cursor == Cursors.Default, 10000));
                Session.Pump(() => false, 500);
                // Exactly one success message across both writes shows that the second write, with
                // confirmation off, reported nothing.
                Assert.Single(answerer.Messages, m => m.StartsWith("Write Success"));
                Program.Close(form);
            }
        }
    }
}
