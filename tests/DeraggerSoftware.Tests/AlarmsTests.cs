/*
 * Drives the Alarms screen end to end. It starts MainForm connected to a StandInController with
 * user 1 and password 5, opens Alarms from Home, and checks the error log grid that the page's
 * first read fills. It then saves the grid through Save to CSV, with DialogAnswerer giving the
 * save dialog a temporary path, and reads the file back. Last, it reads zero entries to empty the
 * grid. At the end the session must still show the default login, with no read failure reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Alarms screen and its Save to CSV through MainForm against the stand-in controller's
    /// error log.
    /// </summary>
    public class AlarmsTests
    {
        [Fact]
        public void ReadsTheLastTenEntriesNewestFirstSavesThemToCsvAndNoneForZero()
        {
            // A new GUID in N form gives each run its own file name in the temp folder.
            string csv = Path.Combine(Path.GetTempPath(), "deragger-test-" + Guid.NewGuid().ToString("N") + ".CSV");
            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer(f => Program.AnswerSaveDialog(f, csv)))
            {
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1#", "-P5#");
                Program.WaitForSerialNumber(form);
                Session.Field<Button>(SessionData.CurrentControl, "buttonAlarms").PerformClick();
                Alarms page = (Alarms)SessionData.CurrentControl;
                DataGridView grid = Session.Field<DataGridView>(page, "dgvErrorLog");

                // The stand-in's log holds 14 entries; Alarms opens reading the last 10.
                Assert.True(Session.Pump(() => grid.Rows.Count == 10, 10000));
                List<DeraggerError> entries = (List<DeraggerError>)grid.DataSource;
                // Counting distinct code-and-timestamp pairs shows that the ten rows are ten
                // different entries, not one entry read twice.
                Assert.Equal(10, entries.Select(a => a.Code + "@" + a.TimeStamp.Ticks).Distinct().Count());
                Assert.Equal(16393, entries[0].Code);
                Assert.Equal("Over current alarm", entries[0].Text);
                Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(1736413200).UtcDateTime, entries[0].TimeStamp);
                Assert.Equal("System reset event", entries[9].Text);
                Assert.DoesNotContain(entries, a => a.Text.StartsWith("Diagnostic"));

                // Save to CSV: a header, then the entries as the grid shows them.
                Session.Field<Button>(page, "buttonSaveCSV").PerformClick();
                string[] lines = File.ReadAllLines(csv);
                // The file is deleted before the asserts, so a failed check doesn't leave it
                // behind.
                File.Delete(csv);
                Assert.Equal("Date,Event", lines[0]);
                Assert.Equal(entries.Select(a => a.TimeStamp + "," + a.Text), lines.Skip(1));

                Session.Field<TextBox>(page, "numTBNumToRead").Text = "0";
                Session.Field<Button>(page, "btnRead").PerformClick();
                Assert.True(Session.Pump(() => grid.Rows.Count == 0, 10000));

                Assert.DoesNotContain(answerer.Messages, m => m.StartsWith("Read Failure"));
                Assert.Equal("Connected:Default Login", Program.Status(form, "toolStripStatusConnectionState"));
                Program.Close(form);
            }
        }
    }
}
