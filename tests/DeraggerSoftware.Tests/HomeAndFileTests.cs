/*
 * Drives MainForm from end to end. Settings are written to a StandInController and read back, a
 * .DRG file is saved and then opened to change what Load Defaults restores, and the RTC is set
 * through its dialog. Each test that uses a controller starts the form with the same -C, -U and -P
 * arguments and waits for the connection before acting. DialogAnswerer collects the messages the
 * program shows, and its callback fills in or closes the dialogs that come up.
 * OpenAntiRaggingSetPoint reads SessionData.CurrentControl again after each click, because the
 * page it holds changes with each button.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.UserControls.Dialogs;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// Home's bottom buttons, File > Save, a page's Load Defaults, the program started with a
    /// .DRG file and Set RTC, through MainForm.
    /// </summary>
    public class HomeAndFileTests
    {
        /// <summary>
        /// Goes from Apps to Anti Ragging and returns the set point box. Each field lookup follows
        /// the click before it, so the order of these lines matters.
        /// </summary>
        private static MaskedTextBox OpenAntiRaggingSetPoint()
        {
            Session.Field<Button>(SessionData.CurrentControl, "buttonApps").PerformClick();
            Session.Field<Button>(SessionData.CurrentControl, "buttonAntiRagging").PerformClick();
            return Session.Field<MaskedTextBox>(SessionData.CurrentControl, "maskedTBSetPoint");
        }

        [Fact]
        public void WriteAllSettingsReachTheStandInAndReadAllBringsThemBack()
        {
            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");
                // Connecting runs a Read All of its own, so the test waits for that completion
                // message before changing anything.
                Assert.True(Session.Pump(() => answerer.Messages.Any(m => m.Contains("Read all settings complete")), 20000));
                Button writeAll = Session.Field<Button>(form, "buttonWriteAll");
                Assert.True(Session.Pump(() => writeAll.Visible, 5000));

                // Register 118 holds the anti-ragging set point in tenths, so 310 is shown as
                // 31.0. Register 141 holds the over-current deviation shown on the Current page.
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SetPoint = 310;
                SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Level = 160;
                writeAll.PerformClick();
                Assert.True(Session.Pump(() => answerer.Messages.Any(m => m.StartsWith("Write Success")), 20000));

                // Settings forgotten, so that only Read All can bring the written values back.
                SessionData.DeraggerSetting = new DeraggerSettings();
                Session.Field<Button>(form, "buttonReadAll").PerformClick();
                // Two completion messages are needed: one from connecting and one from this click.
                Assert.True(Session.Pump(() => answerer.Messages.Count(m => m.Contains("Read all settings complete")) == 2, 20000));
                // Both the raw registers and the rebuilt settings are checked, so each value must
                // make the whole round trip through the controller and be parsed back.
                Assert.Equal(310, SessionData.RegisterReadAllCollection[118]);
                Assert.Equal(160, SessionData.RegisterReadAllCollection[141]);
                Assert.Equal(310, SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SetPoint);
                Assert.Equal(160, SessionData.DeraggerSetting.MotorProtectionSettings.OverCurrent.Level);
                Program.Close(form);
            }
        }

        [Fact]
        public void FileSaveWritesADrgAndLoadDefaultsShowsItOrTheDefaults()
        {
            // A unique name in the temp folder keeps runs apart, and the finally block deletes the
            // file however the test ends.
            string file = Path.Combine(Path.GetTempPath(), "deragger-test-" + Guid.NewGuid().ToString("N") + ".DRG");
            try
            {
                // The answerer fills in the save dialog with this path.
                using (DialogAnswerer answerer = new DialogAnswerer(f => Program.AnswerSaveDialog(f, file)))
                {
                    MainForm saving = Program.Start();
                    // Typed as shown text, the set point is stored as 310. The baud rate is set on
                    // the settings directly, so a value never typed on a page is also part of the
                    // saved file.
                    OpenAntiRaggingSetPoint().Text = "31.0";
                    SessionData.DeraggerSetting.CommunicationSettingsValues.BaudRate = 6;
                    Program.Click(saving, "saveToolStripMenuItem");
                    Program.Close(saving);
                }

                MainForm form = Program.Start(file);
                Button defaults = Session.Field<Button>(form, "buttonDefaults");
                // Started with a .DRG file, the defaults button is renamed and its defaults become
                // the file's values rather than the built-in ones.
                Assert.Equal("Load DRG file settings", defaults.Text);
                Assert.Equal(310, SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SetPointDefault);
                Assert.Equal(6, SessionData.DeraggerSetting.CommunicationSettingsValues.BaudRateDefault);

                MaskedTextBox setPoint = OpenAntiRaggingSetPoint();
                Assert.Equal("31.0", setPoint.Text);
                setPoint.Text = "20.0";
                defaults.PerformClick();
                // Load Defaults replaces the 20.0 just typed with the file's 31.0, not with the
                // built-in default.
                Assert.True(Session.Pump(() => setPoint.Text == "31.0", 5000));
                Program.Close(form);

                form = Program.Start();
                defaults = Session.Field<Button>(form, "buttonDefaults");
                Assert.Equal("Load Defaults", defaults.Text);
                setPoint = OpenAntiRaggingSetPoint();
                setPoint.Text = "20.0";
                defaults.PerformClick();
                // With no file, the built-in default is held in tenths and shown with one decimal;
                // for example, a default of 250 would show as 25.0.
                string shown = String.Format("{0:0.0}", new DeraggerSettings().ApplicationsSettings.AntiRagging.SetPointDefault / 10.0);
                Assert.True(Session.Pump(() => setPoint.Text == shown, 5000));
                Program.Close(form);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SetRtcSetsTheClockThatIsReadBack()
        {
            // These locals persist between callback calls. If the RTC dialog never appears, shown
            // stays null and the StartsWith check fails.
            DateTime time = new DateTime(2030, 6, 1, 12, 0, 0);
            string shown = null;
            bool set = false;
            int ticks = 0;
            // The first call that sees the RTC dialog sets the picker and clicks Set Time. Later
            // calls wait for the read-back label to show the new year, then record the label and
            // close the dialog.
            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer(f =>
            {
                SetRTC rtc = f as SetRTC;
                if (rtc != null && !set)
                {
                    Session.Field<DateTimePicker>(rtc, "dateTimePickerNewTime").Value = time;
                    Session.Field<Button>(rtc, "buttonSetTime").PerformClick();
                    set = true;
                }
                else if (rtc != null && (Session.Field<Label>(rtc, "labelDeraggerTimeValue").Text.Contains("2030") || ++ticks > 100))
                {
                    shown = Session.Field<Label>(rtc, "labelDeraggerTimeValue").Text;
                    rtc.Close();
                }
                return rtc != null;
            }))
            {
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");
                Assert.True(Program.WaitForSerialNumber(form));

                Program.Click(form, "setRTCToolStripMenuItem");

                // Seconds are left out of the format, so a clock that has moved on a few seconds
                // between setting and reading back still matches.
                Assert.StartsWith(time.ToString("dd MMMM yyyy HH:mm"), shown);
                Program.Close(form);
            }
        }
    }
}
