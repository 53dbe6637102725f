/*
 * Checks five more pages. Four tests build a page on a bare Panel, seed registers with
 * Session.Registers and complete the page's read with Session.Complete. They then check the
 * controls and the WriteInfo of a write request built from them. Reads and writes reach the page
 * through shared SessionData and Session state, which the constructor resets before each test.
 * Dynamic Setpoints runs through MainForm and a StandInController instead, so its write and read
 * cross the connection. Test Document checks that typing updates SessionData.DeraggerSetting
 * directly and that a refresh shows newly loaded settings.
 */
using System.Linq;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.FirmwareUpload;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Anti Ragging, Dry Well Protection, Analogue Setpoints, Dynamic Setpoints and Test
    /// Document pages: each shows what its read brings, and its write request carries what is
    /// entered.
    /// </summary>
    public class PagesTestsA
    {
        public PagesTestsA()
        {
            Session.Reset();
        }

        [Fact]
        public void AntiRaggingShowsWhatIsReadAndWritesWhatIsEntered()
        {
            // From firmware 1.5.0 clean on start up is in 116 and the low set point in 117.
            SessionData.FirmwareVersion = new VersionNumber(1, 5, 0);
            // The firmware version is set before the page is built and read, so that both see it
            // when the enabled state of the low set point box is decided.
            using (Panel panel = new Panel())
            using (AntiRagging page = new AntiRagging(panel))
            {
                // Currents are held in tenths of an amp, the timed clean interval in seconds.
                Session.Registers(116, 1, 117, 85, 118, 123, 194, 1800);
                // Worked through: 118 = 123 shows as 12.3 and 117 = 85 as 8.5. Register 194 holds
                // 1800 seconds, which shows as 30 minutes.
                Session.Complete(new ReadAntiRaggingAPPSettings());

                Assert.True(Session.Field<CheckBox>(page, "checkBoxCleanOnStartUp").Checked);
                Assert.Equal("12.3", Session.Field<MaskedTextBox>(page, "maskedTBSetPoint").Text);
                Assert.Equal("8.5", Session.Field<MaskedTextBox>(page, "maskedTBLowSetPoint").Text);
                Assert.True(Session.Field<MaskedTextBox>(page, "maskedTBLowSetPoint").Enabled);
                Assert.Equal("30", Session.Field<MaskedTextBox>(page, "maskedTBTimedCleanInterval").Text);

                Session.Field<MaskedTextBox>(page, "maskedTBLowSetPoint").Text = "9.5";
                Session.Field<MaskedTextBox>(page, "maskedTBTimedCleanInterval").Text = "10";
                // Writing reverses the scaling: 9.5 becomes 95 in register 117, and 10 minutes
                // becomes 600 seconds in register 194.
                AntiRaggingAppWriteRequest write = new AntiRaggingAppWriteRequest();
                Assert.Contains(write.WriteInfo, w => w.Register == 117 && w.Value.ToString() == "95");
                Assert.Contains(write.WriteInfo, w => w.Register == 194 && w.Value.ToString() == "600");
            }
        }

        [Fact]
        public void DryWellProtectionShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (DryWellProtection page = new DryWellProtection(panel))
            {
                // 130 = 456 is held in tenths and shows as 45.6; 133, the allowed stops, is shown
                // unscaled.
                Session.Registers(130, 456, 133, 7);
                Session.Complete(new ReadDryWellProtectionAPPSettings());

                Assert.Equal("45.6", Session.Field<MaskedTextBox>(page, "maskedTBSetPoint").Text);
                Assert.Equal("7", Session.Field<MaskedTextBox>(page, "maskedTBAllowedStops").Text);

                Session.Field<MaskedTextBox>(page, "maskedTBSetPoint").Text = "12.5";
                Session.Field<MaskedTextBox>(page, "maskedTBInhibitTime").Text = "120";
                // The set point is scaled back to 125, while the inhibit time in register 132
                // keeps the typed 120.
                DryWellProtectionAppWriteRequest write = new DryWellProtectionAppWriteRequest();
                Assert.Contains(write.WriteInfo, w => w.Register == 130 && w.Value.ToString() == "125");
                Assert.Contains(write.WriteInfo, w => w.Register == 132 && w.Value.ToString() == "120");
            }
        }

        [Fact]
        public void AnaloguesShowWhatIsReadAndWriteWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (Analogues page = new Analogues(panel))
            {
                // Input 2, monitor 3: set point 184, debounce 317, and 185 packs trigger (bit 8),
                // raw or scaled (bit 9) and the action (low byte, 3 = Clean).
                Session.Registers(184, 1234, 185, 0x0303, 317, 45);
                // 0x0303 has bits 8 and 9 set and a low byte of 3. That gives Below, Scaled and
                // Clean in row 1, column 2 of the arrays, which is input 2, monitor 3.
                Session.Complete(new ReadAnalogSetpointConfig());

                Assert.Equal("1234", Session.Field<MaskedTextBox[,]>(page, "maskedTBSetPoints")[1, 2].Text);
                Assert.Equal("45", Session.Field<MaskedTextBox[,]>(page, "maskedTBDebounces")[1, 2].Text);
                Assert.Equal("Below", Session.Field<ComboBox[,]>(page, "comboBoxTriggers")[1, 2].Text);
                Assert.Equal("Clean", Session.Field<ComboBox[,]>(page, "comboBoxActions")[1, 2].Text);
                Assert.Equal("Scaled", Session.Field<ComboBox[,]>(page, "comboBoxRawOrScaled")[1, 2].Text);

                // Input 1, monitor 5: set point 178 and packed word 179.
                Session.Field<MaskedTextBox[,]>(page, "maskedTBSetPoints")[0, 4].Text = "4000";
                Session.Field<ComboBox[,]>(page, "comboBoxTriggers")[0, 4].SelectedIndex = 1;
                Session.Field<ComboBox[,]>(page, "comboBoxActions")[0, 4].SelectedIndex = 5;
                Session.Field<ComboBox[,]>(page, "comboBoxRawOrScaled")[0, 4].SelectedIndex = 1;
                // Trigger index 1 sets bit 8 (0x100), raw or scaled index 1 sets bit 9 (0x200),
                // and action index 5 fills the low byte. Register 179 therefore carries 0x305,
                // which is 773.
                AnalogueInputSetPtsWriteRequest write = new AnalogueInputSetPtsWriteRequest();
                Assert.Contains(write.WriteInfo, w => w.Register == 178 && w.Value.ToString() == "4000");
                Assert.Contains(write.WriteInfo, w => w.Register == 179 && w.Value.ToString() == (0x100 + 0x200 + 5).ToString());
            }
        }

        /// <summary>
        /// Through MainForm against the stand-in, whose data enables Dynamic Setpoints (address
        /// 616). Values in tenths: pair n has its low set point at register 321 + 2n and its high
        /// one at 322 + 2n; the voltage thresholds start at 361, the frequency ones at 380.
        /// </summary>
        [Fact]
        public void DynamicSetpointsShowWhatIsReadAndWriteWhatIsEntered()
        {
            using (StandInController controller = new StandInController("616 1", "319 2"))
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");
                Assert.True(Program.WaitForSerialNumber(form));
                Session.Field<Button>(SessionData.CurrentControl, "buttonApps").PerformClick();
                Button open = Session.Field<Button>(SessionData.CurrentControl, "buttonDynamicSetpoints");
                // The test waits until the button is enabled and has ImageIndex 0 before clicking
                // it.
                Assert.True(Session.Pump(() => open.Enabled && open.ImageIndex == 0, 10000));
                open.PerformClick();
                DynamicSetpoints page = Assert.IsType<DynamicSetpoints>(SessionData.CurrentControl);
                MaskedTextBox[] voltages = Session.Field<MaskedTextBox[]>(page, "maskedTBVoltages");
                // Register 361 holds 3800 in tenths, so the first voltage shows 380.0. That text
                // is the sign the page's read has landed.
                Assert.True(Session.Pump(() => voltages[0].Text == "380.0", 5000));
                Assert.Equal("Frequency Indexing", Session.Field<ComboBox>(page, "comboBoxDynamicSetPointEnable").Text);
                Assert.Equal("45.0", Session.Field<MaskedTextBox[]>(page, "maskedTBFrequencies")[1].Text);
                Assert.Equal("11.0", Session.Field<MaskedTextBox[]>(page, "maskedTBLows")[1].Text);

                // Up To of row 1 typed as 700 (range 0..690), key by key: that register is not
                // sent and keeps its value, the others are written.
                voltages[2].Text = "415";
                // maskedTBHighs[19] is register 322 + 2 × 19 = 360, so 80.5 is written there as
                // 805.
                Session.Field<MaskedTextBox[]>(page, "maskedTBHighs")[19].Text = "80.5";
                // The expected failure message reports this entry with a value of -1, and the
                // later check finds 3800 still in register 361.
                voltages[0].Text = "70";
                voltages[0].Text = "700";
                Session.Field<Button>(form, "buttonWrite").PerformClick();
                Assert.True(Session.Pump(() => answerer.Messages.Any(m => m.StartsWith("1 Write Fails")
                    && m.Contains("Failed to write voltage threshold 1. ( Value -1)")), 10000));

                // Reading back shows that the accepted values reached the controller, while the
                // rejected threshold was left as it was.
                Session.Field<Button>(form, "buttonRead").PerformClick();
                Assert.True(Session.Pump(() => voltages[2].Text == "415.0", 5000));
                Assert.Equal(3800, SessionData.RegisterReadAllCollection[361]);
                Assert.Equal(805, SessionData.RegisterReadAllCollection[360]);
                Program.Close(form);
            }
        }

        [Fact]
        public void TestDocumentFillsInTheDocumentationAndShowsAnOpenedFile()
        {
            using (Panel panel = new Panel())
            using (TestDocument page = new TestDocument(panel))
            {
                // Text and selection changes go straight into SessionData.DeraggerSetting, with no
                // write request involved.
                Session.Field<TextBox>(page, "textBoxProjectName").Text = "Pump station 4";
                Session.Field<ComboBox>(page, "comboBoxPanelResetTested").SelectedItem = "Yes";
                Assert.Equal("Pump station 4", SessionData.DeraggerSetting.DeraggerTestDocumentation.ProjectName);
                Assert.Equal("Yes", SessionData.DeraggerSetting.DeraggerTestDocumentation.PanelResetTested);

                // As File, Open does: new settings, then a refresh.
                DeraggerSettings opened = new DeraggerSettings();
                opened.DeraggerTestDocumentation.JobNumber = "J-17";
                opened.DeraggerTestDocumentation.LampIndicationsTested = "Yes";
                SessionData.DeraggerSetting = opened;
                // The refresh reloads the fields from the new settings, so the project name typed
                // earlier gives way to the new, empty one.
                Session.Complete(new RefreshScreenRequest());

                Assert.Equal("J-17", Session.Field<TextBox>(page, "textBoxJobNumber").Text);
                Assert.Equal("Yes", Session.Field<ComboBox>(page, "comboBoxLampIndicationsTested").Text);
                Assert.Equal("", Session.Field<TextBox>(page, "textBoxProjectName").Text);
            }
        }
    }
}
