using System.Windows.Forms;

namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTURT, 2 entries picked by CB_UARTNUMBER_GTURT.
    /// </summary>
    public class GTURT : MultiEntryPage
    {
        public ComboBox CB_UARTNUMBER_GTURT { get { return CB_ENTRY; } }

        public GTURT() : base("GTURT", "Sub Serial Port Settings", "UART Number", 2)
        {
        }
    }
}
