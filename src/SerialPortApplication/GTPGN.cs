namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTPGN.
    /// </summary>
    public class GTPGN : CommandPage
    {
        public GTPGN() : base("GTPGN", "Parameter Group Number")
        {
        }
    }
}
