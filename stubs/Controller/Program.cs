// Part of the stand-in for the deragger controller device (stubs/controller), not the real thing.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace DeraggerSoftware.Stubs.Controller
{
    /// <summary>
    /// A stand-in for the deragger controller device, not the real thing: it serves one end of a
    /// pseudo-terminal pair as Modbus RTU slave 1 over a table of registers loaded from data
    /// files, and after a hardware reset as the bootloader that takes a firmware upload. Started
    /// by stubs/controller, which makes the pair and runs this under Mono with the pty shim.
    /// </summary>
    public static class Program
    {
        private const string Usage =
            "usage: Controller.exe --port DEVICE [--firmware FILE] [--ready FILE] DATAFILE...";

        /// <summary>
        /// Options: --port, the stand-in's end of the pair; --firmware, where an uploaded image is
        /// kept (default firmware.bin in the working directory); --ready, a file made once the
        /// port is open. Data files load in order, later ones over earlier ones.
        /// </summary>
        public static int Main(string[] args)
        {
            string device = null;
            string firmwarePath = "firmware.bin";
            string readyPath = null;
            List<string> dataFiles = new List<string>();

            for (int i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("--"))
                {
                    dataFiles.Add(args[i]);
                    continue;
                }
                string option = args[i];
                string value = i + 1 < args.Length ? args[++i] : null;
                if (option == "--port")
                {
                    device = value;
                }
                else if (option == "--firmware" && value != null)
                {
                    firmwarePath = value;
                }
                else if (option == "--ready" && value != null)
                {
                    readyPath = value;
                }
                else
                {
                    Console.Error.WriteLine(Usage);
                    return 2;
                }
            }
            if (device == null || dataFiles.Count == 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            RegisterTable table = new RegisterTable();
            try
            {
                foreach (string file in dataFiles)
                {
                    table.Load(file);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException)
            {
                Console.Error.WriteLine("controller: " + ex.Message);
                return 1;
            }

            using (SerialPort port = new SerialPort(device, 9600, Parity.None, 8, StopBits.One))
            {
                port.ReadTimeout = 50;
                port.Open();
                port.DiscardInBuffer();
                if (readyPath != null)
                {
                    File.WriteAllText(readyPath, device + Environment.NewLine);
                }
                Console.Error.WriteLine("controller: serving Modbus slave " + ModbusSlave.SlaveAddress + " on " + device);

                ModbusSlave slave = new ModbusSlave(port, table);
                Bootloader bootloader = new Bootloader(port, table, Path.GetFullPath(firmwarePath));
                while (true)
                {
                    slave.ServeOne();
                    if (table.ResetRequested)
                    {
                        table.Reset();
                        Console.Error.WriteLine("controller: hardware reset, in the bootloader");
                        bootloader.Run();
                    }
                }
            }
        }
    }
}
