using System.Windows.Forms;

namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTFSC, 5 entries picked by CB_TABLEID_GTFSC.
    /// </summary>
    public class GTFSC : MultiEntryPage
    {
        public ComboBox CB_TABLEID_GTFSC { get { return CB_ENTRY; } }

        public GTFSC() : base("GTFSC", "Fuel Sensor Calibration Table", "Table ID", 5)
        {
        }
    }
}
