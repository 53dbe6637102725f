using System.Windows.Forms;
using DeraggerSoftware.Classes;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The Voltage, Frequency and Remote Control pages.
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
                Session.Registers(158, 120, 152, 4000, 20, 2345);
                Session.Complete(new ReadMotorProtectionVoltageData());
                Session.Complete(new ReadMeasuredAndMotorRatedVoltage());

                Assert.Equal("120", Session.Field<MaskedTextBox>(page, "maskedTBOVDeviation").Text);
                Assert.Equal("400.0", Session.Field<MaskedTextBox>(page, "maskedTBMotorRatedVoltage").Text);
                Assert.Equal("234.5", Session.Field<MaskedTextBox>(page, "maskedTBMeasuredVoltage").Text);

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
                Session.Registers(167, 12, 166, 600, 22, 499);
                Session.Complete(new ReadMotorProtectionFrequencyData());
                Session.Complete(new ReadMeasuredAndMotorRatedFrequency());

                Assert.Equal("12", Session.Field<MaskedTextBox>(page, "maskedTBFreqDeviation").Text);
                Assert.Equal("60.0", Session.Field<MaskedTextBox>(page, "maskedTBMotorRatedFrequency").Text);
                Assert.Equal("49.9", Session.Field<MaskedTextBox>(page, "maskedTBMeasuredFrequency").Text);

                Session.Field<MaskedTextBox>(page, "maskedTBMotorRatedFrequency").Text = "50.5";
                Session.Field<RadioButton>(page, "radioButtonFreqTrip").Checked = true;
                WriteMotorProtectionFrequencyData write = new WriteMotorProtectionFrequencyData();
                Assert.Contains(write.WriteInfo, w => w.Register == 166 && w.Value.ToString() == "505");
                Assert.Contains(write.WriteInfo, w => w.Register == 169 && w.Value.Equals(true));
            }
        }

        [Fact]
        public void RemoteControlShowsTheStateReadAndSendsAnOutputTicked()
        {
            using (Panel panel = new Panel())
            using (RemoteControl page = new RemoteControl(panel))
            {
                SessionData.CurrentControl = page;
                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedIntegrator;

                // Running and tripped both set shows Tripped; outputs 2 and SSR on. Showing them
                // must send no write.
                Session.Registers(3, 1, 5, 1, 47, 0x12);
                Session.Complete(new ReadDiagnosticInformation());

                Assert.Equal("Tripped", Session.Field<Label>(page, "labelMotorState").Text);
                Assert.False(Session.Field<CheckBox>(page, "checkBoxOutput1").Checked);
                Assert.True(Session.Field<CheckBox>(page, "checkBoxOutput2").Checked);
                Assert.True(Session.Field<CheckBox>(page, "checkBoxOutputSSR").Checked);

                Session.Field<CheckBox>(page, "checkBoxOutput1").Checked = true;
                SetOutput01 write = Assert.IsType<SetOutput01>(SessionData.DeQueueCommsRequest());
                Assert.Contains(write.WriteInfo, w => w.Register == 15 && w.Value.Equals(1));
            }
        }
    }
}
