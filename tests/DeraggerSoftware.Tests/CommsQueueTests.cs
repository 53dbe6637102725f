/*
 * Unit tests of the SessionData comms request queue, run without any form: duplicates, priority
 * order, and the rule that nothing is dequeued while the comms worker is busy.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DeraggerSoftware.Classes;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The queue of comms requests that MainForm's worker runs.
    /// </summary>
    public class CommsQueueTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test. So this empties the queue, lifts any
        /// suspension and installs a fresh worker before every test, keeping earlier handlers and
        /// busy state out.
        /// </summary>
        public CommsQueueTests()
        {
            SessionData.DeleteAllCommsRequests();
            SessionData.SuspendCommsRequests = false;
            SessionData.DeraggerCommsManagerBGW = new BackgroundWorker();
        }

        [Fact]
        public void EqualRequestIsQueuedOnceAndHighPriorityGoesFirst()
        {
            Assert.True(SessionData.AddCommsRequest(new ReadDiagnosticInformation(), false, 2));
            Assert.False(SessionData.AddCommsRequest(new ReadDiagnosticInformation(), false, 2));
            // Priority 1 is added last but expected first, so a lower number goes ahead of
            // priority 2.
            Assert.True(SessionData.AddCommsRequest(new ReadRTC(), false, 1));

            Assert.IsType<ReadRTC>(SessionData.DeQueueCommsRequest());
            Assert.IsType<ReadDiagnosticInformation>(SessionData.DeQueueCommsRequest());
            Assert.Null(SessionData.DeQueueCommsRequest());
        }

        [Fact]
        public void NothingIsHandedOutWhileTheWorkerIsBusy()
        {
            System.Threading.ManualResetEvent release = new System.Threading.ManualResetEvent(false);
            SessionData.DeraggerCommsManagerBGW.DoWork += (s, e) => release.WaitOne();
            SessionData.DeraggerCommsManagerBGW.RunWorkerAsync();
            SessionData.AddCommsRequest(new ReadRTC(), false, 1);

            Assert.Null(SessionData.DeQueueCommsRequest());

            release.Set();
            // Waits for the worker to finish, so the request that was held back during the busy
            // check can be handed out.
            while (SessionData.DeraggerCommsManagerBGW.IsBusy)
            {
                System.Threading.Thread.Sleep(10);
            }
            Assert.IsType<ReadRTC>(SessionData.DeQueueCommsRequest());
        }
    }
}
