/*
 * Drives the firmware upgrade window against a DeviceLine opened on the main form's port, whose
 * Log records what the device side received. Firmware builds .enc files with a chosen name and
 * packet lengths. Upgrade opens the window through its private link handler, picks a file through
 * the answered file dialog, starts the upgrade and waits for a final result text. The tests cover
 * a full upgrade followed by a normal command, files with bad headers, and firmware named for
 * another device.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CyreRia.Tests
{
    public class UpgradeTests
    {
        /// <summary>
        /// An .enc file: a 128-byte header with the firmware name at offset 6, then packets each
        /// led by its 2-byte big-endian length.
        /// </summary>
        private static string Firmware(string name, params int[] packets)
        {
            MemoryStream file = new MemoryStream();
            // All zero except the name, so bytes past the name's end stay zero.
            byte[] header = new byte[128];
            Encoding.ASCII.GetBytes(name).CopyTo(header, 6);
            file.Write(header, 0, header.Length);
            // A fixed seed makes every generated file's packet bytes repeatable.
            Random random = new Random(1);
            foreach (int length in packets)
            {
                // The first two random bytes are overwritten with the length, so each packet is
                // its length plus two bytes on disk. For example, a length of 300 is written as
                // 0x01 0x2C.
                byte[] packet = new byte[length + 2];
                random.NextBytes(packet);
                packet[0] = (byte)(length >> 8);
                packet[1] = (byte)length;
                file.Write(packet, 0, packet.Length);
            }
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".enc");
            File.WriteAllBytes(path, file.ToArray());
            return path;
        }

        private static string Upgrade(mainForm main, string firmware)
        {
            Ui.Run(() => Ui.Call(main, "LL_Upgrade_LinkClicked", null, null));
            // This is set before the click, because the click opens a modal file dialog that the
            // Ui timer answers while Invoke waits.
            Ui.AnswerFile(firmware);
            Ui.Run(() => ((Button)Ui.Field(main.upg, "BTN_SELECT_UPGRADE")).PerformClick());
            Ui.Run(() => ((Button)Ui.Field(main.upg, "BTN_START_UPGRADE")).PerformClick());
            Label result = (Label)Ui.Field(main.upg, "LB_RESULT_UPGRADE");
            // Waits up to 60 seconds for success, a failure, or the device-mismatch text,
            // whichever appears first.
            Assert.True(Ui.WaitFor(() => result.Text == "Success" || result.Text.Contains("Fail") || result.Text.Contains("doesn't match"), 60));
            return Ui.Get(() => result.Text);
        }

        [Fact]
        public void UpgradeSendsEveryPacketAndTheWindowWorksAgain()
        {
            using (DeviceLine line = new DeviceLine())
            {
                lock (Ui.Messages) Ui.Messages.Clear();
                // Command feedback is on here, unlike Ui.Quiet, so the GTBZA write afterwards
                // reports its result.
                mainForm main = Ui.Start("[Setting]", "ComStart=NO", "QuickWizard=NO", "CommandBack=YES", "CommandTimeout=10", "CommandSlowClock=NO");
                line.Open(main);
                // The payloads are 300 + 1000 + 50 = 1350 bytes, which the device log must report
                // without the two-byte length prefixes.
                Assert.Equal("Success", Upgrade(main, Firmware("GV350M_R01A03V05", 300, 1000, 50)));
                Assert.True(Ui.WaitFor(() => line.Log.Contains("device: upgrade received 1350 bytes in 3 packets")));
                // The menu must be usable again once the upgrade has finished.
                Assert.True(Ui.Get(() => ((MenuStrip)Ui.Field(main, "menuStrip1")).Enabled));

                Ui.Run(() =>
                {
                    // Opening a command page and sending it shows the port still works after the
                    // upgrade.
                    Ui.Call(main, "LL_GTBZA_LinkClicked", null, null);
                    Ui.Call(main, "BTN_SEND_MAINFORM_Click", null, null);
                });
                Assert.True(Ui.WaitFor(() => { lock (Ui.Messages) return Ui.Messages.Contains("Succeed to Write GTBZA"); }));
            }
        }

        [Fact]
        public void FirmwareWithABadHeaderIsReportedAtSelectAndAtStart()
        {
            using (DeviceLine line = new DeviceLine())
            {
                mainForm main = Ui.Start(Ui.Quiet);
                line.Open(main);
                Ui.Run(() => Ui.Call(main, "LL_Upgrade_LinkClicked", null, null));
                // A good file first, so Start is enabled when the bad ones are picked after it.
                Ui.AnswerFile(Firmware("GV350M_R01A03V05", 10));
                Ui.Run(() => ((Button)Ui.Field(main.upg, "BTN_SELECT_UPGRADE")).PerformClick());
                lock (Ui.Messages) Ui.Messages.Clear();

                string tooShort = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".enc");
                // The file is 40 bytes, shorter than the 128-byte header, though the name still
                // sits at offset 6 after six dots.
                File.WriteAllBytes(tooShort, Encoding.ASCII.GetBytes("......GV350M_R01A03V05".PadRight(40, 'A')));
                // The first file has a valid header size but a name that differs from the good
                // one's form.
                foreach (string firmware in new[] { Firmware("GV350M_R1", 10), tooShort })
                {
                    Ui.AnswerFile(firmware);
                    Ui.Run(() => ((Button)Ui.Field(main.upg, "BTN_SELECT_UPGRADE")).PerformClick());
                    Ui.Run(() => ((Button)Ui.Field(main.upg, "BTN_START_UPGRADE")).PerformClick());
                }
                // Two bad files, each reported once at select and once at start, give 4 messages.
                lock (Ui.Messages) Assert.Equal(4, Ui.Messages.FindAll(m => m == "The firmware selected contains some errors").Count);
                // No upgrade packets may reach the device.
                Assert.DoesNotContain("received", line.Log);
            }
        }

        [Fact]
        public void FirmwareOfAnotherDeviceIsRefused()
        {
            using (DeviceLine line = new DeviceLine())
            {
                mainForm main = Ui.Start(Ui.Quiet);
                line.Open(main);
                Assert.Equal("The firmware selected doesn't match this device", Upgrade(main, Firmware("GV300W_R02A01V01", 10)));
                // The refusal must come before anything containing "bootloader" reaches the device
                // log.
                Assert.DoesNotContain("bootloader", line.Log);
            }
        }
    }
}
