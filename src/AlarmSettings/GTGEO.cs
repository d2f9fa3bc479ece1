using System.Windows.Forms;

namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTGEO, 20 entries picked by CB_GEOID_GTGEO.
    /// </summary>
    public class GTGEO : MultiEntryPage
    {
        public ComboBox CB_GEOID_GTGEO { get { return CB_ENTRY; } }

        public GTGEO() : base("GTGEO", "Geo-Fence Configuration", "GEO ID", 20)
        {
        }
    }
}
