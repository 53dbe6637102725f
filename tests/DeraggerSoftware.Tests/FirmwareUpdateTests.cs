/*
 * Checks how the program picks a firmware file and uploads it. The first test hands
 * FirmwareFilesPair a plain name listing and needs no device. The other two run through
 * UpdateFirmware. That helper copies a firmware file and its MD5 file next to the MainForm
 * assembly. It then starts MainForm against a StandInController, clicks Upload in the upload
 * dialog and returns every message the answerer collected. One test compares the bytes the
 * controller received with the source file; the other forces a hardware revision that differs from
 * the bootloader's and expects nothing to arrive.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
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
            // Revision 199 has three versions here. Versions 1.5.2 and 1.5.4 each have both files,
            // listed in either order, while 1.6.0 has no MD5 file. The revision 200 pair is newer
            // but belongs to another revision, so the assertions expect 1.5.4, the newest complete
            // pair for 199.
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
            // A firmware file on its own, with no MD5 partner, yields no version info at all
            // rather than a half-filled one.
            Assert.Null(new FirmwareFilesPair(new List<string>() { "FF_199_1.6.0.galnozo_2" }, 199).FirmwareFileVersionInfo);
        }

        [Fact]
        public void UpdateFirmwareUploadsTheNewerFirmwareByteForByte()
        {
            using (StandInController controller = new StandInController())
            {
                // The expected bytes are read from the same folder that UpdateFirmware copies
                // from, so both sides use one source file.
                string firmware = Path.Combine(StandInController.Root, "stubs", "ftp", "firmware", "FF_199_1.5.4.galnozo_2");
                List<string> messages = UpdateFirmware(controller, "FF_199_1.5.4", null, "Firmware upload complete");

                Assert.Contains(messages, m => m.StartsWith("Firmware upload complete"));
                // Equal contents mean the upload reached the controller's firmware file with
                // nothing dropped or altered.
                Assert.Equal(File.ReadAllBytes(firmware), File.ReadAllBytes(controller.FirmwareFile));
            }
        }

        [Fact]
        public void UpdateFirmwareSendsNothingWhenTheBootloaderIsOfAnotherHardwareRevision()
        {
            using (StandInController controller = new StandInController())
            {
                // The registers name revision 200; the bootloader answers the ping with 199.
                List<string> messages = UpdateFirmware(controller, "FF_200_1.6.0", 200, "No valid firmware");

                Assert.Contains("No valid firmware: No valid firmware file found", messages);
                // No firmware file on the controller side shows that the upload never started.
                Assert.False(File.Exists(controller.FirmwareFile));
            }
        }

        /// <summary>
        /// Puts the firmware file and its MD5 file beside the program, connects as the integrator
        /// and runs Update firmware, clicking Upload, until a message starts with the text given.
        /// Gives the messages shown.
        /// </summary>
        private static List<string> UpdateFirmware(StandInController controller, string firmware, int? hardwareRevision, string message)
        {
            // The pair is copied beside the MainForm assembly, overwriting any files of the same
            // name.
            string programFolder = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            string firmwareFolder = Path.Combine(StandInController.Root, "stubs", "ftp", "firmware");
            string[] files = { firmware + ".galnozo_2", firmware + ".md5_2" };
            foreach (string file in files)
            {
                File.Copy(Path.Combine(firmwareFolder, file), Path.Combine(programFolder, file), true);
            }

            // The callback clicks Upload only when the button is enabled, so calls made before
            // then leave the dialog alone. It returns whether the form it was given is an
            // OnlineUpload.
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

                if (hardwareRevision.HasValue)
                {
                    // The revision is set after WaitForSerialNumber returns and before the update
                    // is started, so the update runs with this value in SessionData.
                    SessionData.HardwareRevisionNumber = hardwareRevision.Value;
                }
                form.CMnuStrip.Items[0].PerformClick();
                // The wait result is not checked here, so a timeout shows up as a failed assertion
                // in the calling test instead.
                Session.Pump(() => answerer.Messages.Exists(m => m.StartsWith(message)), 30000);
                Program.Close(form);

                // Cleanup removes the copied pair and any *_Backup.DRG file found beside the
                // program, so a later run starts from the same folder contents.
                foreach (string file in files)
                {
                    File.Delete(Path.Combine(programFolder, file));
                }
                foreach (string backup in Directory.GetFiles(programFolder, "*_Backup.DRG"))
                {
                    File.Delete(backup);
                }
                return answerer.Messages;
            }
        }
    }
}
