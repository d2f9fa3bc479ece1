/*
 * Builds the report part of the GTQSS page without the APN fields. It reuses GTQSS's static option
 * lists, so an index chosen on one page names the same option on the other, and the port and
 * heartbeat limits match GTQSS.
 */
using System.Windows.Forms;

namespace CyreRia.ServerConnection
{
    /// <summary>
    /// Settings page for AT+GTSRI: how and where the device reports. Its button copies the report
    /// fields back to the GTQSS page.
    /// </summary>
    public class GTSRI : CommandPage
    {
        public ComboBox CB_REPORTMODE_GTSRI;
        public ComboBox CB_BUFFERMODE_GTSRI;
        public TextBox TB_MAINIP_GTSRI;
        public NumericUpDown NUD_MAINPORT_GTSRI;
        public TextBox TB_BACKIP_GTSRI;
        public NumericUpDown NUD_BACKPORT_GTSRI;
        public TextBox TB_SMSGATEWAY_GTSRI;
        public NumericUpDown NUD_HEARTBEAT_GTSRI;
        public ComboBox CB_SACKENABLE_GTSRI;
        public CheckBox CHECK_SMSSACKENABLE;
        public ComboBox CB_PROTOCOLFORMATE_GTSRI;

        public GTSRI() : base("GTSRI", "Backend Server Registration Information", false)
        {
            // Same list as CB_REPORTMODE_GTQSS, so SelectedIndex can be copied between the two as
            // it stands.
            CB_REPORTMODE_GTSRI = AddChoice("Report Mode:", GTQSS.ReportModes);
            CB_BUFFERMODE_GTSRI = AddChoice("Buffer Mode:", GTQSS.BufferModes);
            TB_MAINIP_GTSRI = AddText("Main Server IP/Domain:");
            NUD_MAINPORT_GTSRI = AddNumber("Main Server Port:", 65535);
            TB_BACKIP_GTSRI = AddText("Backup Server IP:");
            NUD_BACKPORT_GTSRI = AddNumber("Backup Server Port:", 65535);
            TB_SMSGATEWAY_GTSRI = AddText("SMS Gateway:");
            NUD_HEARTBEAT_GTSRI = AddNumber("Heartbeat Interval:", 360);
            // Index 0 is disabled and 1 is enabled, as in GTQSS.SackModes.
            CB_SACKENABLE_GTSRI = AddChoice("SACK Enable:", GTQSS.SackModes);
            CHECK_SMSSACKENABLE = AddCheck("SMS ACK Enable:");
            CB_PROTOCOLFORMATE_GTSRI = AddChoice("Protocol Format:", GTQSS.ProtocolFormats);
            // Added after every field and before Store, in the same order as on the GTQSS page.
            AddNotifyButton("Apply to GTQSS");
            Store();
        }
    }
}
