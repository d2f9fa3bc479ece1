using System.Windows.Forms;

namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTPEO, 20 entries picked by CB_PEOID_GTPEO.
    /// </summary>
    public class GTPEO : MultiEntryPage
    {
        public ComboBox CB_PEOID_GTPEO { get { return CB_ENTRY; } }

        public GTPEO() : base("GTPEO", "Polygon Geo-Fence", "PEO ID", 20)
        {
        }
    }
}
