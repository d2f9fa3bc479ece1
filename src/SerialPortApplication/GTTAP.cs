namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTTAP.
    /// </summary>
    public class GTTAP : CommandPage
    {
        public GTTAP() : base("GTTAP", "Taking Picture in Real Time")
        {
        }
    }
}
