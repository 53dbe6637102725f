/*
 * Four buttons each replace the contents of a host panel with a different screen. Each click
 * clears the panel, builds the new screen with that same panel, records it in
 * SessionData.CurrentControl and then adds it to the panel.
 */
using System;
using System.Windows.Forms;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    public partial class MotorProtection : UserControl
    {
        /// <summary>
        /// The panel these buttons fill, supplied by whoever creates this control and handed on to
        /// each screen it opens.
        /// </summary>
        Panel _panel;

        public MotorProtection(Panel panel)
        {
            InitializeComponent();
            _panel = panel;
        }

        #region Functions

        private void buttonVoltage_Click(object sender, EventArgs e)
        {
            // Clearing first leaves the new screen as the panel's only control.
            _panel.Controls.Clear();
            Voltage voltage = new Voltage(_panel);
            // The session's current control is set before the panel shows the new screen.
            SessionData.CurrentControl = voltage;
            _panel.Controls.Add(voltage);
        }

        private void buttonFrequency_Click(object sender, EventArgs e)
        {
            _panel.Controls.Clear();
            Frequency frequency = new Frequency(_panel);
            SessionData.CurrentControl = frequency;
            _panel.Controls.Add(frequency);
        }

        private void buttonCurrent_Click(object sender, EventArgs e)
        {
            _panel.Controls.Clear();
            Current current = new Current(_panel);
            SessionData.CurrentControl = current;
            _panel.Controls.Add(current);
        }

        private void buttonPhaseProtection_Click(object sender, EventArgs e)
        {
            _panel.Controls.Clear();
            PhaseProtection phaseProtection = new PhaseProtection(_panel);
            SessionData.CurrentControl = phaseProtection;
            _panel.Controls.Add(phaseProtection);
        }

        #endregion
    }
}
