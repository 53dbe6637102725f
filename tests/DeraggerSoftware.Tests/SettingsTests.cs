using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DeraggerSoftware.Classes;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The settings as Read All, File Save and Open and a screen's write handle them.
    /// </summary>
    public class SettingsTests
    {
        public SettingsTests()
        {
            SessionData.RegisterReadAllCollection = new Dictionary<ushort, ushort>();
            SessionData.DeraggerSetting = new DeraggerSettings();
            SessionData.FirmwareVersion = null;
        }

        [Fact]
        public void ReadAllLoadsTheRegistersIntoTheSettings()
        {
            for (ushort register = 1; register <= 617; register++)
            {
                SessionData.RegisterReadAllCollection[register] = 0;
            }
            SessionData.RegisterReadAllCollection[34] = 12;    // number of starts
            SessionData.RegisterReadAllCollection[135] = 250;  // motor rated current
            SessionData.RegisterReadAllCollection[141] = 300;  // over current level
            SessionData.RegisterReadAllCollection[143] = 1;    // over current trips
            SessionData.RegisterReadAllCollection[162] = 40;   // phase loss deviation
            SessionData.RegisterReadAllCollection[136] = 1;    // current imbalance enabled
            SessionData.RegisterReadAllCollection[303] = 4;    // baud rate index
            SessionData.RegisterReadAllCollection[500] = 500;  // serial number

            SessionData.LoadSessionDataFromDeragger();

            DeraggerSettings settings = SessionData.DeraggerSetting;
            Assert.Equal(12, settings.DeraggerCounters.Starts);
            Assert.Equal(250, settings.MotorProtectionSettings.MotorRatedCurrent.Amps);
            Assert.Equal(300, settings.MotorProtectionSettings.OverCurrent.Level);
            Assert.True(settings.MotorProtectionSettings.OverCurrent.Trip);
            Assert.Equal(40, settings.MotorProtectionSettings.PhaseLoss.Deviation);
            Assert.True(settings.MotorProtectionSettings.CurrentImbalance.Enable);
            Assert.Equal(4, settings.CommunicationSettingsValues.BaudRate);
            Assert.Equal("500", settings.DeraggerTestDocumentation.SerialNumber);
        }

        [Fact]
        public void SavedDrgFileOpensWithItsValuesAsDefaults()
        {
            DeraggerSettings saved = new DeraggerSettings();
            saved.CommunicationSettingsValues.BaudRate = 6;
            saved.CommunicationSettingsValues.Address = 17;
            saved.MotorProtectionSettings.OverCurrent.Level = 320;
            saved.MotorProtectionSettings.PhaseLoss.Deviation = 35;
            saved.DeraggerTestDocumentation.ProjectName = "Pump station 4";

            XmlSerializer serializer = new XmlSerializer(typeof(DeraggerSettings));
            StringWriter text = new StringWriter();
            serializer.Serialize(text, saved);
            DeraggerSettings opened = (DeraggerSettings)serializer.Deserialize(new StringReader(text.ToString()));
            opened.CopyValuesToDefaults();

            Assert.Equal(6, opened.CommunicationSettingsValues.BaudRateDefault);
            Assert.Equal(17, opened.CommunicationSettingsValues.AddressDefault);
            Assert.Equal(320, opened.MotorProtectionSettings.OverCurrent.DeviationDefault);
            Assert.Equal(35, opened.MotorProtectionSettings.PhaseLoss.DeviationDefault);
            Assert.Equal("Pump station 4", opened.DeraggerTestDocumentation.ProjectName);
        }

        [Fact]
        public void ScreenWriteCarriesItsRegistersAndValues()
        {
            MotorProtectionSettings protection = SessionData.DeraggerSetting.MotorProtectionSettings;
            protection.PhaseLoss.Enable = true;
            protection.PhaseLoss.Deviation = 30;
            protection.CurrentImbalance.Debounce = 7;

            WriteMotorProtectionPhaseData write = new WriteMotorProtectionPhaseData();
            Dictionary<ushort, object> values = write.WriteInfo.ToDictionary(w => w.Register, w => w.Value);

            Assert.Equal(true, values[161]);
            Assert.Equal(30, values[162]);
            Assert.Equal(7, values[138]);
        }
    }

    /// <summary>
    /// The queue of comms requests that MainForm's worker runs.
    /// </summary>
    public class CommsQueueTests
    {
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
            while (SessionData.DeraggerCommsManagerBGW.IsBusy)
            {
                System.Threading.Thread.Sleep(10);
            }
            Assert.IsType<ReadRTC>(SessionData.DeQueueCommsRequest());
        }
    }
}
