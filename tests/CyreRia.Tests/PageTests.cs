/*
 * Checks the main form's pages without a device. Each page builds its command text from its fields
 * into CommandTextList, keyed by code; multi-entry pages join one text per entry with '|', and the
 * send box follows whichever page is shown. The tests edit fields on the UI thread through Ui.Run
 * and read the texts back. They also cover saving and reloading, parsing device answers, and
 * rewriting texts after a password change. The password test restores the static password in
 * finally.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CyreRia.Tests
{
    public class PageTests
    {
        [Fact]
        public void EveryLinkShowsItsPageAndPutsItsCommandIntoTheSendBox()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            Ui.Run(() =>
            {
                int links = 0;
                // Finds the link handlers by reflection among mainForm's non-public instance
                // methods. The code is the five characters from index 3, so LL_GTBZA_LinkClicked
                // gives GTBZA.
                foreach (MethodInfo link in typeof(mainForm).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (!link.Name.StartsWith("LL_GT")) continue;
                    string code = link.Name.Substring(3, 5);
                    link.Invoke(main, new object[] { null, null });
                    // The shown page sits first in panel5, and its type is named after its code.
                    Assert.Equal(code, main.panel5.Controls[0].GetType().Name);
                    Assert.StartsWith("AT+" + code + "=gv350m,", main.TB_SEND_MAINFORM.Text);
                    // Contains rather than Equal, because a multi-entry page keeps several entries
                    // in one text.
                    Assert.Contains(main.TB_SEND_MAINFORM.Text, main.CommandTextList[code]);
                    links++;
                }
                // The fixed count of 57 makes a dropped or renamed link fail the test.
                Assert.Equal(57, links);
            });
        }

        [Fact]
        public void EditingAPageRebuildsItsCommandTextAndTheSendBoxWhileShown()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            Ui.Run(() =>
            {
                Ui.Call(main, "LL_GTBZA_LinkClicked", null, null);
                Assert.Equal("AT+GTBZA=gv350m,,FFFF$", main.TB_SEND_MAINFORM.Text);
                // Editing the shown page rebuilds both its command text and the send box at once.
                main.bza.TB_PARAMETERS.Text = "1,2,3";
                Assert.Equal("AT+GTBZA=gv350m,1,2,3,FFFF$", main.CommandTextList["GTBZA"]);
                Assert.Equal("AT+GTBZA=gv350m,1,2,3,FFFF$", main.TB_SEND_MAINFORM.Text);

                // A page that is not on screen leaves the send box alone.
                main.sos.TB_PARAMETERS.Text = "9";
                Assert.Equal("AT+GTSOS=gv350m,9,FFFF$", main.CommandTextList["GTSOS"]);
                Assert.Equal("AT+GTBZA=gv350m,1,2,3,FFFF$", main.TB_SEND_MAINFORM.Text);
            });
        }

        [Fact]
        public void MultiEntryPageKeepsOneTextPerEntryAndItsLinkShowsTheChosenEntry()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            Ui.Run(() =>
            {
                // GTPEO entry 3 gets the parameters 1,2. The GTTMP change is on another page and
                // must leave GTPEO untouched.
                main.peo.CB_PEOID_GTPEO.SelectedIndex = 3;
                main.peo.TB_PARAMETERS.Text = "1,2";
                main.tmp.CB_ALARMID_GTTMP.SelectedIndex = 5;
                Ui.Call(main, "LL_GTPEO_LinkClicked", null, null);
                Assert.Equal("AT+GTPEO=gv350m,3,1,2,FFFF$", main.TB_SEND_MAINFORM.Text);

                string[] entries = main.CommandTextList["GTPEO"].Split('|');
                // GTPEO keeps 20 entries, and an untouched entry keeps its default text with an
                // empty parameter.
                Assert.Equal(20, entries.Length);
                Assert.Equal("AT+GTPEO=gv350m,0,,FFFF$", entries[0]);
                Assert.Equal("AT+GTPEO=gv350m,3,1,2,FFFF$", entries[3]);

                // Switching entries loads the chosen entry's stored parameters into the box and,
                // since the page is shown, into the send box.
                main.peo.CB_PEOID_GTPEO.SelectedIndex = 0;
                Assert.Equal("", main.peo.TB_PARAMETERS.Text);
                Assert.Equal("AT+GTPEO=gv350m,0,,FFFF$", main.TB_SEND_MAINFORM.Text);
                main.peo.CB_PEOID_GTPEO.SelectedIndex = 3;
                Assert.Equal("1,2", main.peo.TB_PARAMETERS.Text);
            });
        }

        [Fact]
        public void RealTimeOperationKeepsTheReadMaskAcrossOtherSubCommands()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            Ui.Run(() =>
            {
                // Sub-command 2 with mask choice 0: checking configuration items 0 and 3 gives the
                // mask 1 + 8 = 9, written as 16 hex digits.
                main.rto.CB_SUBCOMMAND_GTRTO.SelectedIndex = 2;
                ((ComboBox)Ui.Field(main.rto, "CB_MASKCHOICE_GTRTO")).SelectedIndex = 0;
                CheckedListBox configuration = (CheckedListBox)Ui.Field(main.rto, "CHECKLB_CONFIGURATION_GTRTO");
                configuration.SetItemChecked(0, true);
                configuration.SetItemChecked(3, true);
                string read = "AT+GTRTO=gv350m,2,0000000000000009,0,,,,FFFF$";
                Assert.Equal(read, main.CommandTextList["GTRTO"]);

                // Through GPS and RTL (both without a mask), then through ATI (a mask of its own).
                foreach (int[] others in new[] { new[] { 0, 1 }, new[] { 22 } })
                {
                    foreach (int other in others) main.rto.CB_SUBCOMMAND_GTRTO.SelectedIndex = other;
                    Assert.DoesNotContain("0000000000000009", main.TB_SEND_MAINFORM.Text);
                    main.rto.CB_SUBCOMMAND_GTRTO.SelectedIndex = 2;
                    // Coming back to sub-command 2 must give the same text, so the checked items
                    // survive the detour.
                    Assert.Equal(read, main.CommandTextList["GTRTO"]);
                }
            });
        }

        [Fact]
        public void ServerPagesCopyTheirSharedFieldsThroughTheirButtons()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            Ui.Run(() =>
            {
                // The GTQSS button copies these fields to GTBSI and GTSRI, and those pages rebuild
                // their command texts from the copied values.
                main.qss.TB_APN_GTQSS.Text = "internet";
                main.qss.TB_MAINIP_GTQSS.Text = "127.0.0.1";
                main.qss.NUD_MAINPORT_GTQSS.Value = 5000;
                main.qss.CB_REPORTMODE_GTQSS.SelectedIndex = 3;
                main.qss.CHECK_SMSACKENABLE_GTQSS.Checked = true;
                Button(main.qss).PerformClick();
                Assert.Equal("internet", main.bsi.TB_APN_GTBSI.Text);
                Assert.Equal("127.0.0.1", main.sri.TB_MAINIP_GTSRI.Text);
                Assert.Equal(5000, main.sri.NUD_MAINPORT_GTSRI.Value);
                Assert.Equal(3, main.sri.CB_REPORTMODE_GTSRI.SelectedIndex);
                Assert.True(main.sri.CHECK_SMSSACKENABLE.Checked);
                Assert.Equal("AT+GTBSI=gv350m,internet,,,FFFF$", main.CommandTextList["GTBSI"]);
                Assert.Equal("AT+GTSRI=gv350m,3,0,127.0.0.1,5000,,0,,0,0,1,0,FFFF$", main.CommandTextList["GTSRI"]);

                // Copying also runs the other way: the GTSRI button carries its backup IP back to
                // GTQSS, and the GTBSI button carries its user name.
                main.sri.TB_BACKIP_GTSRI.Text = "10.0.0.2";
                Button(main.sri).PerformClick();
                Assert.Equal("10.0.0.2", main.qss.TB_BACKIP_GTQSS.Text);
                main.bsi.TB_USERNAME_GTBSI.Text = "user";
                Button(main.bsi).PerformClick();
                Assert.Equal("user", main.qss.TB_USERNAME_GTQSS.Text);
            });
        }

        /// <summary>
        /// Returns the first Button among the children of the page's top-level controls, searching
        /// only those two levels, or null if there is none.
        /// </summary>
        private static Button Button(UserControl page)
        {
            foreach (Control group in page.Controls)
                foreach (Control c in group.Controls)
                    if (c is Button) return (Button)c;
            return null;
        }

        [Fact]
        public void SavedFileLoadsBackIntoAFreshForm()
        {
            // Writes one form's pages to a file and reads the file into a second form; every
            // command text, single and multi-entry, has to come out equal.
            string path = Path.GetTempFileName();
            mainForm first = Ui.Start(Ui.Quiet);
            Ui.Run(() =>
            {
                first.bza.TB_PARAMETERS.Text = "1,,3";
                first.qss.TB_APN_GTQSS.Text = "apn";
                first.geo.CB_GEOID_GTGEO.SelectedIndex = 7;
                first.geo.TB_PARAMETERS.Text = "5,6";
                Ui.Call(first, "parameters_write", path);
            });
            string[] lines = File.ReadAllLines(path);
            // The file opens with a header line and then holds one AT command per line, with a
            // line for each GEO entry.
            Assert.StartsWith("Manage Tool Version:", lines[0]);
            Assert.Contains("AT+GTGEO=gv350m,7,5,6,FFFF$", lines);
            Assert.Contains("AT+GTBZA=gv350m,1,,3,FFFF$", lines);

            mainForm second = Ui.Start(Ui.Quiet);
            Ui.Run(() =>
            {
                Ui.Call(second, "parameters_read", path);
                Assert.Equal("1,,3", second.bza.TB_PARAMETERS.Text);
                Assert.Equal("apn", second.qss.TB_APN_GTQSS.Text);
                Assert.Equal(first.CommandTextList["GTGEO"], second.CommandTextList["GTGEO"]);
                // Selecting entry 7 on the fresh form shows that entry's loaded parameters.
                second.geo.CB_GEOID_GTGEO.SelectedIndex = 7;
                Assert.Equal("5,6", second.geo.TB_PARAMETERS.Text);
                foreach (string code in first.CommandTextList.Keys)
                {
                    Assert.Equal(first.CommandTextList[code], second.CommandTextList[code]);
                }
            });
        }

        [Fact]
        public void DeviceAnswersFillSingleAndMultiEntryPages()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            Ui.Run(() =>
            {
                // ParseCommandTextList maps a page to its parser for a single answer line. The
                // fields after the password fill the page, so 4,5 lands in the parameters box.
                main.ParseCommandTextList[main.bza]("+GTBZA:GV350M,gv350m,4,5,FFFF$\r");
                Assert.Equal("4,5", main.bza.TB_PARAMETERS.Text);
                main.ParseCommandTextList[main.sri]("+GTSRI:GV350M,gv350m,4,1,host,9000,,0,,30,1,0,1,FFFF$\r");
                Assert.Equal(4, main.sri.CB_REPORTMODE_GTSRI.SelectedIndex);
                Assert.Equal("host", main.sri.TB_MAINIP_GTSRI.Text);
                Assert.Equal(30, main.sri.NUD_HEARTBEAT_GTSRI.Value);

                // ParseCommandText takes a whole reply, from the query echo to OK, with one line
                // per entry. The entries are stored by index, so entry 2, answered first, still
                // comes last, and the unanswered entry 1 keeps its default text.
                main.spd.ParseCommandText("AT+GTSPD?\"gv350m\"\r\n+GTSPD:GV350M,gv350m,2,80,FFFF$\r\n+GTSPD:GV350M,gv350m,0,60,5,FFFF$\r\nOK\r\n");
                Assert.Equal(new[] { "AT+GTSPD=gv350m,0,60,5,FFFF$", "AT+GTSPD=gv350m,1,,FFFF$", "AT+GTSPD=gv350m,2,80,FFFF$" },
                    main.CommandTextList["GTSPD"].Split('|'));
            });
        }

        [Fact]
        public void GtcfgPasswordUpdateRewritesEveryCommandText()
        {
            mainForm main = Ui.Start(Ui.Quiet);
            try
            {
                Ui.Run(() =>
                {
                    // Update_password takes the first GTCFG field as the new password: secret,1
                    // gives secret, and every text's prefix, including each GTGEO entry, changes
                    // from gv350m to secret.
                    Assert.Equal("AT+GTCFG=gv350m,gv350m,FFFF$", main.CommandTextList["GTCFG"]);
                    main.cfg.TB_PARAMETERS.Text = "secret,1";
                    main.cfg.Update_password();
                    Assert.Equal("secret", Program.password);
                    Assert.Equal("gv350m", Program.oldpassword);
                    Assert.Equal("AT+GTCFG=secret,secret,1,FFFF$", main.CommandTextList["GTCFG"]);
                    Assert.StartsWith("AT+GTBSI=secret,", main.CommandTextList["GTBSI"]);
                    foreach (string entry in main.CommandTextList["GTGEO"].Split('|'))
                    {
                        Assert.StartsWith("AT+GTGEO=secret,", entry);
                    }
                    // A later edit builds its text with the new password.
                    main.bza.TB_PARAMETERS.Text = "1";
                    Assert.Equal("AT+GTBZA=secret,1,FFFF$", main.CommandTextList["GTBZA"]);
                });
            }
            finally
            {
                // Restores the static passwords so the other tests keep the default.
                Program.password = Program.oldpassword = "gv350m";
            }
        }
    }
}
