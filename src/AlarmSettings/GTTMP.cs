using System.Windows.Forms;

namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTTMP, 8 entries picked by CB_ALARMID_GTTMP.
    /// </summary>
    public class GTTMP : MultiEntryPage
    {
        public ComboBox CB_ALARMID_GTTMP { get { return CB_ENTRY; } }

        public GTTMP() : base("GTTMP", "Temperature Alarm", "Alarm ID", 8)
        {
        }
    }
}
