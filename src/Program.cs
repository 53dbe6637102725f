using System;
using System.Windows.Forms;

namespace DeraggerSoftware
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the program. The arguments go to MainForm: a .DRG file to
        /// open, or the options -L, -T, -C, -U and -P.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
