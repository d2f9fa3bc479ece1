using System.Windows.Forms;

namespace CyreRia.IOApplication
{
    /// <summary>
    /// Settings page for AT+GTIOB, 4 entries picked by CB_IOBID_GTIOB.
    /// </summary>
    public class GTIOB : MultiEntryPage
    {
        public ComboBox CB_IOBID_GTIOB { get { return CB_ENTRY; } }

        public GTIOB() : base("GTIOB", "Input/output Port Binding", "IOB ID", 4)
        {
        }
    }
}
