/*
 * Drives the main form against the device process over a pseudo-terminal line, and checks three
 * things: what the device logged as received, what the form shows, and which messages it raised.
 * Each test builds its own DeviceLine in a using block, so the line, the device and the opened
 * port are torn down even when an assertion fails. StartOpen resets the shared message list and
 * the static version fields, starts the form with fixed settings and opens the line through the
 * port dialog. Press then clicks on the UI thread, and WaitMessage or Ui.WaitFor poll for the
 * outcome, because replies arrive after the click handler returns.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace CyreRia.Tests
{
    /// <summary>
    /// The serial jobs end to end, through the device stand-in on a pseudo-terminal line.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// Settings the device tests start the form with: no port opened at start, no quick wizard,
        /// CommandBack on, a command timeout of 10 and CommandSlowClock off.
        /// </summary>
        private static readonly string[] Loud = { "[Setting]", "ComStart=NO", "QuickWizard=NO", "CommandBack=YES", "CommandTimeout=10", "CommandSlowClock=NO" };

        /// <summary>
        /// Returns a main form whose port is already open on the line's tool end, and fails the
        /// test at once if the open did not take.
        /// </summary>
        private static mainForm StartOpen(DeviceLine line)
        {
            // Ui.Messages is shared by every test, so it is cleared here to keep WaitMessage from
            // matching a message left over from an earlier test.
            lock (Ui.Messages) Ui.Messages.Clear();
            // The version fields are static and survive between tests; setting them to N/A means
            // the device-info checks can only pass on values the device returned in this test.
            Program.software_version = Program.hardware_version = Program.protocol_version = Program.imei = "N/A";
            mainForm main = Ui.Start(Loud);
            line.Open(main);
            Assert.True(Ui.Get(() => main.sp.IsOpen));
            return main;
        }

        /// <summary>
        /// Runs the optional link handler and then the button handler inside a single UI-thread
        /// call, so the button acts on the page the link just showed; a null link clicks only the
        /// button.
        /// </summary>
        private static void Press(mainForm main, string link, string button)
        {
            Ui.Run(() =>
            {
                if (link != null) Ui.Call(main, link, null, null);
                Ui.Call(main, button, null, null);
            });
        }

        /// <summary>
        /// Polls the shared message list under its lock for up to the given number of seconds; on
        /// timeout the failure text lists every message seen, joined by slashes.
        /// </summary>
        private static void WaitMessage(string text, int seconds = 20)
        {
            Assert.True(Ui.WaitFor(() => { lock (Ui.Messages) return Ui.Messages.Contains(text); }, seconds), "no message: " + text + " in " + string.Join(" / ", Ui.Messages));
        }

        /// <summary>
        /// Counts non-overlapping occurrences in the device log; Regex.Escape makes '+', '?' and
        /// '$' in AT commands match literally.
        /// </summary>
        private static int Count(string log, string text)
        {
            return Regex.Matches(log, Regex.Escape(text)).Count;
        }

        [Fact]
        public void SendStoresThePageInTheDeviceAndReadFillsItBack()
        {
            using (DeviceLine line = new DeviceLine())
            {
                mainForm main = StartOpen(line);
                // The form's log file is pointed at a temp file so the GTBZA line it records can
                // be checked after the read.
                string logFile = Path.GetTempFileName();
                Ui.Run(() =>
                {
                    main.log_save_path = logFile;
                    Ui.Call(main, "LL_GTBZA_LinkClicked", null, null);
                    main.bza.TB_PARAMETERS.Text = "1,5,2";
                });
                Press(main, null, "BTN_SEND_MAINFORM_Click");
                WaitMessage("Succeed to Write GTBZA");
                // Contains on the joined lines checks both presence and order: the setup commands
                // come before the GTBZA write and ESLP=1 comes after it.
                Assert.Contains("device: received AT+ESLP=0\ndevice: received AT+MCUCMD=1\ndevice: received AT+MCUCMD=17\ndevice: received AT+IDVER\n" +
                    "device: received AT+QFCT=0217\ndevice: received AT+GTBZA=gv350m,1,5,2,FFFF$\ndevice: received AT+ESLP=1", line.Log);
                Ui.Run(() =>
                {
                    ListView log = (ListView)Ui.Field(main, "LV_LOG_MAINFORM");
                    // SubItems[3] of the newest log row holds the result text.
                    Assert.Equal("Success", log.Items[log.Items.Count - 1].SubItems[3].Text);
                    string info = ((ToolStripStatusLabel)Ui.Field(main, "LB_DEVINFO")).Text;
                    // These values could only have come from the device during the send, since
                    // StartOpen reset them to N/A.
                    Assert.Contains("Protocol Version:0C0102", info);
                    Assert.Contains("Software Version:GV350M_R01A02V01", info);
                    Assert.Contains("IMEI:861585040012345", info);
                    Assert.Equal("GV350M_HW_V1.2", Program.hardware_version);
                    // The page is overwritten with 9, so the read that follows has to bring 1,5,2
                    // back from the device.
                    main.bza.TB_PARAMETERS.Text = "9";
                });

                Press(main, null, "BTN_READ_MAINFORM_Click");
                WaitMessage("Succeed to Read GTBZA");
                Assert.Equal("1,5,2", Ui.Get(() => main.bza.TB_PARAMETERS.Text));
                // Polled rather than read once, because the logged line may reach the file after
                // the message is raised.
                Assert.True(Ui.WaitFor(() => File.ReadAllText(logFile).Contains("] AT+GTBZA=gv350m,1,5,2,FFFF$")));

                string versions = null;
                // Handles the About dialog when it opens: records its two version labels and
                // closes it; any other form gets false.
                Ui.Answer = form =>
                {
                    About about = form as About;
                    if (about == null) return false;
                    versions = about.label_hardware.Text + " " + about.label_software.Text;
                    about.Close();
                    return true;
                };
                Press(main, null, "TSMI_ABOUT_MAINFORM_Click");
                Assert.Equal("GV350M_HW_V1.2 GV350M_R01A02V01", versions);

                // The connect button toggles: the first press closes the port, a send then only
                // reports that the uart is closed, and a second press reopens it.
                Press(main, null, "TSB_CONNECT_MAINFORM_Click");
                Assert.False(Ui.Get(() => main.sp.IsOpen));
                Press(main, null, "BTN_SEND_MAINFORM_Click");
                WaitMessage("Please open the uart first");
                Press(main, null, "TSB_CONNECT_MAINFORM_Click");
                Assert.True(Ui.Get(() => main.sp.IsOpen));
            }
        }

        [Fact]
        public void ReadAllFillsEveryPageAndWriteAllSendsEveryEntry()
        {
            string config = Path.GetTempFileName();
            // These three commands are handed to the device as its stored settings, which read-all
            // is expected to bring back into the pages.
            File.WriteAllLines(config, new[] { "AT+GTSRI=gv350m,3,0,host,9000,,0,,30,0,1,0,FFFF$", "AT+GTGEO=gv350m,4,77,FFFF$", "AT+GTFRI=gv350m,1,2,FFFF$" });
            using (DeviceLine line = new DeviceLine("--config " + config))
            {
                mainForm main = StartOpen(line);
                Press(main, null, "TSMI_READFROMDEVICE_MAINFORM_Click");
                // Read-all issues many queries in turn, hence the longer wait.
                WaitMessage("Finished to read all the configuration", 60);
                Ui.Run(() =>
                {
                    Assert.Equal("host", main.sri.TB_MAINIP_GTSRI.Text);
                    // Multi-entry texts are joined by '|', and entry 4 must equal the stored line
                    // exactly.
                    Assert.Equal("AT+GTGEO=gv350m,4,77,FFFF$", main.CommandTextList["GTGEO"].Split('|')[4]);
                    Assert.Equal("1,2", main.fri.TB_PARAMETERS.Text);
                });
                // GTGEO is queried once for all its entries, and GTRTO is not queried at all.
                Assert.Equal(1, Count(line.Log, "received AT+GTGEO?"));
                Assert.Equal(0, Count(line.Log, "received AT+GTRTO?"));

                Press(main, null, "TSB_SENDALL_MAINFORM_Click");
                WaitMessage("Finished to write all the configuration", 90);
                string log = line.Log;
                // Write-all sends one command per entry of each multi-entry page: 20 GTGEO, 32
                // GTUDF and 5 GTFFC. It leaves GTFVR out and ends with ESLP=1.
                Assert.Equal(20, Count(log, "received AT+GTGEO=gv350m,"));
                Assert.Equal(32, Count(log, "received AT+GTUDF=gv350m,"));
                Assert.Equal(5, Count(log, "received AT+GTFFC=gv350m,"));
                Assert.Contains("received AT+GTSRI=gv350m,3,0,host,9000,,0,,30,0,1,0,FFFF$", log);
                Assert.Equal(0, Count(log, "received AT+GTFVR"));
                Assert.EndsWith("received AT+ESLP=1\n", log);
            }
        }

        [Fact]
        public void WrongPasswordDropsTheQueueAndNoAnswerEndsInFailure()
        {
            // The device is started with another password, so commands carrying the default one
            // are refused.
            using (DeviceLine line = new DeviceLine("--password other"))
            {
                mainForm main = StartOpen(line);
                Press(main, "LL_GTGEO_LinkClicked", "BTN_SEND_MAINFORM_Click");
                WaitMessage("Password is error");
                // Executing_CMD turning null shows the pending queue was dropped; the device saw
                // only one GTGEO write and no closing ESLP=1.
                Assert.True(Ui.WaitFor(() => Ui.Field(main, "Executing_CMD") == null));
                string log = line.Log;
                Assert.Equal(1, Count(log, "received AT+GTGEO="));
                Assert.Equal(0, Count(log, "received AT+ESLP=1"));

                // With the device killed nothing answers, so the next send has to time out and
                // leave a Fail row.
                line.StopDevice();
                Press(main, "LL_GTSOS_LinkClicked", "BTN_SEND_MAINFORM_Click");
                WaitMessage("Failed to Write GTSOS");
                Ui.Run(() =>
                {
                    ListView rows = (ListView)Ui.Field(main, "LV_LOG_MAINFORM");
                    Assert.Equal("Fail", rows.Items[rows.Items.Count - 1].SubItems[3].Text);
                });
            }
        }

        [Fact]
        public void ErrorAnswerGivesAFailRowThatTheLogMenuReExecutesExportsAndDeletes()
        {
            using (DeviceLine line = new DeviceLine())
            {
                mainForm main = StartOpen(line);
                Ui.Run(() =>
                {
                    Ui.Call(main, "LL_GTSOS_LinkClicked", null, null);
                    // The send box is overwritten after the link fills it, so the form sends a
                    // command that no page builds.
                    main.TB_SEND_MAINFORM.Text = "AT+XYZ=1,2";
                    Ui.Call(main, "BTN_SEND_MAINFORM_Click", null, null);
                });
                // For the command AT+XYZ=1,2 the expected message names XYZ=1.
                WaitMessage("Failed to Write XYZ=1");
                ListView rows = (ListView)Ui.Field(main, "LV_LOG_MAINFORM");
                Assert.Equal("Fail", Ui.Get(() => rows.Items[0].SubItems[3].Text));

                Ui.Run(() =>
                {
                    // The operation menu is opened before the row is selected; re-executing the
                    // row adds a second log row and sends the command a second time.
                    Ui.Call(main, "TSMI_OPERATION_MAINFORM_Click", null, null);
                    rows.Items[0].Selected = true;
                    Ui.Call(main, "TSMI_REEXECUTE_MAINFORM_Click", null, null);
                });
                Assert.True(Ui.WaitFor(() => rows.Items.Count == 2));
                Assert.Equal(2, Count(line.Log, "received AT+XYZ=1,2"));

                string export = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
                Ui.AnswerFile(export);
                Press(main, null, "TSMI_EXPORTALL_MAINFORM_Click");
                // Two log rows give two exported lines, and each line ends in a tab and the result
                // text.
                Assert.Equal(2, File.ReadAllLines(export).Length);
                Assert.EndsWith("\tFail", File.ReadAllLines(export)[1]);
                Ui.Run(() =>
                {
                    // One of the two Fail rows is deleted, so a single row remains and it still
                    // reads Fail.
                    Ui.Call(main, "TSMI_DELETE_MAINFORM_Click", null, null);
                    Assert.Equal("Fail", rows.Items[0].SubItems[3].Text);
                    Assert.Single(rows.Items);
                });
            }
        }

        [Fact]
        public void WritingGtcfgWithANewPasswordMakesLaterCommandsCarryIt()
        {
            using (DeviceLine line = new DeviceLine())
            {
                try
                {
                    mainForm main = StartOpen(line);
                    Ui.Run(() =>
                    {
                        Ui.Call(main, "LL_GTCFG_LinkClicked", null, null);
                        // The GTCFG parameter newpass becomes the password, and the later GTBZA
                        // write must carry it in place of gv350m.
                        main.cfg.TB_PARAMETERS.Text = "newpass";
                    });
                    Press(main, null, "BTN_SEND_MAINFORM_Click");
                    WaitMessage("Succeed to Write GTCFG");
                    Assert.Equal("newpass", Program.password);

                    Press(main, "LL_GTBZA_LinkClicked", "BTN_SEND_MAINFORM_Click");
                    WaitMessage("Succeed to Write GTBZA");
                    Assert.Contains("received AT+GTBZA=newpass,,FFFF$", line.Log);
                }
                finally
                {
                    // The password is static; restoring it keeps the later tests on the default.
                    Program.password = Program.oldpassword = "gv350m";
                }
            }
        }

        [Fact]
        public void QuickSettingWizardWritesGtqssToTheDevice()
        {
            using (DeviceLine line = new DeviceLine())
            {
                mainForm main = StartOpen(line);
                // Fills the wizard's APN, main IP, port and report mode and accepts it; the same
                // values must then show in the GTQSS page and in the GTQSS command the device
                // receives between ESLP=0 and ESLP=1.
                Ui.Answer = form =>
                {
                    QuickSettingWizard wizard = form as QuickSettingWizard;
                    if (wizard == null) return false;
                    wizard.TB_APN_WIZARD.Text = "apn";
                    wizard.TB_MAINIP_WIZARD.Text = "tracker.example";
                    wizard.NUD_MAINPORT_WIZARD.Value = 6000;
                    wizard.CB_REPORTMODE_WIZARD.SelectedIndex = 3;
                    ((Button)wizard.AcceptButton).PerformClick();
                    return true;
                };
                Press(main, null, "TSMI_QUICKWIZARD_MAINFORM_Click");
                WaitMessage("Succeed to write GTQSS");
                Assert.Equal("apn", Ui.Get(() => main.qss.TB_APN_GTQSS.Text));
                Assert.Contains("received AT+ESLP=0\ndevice: received AT+GTQSS=gv350m,apn,,,3,0,tracker.example,6000,,0,,0,0,0,0,FFFF$\ndevice: received AT+ESLP=1", line.Log);
            }
        }
    }
}
