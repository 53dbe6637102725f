using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using Modbus.Device;
using DeraggerSoftware.FirmwareUpload;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// The state of the session: the connection to the deragger, what was read from it, the
    /// settings being edited, and the queue of comms requests that MainForm's worker runs one at a
    /// time.
    /// </summary>
    public static class SessionData
    {
        /// <summary>
        /// What the SSR output is assigned to. Reset, Softstart and PulsedEnergyOutput are the
        /// values of the SSR function register (92); AssignedToComms is bit 4 of the output mask.
        /// </summary>
        public enum SSR_Function
        {
            Unassigned = -1,
            Reset = 0,
            Softstart = 1,
            PulsedEnergyOutput = 2,
            AssignedToComms = 3
        };

        #region Comms queue
        private class QueuedRequest
        {
            public DeraggerCommsRequest Request;
            public int Priority;
        }

        private static readonly object queueLock = new object();
        private static readonly List<QueuedRequest> commsQueue = new List<QueuedRequest>();
        #endregion

        /// <summary>
        /// The registers last read from the deragger, keyed by register number (Modbus address + 1)
        /// </summary>
        public static Dictionary<ushort, ushort> RegisterReadAllCollection { get; set; }

        /// <summary>
        /// The settings being edited: read from the deragger, or from a .DRG file
        /// </summary>
        public static DeraggerSettings DeraggerSetting { get; set; }

        /// <summary>
        /// The screen shown in MainForm's panel
        /// </summary>
        public static Control CurrentControl { get; set; }

        /// <summary>
        /// The worker that runs the comms requests
        /// </summary>
        public static BackgroundWorker DeraggerCommsManagerBGW { get; set; }

        public static EnumData.ConnectionStatus ConnectionStatus { get; set; }

        /// <summary>
        /// The serial port of the deragger, and the Modbus master over it
        /// </summary>
        public static SerialPort PCPortDeragger { get; set; }
        public static ModbusSerialMaster MBUSMasterDeragger { get; set; }

        public static VersionNumber FirmwareVersion { get; set; }
        public static bool FirmwareVersionInitialized { get; set; }
        public static int HardwareRevisionNumber { get; set; }
        public static FirmwareFileVersionInfo FirmwareFileVersionInfo { get; set; }

        public static bool AutoReadEnabled { get; set; }
        public static bool RestrictedAccess { get; set; }
        public static bool WriteAllSettingsEnabled { get; set; }

        /// <summary>
        /// While set, the queue hands out only a firmware update, which then owns the port
        /// </summary>
        public static bool SuspendCommsRequests { get; set; }

        public static bool ReadSSRAssignment { get; set; }
        public static SSR_Function SSR_Assignment { get; set; }

        public static DateTime CountersSavedInFileTimeStamp { get; set; }
        public static string CommandLineDRGFile { get; set; }
        public static int CommsReadWriteTimeoutMs { get; set; }

        /// <summary>
        /// The login of this session, and how long ago it was made
        /// </summary>
        public static ushort LoggedInUserID { get; set; }
        public static ushort LoggedInUserPWD { get; set; }
        public static Stopwatch LoggedInStopwatch { get; set; }

        public static Form MainForm { get; set; }

        /// <summary>
        /// True when a login to the deragger has succeeded (any of the Connected states)
        /// </summary>
        public static bool IsConnectedToDeragger()
        {
            return ConnectionStatus >= EnumData.ConnectionStatus.ConnectedDefault;
        }

        /// <summary>
        /// Queues a comms request for the worker. A request equal to one already queued (see
        /// DeraggerCommsRequest.Equals) is not queued again unless allowDuplicate is set.
        /// </summary>
        /// <param name="request">The request</param>
        /// <param name="allowDuplicate">Queue it even when an equal request is queued</param>
        /// <param name="priority">Lower is served first: 1 for one-off requests, 2 for polls</param>
        /// <returns>True when the request was queued</returns>
        public static bool AddCommsRequest(DeraggerCommsRequest request, bool allowDuplicate, int priority)
        {
            if (request == null)
            {
                return false;
            }

            lock (queueLock)
            {
                if (!allowDuplicate && commsQueue.Exists(q => q.Request.Equals(request)))
                {
                    return false;
                }
                commsQueue.Add(new QueuedRequest() { Request = request, Priority = priority });
            }
            return true;
        }

        /// <summary>
        /// Takes the next request off the queue: the first of the highest priority. Gives null
        /// while the worker is busy, and while comms are suspended gives only a firmware update.
        /// </summary>
        public static DeraggerCommsRequest DeQueueCommsRequest()
        {
            if (DeraggerCommsManagerBGW != null && DeraggerCommsManagerBGW.IsBusy)
            {
                return null;
            }

            lock (queueLock)
            {
                QueuedRequest next = null;
                foreach (QueuedRequest q in commsQueue)
                {
                    if (SuspendCommsRequests && !(q.Request is UpdateFirmwareRequest))
                    {
                        continue;
                    }
                    if (next == null || q.Priority < next.Priority)
                    {
                        next = q;
                    }
                }

                if (next == null)
                {
                    return null;
                }
                commsQueue.Remove(next);
                return next.Request;
            }
        }

        /// <summary>
        /// Empties the queue
        /// </summary>
        public static void DeleteAllCommsRequests()
        {
            lock (queueLock)
            {
                commsQueue.Clear();
            }
        }

        /// <summary>
        /// Forgets what was read from the deragger, after a disconnection. The settings stay.
        /// </summary>
        public static void ReInitialize()
        {
            if (RegisterReadAllCollection != null)
            {
                RegisterReadAllCollection.Clear();
            }
            FirmwareVersion = null;
            FirmwareVersionInitialized = false;
            HardwareRevisionNumber = int.MinValue;
            FirmwareFileVersionInfo = null;
            ReadSSRAssignment = false;
            SSR_Assignment = SSR_Function.Unassigned;
            if (LoggedInStopwatch != null)
            {
                LoggedInStopwatch.Reset();
            }
        }

        /// <summary>
        /// Loads the settings from the registers last read
        /// </summary>
        public static void LoadSessionDataFromDeragger()
        {
            DeraggerSetting.LoadSessionDataFromDeragger();
        }
    }
}
