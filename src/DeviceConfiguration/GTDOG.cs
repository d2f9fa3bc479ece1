namespace CyreRia.DeviceConfiguration
{
    /// <summary>
    /// Settings page for AT+GTDOG.
    /// </summary>
    public class GTDOG : CommandPage
    {
        public GTDOG() : base("GTDOG", "Software Protocol Watchdog")
        {
        }
    }
}
