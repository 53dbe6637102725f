using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// Test helper: the stand-in controller (stubs/controller) on a pseudo-terminal of its own,
    /// started with the shipped data file and the test's own lines, stopped on Dispose. The test
    /// process needs the preload shim in LD_PRELOAD (the README's test command sets it).
    /// </summary>
    public sealed class StandInController : IDisposable
    {
        private readonly Process process;
        private readonly string folder;

        public StandInController(params string[] dataLines)
        {
            folder = Path.Combine(Path.GetTempPath(), "deragger-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Port = Path.Combine(folder, "pc");
            FirmwareFile = Path.Combine(folder, "firmware.bin");
            string testData = Path.Combine(folder, "test.dat");
            File.WriteAllLines(testData, dataLines);

            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(Root, "stubs", "controller"),
                "--link " + Port + " --firmware " + FirmwareFile + " " + Path.Combine(Root, "stubs", "Controller", "controller.dat") + " " + testData);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(start);
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();

            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("Port: "))
            {
            }
            if (line == null)
            {
                throw new InvalidOperationException("The stand-in controller did not start.");
            }
        }

        /// <summary>
        /// The serial port to give the program
        /// </summary>
        public string Port { get; private set; }

        /// <summary>
        /// Where the stand-in keeps an uploaded firmware image
        /// </summary>
        public string FirmwareFile { get; private set; }

        /// <summary>
        /// The checkout's root folder
        /// </summary>
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs", "controller")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                }
                return dir;
            }
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(10000);
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// Test helper: answers the windows that the program opens while a test runs, as a user
    /// would. Each open form is offered to the handler; a message box that the handler doesn't
    /// take is noted and closed.
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer();
        private readonly Func<Form, bool> handler;

        public DialogAnswerer(Func<Form, bool> handler = null)
        {
            this.handler = handler;
            Messages = new List<string>();
            timer.Interval = 100;
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        /// <summary>
        /// The caption and text of each message box closed
        /// </summary>
        public List<string> Messages { get; private set; }

        private void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || (handler != null && handler(form)))
                {
                    continue;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(form.Text + ": " + (text != null ? text.GetValue(form) : String.Empty));
                    form.Close();
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// Test helper: the program's main window, started as Program.Main starts it.
    /// </summary>
    public static class Program
    {
        public static MainForm Start(params string[] args)
        {
            Session.UseMessageLoop();
            MainForm form = new MainForm(args);
            form.Show();
            return form;
        }

        /// <summary>
        /// The text of one of MainForm's status bar labels
        /// </summary>
        public static string Status(MainForm form, string label)
        {
            return Session.Field<ToolStripStatusLabel>(form, label).Text;
        }

        /// <summary>
        /// Waits until the status bar shows the deragger's serial number, after a connection
        /// </summary>
        public static bool WaitForSerialNumber(MainForm form)
        {
            return Session.Pump(() => Status(form, "toolStripStatusSerialNumber") == "00500", 20000);
        }

        /// <summary>
        /// Clicks a menu item of MainForm
        /// </summary>
        public static void Click(MainForm form, string menuItem)
        {
            Session.Field<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        /// <summary>
        /// Answers a save dialog that the program opened, as a user types a file name and clicks
        /// Save; returns whether the form was one.
        /// </summary>
        public static bool AnswerSaveDialog(Form form, string path)
        {
            SaveFileDialog dialog = form.GetType().Name == "DialogForm" ? Session.Field<SaveFileDialog>(form, "owner") : null;
            if (dialog != null)
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            }
            return dialog != null;
        }

        public static void Close(MainForm form)
        {
            form.Close();
            Session.Pump(() => false, 500);
        }
    }
}
