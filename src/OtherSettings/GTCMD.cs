using System.Windows.Forms;

namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTCMD, 32 entries picked by CB_COMMANDID_GTCMD.
    /// </summary>
    public class GTCMD : MultiEntryPage
    {
        public ComboBox CB_COMMANDID_GTCMD { get { return CB_ENTRY; } }

        public GTCMD() : base("GTCMD", "Command String Storage", "Command ID", 32)
        {
        }
    }
}
