/*
 * Tests the Applications screen of MainForm, connected as the integrator (user 1234, password
 * 4321) to a StandInController. One test checks the tick or cross on each app button for the given
 * controller data, and that the volume control page fills from the controller. The other answers
 * the enable-code dialog with a code the controller refuses and checks that the app stays locked.
 * OpenApplications is the shared start and returns once the page's buttons are enabled.
 */
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.UserControls.Dialogs;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Applications screen against the stand-in controller.
    /// </summary>
    public class ApplicationsTests
    {
        /// <summary>
        /// Connects as the integrator and opens Applications from Home.
        /// </summary>
        private static Applications OpenApplications(StandInController controller, out MainForm form)
        {
            form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");
            Program.WaitForSerialNumber(form);
            Session.Field<Button>(SessionData.CurrentControl, "buttonApps").PerformClick();
            Applications apps = (Applications)SessionData.CurrentControl;
            // The clean cycle button turning enabled marks the page as ready. The wait's result
            // isn't checked, so a slow start shows up in the asserts that follow.
            Session.Pump(() => Session.Field<Button>(apps, "buttonWWCleanCycle").Enabled, 10000);
            return apps;
        }

        /// <summary>
        /// Image 0 is the tick, 1 the cross. The stand-in's data enables volume control only
        /// (address 612, register 613).
        /// </summary>
        [Fact]
        public void OverviewTicksTheEnabledAppsAndOpensTheirPages()
        {
            // The string given to the controller sets its data. With it, anti ragging and volume
            // control are expected to be ticked, and odour control and dynamic setpoints crossed.
            using (StandInController controller = new StandInController("612 1"))
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                MainForm form;
                Applications apps = OpenApplications(controller, out form);
                Assert.Equal(0, Session.Field<Button>(apps, "buttonAntiRagging").ImageIndex);
                Assert.Equal(0, Session.Field<Button>(apps, "buttonVolumeControl").ImageIndex);
                Assert.Equal(1, Session.Field<Button>(apps, "buttonOdourControl").ImageIndex);
                Assert.Equal(1, Session.Field<Button>(apps, "buttonDynamicSetpoints").ImageIndex);

                Session.Field<Button>(apps, "buttonVolumeControl").PerformClick();
                VolumeControl page = Assert.IsType<VolumeControl>(SessionData.CurrentControl);
                MaskedTextBox runTime = Session.Field<MaskedTextBox>(page, "maskedTBRunTime");
                Assert.True(Session.Pump(() => runTime.Text == "300", 5000));
                Program.Close(form);
            }
        }

        [Fact]
        public void RefusedEnableCodeLeavesTheAppLocked()
        {
            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer(f =>
            {
                EnableApp dialog = f as EnableApp;
                // The code is typed and submitted only while Enable is enabled. Returning true for
                // every EnableApp dialog marks it as handled; any other form gets false.
                if (dialog != null && Session.Field<Button>(dialog, "buttonEnable").Enabled)
                {
                    Session.Field<TextBox>(dialog, "textBoxCode").Text = "4242";
                    Session.Field<Button>(dialog, "buttonEnable").PerformClick();
                }
                return dialog != null;
            }))
            {
                MainForm form;
                Applications apps = OpenApplications(controller, out form);
                Assert.Equal(1, Session.Field<Button>(apps, "buttonWWCleanCycle").ImageIndex);

                Session.Field<Button>(apps, "buttonWWCleanCycle").PerformClick();
                // The condition never holds, so this just runs the message loop for 3 s while the
                // enable attempt and its message complete.
                Session.Pump(() => false, 3000);

                Assert.Contains(answerer.Messages, m => m.Contains("stays locked"));
                Assert.Equal(1, Session.Field<Button>(apps, "buttonWWCleanCycle").ImageIndex);
                // Register 611 still reading 0 shows that the refusal left the register unchanged.
                Assert.Equal(0, SessionData.RegisterReadAllCollection[611]);
                Assert.Equal("Connected:Integrator Login", Program.Status(form, "toolStripStatusConnectionState"));
                Program.Close(form);
            }
        }
    }
}
