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
            Session.Reset();
        }

        [Fact]
        public void CommsSetupShowsWhatIsReadAndWritesWhatIsEntered()
        {
            using (Panel panel = new Panel())
            using (CommunicatonSettings page = new CommunicatonSettings(panel))
            {
                Session.Registers(303, 4, 304, 1, 306, 0, 305, 12);
                Session.Complete(new ReadDeraggercommsSettings());

                Assert.Equal("19200", Session.Field<ComboBox>(page, "comboBoxBaudRate").Text);
                Assert.Equal("12", Session.Field<MaskedTextBox>(page, "maskedTextBoxAddress").Text);

                Session.Field<MaskedTextBox>(page, "maskedTextBoxAddress").Text = "33";
                WriteDeraggerCommsSettings write = new WriteDeraggerCommsSettings();
                Assert.Contains(write.WriteInfo, w => w.Register == 305 && w.Value.ToString() == "33");
            }
        }
    }
}
