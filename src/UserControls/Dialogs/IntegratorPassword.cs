using System;
using System.Windows.Forms;

using DeraggerSoftware.Classes;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware.UserControls.Dialogs
{
    /// <summary>
    /// Asks for the integrator's user ID and password before a firmware update while
    /// disconnected. Gives OK only when they are those of the integrator login this session last
    /// made; no password is held here.
    /// </summary>
    public partial class IntegratorPassword : Form
    {
        #region Constructor

        public IntegratorPassword()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 0/0 is what the login holds before any login was made, and 1/5 is the default
            // login of restricted access: neither is an integrator login.
            ushort loggedInUserID = SessionData.LoggedInUserID;
            ushort loggedInUserPWD = SessionData.LoggedInUserPWD;
            bool integratorLoginMade = !(loggedInUserID == 0 && loggedInUserPWD == 0) && !(loggedInUserID == 1 && loggedInUserPWD == 5);

            ushort userId;
            ushort password;
            if (integratorLoginMade &&
                ushort.TryParse(textBoxUserID.Text.Trim(), out userId) &&
                ushort.TryParse(textBoxPassword.Text.Trim(), out password) &&
                userId == loggedInUserID &&
                password == loggedInUserPWD)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DeraggerMsgBox.Show(this, "The user ID and password are not those of the integrator login of this session." + Environment.NewLine + "Connect to the deragger with the integrator login to update the firmware.", "Integrator Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #endregion
    }
}
