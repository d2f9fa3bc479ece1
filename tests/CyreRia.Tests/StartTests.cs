/*
 * Starts the program's main form the way Program.Main does, in a fresh folder with no Config.ini,
 * then checks what the first start leaves behind. The COM dialog is answered with a port that
 * cannot open. The test then checks the warning this raises, the default settings written to
 * Config.ini, and the pages and command texts the form has registered. A second test exercises Ini
 * on a temporary file with more than one section.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CyreRia.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesDefaultsShowsPortDialogAndRegistersEveryPage()
        {
            bool asked = false;
            // The timer in Ui calls this for each modal dialog that is not a message box.
            // Returning false leaves the dialog for a later tick, and returning true resets Answer
            // so later dialogs are not touched.
            Ui.Answer = form =>
            {
                COM com = form as COM;
                if (com == null) return false;
                asked = true;
                // A port that cannot open, so the start must end in the serial-port warning
                // checked below.
                com.CB_PORT_COM.Text = "/nonexistent/port";
                ((Button)com.AcceptButton).PerformClick();
                return true;
            };
            // The UI thread adds to Messages under the same lock.
            lock (Ui.Messages) Ui.Messages.Clear();
            mainForm main = Ui.Start();

            Assert.True(asked);
            Assert.Contains("Please check the serial port", Ui.Messages);
            Ini ini = new Ini(Path.Combine(Ui.Get(() => System.Environment.CurrentDirectory), "Config.ini"));
            Assert.Equal("YES", ini.ReadValue("Setting", "ComStart"));
            Assert.Equal("YES", ini.ReadValue("Setting", "QuickWizard"));
            Assert.Equal("YES", ini.ReadValue("Setting", "CommandBack"));
            Assert.Equal("10", ini.ReadValue("Setting", "CommandTimeout"));
            Assert.Equal("NO", ini.ReadValue("Setting", "CommandSlowClock"));

            Ui.Run(() =>
            {
                // There is one more command text than registered pages.
                Assert.Equal(57, main.CommandTextList.Count);
                Assert.Equal(56, main.GetUCList.Count);
                foreach (string code in main.GetUCList.Keys)
                {
                    UserControl page = main.GetUCList[code];
                    Assert.Equal("CyreRia", page.GetType().Namespace.Split('.')[0]);
                    Assert.Equal(code, page.GetType().Name);
                    // GTRTO is left out here: its text is compared with a fixed string after the
                    // loop instead.
                    if (code != "GTRTO")
                    {
                        Assert.Equal(((CommandPage)page).GetCommandText(), main.CommandTextList[code]);
                        Assert.StartsWith("AT+" + code + "=gv350m,", main.CommandTextList[code]);
                    }
                }
                Assert.Equal("AT+GTRTO=gv350m,0,,0,,,,FFFF$", main.CommandTextList["GTRTO"]);
                // The GTFVR text is compared with the one held by main.fvr.
                Assert.Equal(main.fvr.GetCommandText(), main.CommandTextList["GTFVR"]);
                Assert.Same(main.bd, main.panel5.Controls[0]);
            });
        }

        [Fact]
        public void IniReadsWhatItWroteKeepsOtherKeysAndAnswersEmptyForMissing()
        {
            string path = Path.GetTempFileName();
            // Setting is not the first section, and Key exists only under Other.
            File.WriteAllLines(path, new[] { "[Other]", "Key=1", "[Setting]", "ComStart=NO" });
            Ini ini = new Ini(path);

            ini.WriteValue("Setting", "ComStart", "YES");
            // Writing Key under Setting must add it there and leave Other's Key at 1.
            ini.WriteValue("Setting", "Key", "2");
            ini.WriteValue("New", "Key", "3");

            Assert.Equal("YES", ini.ReadValue("Setting", "ComStart"));
            Assert.Equal("2", ini.ReadValue("Setting", "Key"));
            Assert.Equal("1", ini.ReadValue("Other", "Key"));
            // A second Ini instance reads the file afresh, so the value must have reached the
            // disk.
            Assert.Equal("3", new Ini(path).ReadValue("New", "Key"));
            Assert.Equal("", ini.ReadValue("Setting", "Missing"));
            Assert.Equal("", ini.ReadValue("Missing", "Key"));
            // A file that does not exist answers empty, as missing keys and sections do.
            Assert.Equal("", new Ini(path + ".none").ReadValue("Setting", "ComStart"));
        }
    }
}
