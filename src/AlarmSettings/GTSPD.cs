using System.Windows.Forms;

namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTSPD, 3 entries picked by CB_SPEEDINGID_GTSPD.
    /// </summary>
    public class GTSPD : MultiEntryPage
    {
        public ComboBox CB_SPEEDINGID_GTSPD { get { return CB_ENTRY; } }

        public GTSPD() : base("GTSPD", "Speed Alarm", "Speeding ID", 3)
        {
        }
    }
}
