namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTCFU.
    /// </summary>
    public class GTCFU : CommandPage
    {
        public GTCFU() : base("GTCFU", "CANBUS Upgrade")
        {
        }
    }
}
