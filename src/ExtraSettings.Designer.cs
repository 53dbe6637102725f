using System;
using System.Windows.Forms;
using System.Security.Principal;
using DeraggerSoftware.FirmwareUtilities;

namespace DeraggerSoftware
{
    public partial class ExtraSettings : UserControl
    {
        Panel _panel;

        public ExtraSettings(Panel panel)
        {          
            InitializeComponent();
            _panel = panel;
        }

        private void buttonScaling_Click(object sender, EventArgs e)
        {
            _panel.Controls.Clear();
            Scaling scaling = new Scaling(_panel);
            Classes.SessionData.CurrentControl = scaling;
            _panel.Controls.Add(scaling);
        }

        private void buttonDigitalAssignment_Click(object sender, EventArgs e)
        {
            _panel.Controls.Clear();
            DigitalAssignment digitalAssignment = new DigitalAssignment(_panel);
            Classes.SessionData.CurrentControl = digitalAssignment;
            _panel.Controls.Add(digitalAssignment);
        }

        private void buttonEnergySettings_Click(object sender, EventArgs e)
        {
            _panel.Controls.Clear();
            SSRSettingsControl energySettingsControl = new SSRSettingsControl(_panel);
            Classes.SessionData.CurrentControl = energySettingsControl;
            _panel.Controls.Add(energySettingsControl);
        }

        

        private void buttonExtra3_Click(object sender, EventArgs e)
        {
        }

        private void buttonDeraggerCommsSettings_Click(object sender, EventArgs e)
        {
            _panel.Controls.Clear();
            CommunicatonSettings deraggerComms = new CommunicatonSettings(_panel);
            Classes.SessionData.CurrentControl = deraggerComms;
            _panel.Controls.Add(deraggerComms);
        }

        private void buttonCurrentTrending_Click(object sender, EventArgs e)
        {
            _panel.Controls.Clear();
            CurrentTrending trending = new CurrentTrending(_panel);
            Classes.SessionData.CurrentControl = trending;
            _panel.Controls.Add(trending);
        }

        private void buttonFirmwareUtilities_Click(object sender, EventArgs e)
        {
            Upload upload = new Upload();
            upload.ShowDialog();
        }

        private void buttonTempMonitoring_Click(object sender, EventArgs e)
        {
            _panel.Controls.Clear();
            TemperatureMonitoring temperatureMonitoring = new TemperatureMonitoring(_panel);
            Classes.SessionData.CurrentControl = temperatureMonitoring;
            _panel.Controls.Add(temperatureMonitoring);
        }
    }
}
