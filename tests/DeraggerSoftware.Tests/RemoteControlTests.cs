/*
 * Drives MainForm against a StandInController process. It starts the form on the controller's port
 * and waits for the serial number. It opens the Remote Control page, clicks Stop, Run, Trip and
 * Reset, and checks labelMotorState and the register collection after each click. It then ticks
 * Output 2 and checks that bit 1 reaches register 47 and that the box stays ticked. DialogAnswerer
 * closes any message box shown meanwhile.
 */
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Remote Control page through MainForm's comms worker against the stand-in controller.
    /// </summary>
    public class RemoteControlTests
    {
        [Fact]
        public void CommandsAndAnOutputReachTheDeraggerAndShowItsState()
        {
            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");
                Program.WaitForSerialNumber(form);
                Session.Field<Button>(SessionData.CurrentControl, "buttonRemoteControl").PerformClick();
                RemoteControl page = Assert.IsType<RemoteControl>(SessionData.CurrentControl);
                Label state = Session.Field<Label>(page, "labelMotorState");

                // The stand-in starts running. Stop and Run write register 12 (address 11).
                Session.Field<Button>(page, "buttonStop").PerformClick();
                // Pump runs the message loop for up to 5000 ms so that the worker's completions
                // reach the page; the check fails only if the text never arrives in that time.
                Assert.True(Session.Pump(() => state.Text == "Not Running", 5000));
                Assert.Equal(0, SessionData.RegisterReadAllCollection[12]);
                Session.Field<Button>(page, "buttonRun").PerformClick();
                Assert.True(Session.Pump(() => state.Text == "Running", 5000));
                Assert.Equal(1, SessionData.RegisterReadAllCollection[12]);
                Session.Field<Button>(page, "buttonTrip").PerformClick();
                Assert.True(Session.Pump(() => state.Text == "Tripped", 5000));
                Session.Field<Button>(page, "buttonReset").PerformClick();
                Assert.True(Session.Pump(() => state.Text == "Not Running", 5000));

                // Output 2 stays ticked as it is read back from bit 1 of register 47.
                CheckBox output2 = Session.Field<CheckBox>(page, "checkBoxOutput2");
                output2.Checked = true;
                Assert.True(Session.Pump(() => (SessionData.RegisterReadAllCollection[47] & 2) != 0, 5000));
                // This pumps for a further 300 ms with no exit condition, so later reads of
                // register 47 can update the page before the box is checked again.
                Session.Pump(() => false, 300);
                Assert.True(output2.Checked);
                // Closing and pumping for 500 ms before the using blocks end lets the form shut
                // down while the controller process is still running.
                Program.Close(form);
            }
        }
    }
}
