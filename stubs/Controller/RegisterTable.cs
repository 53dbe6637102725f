// Part of the stand-in for the deragger controller device (stubs/controller), not the real thing.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DeraggerSoftware.Stubs.Controller
{
    /// <summary>
    /// The registers of the stand-in for the deragger controller device (not the real thing).
    /// Addresses are Modbus addresses, 0-based; the program's "register number" is the address
    /// plus 1. Every address reads as the value the data files or the last write gave, 0 if
    /// none, except the few that act: the login, the error log window, the daily counters, the
    /// clock, the application enables, the hardware reset, and the remote run, stop, reset, trip
    /// and outputs, which set the motor state and the digital outputs read back.
    /// </summary>
    public class RegisterTable
    {
        public const int UserAddress = 0;
        public const int PasswordAddress = 1;
        public const int RunningAddress = 2;
        public const int TrippedAddress = 4;
        public const int VirtualRunAddress = 11;
        public const int VirtualResetAddress = 12;
        public const int VirtualTripAddress = 13;
        public const int FirstOutputAddress = 14;
        public const int DigitalOutputsAddress = 46;
        public const int HardwareResetAddress = 47;
        public const int LogIndexAddress = 48;
        public const int LogWindowAddress = 49;
        public const int FirmwareAddress = 54;
        public const int SsrOutputAddress = 92;
        public const int ClockAddress = 104;
        public const int HardwareRevisionAddress = 198;
        public const int RunTimeIndexAddress = 429;
        public const int RunTimeEntryAddress = 430;
        public const int CurrentIndexAddress = 431;
        public const int CurrentEntryAddress = 432;
        public const int SerialNumberAddress = 499;
        public const int FirstAppEnableAddress = 610;
        public const int LastAppEnableAddress = 616;
        public const int FirstAppUser = 63001;
        public const int LastAppUser = 63007;

        /// <summary>
        /// The value read at the password address while a login is in force.
        /// </summary>
        public const ushort LoggedIn = 65535;

        /// <summary>
        /// The code of an error log entry past the end of the log.
        /// </summary>
        public const ushort NoEntry = 65535;

        private readonly ushort[] values = new ushort[65536];
        private readonly List<Tuple<ushort, ushort>> logins = new List<Tuple<ushort, ushort>>();
        private List<Tuple<ushort, long>> log = new List<Tuple<ushort, long>>();
        private List<Tuple<ushort, ushort>> days = new List<Tuple<ushort, ushort>>();
        private readonly Stopwatch clockWatch = Stopwatch.StartNew();
        private long clockStart = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        private bool loggedIn;
        private int logIndex;
        private int runTimeIndex;
        private int currentIndex;

        /// <summary>
        /// Set by a write of 1 to the hardware reset address; the caller restarts into the
        /// bootloader and calls Reset.
        /// </summary>
        public bool ResetRequested { get; private set; }

        public ushort FirmwareWord
        {
            get { return values[FirmwareAddress]; }
        }

        public ushort HardwareRevision
        {
            get { return values[HardwareRevisionAddress]; }
        }

        public ushort SerialNumber
        {
            get { return values[SerialNumberAddress]; }
        }

        /// <summary>
        /// Loads one data file over what earlier files gave. Lines: "address value" (decimal, a
        /// negative value is stored as its 16-bit two's complement), "login user password" (adds
        /// an accepted pair), "log code unixtime" and "day runtime2s current01A" (a file that has
        /// any of these replaces the whole log or the whole day list of the files before it),
        /// "clock unixtime" (the clock's start; the PC's time without it). '#' starts a comment.
        /// </summary>
        public void Load(string path)
        {
            List<Tuple<ushort, long>> fileLog = new List<Tuple<ushort, long>>();
            List<Tuple<ushort, ushort>> fileDays = new List<Tuple<ushort, ushort>>();
            int lineNumber = 0;

            foreach (string rawLine in File.ReadAllLines(path))
            {
                lineNumber++;
                string line = rawLine;
                int hash = line.IndexOf('#');
                if (hash >= 0)
                {
                    line = line.Substring(0, hash);
                }
                string[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }

                try
                {
                    if (words[0] == "login" && words.Length == 3)
                    {
                        logins.Add(Tuple.Create(ParseWord(words[1]), ParseWord(words[2])));
                    }
                    else if (words[0] == "log" && words.Length == 3)
                    {
                        fileLog.Add(Tuple.Create(ParseWord(words[1]), long.Parse(words[2], CultureInfo.InvariantCulture)));
                    }
                    else if (words[0] == "day" && words.Length == 3)
                    {
                        fileDays.Add(Tuple.Create(ParseWord(words[1]), ParseWord(words[2])));
                    }
                    else if (words[0] == "clock" && words.Length == 2)
                    {
                        SetClock(long.Parse(words[1], CultureInfo.InvariantCulture));
                    }
                    else if (words.Length == 2)
                    {
                        values[ushort.Parse(words[0], CultureInfo.InvariantCulture)] = ParseWord(words[1]);
                    }
                    else
                    {
                        throw new FormatException("unknown line form");
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    throw new InvalidDataException(path + ":" + lineNumber + ": " + ex.Message + ": " + rawLine.Trim());
                }
            }

            if (fileLog.Count > 0)
            {
                // Index 0 is the newest entry.
                log = fileLog.OrderByDescending(e => e.Item2).ToList();
            }
            if (fileDays.Count > 0)
            {
                days = fileDays;
            }
        }

        /// <summary>
        /// Reads count registers from address. A read that starts at the error log window moves
        /// the log on to the next newer entry; one that starts at a daily counter entry moves that
        /// counter on to the next newer day.
        /// </summary>
        public ushort[] Read(int address, int count)
        {
            ushort[] result = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                result[i] = Get(address + i);
            }

            if (address == LogWindowAddress)
            {
                logIndex--;
            }
            else if (address == RunTimeEntryAddress)
            {
                runTimeIndex--;
            }
            else if (address == CurrentEntryAddress)
            {
                currentIndex--;
            }

            return result;
        }

        /// <summary>
        /// Tells whether a write to count registers from address is allowed: the application
        /// enables are a purchase check and are never written.
        /// </summary>
        public bool CanWrite(int address, int count)
        {
            return address + count - 1 < FirstAppEnableAddress || address > LastAppEnableAddress;
        }

        /// <summary>
        /// Writes the registers from address. A write to the password address logs in (when the
        /// pair with the user address is accepted) or out (0). The remote run (1) and stop (0) set
        /// the running state, a 1 to the remote trip trips and stops it, a 1 to the remote reset
        /// clears the trip, and outputs 1 to 4 and the SSR set bits 0 to 4 of the digital outputs.
        /// </summary>
        public void Write(int address, ushort[] data)
        {
            bool clockWritten = address <= ClockAddress + 3 && address + data.Length > ClockAddress;
            if (clockWritten)
            {
                // Registers of the clock that this write leaves alone keep the running time.
                for (int i = 0; i < 4; i++)
                {
                    values[ClockAddress + i] = Get(ClockAddress + i);
                }
            }

            for (int i = 0; i < data.Length; i++)
            {
                int a = address + i;
                ushort v = data[i];
                values[a] = v;

                if (a == PasswordAddress)
                {
                    loggedIn = v != 0 && IsAccepted(values[UserAddress], v);
                }
                else if (a == HardwareResetAddress && v == 1)
                {
                    ResetRequested = true;
                }
                else if (a == VirtualRunAddress)
                {
                    values[RunningAddress] = (ushort)(v != 0 ? 1 : 0);
                }
                else if (a == VirtualResetAddress && v == 1)
                {
                    values[TrippedAddress] = 0;
                }
                else if (a == VirtualTripAddress && v == 1)
                {
                    values[TrippedAddress] = 1;
                    values[RunningAddress] = 0;
                }
                else if ((a >= FirstOutputAddress && a < FirstOutputAddress + 4) || a == SsrOutputAddress)
                {
                    int bit = 1 << (a == SsrOutputAddress ? 4 : a - FirstOutputAddress);
                    values[DigitalOutputsAddress] = (ushort)(v != 0 ? values[DigitalOutputsAddress] | bit : values[DigitalOutputsAddress] & ~bit);
                }
                else if (a == LogIndexAddress)
                {
                    logIndex = v;
                }
                else if (a == RunTimeIndexAddress)
                {
                    runTimeIndex = v;
                }
                else if (a == CurrentIndexAddress)
                {
                    currentIndex = v;
                }
            }

            if (clockWritten)
            {
                long time = 0;
                for (int i = 0; i < 4; i++)
                {
                    time = (time << 16) | values[ClockAddress + i];
                }
                SetClock(time);
            }
        }

        /// <summary>
        /// The hardware reset: logs out and clears the reset request.
        /// </summary>
        public void Reset()
        {
            loggedIn = false;
            values[HardwareResetAddress] = 0;
            ResetRequested = false;
        }

        private bool IsAccepted(ushort user, ushort password)
        {
            if (user >= FirstAppUser && user <= LastAppUser)
            {
                return false;
            }
            return logins.Contains(Tuple.Create(user, password));
        }

        private ushort Get(int address)
        {
            if (address == PasswordAddress)
            {
                return loggedIn ? LoggedIn : (ushort)0;
            }
            if (address >= LogWindowAddress && address < LogWindowAddress + 5)
            {
                bool inLog = logIndex >= 0 && logIndex < log.Count;
                if (address == LogWindowAddress)
                {
                    return inLog ? log[logIndex].Item1 : NoEntry;
                }
                long time = inLog ? log[logIndex].Item2 : 0;
                return (ushort)(time >> (16 * (LogWindowAddress + 4 - address)));
            }
            if (address >= ClockAddress && address < ClockAddress + 4)
            {
                long now = clockStart + (long)clockWatch.Elapsed.TotalSeconds;
                return (ushort)(now >> (16 * (ClockAddress + 3 - address)));
            }
            if (address == RunTimeEntryAddress)
            {
                return runTimeIndex >= 0 && runTimeIndex < days.Count ? days[runTimeIndex].Item1 : (ushort)0;
            }
            if (address == CurrentEntryAddress)
            {
                return currentIndex >= 0 && currentIndex < days.Count ? days[currentIndex].Item2 : (ushort)0;
            }
            return values[address];
        }

        private void SetClock(long unixTime)
        {
            clockStart = unixTime;
            clockWatch.Restart();
        }

        private static ushort ParseWord(string text)
        {
            int value = int.Parse(text, CultureInfo.InvariantCulture);
            if (value < short.MinValue || value > ushort.MaxValue)
            {
                throw new OverflowException("value out of 16 bits");
            }
            return (ushort)value;
        }
    }
}
