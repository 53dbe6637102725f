/*
 * Checks four application pages on a bare Panel with no device. Registers are seeded, the page's
 * read is completed, the controls are checked, and a write request built from the edited controls
 * is inspected. The pages scale their values differently: some are kept as they are, seconds are
 * shown as hours, and amps are held in tenths. Selective Setpoints is filled by a completed Read
 * All rather than by a read of its own. The constructor resets shared session state before each
 * test.
 */
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Wet Well Clean Cycle, Odour Control, Volume Control and Selective Setpoints pages: each
    /// shows what its read brings, and its write request carries what is entered.
    /// </summary>
    public class PagesTestsC
    {
        public PagesTestsC()
        {
            Session.Reset();
        }

        [Fact]
        public void WetWellCleanCycleShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (WetWellCleanCycle page = new WetWellCleanCycle(panel))
            {
                // Register 125 = 12 is the run period in hours and 126 = 90 is the run-on time.
                // With a run-on time above zero, the test expects the enable box to come up
                // ticked.
                Session.Registers(125, 12, 126, 90);
                Session.Complete(new ReadWWCleanCycleAPPSettings());

                Assert.True(Session.Field<CheckBox>(page, "checkBoxFrequencyEnable").Checked);
                Assert.Equal("90", Session.Field<MaskedTextBox>(page, "maskedTBRunOnTime").Text);
                Assert.Equal("12", Session.Field<MaskedTextBox>(page, "maskedTBRunPeriodH").Text);

                // Both values are written back unscaled: the run-on time to 126 and the period to
                // 125.
                Session.Field<MaskedTextBox>(page, "maskedTBRunOnTime").Text = "45";
                Session.Field<MaskedTextBox>(page, "maskedTBRunPeriodH").Text = "6";
                WetWellAppWriteRequest write = new WetWellAppWriteRequest();
                Assert.Contains(write.WriteInfo, w => w.Register == 126 && w.Value.ToString() == "45");
                Assert.Contains(write.WriteInfo, w => w.Register == 125 && w.Value.ToString() == "6");

                // Unticked, the cycle is off: a run-on time of 0.
                Session.Field<CheckBox>(page, "checkBoxFrequencyEnable").Checked = false;
                Assert.Contains(new WetWellAppWriteRequest().WriteInfo, w => w.Register == 126 && w.Value.ToString() == "0");
            }
        }

        [Fact]
        public void OdourControlShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (OdourControl page = new OdourControl(panel))
            {
                // The non-run time is held in seconds and shown in hours.
                Session.Registers(127, 7200, 128, 300);
                // 7200 seconds divided by 3600 shows as 2 hours, and writing 5 hours multiplies
                // back to 18000. The run time in 128 stays unscaled.
                Session.Complete(new ReadOdourAPPSettings());

                Assert.True(Session.Field<CheckBox>(page, "checkBoxOdourControlEnable").Checked);
                Assert.Equal("2", Session.Field<MaskedTextBox>(page, "maskedTBNonRunTime").Text);
                Assert.Equal("300", Session.Field<MaskedTextBox>(page, "maskedTBRunTime").Text);

                Session.Field<MaskedTextBox>(page, "maskedTBNonRunTime").Text = "5";
                Session.Field<MaskedTextBox>(page, "maskedTBRunTime").Text = "120";
                OdourAppWriteRequest write = new OdourAppWriteRequest();
                Assert.Contains(write.WriteInfo, w => w.Register == 127 && w.Value.ToString() == "18000");
                Assert.Contains(write.WriteInfo, w => w.Register == 128 && w.Value.ToString() == "120");
            }
        }

        [Fact]
        public void VolumeControlShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (VolumeControl page = new VolumeControl(panel))
            {
                // A nonzero run time in register 129 alone is expected to tick the enable box.
                Session.Registers(129, 600);
                Session.Complete(new ReadVolumeControlSettings());

                Assert.True(Session.Field<CheckBox>(page, "checkBoxVolumeControlEnable").Checked);
                Assert.Equal("600", Session.Field<MaskedTextBox>(page, "maskedTBRunTime").Text);

                // The run time is written back unscaled.
                Session.Field<MaskedTextBox>(page, "maskedTBRunTime").Text = "450";
                Assert.Contains(new VolumeControlAppWriteRequest().WriteInfo, w => w.Register == 129 && w.Value.ToString() == "450");
            }
        }

        [Fact]
        public void SelectiveSetpointsShowWhatIsReadAndWriteWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (SelectiveSetpoints page = new SelectiveSetpoints(panel))
            {
                // Currents in tenths of an amp: the low set point in 292, the high one in 293. The
                // page loads them after Read All too.
                Session.Registers(292, 150, 293, 260);
                Session.Complete(new ReadAllSessionData());

                // Worked through: 292 = 150 and 293 = 260 show as 15.0 and 26.0.
                Assert.Equal("26.0", Session.Field<MaskedTextBox>(page, "MaskedTBSetPointHi").Text);
                Assert.Equal("15.0", Session.Field<MaskedTextBox>(page, "MaskedTBSetPointLo").Text);

                Session.Field<MaskedTextBox>(page, "MaskedTBSetPointHi").Text = "30.5";
                Session.Field<MaskedTextBox>(page, "MaskedTBSetPointLo").Text = "12.5";
                // Writing scales by ten: 30.5 becomes 305 in register 293, and 12.5 becomes 125 in
                // register 292.
                SelectiveSetpointsWriteRequest write = new SelectiveSetpointsWriteRequest();
                Assert.Contains(write.WriteInfo, w => w.Register == 293 && w.Value.ToString() == "305");
                Assert.Contains(write.WriteInfo, w => w.Register == 292 && w.Value.ToString() == "125");
            }
        }
    }
}
