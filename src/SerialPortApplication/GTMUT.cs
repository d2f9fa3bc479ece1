namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTMUT.
    /// </summary>
    public class GTMUT : CommandPage
    {
        public GTMUT() : base("GTMUT", "Main Serial Port Setting")
        {
        }
    }
}
