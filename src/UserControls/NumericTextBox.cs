using System.Windows.Forms;

namespace DeraggerSoftware.UserControls
{
    /// <summary>
    /// A text box that takes only digits, for whole numbers such as how many log entries to read.
    /// Control keys such as Backspace still work.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
