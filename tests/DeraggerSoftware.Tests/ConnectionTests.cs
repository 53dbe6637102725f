/*
 * Checks how a session starts: from command-line arguments naming the port, user and password, and
 * through the PC Connect dialog with each kind of login. ConnectWith runs one full connect against
 * its own StandInController. It returns the status bar's connection state and adds any messages
 * shown to a list shared across calls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.UserControls.Dialogs;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The start and PC Connect, through MainForm's comms worker against the stand-in controller.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void StartsConnectedFromTheCommandLineAndShowsTheDeragger()
        {
            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");

                // Home is the current page right after Start returns, before the serial number
                // arrives.
                Assert.IsType<Home>(SessionData.CurrentControl);
                Assert.True(Program.WaitForSerialNumber(form));
                Assert.Equal("1.5.3", Program.Status(form, "toolStripStatusFirmwareVersion"));
                Assert.Equal("Connected:Integrator Login", Program.Status(form, "toolStripStatusConnectionState"));
                Program.Close(form);
            }
        }

        /// <summary>
        /// Connects through the PC Connect dialog as a user fills it in, and gives the status bar's
        /// connection state. After a refusal the user cancels the dialog.
        /// </summary>
        private static string ConnectWith(string userId, string password, List<string> messages)
        {
            using (StandInController controller = new StandInController())
            {
                // The variable is assigned null first so the lambda can read answerer.Messages; C#
                // doesn't allow a variable to be used in its own initializer.
                DialogAnswerer answerer = null;
                answerer = new DialogAnswerer(f =>
                {
                    PCConnect pc = f as PCConnect;
                    if (pc != null && Session.Field<Button>(pc, "buttonConnect").Enabled)
                    {
                        // Any message so far, such as a refused login, makes the answerer close
                        // the dialog instead of trying the same login again.
                        if (answerer.Messages.Count > 0)
                        {
                            pc.Close();
                            return true;
                        }
                        Session.Field<ComboBox>(pc, "comboBoxPort").Text = controller.Port;
                        Session.Field<TextBox>(pc, "textBoxUserID").Text = userId;
                        Session.Field<TextBox>(pc, "textBoxPassword").Text = password;
                        Session.Field<Button>(pc, "buttonConnect").PerformClick();
                    }
                    return pc != null;
                });
                using (answerer)
                {
                    MainForm form = Program.Start();
                    Program.Click(form, "pCConnectToolStripMenuItem");
                    // The result is not checked. A refused login leaves the status at Not
                    // Connected when the wait ends.
                    Program.WaitForSerialNumber(form);
                    string status = Program.Status(form, "toolStripStatusConnectionState");
                    // Messages are copied before the answerer is disposed, so the caller can check
                    // them across all calls.
                    messages.AddRange(answerer.Messages);
                    Program.Close(form);
                    return status;
                }
            }
        }

        [Fact]
        public void PcConnectGivesTheStatusOfTheLogin()
        {
            List<string> messages = new List<string>();
            Assert.Equal("Connected:Default Login", ConnectWith("1", "5", messages));
            Assert.Equal("Connected:Integrator Login", ConnectWith("1234", "4321", messages));
            Assert.Equal("Connected:Restricted View", ConnectWith("", "", messages));
            Assert.DoesNotContain(messages, m => m.StartsWith("Login Failed"));

            // The wrong password for user 1234 is refused: no connection, a Login Failed message,
            // and the session's port left null.
            Assert.Equal("Not Connected", ConnectWith("1234", "9999", messages));
            Assert.Contains(messages, m => m.StartsWith("Login Failed"));
            Assert.Null(SessionData.PCPortDeragger);
        }
    }
}
