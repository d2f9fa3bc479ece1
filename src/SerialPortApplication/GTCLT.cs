using System.Windows.Forms;

namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTCLT, 20 entries picked by CB_GROUPID_GTCLT.
    /// </summary>
    public class GTCLT : MultiEntryPage
    {
        public ComboBox CB_GROUPID_GTCLT { get { return CB_ENTRY; } }

        public GTCLT() : base("GTCLT", "CANBUS Alarm", "Group ID", 20)
        {
        }
    }
}
