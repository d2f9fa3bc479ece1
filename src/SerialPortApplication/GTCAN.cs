namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTCAN.
    /// </summary>
    public class GTCAN : CommandPage
    {
        public GTCAN() : base("GTCAN", "CANBUS Configuration")
        {
        }
    }
}
