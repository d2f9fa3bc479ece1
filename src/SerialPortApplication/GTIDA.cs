namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTIDA.
    /// </summary>
    public class GTIDA : CommandPage
    {
        public GTIDA() : base("GTIDA", "ID Authentication")
        {
        }
    }
}
