using System.Windows.Forms;

namespace CyreRia.PositionRelatedReport
{
    /// <summary>
    /// Settings page for AT+GTFFC, 5 entries picked by CB_PRIORITY_GTFFC.
    /// </summary>
    public class GTFFC : MultiEntryPage
    {
        public ComboBox CB_PRIORITY_GTFFC { get { return CB_ENTRY; } }

        public GTFFC() : base("GTFFC", "Frequency Change of Fixed Report Configuration", "Priority", 5)
        {
        }
    }
}
