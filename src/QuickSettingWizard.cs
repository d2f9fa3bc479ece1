/*
 * Copies the GTQSS page's current values into its own controls, and Finish copies them back before
 * writing. Writing sends three commands in order, each through Write. While the dialog writes, a
 * handler attached for that time appends incoming text to received, and Write polls it. The
 * outcome is shown in a message box.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using CyreRia.ServerConnection;

namespace CyreRia
{
    /// <summary>
    /// Asks for the quick server settings; Finish puts them into the GTQSS page and writes that
    /// page's command to the device between wake-up and sleep, reading the answers itself while
    /// the main form's handler is detached.
    /// </summary>
    public class QuickSettingWizard : DialogForm
    {
        public TextBox TB_APN_WIZARD;
        public TextBox TB_USERNAME_WIZARD;
        public TextBox TB_PASSWORD_WIZARD;
        public TextBox TB_MAINIP_WIZARD;
        public NumericUpDown NUD_MAINPORT_WIZARD;
        public ComboBox CB_REPORTMODE_WIZARD;
        /// <summary>
        /// Filled by the DataReceived handler on the serial port's thread; cleared and read by
        /// Write on the UI thread.
        /// </summary>
        private string received = "";

        public QuickSettingWizard() : base(Program.DEVICE_NAME + " Quick Setting Wizard", 460, 300)
        {
            GTQSS qss = Program.mainform.qss;

            TB_APN_WIZARD = new TextBox();
            TB_APN_WIZARD.Text = qss.TB_APN_GTQSS.Text;
            TB_USERNAME_WIZARD = new TextBox();
            TB_USERNAME_WIZARD.Text = qss.TB_USERNAME_GTQSS.Text;
            TB_PASSWORD_WIZARD = new TextBox();
            TB_PASSWORD_WIZARD.Text = qss.TB_PASSWORD_GTQSS.Text;
            TB_MAINIP_WIZARD = new TextBox();
            TB_MAINIP_WIZARD.Text = qss.TB_MAINIP_GTQSS.Text;
            NUD_MAINPORT_WIZARD = new NumericUpDown();
            NUD_MAINPORT_WIZARD.Maximum = 65535;
            // Maximum is raised before Value is copied, because NumericUpDown throws when Value
            // exceeds Maximum, and its default maximum is 100.
            NUD_MAINPORT_WIZARD.Value = qss.NUD_MAINPORT_GTQSS.Value;
            CB_REPORTMODE_WIZARD = new ComboBox();
            CB_REPORTMODE_WIZARD.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_REPORTMODE_WIZARD.Items.AddRange(GTQSS.ReportModes);
            // Both combo boxes are filled from GTQSS.ReportModes, so the same index names the same
            // mode.
            CB_REPORTMODE_WIZARD.SelectedIndex = qss.CB_REPORTMODE_GTQSS.SelectedIndex;

            AddRows(new string[] { "APN:", "APN User Name:", "APN Password:", "Main Server IP/Domain:", "Main Server Port:", "Report Mode:" },
                new Control[] { TB_APN_WIZARD, TB_USERNAME_WIZARD, TB_PASSWORD_WIZARD, TB_MAINIP_WIZARD, NUD_MAINPORT_WIZARD, CB_REPORTMODE_WIZARD }, 20, 200, 240);
            // DialogResult.None keeps Finish from closing the dialog before the writes end; the
            // handler sets OK itself.
            AcceptButton = AddButton("Finish", 260, 255, DialogResult.None, new EventHandler(BTN_FINISH_Click));
            CancelButton = AddButton("Cancel", 355, 255, DialogResult.Cancel, null);
        }

        private void BTN_FINISH_Click(object sender, EventArgs e)
        {
            GTQSS qss = Program.mainform.qss;
            qss.TB_APN_GTQSS.Text = TB_APN_WIZARD.Text;
            qss.TB_USERNAME_GTQSS.Text = TB_USERNAME_WIZARD.Text;
            qss.TB_PASSWORD_GTQSS.Text = TB_PASSWORD_WIZARD.Text;
            qss.TB_MAINIP_GTQSS.Text = TB_MAINIP_WIZARD.Text;
            qss.NUD_MAINPORT_GTQSS.Value = NUD_MAINPORT_WIZARD.Value;
            qss.CB_REPORTMODE_GTQSS.SelectedIndex = CB_REPORTMODE_WIZARD.SelectedIndex;

            SerialPort sp = Program.mainform.sp;
            SerialDataReceivedEventHandler handler = (s, args) => { received += sp.ReadExisting(); };
            sp.DataReceived += handler;
            bool success;
            try
            {
                // The && chain stops at the first failure: if the wake-up command fails, neither
                // GTQSS nor the sleep command is sent.
                success = Write(sp, "AT+ESLP=0") && Write(sp, Program.mainform.CommandTextList["GTQSS"]) && Write(sp, "AT+ESLP=1");
            }
            catch
            {
                // Any exception during the writes, such as from a closed port, counts as failure.
                success = false;
            }
            // Detached whether or not the writes succeeded, since the catch lets execution reach
            // this line.
            sp.DataReceived -= handler;
            new GVMessageBox(success ? "Succeed to write GTQSS" : "Failed to write GTQSS", Program.DEVICE_NAME + " MessageBox", success).ShowDialog();
            // The dialog closes with OK even when the write failed; only the message box tells the
            // two apart.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sends one command and waits up to 3 s for the answer that follows its echo.
        /// </summary>
        private bool Write(SerialPort sp, string command)
        {
            received = "";
            // WriteLine adds the port's NewLine after this "\r"; with the default "\n" the device
            // gets "...\r\n".
            sp.WriteLine(command + "\r");
            DateTime deadline = DateTime.Now.AddSeconds(3);
            while (DateTime.Now < deadline)
            {
                // Keeps the form responsive during the wait of up to 3 s.
                Application.DoEvents();
                Thread.Sleep(20);
                string answer = received;
                int echo = answer.IndexOf(command);
                if (echo >= 0)
                {
                    // Only text after the echo is searched, so words inside the echoed command are
                    // not taken as the reply. For example, "AT+ESLP=0\r\r\nOK\r\n" leaves
                    // "\r\r\nOK\r\n", which returns true.
                    answer = answer.Substring(echo + command.Length);
                    if (answer.Contains("OK")) return true;
                    // OK is tested first, so a reply holding both OK and ERROR counts as success.
                    if (answer.Contains("ERROR") || answer.Contains("Password error")) return false;
                }
            }
            // Reached on timeout, including when the echo never arrived.
            return false;
        }
    }
}
