namespace CyreRia.DeviceConfiguration
{
    /// <summary>
    /// Settings page for AT+GTPDS.
    /// </summary>
    public class GTPDS : CommandPage
    {
        public GTPDS() : base("GTPDS", "Preserve Device Special Logical State")
        {
        }
    }
}
