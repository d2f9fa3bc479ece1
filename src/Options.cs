/*
 * Shows four YES/NO flags from the main form's ini file as check boxes, plus the command timeout
 * and log path taken from the main form's fields. On OK, every value is written to the Setting
 * section first and then copied into the main form's fields. Cancel closes the dialog without
 * touching either the ini file or the main form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CyreRia
{
    /// <summary>
    /// The Config.ini settings; OK writes them and applies them to the running main form.
    /// </summary>
    public class Options : DialogForm
    {
        /// <summary>
        /// Keys, the labels in the constructor and CHECK_SETTINGS_OPTIONS share indexes.
        /// BTN_OK_Click relies on that order when it maps boxes 0 to 3 onto COMKey, QuickKey,
        /// command_back and command_slowclock.
        /// </summary>
        private static readonly string[] Keys = { "ComStart", "QuickWizard", "CommandBack", "CommandSlowClock" };
        public CheckBox[] CHECK_SETTINGS_OPTIONS = new CheckBox[Keys.Length];
        public NumericUpDown NUD_TIMEOUT_OPTIONS;
        public TextBox TB_LOGPATH_OPTIONS;

        public Options() : base(Program.DEVICE_NAME + " Options", 460, 280)
        {

            string[] names = { "Show the port settings at start", "Show the quick setting wizard at start", "Show the result of each command", "Slow clock (no wake-up step)" };
            for (int i = 0; i < Keys.Length; i++)
            {
                CHECK_SETTINGS_OPTIONS[i] = new CheckBox();
                CHECK_SETTINGS_OPTIONS[i].Text = names[i];
                // Only the exact text YES checks a box, so a missing key, which reads as "",
                // leaves it unchecked.
                CHECK_SETTINGS_OPTIONS[i].Checked = Program.mainform.ini.ReadValue("Setting", Keys[i]) == "YES";
                CHECK_SETTINGS_OPTIONS[i].SetBounds(20, 15 + 30 * i, 420, 22);
                Controls.Add(CHECK_SETTINGS_OPTIONS[i]);
            }

            NUD_TIMEOUT_OPTIONS = new NumericUpDown();
            // With the default minimum of 0, a command_timeout outside 0 to 3600 makes the
            // assignment of Value throw ArgumentOutOfRangeException.
            NUD_TIMEOUT_OPTIONS.Maximum = 3600;
            NUD_TIMEOUT_OPTIONS.Value = Program.mainform.command_timeout;
            TB_LOGPATH_OPTIONS = new TextBox();
            TB_LOGPATH_OPTIONS.Text = Program.mainform.log_save_path;
            AddRows(new string[] { "Command Timeout:", "Log File:" }, new Control[] { NUD_TIMEOUT_OPTIONS, TB_LOGPATH_OPTIONS }, 145, 180, 180);
            // Browse only fills the text box; nothing is saved until OK.
            AddButton("Browse", 365, 179, DialogResult.None, new EventHandler(BTN_BROWSE_Click));
            AcceptButton = AddButton("OK", 260, 235, DialogResult.None, new EventHandler(BTN_OK_Click));
            CancelButton = AddButton("Cancel", 355, 235, DialogResult.Cancel, null);
        }

        private void BTN_BROWSE_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Log File|*.log;*.txt|All Files|*.*";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                TB_LOGPATH_OPTIONS.Text = sfd.FileName;
            }
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            mainForm main = Program.mainform;
            for (int i = 0; i < Keys.Length; i++)
            {
                main.ini.WriteValue("Setting", Keys[i], CHECK_SETTINGS_OPTIONS[i].Checked ? "YES" : "NO");
            }
            main.ini.WriteValue("Setting", "CommandTimeout", NUD_TIMEOUT_OPTIONS.Value.ToString());
            // The start keeps a log path only when the file exists, so it is created here.
            if (TB_LOGPATH_OPTIONS.Text != "" && !File.Exists(TB_LOGPATH_OPTIONS.Text))
            {
                // Close releases the stream that File.Create returns, so the new empty file is not
                // left locked.
                File.Create(TB_LOGPATH_OPTIONS.Text).Close();
            }
            main.ini.WriteValue("Setting", "LogSavePath", TB_LOGPATH_OPTIONS.Text);

            main.COMKey = CHECK_SETTINGS_OPTIONS[0].Checked ? "YES" : "NO";
            main.QuickKey = CHECK_SETTINGS_OPTIONS[1].Checked ? "YES" : "NO";
            main.command_back = CHECK_SETTINGS_OPTIONS[2].Checked;
            main.command_slowclock = CHECK_SETTINGS_OPTIONS[3].Checked;
            main.command_timeout = (int)NUD_TIMEOUT_OPTIONS.Value;
            main.log_save_path = TB_LOGPATH_OPTIONS.Text;
            // Setting DialogResult is what closes the dialog, because the OK button itself carries
            // DialogResult.None.
            DialogResult = DialogResult.OK;
        }
    }
}
