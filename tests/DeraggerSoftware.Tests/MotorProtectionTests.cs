/*
 * Checks the Current and Phase Protection pages with no device. Each test builds the page on a
 * bare Panel and makes it SessionData.CurrentControl. It then seeds registers through
 * Session.Registers, which takes register and value in pairs, and completes the page's read
 * requests with Session.Complete. After checking the controls, it builds a write request from them
 * and searches its WriteInfo register by register. The constructor calls Session.Reset, and xUnit
 * makes a new instance for each test, so shared session state is cleared before every test.
 */
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Current and Phase Protection pages: each shows what its read brings, and its write
    /// request carries what is entered.
    /// </summary>
    public class MotorProtectionTests
    {
        public MotorProtectionTests()
        {
            Session.Reset();
        }

        [Fact]
        public void CurrentShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (Current page = new Current(panel))
            {
                SessionData.CurrentControl = page;

                // The CT is the 100 A part (2500:1) with 2 turns; currents in tenths of an amp.
                Session.Registers(141, 150, 147, 0, 190, 2, 191, 2500, 192, 1, 135, 305, 21, 180);
                // Worked through: 141 = 150 shows as an OC deviation of 150, 135 = 305 as a rated
                // current of 30.5, and 21 = 180 as a measured current of 18.0. Registers 190 to
                // 192 give the turns and the 2500:1 ratio, which the page shows as CWC_100A.
                Session.Complete(new ReadMotorProtectionCurrentData());
                // The measured current comes from a separate read, so both requests are completed.
                Session.Complete(new ReadMeasuredAndMotorRatedCurrent());

                Assert.Equal("CWC_100A", Session.Field<ComboBox>(page, "comboBoxCTPartSelection").Text);
                Assert.Equal("2", Session.Field<MaskedTextBox>(page, "maskedTextBoxPrimaryTurns").Text);
                Assert.Equal("30.5", Session.Field<MaskedTextBox>(page, "maskedTBMotorRatedCurrent").Text);
                Assert.Equal("150", Session.Field<MaskedTextBox>(page, "maskedTBOCDeviation").Text);
                Assert.True(Session.Field<RadioButton>(page, "radioButtonUCAlarm").Checked);
                Assert.Equal("18.0", Session.Field<MaskedTextBox>(page, "maskedTBMeasuredCurrent").Text);

                ComboBox ct = Session.Field<ComboBox>(page, "comboBoxCTPartSelection");
                // Preset index 4 puts that part's primary amps, 10000, into register 191, whatever
                // the custom boxes hold.
                ct.SelectedIndex = 4;
                WriteMotorProtectionCurrentData preset = new WriteMotorProtectionCurrentData();
                Assert.Contains(preset.WriteInfo, w => w.Register == 191 && w.Value.ToString() == "10000");

                // The last item is Custom: the boxes are written as typed, except the rated
                // current, which is scaled to tenths so 41.5 becomes 415.
                ct.SelectedIndex = ct.Items.Count - 1;
                Session.Field<MaskedTextBox>(page, "maskedTextBoxPrimaryAmps").Text = "750";
                Session.Field<MaskedTextBox>(page, "maskedTextBoxSecondaryAmps").Text = "5";
                Session.Field<MaskedTextBox>(page, "maskedTextBoxPrimaryTurns").Text = "3";
                Session.Field<MaskedTextBox>(page, "maskedTBMotorRatedCurrent").Text = "41.5";
                WriteMotorProtectionCurrentData custom = new WriteMotorProtectionCurrentData();
                Assert.Contains(custom.WriteInfo, w => w.Register == 191 && w.Value.ToString() == "750");
                Assert.Contains(custom.WriteInfo, w => w.Register == 192 && w.Value.ToString() == "5");
                Assert.Contains(custom.WriteInfo, w => w.Register == 190 && w.Value.ToString() == "3");
                Assert.Contains(custom.WriteInfo, w => w.Register == 135 && w.Value.ToString() == "415");

                // Back to Custom after a preset: the amps that the custom boxes show are written.
                ct.SelectedIndex = 4;
                ct.SelectedIndex = ct.Items.Count - 1;
                Assert.Contains(new WriteMotorProtectionCurrentData().WriteInfo, w => w.Register == 191 && w.Value.ToString() == "750");
            }
        }

        [Fact]
        public void CurrentUnlocksItsInputsWhenItsOpeningReadIsCancelled()
        {
            // With ConnectedDefault, the page's inputs start out locked while its opening read is
            // pending, which the first assertion checks.
            SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedDefault;
            using (Panel panel = new Panel())
            using (Current page = new Current(panel))
            {
                SessionData.CurrentControl = page;
                Assert.False(Session.Field<GroupBox>(page, "groupBoxOverCurrent").Enabled);

                // A read that fails disconnects, and the worker reports it cancelled.
                SessionData.DeraggerCommsManagerBGW.DoWork += (s, e) => e.Cancel = true;
                // Even when the read completes cancelled, the group box and the cursor must be
                // restored. Otherwise a failed read would leave the page locked.
                Session.Complete(new ReadMotorProtectionCurrentData());

                Assert.True(Session.Field<GroupBox>(page, "groupBoxOverCurrent").Enabled);
                Assert.Equal(Cursors.Default, page.Cursor);
            }
        }

        [Fact]
        public void PhaseProtectionShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (PhaseProtection page = new PhaseProtection(panel))
            {
                SessionData.CurrentControl = page;

                // Current imbalance 136-139, phase loss 161-164 (enable, level, debounce, trip),
                // phase currents 56-58 in tenths of an amp.
                Session.Registers(136, 1, 137, 25, 138, 4, 139, 0, 161, 1, 162, 40, 163, 2, 164, 1, 57, 182);
                // Worked through: 164 = 1 selects Trip for phase loss, and 139 = 0 selects Alarm
                // for current imbalance. Register 57 is phase L2, so 182 shows as 18.2.
                Session.Complete(new ReadMotorProtectionPhaseData());
                Session.Complete(new ReadL1L2L3Current());

                Assert.True(Session.Field<CheckBox>(page, "checkBoxCurrentImbalanceEnable").Checked);
                Assert.True(Session.Field<RadioButton>(page, "radioButtonCurrentImbalanceAlarm").Checked);
                Assert.Equal("25", Session.Field<MaskedTextBox>(page, "maskedTBCurrentImbalanceDeviation").Text);
                Assert.Equal("40", Session.Field<MaskedTextBox>(page, "maskedTBPhaseLossDeviation").Text);
                Assert.True(Session.Field<RadioButton>(page, "radioButtonPhaseLossTrip").Checked);
                Assert.Equal("18.2", Session.Field<MaskedTextBox>(page, "maskedTBMeasuredCurrentL2").Text);

                // Each change maps to one register. Choosing Alarm writes 164 as false and
                // unticking enable writes 136 as false, while the plain numbers 35 and 8 go to 162
                // and 138 unscaled.
                Session.Field<RadioButton>(page, "radioButtonPhaseLossAlarm").Checked = true;
                Session.Field<MaskedTextBox>(page, "maskedTBPhaseLossDeviation").Text = "35";
                Session.Field<CheckBox>(page, "checkBoxCurrentImbalanceEnable").Checked = false;
                Session.Field<MaskedTextBox>(page, "maskedTBCurrentImbalanceDebounce").Text = "8";
                WriteMotorProtectionPhaseData write = new WriteMotorProtectionPhaseData();
                Assert.Contains(write.WriteInfo, w => w.Register == 164 && w.Value.Equals(false));
                Assert.Contains(write.WriteInfo, w => w.Register == 162 && w.Value.ToString() == "35");
                Assert.Contains(write.WriteInfo, w => w.Register == 136 && w.Value.Equals(false));
                Assert.Contains(write.WriteInfo, w => w.Register == 138 && w.Value.ToString() == "8");
            }
        }
    }
}
