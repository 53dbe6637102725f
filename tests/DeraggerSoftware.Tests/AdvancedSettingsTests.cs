/*
 * Drives the Advanced Settings pages with register values set through Session and checks both
 * directions: what each page shows after a read request completes, and which registers and values
 * its write request builds from what is typed or selected. Each test makes a page on a bare Panel
 * and sets register values in register, value pairs. It completes the read request, checks the
 * page's private controls, edits them, and then inspects the WriteInfo of the matching write
 * request.
 */
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Advanced Settings screens.
    /// </summary>
    public class AdvancedSettingsTests
    {
        public AdvancedSettingsTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test and keeps
            // register values and session state from leaking between tests.
            Session.Reset();
        }

        [Fact]
        public void CommsSetupShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (CommunicatonSettings page = new CommunicatonSettings(panel))
            {
                // Register 303 holding 4 shows as 19200 baud and register 305 as the slave address
                // 12; 304 and 306 are set so the read has a value for each register it asks for.
                Session.Registers(303, 4, 304, 1, 306, 0, 305, 12);
                Session.Complete(new ReadDeraggercommsSettings());

                Assert.Equal("19200", Session.Field<ComboBox>(page, "comboBoxBaudRate").Text);
                Assert.Equal("12", Session.Field<MaskedTextBox>(page, "maskedTextBoxAddress").Text);

                Session.Field<MaskedTextBox>(page, "maskedTextBoxAddress").Text = "33";
                WriteDeraggerCommsSettings write = new WriteDeraggerCommsSettings();
                // The write request takes its values from the page's current controls, so the
                // typed 33 becomes the value for register 305.
                Assert.Contains(write.WriteInfo, w => w.Register == 305 && w.Value.ToString() == "33");
            }
        }

        [Fact]
        public void ScalingShowsAQuantityAndWritesOnlyLimitsInRange()
        {
            using (Panel panel = new Panel())
            using (Scaling page = new Scaling(panel))
            {
                // Set before the reads, which here complete against this page through SessionData
                // rather than through an argument.
                SessionData.CurrentControl = page;

                // Apparent power: limits 216-219, value 23 and scaled value 31, all signed.
                Session.Registers(216, 65436, 217, 30000, 219, 20000, 23, 12470, 31, 65000);
                Session.Complete(new ReadScalingValues());
                // Index 4 picks the apparent power item, whose raw and scaled values are then read
                // by the second request.
                Session.Field<ComboBox>(page, "comboBoxSelectScalingItem").SelectedIndex = 4;
                Session.Complete(new ReadRawAndScaledValues());

                // 65436 is read as signed: 65436 - 65536 = -100.
                Assert.Equal("-100", Session.Field<MaskedTextBox>(page, "maskedTextBoxScaleInMin").Text);
                Assert.Equal("20000", Session.Field<MaskedTextBox>(page, "maskedTextBoxScaleOutMax").Text);
                Assert.Equal("12470", Session.Field<MaskedTextBox>(page, "maskedTBValue").Text);
                // 65000 is read as signed in the same way: 65000 - 65536 = -536.
                Assert.Equal("-536", Session.Field<MaskedTextBox>(page, "maskedTBScaledValue").Text);

                // 40000 is out of a power limit's range: the box goes back to 0 and 0 is written.
                Session.Field<MaskedTextBox>(page, "maskedTextBoxScaleInMin").Text = "40000";
                Session.Field<MaskedTextBox>(page, "maskedTextBoxScaleOutMax").Text = "25000";
                Session.Complete(new SendScalingInfo());
                // Completing SendScalingInfo queues the write for the chosen item, which is taken
                // off the comms queue here rather than built directly.
                ApparentPowerSclng write = Assert.IsType<ApparentPowerSclng>(SessionData.DeQueueCommsRequest());

                Assert.Equal("0", Session.Field<MaskedTextBox>(page, "maskedTextBoxScaleInMin").Text);
                Assert.Contains(write.WriteInfo, w => w.Register == 216 && w.Value.ToString() == "0");
                Assert.Contains(write.WriteInfo, w => w.Register == 219 && w.Value.ToString() == "25000");
            }
        }

        [Fact]
        public void DigitalAssignmentShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (DigitalAssignment page = new DigitalAssignment(panel))
            {
                // Inputs 1 and 3 and output 2 on comms, the SSR on comms (bit 4), input 3 as the
                // selective set point trigger (97 = 2).
                Session.Registers(90, 5, 91, 0x12, 92, 2, 97, 2);
                Session.Complete(new ReadDigitalIOAssignment());

                Assert.Equal(1, Session.Field<ComboBox>(page, "comboBoxDI01Assignment").SelectedIndex);
                Assert.Equal(0, Session.Field<ComboBox>(page, "comboBoxDI02Assignment").SelectedIndex);
                Assert.Equal(3, Session.Field<ComboBox>(page, "comboBoxDI03Assignment").SelectedIndex);
                Assert.Equal(1, Session.Field<ComboBox>(page, "comboBoxDO02Assignment").SelectedIndex);
                Assert.Equal(3, Session.Field<ComboBox>(page, "comboBoxSSRAssignment").SelectedIndex);

                Session.Field<ComboBox>(page, "comboBoxDI03Assignment").SelectedIndex = 2;
                Session.Field<ComboBox>(page, "comboBoxDO04Assignment").SelectedIndex = 1;
                Session.Field<ComboBox>(page, "comboBoxSSRAssignment").SelectedIndex = 2;
                DigitalIOWriteAssignment write = new DigitalIOWriteAssignment();
                Assert.Contains(write.WriteInfo, w => w.Register == 90 && w.Value.ToString() == "5");
                // 10 is binary 1010. Output 4 on comms adds bit 3, and moving the SSR off index 3
                // drops bit 4, leaving output 2's bit 1.
                Assert.Contains(write.WriteInfo, w => w.Register == 91 && w.Value.ToString() == "10");
                Assert.Contains(write.WriteInfo, w => w.Register == 92 && w.Value.ToString() == "2");
                // Input 3 is now at index 2, so the trigger register takes the value 1.
                Assert.Contains(write.WriteInfo, w => w.Register == 97 && w.Value.ToString() == "1");
            }
        }

        [Fact]
        public void SsrSettingsShowWhatIsReadAndWriteWhatIsEntered()
        {
            // Set before the page is made, so the page is built for the pulsed energy output.
            SessionData.SSR_Assignment = SessionData.SSR_Function.PulsedEnergyOutput;
            using (Panel panel = new Panel())
            using (SSRSettingsControl page = new SSRSettingsControl(panel))
            {
                // Creates the page and its child controls before the read completes.
                page.CreateControl();

                // 196: high pulse 9 (bits 0-3), low pulse 2 (bits 4-7), energy step 24 (bits
                // 8-15); 134: reset time in tenths of a second.
                Session.Registers(196, 9 + (2 << 4) + (24 << 8), 134, 25);
                Session.Complete(new ReadSSRSettings());

                Assert.Equal("1.0 Secs", Session.Field<ComboBox>(page, "comboBoxHiPulseDuration").Text);
                Assert.Equal("300 mS", Session.Field<ComboBox>(page, "comboBoxLoPulseDuration").Text);
                Assert.Equal("2500", Session.Field<MaskedTextBox>(page, "maskedTextBoxIncPerPulse").Text);
                // 25 tenths of a second show as 2.5.
                Assert.Equal("2.5", Session.Field<MaskedTextBox>(page, "maskedTextBoxSSRResetTime").Text);

                Session.Field<ComboBox>(page, "comboBoxHiPulseDuration").SelectedIndex = 0;
                Session.Field<ComboBox>(page, "comboBoxLoPulseDuration").SelectedIndex = 15;
                Session.Field<MaskedTextBox>(page, "maskedTextBoxIncPerPulse").Text = "740";
                Session.Field<MaskedTextBox>(page, "maskedTextBoxSSRResetTime").Text = "1.2";
                WriteSSRSettings write = new WriteSSRSettings();
                // 740 per pulse becomes energy step 6, so the word is 0 + (15 << 4) + (6 << 8) =
                // 240 + 1536 = 1776.
                Assert.Contains(write.WriteInfo, w => w.Register == 196 && w.Value.ToString() == (0 + (15 << 4) + (6 << 8)).ToString());
                // 1.2 seconds is written in tenths, as 12.
                Assert.Contains(write.WriteInfo, w => w.Register == 134 && w.Value.ToString() == "12");
            }
        }
    }
}
