/*
 * Checks that dialogs opened from the main form change both the form and its stored settings: the
 * options dialog, the port dialog with a password change, and the FVR export. Each dialog is
 * handled by a delegate set on Ui.Answer before its menu handler runs, and that delegate fills in
 * the dialog and accepts it. The test that changes the static password restores it in finally, so
 * later tests start from gv350m.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CyreRia.Tests
{
    public class DialogTests
    {
        [Fact]
        public void OptionsAreWrittenToConfigAndAppliedToTheForm()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            string log = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".log");
            Ui.Answer = form =>
            {
                Options options = form as Options;
                if (options == null) return false;
                // Boxes 0, 2 and 3 are checked and box 1 is left alone; the assertions expect
                // ComStart, CommandBack and CommandSlowClock to read YES and QuickWizard to read
                // NO.
                options.CHECK_SETTINGS_OPTIONS[0].Checked = true;
                options.CHECK_SETTINGS_OPTIONS[2].Checked = true;
                options.CHECK_SETTINGS_OPTIONS[3].Checked = true;
                options.NUD_TIMEOUT_OPTIONS.Value = 25;
                options.TB_LOGPATH_OPTIONS.Text = log;
                ((Button)options.AcceptButton).PerformClick();
                return true;
            };
            Ui.Run(() => Ui.Call(main, "TSMI_OPTION_MAINFORM_Click", null, null));

            // The values are first read back from the form's ini after the dialog closes, then
            // compared with the form fields they are applied to.
            Ini ini = main.ini;
            Assert.Equal("YES", ini.ReadValue("Setting", "ComStart"));
            Assert.Equal("NO", ini.ReadValue("Setting", "QuickWizard"));
            Assert.Equal("YES", ini.ReadValue("Setting", "CommandBack"));
            Assert.Equal("YES", ini.ReadValue("Setting", "CommandSlowClock"));
            Assert.Equal("25", ini.ReadValue("Setting", "CommandTimeout"));
            Assert.Equal(log, ini.ReadValue("Setting", "LogSavePath"));
            // The chosen log path must exist as a file once the dialog is accepted.
            Assert.True(File.Exists(log));
            Assert.Equal("YES", main.COMKey);
            Assert.True(main.command_back);
            Assert.True(main.command_slowclock);
            Assert.Equal(25, main.command_timeout);
            Assert.Equal(log, main.log_save_path);
        }

        [Fact]
        public void PortDialogPasswordChangeRewritesTheCommandTexts()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            Ui.Answer = form =>
            {
                COM com = form as COM;
                if (com == null) return false;
                // A path that does not exist makes the open fail, so the form has to end up
                // disconnected while the password change still applies.
                com.CB_PORT_COM.Text = "/nonexistent/port";
                com.TB_PASSWORD_COM.Text = "newpass";
                ((Button)com.AcceptButton).PerformClick();
                return true;
            };
            try
            {
                Ui.Run(() =>
                {
                    // GTSOS is shown first, so the send box, and not only the command list, has to
                    // pick up the new password.
                    Ui.Call(main, "LL_GTSOS_LinkClicked", null, null);
                    Ui.Call(main, "TSMI_COMSETTINGS_MAIN_Click", null, null);
                    Assert.Equal("newpass", Program.password);
                    // oldpassword keeps the password in use before the dialog.
                    Assert.Equal("gv350m", Program.oldpassword);
                    Assert.Equal("/nonexistent/port", Program.portname);
                    Assert.Equal("Disconnected", ((ToolStripStatusLabel)Ui.Field(main, "com_status")).Text);
                    Assert.Equal("Connect", main.TSB_CONNECT_MAINFORM.Text);
                    Assert.Equal("AT+GTSOS=newpass,,FFFF$", main.CommandTextList["GTSOS"]);
                    Assert.Equal("AT+GTSOS=newpass,,FFFF$", main.TB_SEND_MAINFORM.Text);
                    Assert.StartsWith("AT+GTUDF=newpass,0,", main.CommandTextList["GTUDF"]);
                });
            }
            finally
            {
                // Restores the static passwords even when an assertion above failed.
                Program.password = Program.oldpassword = "gv350m";
            }
        }

        [Fact]
        public void FvrExportWritesTheChosenCommandsAndEntriesAndRefusesUnchangedOnes()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            string path = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".ini");
            Ui.Run(() =>
            {
                // Checking GTBZA and GTGEO sets one bit each in command_mask_low. Checking GEO
                // entries 2 and 4 sets geo_mask to 1<<2 | 1<<4 = 4 + 16 = 20.
                main.fvr.TB_PARAMETERS.Text = "V2";
                main.fvr.CHECKLB_COMMANDS_GTFVR.SetItemChecked(main.fvr.CHECKLB_COMMANDS_GTFVR.Items.IndexOf("GTBZA"), true);
                main.fvr.CHECKLB_COMMANDS_GTFVR.SetItemChecked(main.fvr.CHECKLB_COMMANDS_GTFVR.Items.IndexOf("GTGEO"), true);
                main.fvr.CHECKLB_GEO_GTFVR.SetItemChecked(2, true);
                main.fvr.CHECKLB_GEO_GTFVR.SetItemChecked(4, true);
                // GEO entry 2 gets the parameter 1, and entry 4 keeps its empty default.
                main.geo.CB_GEOID_GTGEO.SelectedIndex = 2;
                main.geo.TB_PARAMETERS.Text = "1";
            });
            Assert.Equal((ulong)1 << 36 | (ulong)1 << 11, Program.command_mask_low);
            Assert.Equal(20u, Program.geo_mask);

            // Cleared so that the Contains check below sees only this save's messages.
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.AnswerFile(path);
            Ui.Run(() => Ui.Call(main, "saveFVRConfigurationToolStripMenuItem_Click", null, null));
            // GTBZA still holds its default text, so the save is refused.
            Assert.Contains("Failed to save, command GTBZA is not changed", Ui.Messages);

            Ui.Run(() => main.bza.TB_PARAMETERS.Text = "1");
            Ui.AnswerFile(path);
            Ui.Run(() => Ui.Call(main, "saveFVRConfigurationToolStripMenuItem_Click", null, null));
            Assert.Contains("Finished to save FVR commands", Ui.Messages);
            // The file lists GTFVR first, then the chosen GEO entries in index order, then GTBZA.
            Assert.Equal(new[] { "AT+GTFVR=gv350m,V2,FFFF$", "AT+GTGEO=gv350m,2,1,FFFF$", "AT+GTGEO=gv350m,4,,FFFF$", "AT+GTBZA=gv350m,1,FFFF$" },
                File.ReadAllLines(path));
        }
    }
}
