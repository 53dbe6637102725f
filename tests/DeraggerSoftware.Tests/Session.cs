using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// Test helper: sets up SessionData as MainForm_Load does, runs a request through the comms
    /// worker as MainForm's worker hands it on, and reads a screen's private controls.
    /// </summary>
    public static class Session
    {
        public static void Reset()
        {
            SessionData.ConnectionStatus = EnumData.ConnectionStatus.NotConnected;
            SessionData.PCPortDeragger = null;
            SessionData.MBUSMasterDeragger = null;
            SessionData.DeraggerCommsManagerBGW = new BackgroundWorker();
            SessionData.DeraggerCommsManagerBGW.WorkerSupportsCancellation = true;
            SessionData.DeraggerCommsManagerBGW.DoWork += (s, e) => e.Result = e.Argument;
            SessionData.RegisterReadAllCollection = new Dictionary<ushort, ushort>();
            SessionData.AutoReadEnabled = true;
            SessionData.SuspendCommsRequests = false;
            SessionData.SSR_Assignment = SessionData.SSR_Function.Unassigned;
            SessionData.ReadSSRAssignment = false;
            SessionData.LoggedInStopwatch = new Stopwatch();
            SessionData.CountersSavedInFileTimeStamp = DateTime.MinValue;
            SessionData.RestrictedAccess = false;
            SessionData.WriteAllSettingsEnabled = false;
            SessionData.FirmwareFileVersionInfo = null;
            SessionData.FirmwareVersion = null;
            SessionData.FirmwareVersionInitialized = false;
            SessionData.HardwareRevisionNumber = int.MinValue;
            SessionData.DeraggerSetting = new DeraggerSettings();
            SessionData.DeleteAllCommsRequests();
        }

        /// <summary>
        /// Fills the register collection with 0 for registers 1 to 617, then the values given.
        /// </summary>
        public static void Registers(params ushort[] registerValuePairs)
        {
            for (ushort register = 1; register <= 617; register++)
            {
                SessionData.RegisterReadAllCollection[register] = 0;
            }
            for (int i = 0; i + 1 < registerValuePairs.Length; i += 2)
            {
                SessionData.RegisterReadAllCollection[registerValuePairs[i]] = registerValuePairs[i + 1];
            }
        }

        /// <summary>
        /// Completes a request through the worker, so that the screens' completion handlers get it
        /// on this thread, as they get it on the program's UI thread.
        /// </summary>
        public static void Complete(DeraggerCommsRequest request)
        {
            BackgroundWorker worker = SessionData.DeraggerCommsManagerBGW;
            bool done = false;
            RunWorkerCompletedEventHandler handler = (s, e) => done = true;
            worker.RunWorkerCompleted += handler;
            UseMessageLoop();
            worker.RunWorkerAsync(request);
            Pump(() => done, 5000);
            worker.RunWorkerCompleted -= handler;
        }

        /// <summary>
        /// Makes what is posted to this thread (a worker's completion) run in its message loop.
        /// </summary>
        public static void UseMessageLoop()
        {
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            }
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> condition, int milliseconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition() && clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return condition();
        }

        /// <summary>
        /// A private field of a screen, for example one of its controls
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }
}
