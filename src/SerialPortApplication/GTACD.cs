namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTACD.
    /// </summary>
    public class GTACD : CommandPage
    {
        public GTACD() : base("GTACD", "I-button Settings")
        {
        }
    }
}
