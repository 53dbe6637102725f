/*
 * Tests the Diagnostics page in two ways. The first builds the page inside a bare Panel with no
 * MainForm, loads register values into the session and completes a ReadDiagnosticInformation. It
 * then checks the scaled and signed readings, the status labels and LEDs, and that the counter
 * buttons stay disabled for the default login. The second connects MainForm as the integrator to a
 * StandInController, edits one counter, resets all counters and reads four days of daily counters,
 * checking the session's registers after each write.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.UserControls;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Diagnostics screen: its readings from a read result, and its counters and daily
    /// counters through MainForm against the stand-in controller.
    /// </summary>
    public class DiagnosticsTests
    {
        public DiagnosticsTests()
        {
            // Runs before each test, since xUnit builds a new instance per test, so session state
            // from earlier tests doesn't carry over.
            Session.Reset();
        }

        [Fact]
        public void ShowsTheReadingsAndLeavesTheCountersAloneForTheDefaultLogin()
        {
            using (Panel panel = new Panel())
            using (Diagnostics page = new Diagnostics(panel))
            {
                // The current control and connection status are set before the read completes, as
                // MainForm would have them, with the default login.
                SessionData.CurrentControl = page;
                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedDefault;
                panel.Controls.Add(page);
                // Creates the window handles of the panel and the page inside it before any values
                // are shown.
                panel.CreateControl();

                // Running and tripped shows Tripped; active power L1 and the temperature are signed;
                // digital input 1 is on (bit 0 of register 46).
                Session.Registers(3, 1, 5, 1, 6, 1, 56, 251, 112, 4101, 59, 2371, 62, 65036, 24, 10600, 109, 850,
                    33, 65526, 98, 7, 34, 412, 198, 6, 26, 1275, 25, 5230, 46, 1);
                Session.Complete(new ReadDiagnosticInformation());

                Assert.Equal("25.1", Session.Field<MaskedTextBox>(page, "maskedTBCurrentL1").Text);
                Assert.Equal("410.1", Session.Field<MaskedTextBox>(page, "maskedTBRMSVoltageL1").Text);
                Assert.Equal("237.1", Session.Field<MaskedTextBox>(page, "maskedTBVoltageL1").Text);
                Assert.Equal("-0.500", Session.Field<MaskedTextBox>(page, "maskedTextBoxActivePowerL1").Text);
                Assert.Equal("10.600", Session.Field<MaskedTextBox>(page, "maskedTextBoxActivePower").Text);
                Assert.Equal("0.850", Session.Field<MaskedTextBox>(page, "maskedTextBoxpowerFactor").Text);
                Assert.Equal("-10", Session.Field<MaskedTextBox>(page, "maskedTextBoxTemperature").Text);
                Assert.Equal("7", Session.Field<MaskedTextBox>(page, "maskedTBCurrentImbalance").Text);
                Assert.Equal("Tripped", Session.Field<Label>(page, "lblStatus").Text);
                Assert.Equal("In Alarm", Session.Field<Label>(page, "lblAlarmStatus").Text);
                Assert.Equal("412", Session.Field<MaskedTextBox>(page, "maskedTBStartsCounter").Text);
                Assert.Equal("6", Session.Field<MaskedTextBox>(page, "maskedTBDryWellPausesCounter").Text);
                Assert.Equal("1275", Session.Field<MaskedTextBox>(page, "maskedTextBoxMotorRunTime").Text);
                Assert.Equal("5230", Session.Field<MaskedTextBox>(page, "maskedTextBoxTotalEnergy").Text);
                Assert.Equal((ushort)412, SessionData.DeraggerSetting.DeraggerCounters.Starts);
                // Register 46 holds 1, so only bit 0 is set: input 1 lights and input 2 stays off.
                Assert.True(Session.Field<Led>(page, "ledDI01").Active);
                Assert.False(Session.Field<Led>(page, "ledDI02").Active);

                Assert.False(Session.Field<Button>(page, "buttonResetAll").Enabled);
                Assert.False(Session.Field<Button>(page, "buttonEditCounters").Enabled);
            }
        }

        [Fact]
        public void WritesAnEditedCounterResetsAllAndReadsTheDailyCountersOfTheStandIn()
        {
            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                // As the integrator, Home > Diagnostic, once the counters show.
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");
                Program.WaitForSerialNumber(form);
                Session.Field<Button>(SessionData.CurrentControl, "buttonDiagnostic").PerformClick();
                Diagnostics page = (Diagnostics)SessionData.CurrentControl;
                TabControl tabs = Session.Field<TabControl>(page, "tabDiagnostics");
                MaskedTextBox starts = Session.Field<MaskedTextBox>(page, "maskedTBStartsCounter");
                Assert.True(Session.Pump(() => starts.Text == "412", 10000));

                tabs.SelectedTab = Session.Field<TabPage>(page, "tabPageDiagnostics02");

                Session.Field<Button>(page, "buttonEditCounters").PerformClick();
                starts.Text = "500";
                Session.Field<Button>(page, "buttonWriteNewValues").PerformClick();
                // Waits both for the new value in register 34 and for the starts box going back to
                // read-only, which ends the edit.
                Assert.True(Session.Pump(() => SessionData.RegisterReadAllCollection[34] == 500 && starts.ReadOnly, 10000));
                // Register 198, the dry well pauses counter, keeps its 6, so the edit changed only
                // the starts counter.
                Assert.Equal(6, SessionData.RegisterReadAllCollection[198]);

                Session.Field<Button>(page, "buttonResetAll").PerformClick();
                Assert.True(Session.Pump(() => starts.Text == "0", 10000));
                ushort[] counters = { 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 198, 99, 26, 25 };
                // The list covers registers 34 to 45, plus the dry well pauses (198), run time
                // (26) and energy (25) registers from the first test, and 99.
                Assert.All(counters, r => Assert.Equal(0, SessionData.RegisterReadAllCollection[r]));

                // The stand-in's day list, newest first: run time in 2 s, current in 0.1 A.
                tabs.SelectedTab = Session.Field<TabPage>(page, "tabPageDiagnostics04");
                // Four is typed in the count box before Read, as a user would choose how many days
                // to read.
                Session.Field<TextBox>(page, "numTBNumToRead").Text = "4";
                Session.Field<Button>(page, "btnRead").PerformClick();
                DataGridView days = Session.Field<DataGridView>(page, "dgvRunTimeAndCurrentLog");
                Assert.True(Session.Pump(() => days.Rows.Count == 4, 10000));
                List<DailyCounterValues> read = (List<DailyCounterValues>)days.DataSource;
                Assert.Equal(new[] { 10800, 12240, 9720, 14400 }, read.Select(d => d.RunTime));
                Assert.Equal(new[] { "18.2", "17.9", "18.5", "17.6" }, read.Select(d => d.CurrentStr));
                // Four distinct dates show that each row is a separate day.
                Assert.Equal(4, read.Select(d => d.Date).Distinct().Count());

                Assert.Equal("Connected:Integrator Login", Program.Status(form, "toolStripStatusConnectionState"));
                Program.Close(form);
            }
        }
    }
}
