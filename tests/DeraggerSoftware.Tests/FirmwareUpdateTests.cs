using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DeraggerSoftware.FirmwareUpload;
using DeraggerSoftware.UserControls.Dialogs;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The firmware update: the choice of firmware file and the upload to the stand-in controller.
    /// </summary>
    public class FirmwareUpdateTests
    {
        [Fact]
        public void FirmwarePairsWithItsMd5FileAndTheNewestIsChosen()
        {
            List<string> listing = new List<string>()
            {
                "FF_199_1.5.2.galnozo_2", "FF_199_1.5.2.md5_2",
                "FF_199_1.5.4.md5_2", "FF_199_1.5.4.galnozo_2",
                "FF_199_1.6.0.galnozo_2",
                "FF_200_1.7.0.galnozo_2", "FF_200_1.7.0.md5_2"
            };

            FirmwareFileVersionInfo newest = new FirmwareFilesPair(listing, 199).FirmwareFileVersionInfo;

            Assert.Equal("FF_199_1.5.4.galnozo_2", newest.FileName);
            Assert.Equal("FF_199_1.5.4.md5_2", newest.MD5FileName);
            Assert.Equal("1.5.4", newest.Version.AsString);
            Assert.Null(new FirmwareFilesPair(new List<string>() { "FF_199_1.6.0.galnozo_2" }, 199).FirmwareFileVersionInfo);
        }

        [Fact]
        public void UpdateFirmwareUploadsTheNewerFirmwareByteForByte()
        {
            string programFolder = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            string firmwareFolder = Path.Combine(StandInController.Root, "stubs", "ftp", "firmware");
            string[] files = { "FF_199_1.5.4.galnozo_2", "FF_199_1.5.4.md5_2" };
            foreach (string file in files)
            {
                File.Copy(Path.Combine(firmwareFolder, file), Path.Combine(programFolder, file), true);
            }

            using (StandInController controller = new StandInController())
            using (DialogAnswerer answerer = new DialogAnswerer(f =>
            {
                OnlineUpload upload = f as OnlineUpload;
                if (upload != null && Session.Field<Button>(upload, "buttonUpload").Enabled)
                {
                    Session.Field<Button>(upload, "buttonUpload").PerformClick();
                }
                return upload != null;
            }))
            {
                MainForm form = Program.Start("-C" + controller.Port + "#", "-U1234#", "-P4321#");
                Program.WaitForSerialNumber(form);

                form.CMnuStrip.Items[0].PerformClick();
                Session.Pump(() => answerer.Messages.Exists(m => m.StartsWith("Firmware upload complete")), 30000);

                Assert.Contains(answerer.Messages, m => m.StartsWith("Firmware upload complete"));
                Assert.Equal(File.ReadAllBytes(Path.Combine(firmwareFolder, files[0])), File.ReadAllBytes(controller.FirmwareFile));
                Program.Close(form);
            }

            foreach (string file in files)
            {
                File.Delete(Path.Combine(programFolder, file));
            }
            foreach (string backup in Directory.GetFiles(programFolder, "*_Backup.DRG"))
            {
                File.Delete(backup);
            }
        }
    }
}
