using System;
using System.Windows.Forms;

namespace DeraggerSoftware.Utilities
{
    /// <summary>
    /// The program's message box. The comms worker shows messages from its own thread, so the box
    /// is shown on the thread of its owner.
    /// </summary>
    public static class DeraggerMsgBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Control control = owner as Control;
            if (control != null && control.InvokeRequired)
            {
                return (DialogResult)control.Invoke(new Func<DialogResult>(() => MessageBox.Show(owner, text, caption, buttons, icon)));
            }
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
