/*
 * Checks the Voltage and Frequency pages with no device. Each test seeds registers, completes the
 * settings read and the measured-value read, and checks the boxes. It then inspects the WriteInfo
 * of a write request built from the edited controls. Session.Reset in the constructor clears
 * shared state before each test.
 */
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Voltage and Frequency pages.
    /// </summary>
    public class PagesTestsB
    {
        public PagesTestsB()
        {
            Session.Reset();
        }

        [Fact]
        public void VoltageShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (Voltage page = new Voltage(panel))
            {
                // Register 158 is the over-voltage deviation, unscaled. Register 152 = 4000 is the
                // rated voltage in tenths, shown as 400.0, and 20 = 2345 is the measured voltage,
                // shown as 234.5.
                Session.Registers(158, 120, 152, 4000, 20, 2345);
                Session.Complete(new ReadMotorProtectionVoltageData());
                Session.Complete(new ReadMeasuredAndMotorRatedVoltage());

                Assert.Equal("120", Session.Field<MaskedTextBox>(page, "maskedTBOVDeviation").Text);
                Assert.Equal("400.0", Session.Field<MaskedTextBox>(page, "maskedTBMotorRatedVoltage").Text);
                Assert.Equal("234.5", Session.Field<MaskedTextBox>(page, "maskedTBMeasuredVoltage").Text);

                // Going back, 415.5 is scaled to 4155 for register 152, and choosing UV Trip
                // writes true to register 156.
                Session.Field<MaskedTextBox>(page, "maskedTBMotorRatedVoltage").Text = "415.5";
                Session.Field<RadioButton>(page, "radioButtonUVTrip").Checked = true;
                WriteMotorProtectionVoltageData write = new WriteMotorProtectionVoltageData();
                Assert.Contains(write.WriteInfo, w => w.Register == 152 && w.Value.ToString() == "4155");
                Assert.Contains(write.WriteInfo, w => w.Register == 156 && w.Value.Equals(true));
            }
        }

        [Fact]
        public void FrequencyShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (Frequency page = new Frequency(panel))
            {
                // Register 167 is the deviation, unscaled. Registers 166 = 600 and 22 = 499 hold
                // the rated and measured frequency in tenths, shown as 60.0 and 49.9.
                Session.Registers(167, 12, 166, 600, 22, 499);
                Session.Complete(new ReadMotorProtectionFrequencyData());
                Session.Complete(new ReadMeasuredAndMotorRatedFrequency());

                Assert.Equal("12", Session.Field<MaskedTextBox>(page, "maskedTBFreqDeviation").Text);
                Assert.Equal("60.0", Session.Field<MaskedTextBox>(page, "maskedTBMotorRatedFrequency").Text);
                Assert.Equal("49.9", Session.Field<MaskedTextBox>(page, "maskedTBMeasuredFrequency").Text);

                // 50.5 is scaled back to 505, and choosing Trip writes true to register 169.
                Session.Field<MaskedTextBox>(page, "maskedTBMotorRatedFrequency").Text = "50.5";
                Session.Field<RadioButton>(page, "radioButtonFreqTrip").Checked = true;
                WriteMotorProtectionFrequencyData write = new WriteMotorProtectionFrequencyData();
                Assert.Contains(write.WriteInfo, w => w.Register == 166 && w.Value.ToString() == "505");
                Assert.Contains(write.WriteInfo, w => w.Register == 169 && w.Value.Equals(true));
            }
        }

    }
}
