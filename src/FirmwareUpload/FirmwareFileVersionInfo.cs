using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace DeraggerSoftware.FirmwareUpload
{
    /// <summary>
    /// A firmware file and what its name tells: the name is FF_[hardware revision]_[major].[minor].[micro].galnozo_2,
    /// for example FF_199_1.5.4.galnozo_2, and its MD5 file has the same name ending in .md5_2.
    /// The files lie beside the program.
    /// </summary>
    public class FirmwareFileVersionInfo
    {
        private const string FIRMWARE_EXTENSION = ".galnozo_2";
        private const string MD5_EXTENSION = ".md5_2";
        private static readonly Regex NameRule = new Regex(@"^FF_(\d+)_(\d+)\.(\d+)\.(\d+)\.galnozo_2$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Reads the version and hardware revision from the file name. The file is valid when its
        /// name follows the rule and it is for the hardware revision given.
        /// </summary>
        public FirmwareFileVersionInfo(string fileName, int hwRevision)
        {
            FileName = fileName ?? String.Empty;
            MD5FileName = String.Empty;
            IsValid = false;

            Match m = NameRule.Match(Path.GetFileName(FileName));
            if (m.Success)
            {
                HardwareRevision = int.Parse(m.Groups[1].Value);
                Version = new VersionNumber(int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value), int.Parse(m.Groups[4].Value));
                MD5FileName = FileName.Substring(0, FileName.Length - FIRMWARE_EXTENSION.Length) + MD5_EXTENSION;
                IsValid = (HardwareRevision == hwRevision);
            }
        }

        /// <summary>
        /// The firmware file's name
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// The name of the file that holds the firmware file's MD5 hash
        /// </summary>
        public string MD5FileName { get; set; }

        /// <summary>
        /// True when the name follows the rule and is for the hardware revision asked for
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// The firmware version, from the name
        /// </summary>
        public VersionNumber Version { get; private set; }

        /// <summary>
        /// The hardware revision the firmware is for, from the name
        /// </summary>
        public int HardwareRevision { get; private set; }

        /// <summary>
        /// Compares the MD5 hash of the firmware file with the one its MD5 file holds (as hex text,
        /// the first word of the file).
        /// </summary>
        /// <returns>True when both files are there and the hashes match</returns>
        public bool CheckMD5HashCodes()
        {
            try
            {
                String sFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                String expected = File.ReadAllText(Path.Combine(sFilePath, MD5FileName)).Trim().Split(' ', '\t', '\r', '\n')[0];

                using (MD5 md5 = MD5.Create())
                using (FileStream fs = File.OpenRead(Path.Combine(sFilePath, FileName)))
                {
                    String actual = BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", String.Empty);
                    return String.Equals(actual, expected, StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
