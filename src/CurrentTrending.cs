using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DeraggerSoftware.Classes;

namespace DeraggerSoftware
{
    /// <summary>
    /// Charts the L1, L2 and L3 currents polled from the deragger while the page is current,
    /// keeping the last MAX_POINTS readings of each phase.
    /// </summary>
    public partial class CurrentTrending : UserControl
    {
        /// <summary>
        /// The number of readings kept per phase; the oldest is dropped when a new one comes in.
        /// </summary>
        private const int MAX_POINTS = 100;

        private Panel _panel;

        private RunWorkerCompletedEventHandler completionHandler;

        private Timer timerReadCurrent;

        public CurrentTrending(Panel panel)
        {
            InitializeComponent();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            // The comms worker is shared across screens. This handler is removed in Dispose, so
            // completed requests stop reaching this control once it is gone.
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            _panel = panel;

            CreateTimer();
        }

        #region Functions

        private void CreateTimer()
        {
            try
            {
                timerReadCurrent = new Timer();
                timerReadCurrent.Interval = 100;
                timerReadCurrent.Tick += new EventHandler(timerReadCurrent_Tick);
                timerReadCurrent.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Registers 56, 57 and 58 hold L1, L2 and L3 in tenths of an ampere; each becomes one new
        /// point of its series.
        /// </summary>
        private void AddPolledValues()
        {
            AddPoint(chartCurrent.Series["L1"], 56);
            AddPoint(chartCurrent.Series["L2"], 57);
            AddPoint(chartCurrent.Series["L3"], 58);
        }

        private void AddPoint(Series series, ushort register)
        {
            ushort value = SessionData.RegisterReadAllCollection[register];
            series.Points.AddY(Convert.ToDouble(value) / 10);

            if (series.Points.Count > MAX_POINTS)
            {
                series.Points.RemoveAt(0);
            }
        }

        #endregion
        #region UI Event Handlers

        /// <summary>
        /// Removing the control from its panel disposes it, which stops polling and detaches the
        /// handler from the shared comms worker.
        /// </summary>
        private void CurrentTrending_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null)
            {
                this.Dispose();
            }
        }

        #endregion
        #region Resources

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (timerReadCurrent != null)
            {
                timerReadCurrent.Stop();
                timerReadCurrent.Dispose();
                timerReadCurrent = null;
            }

            if (completionHandler != null)
            {
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null;
            }

            base.Dispose(disposing);
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Raised for every request the shared worker completes, including ones from other screens;
        /// only the current poll adds to the chart.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((e.Cancelled == false) && (e.Error == null))
                {
                    DeraggerCommsRequest deraggerCommsRequest = (DeraggerCommsRequest)e.Result;

                    if (deraggerCommsRequest is ReadL1L2L3Current)
                    {
                        AddPolledValues();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Polling is skipped whenever the device is disconnected or another screen is current.
        /// The timer itself keeps running until Dispose.
        /// </summary>
        private void timerReadCurrent_Tick(object sender, EventArgs e)
        {
            if (SessionData.IsConnectedToDeragger() && (SessionData.CurrentControl.GetType() == typeof(CurrentTrending)))
            {
                DeraggerCommsRequest deraggerCommsRequest = new ReadL1L2L3Current();
                SessionData.AddCommsRequest(deraggerCommsRequest, false, (int)Gbl.PriorityLevel.Medium);
            }
        }

        #endregion
    }
}
