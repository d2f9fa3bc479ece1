namespace CyreRia.DeviceConfiguration
{
    /// <summary>
    /// Settings page for AT+GTPIN.
    /// </summary>
    public class GTPIN : CommandPage
    {
        public GTPIN() : base("GTPIN", "Auto-Unlock PIN")
        {
        }
    }
}
