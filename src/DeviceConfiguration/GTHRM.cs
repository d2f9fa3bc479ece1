namespace CyreRia.DeviceConfiguration
{
    /// <summary>
    /// Settings page for AT+GTHRM.
    /// </summary>
    public class GTHRM : CommandPage
    {
        public GTHRM() : base("GTHRM", "Hex Report Mask")
        {
        }
    }
}
