using System.Windows.Forms;

namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTUDF, 32 entries picked by CB_GROUPID_GTUDF.
    /// </summary>
    public class GTUDF : MultiEntryPage
    {
        public ComboBox CB_GROUPID_GTUDF { get { return CB_ENTRY; } }

        public GTUDF() : base("GTUDF", "User Defined Function", "Group ID", 32)
        {
        }
    }
}
