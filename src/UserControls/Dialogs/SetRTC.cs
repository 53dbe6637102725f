using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using DeraggerSoftware.Classes;

namespace DeraggerSoftware.UserControls.Dialogs
{
    /// <summary>
    /// Shows the deragger's clock beside the PC's and sets it to the time picked.
    /// </summary>
    public partial class SetRTC : Form
    {
        private const string TIME_FORMAT = "dd MMMM yyyy HH:mm:ss";

        #region Private Variables

        private RunWorkerCompletedEventHandler completionHandler;

        /// <summary>
        /// The deragger's clock as last read, and the time since that read
        /// </summary>
        private DateTime deraggerTime;
        private Stopwatch deraggerTimeAge = new Stopwatch();

        #endregion

        #region Constructor

        public SetRTC()
        {
            InitializeComponent();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;
        }

        #endregion

        #region Event Handlers

        private void SetRTC_Load(object sender, EventArgs e)
        {
            dateTimePickerNewTime.Value = DateTime.Now;
            // Fill the labels now rather than after the first one-second tick.
            this.ShowClocks();
            timerClock.Start();

            SessionData.AddCommsRequest(new ReadRTC(), false, 1);
        }

        private void SetRTC_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerClock.Stop();
            // Remove the same delegate that was added, since the worker is shared; otherwise it
            // keeps calling this handler after the form has closed.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
        }

        private void buttonSetTime_Click(object sender, EventArgs e)
        {
            SessionData.AddCommsRequest(new WriteRTC(dateTimePickerNewTime.Value), false, 1);
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            this.ShowClocks();
        }

        #endregion

        #region Functions

        private void ShowClocks()
        {
            labelPCTimeValue.Text = DateTime.Now.ToString(TIME_FORMAT);
            // The deragger clock shows "?" until the first successful read starts the stopwatch.
            if (deraggerTimeAge.IsRunning)
            {
                // The deragger clock is extrapolated from the last read, so a read of 12:00:00
                // shows 12:00:03 three seconds later.
                labelDeraggerTimeValue.Text = (deraggerTime + deraggerTimeAge.Elapsed).ToString(TIME_FORMAT);
            }
        }

        #endregion

        #region Comms Event Handlers

        /// <summary>
        /// A read of the clock shows it; a write of the clock is read back.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed or cancelled request keeps the last reading.
            if (e.Cancelled == true || e.Error != null)
            {
                return;
            }

            if (e.Result is ReadRTC)
            {
                deraggerTime = ((ReadRTC)e.Result).RTC;
                deraggerTimeAge.Restart();
                this.ShowClocks();
            }
            else if (e.Result is WriteRTC)
            {
                // Read back so the display shows the deragger's value, not the picked one.
                SessionData.AddCommsRequest(new ReadRTC(), false, 1);
            }
        }

        #endregion
    }
}
