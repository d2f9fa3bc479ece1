/*
 * Builds the GTQSS page's rows in the order the Add calls run, and publishes the option lists that
 * GTSRI and the quick setting wizard reuse, so a combo box index means the same option on every
 * page that uses them.
 */
using System.Windows.Forms;

namespace CyreRia.ServerConnection
{
    /// <summary>
    /// Settings page for AT+GTQSS: the APN and the backend server in one command. Its button
    /// copies the shared fields to the GTSRI and GTBSI pages.
    /// </summary>
    public class GTQSS : CommandPage
    {
        /// <summary>
        /// Each item starts with its code, and codes run from 0 without gaps, so an item's index
        /// equals its code: index 3 is "3: TCP long connection". The wizard copies SelectedIndex
        /// between pages on this basis.
        /// </summary>
        public static readonly string[] ReportModes = { "0: Stop mode", "1: TCP short connection preferred", "2: TCP short connection forced", "3: TCP long connection", "4: UDP", "5: SMS only", "6: UDP with fixed local port", "7: TCP long connection with backup" };
        public static readonly string[] BufferModes = { "0: Disable", "1: Low priority", "2: High priority" };
        public static readonly string[] ProtocolFormats = { "0: ASCII", "1: HEX" };
        public static readonly string[] SackModes = { "0: Disable", "1: Enable" };

        public TextBox TB_APN_GTQSS;
        public TextBox TB_USERNAME_GTQSS;
        public TextBox TB_PASSWORD_GTQSS;
        public ComboBox CB_REPORTMODE_GTQSS;
        public ComboBox CB_BUFFERMODE_GTQSS;
        public TextBox TB_MAINIP_GTQSS;
        public NumericUpDown NUD_MAINPORT_GTQSS;
        public TextBox TB_BACKIP_GTQSS;
        public NumericUpDown NUD_BACKPORT_GTQSS;
        public TextBox TB_SMSGATEWAY_GTQSS;
        public NumericUpDown NUD_HEARTBEAT_GTQSS;
        public ComboBox CB_SACKENABLE_GTQSS;
        public CheckBox CHECK_SMSACKENABLE_GTQSS;
        public ComboBox CB_PROTOCOLFORMATE_GTQSS;

        public GTQSS() : base("GTQSS", "Quick Start Settings", false)
        {
            TB_APN_GTQSS = AddText("APN:");
            TB_USERNAME_GTQSS = AddText("APN User Name:");
            TB_PASSWORD_GTQSS = AddText("APN Password:");
            CB_REPORTMODE_GTQSS = AddChoice("Report Mode:", ReportModes);
            CB_BUFFERMODE_GTQSS = AddChoice("Buffer Mode:", BufferModes);
            TB_MAINIP_GTQSS = AddText("Main Server IP/Domain:");
            // 65535 is the highest TCP or UDP port number.
            NUD_MAINPORT_GTQSS = AddNumber("Main Server Port:", 65535);
            TB_BACKIP_GTQSS = AddText("Backup Server IP:");
            // The backup port takes the same 0 to 65535 range as the main port.
            NUD_BACKPORT_GTQSS = AddNumber("Backup Server Port:", 65535);
            TB_SMSGATEWAY_GTQSS = AddText("SMS Gateway:");
            NUD_HEARTBEAT_GTQSS = AddNumber("Heartbeat Interval:", 360);
            CB_SACKENABLE_GTQSS = AddChoice("SACK Enable:", SackModes);
            CHECK_SMSACKENABLE_GTQSS = AddCheck("SMS ACK Enable:");
            // The apply button and Store come after the last field, so every row exists before
            // they run.
            CB_PROTOCOLFORMATE_GTQSS = AddChoice("Protocol Format:", ProtocolFormats);
            AddNotifyButton("Apply to GTSRI and GTBSI");
            Store();
        }
    }
}
