namespace CyreRia.DeviceConfiguration
{
    /// <summary>
    /// Settings page for AT+GTOWH.
    /// </summary>
    public class GTOWH : CommandPage
    {
        public GTOWH() : base("GTOWH", "Outside Working Hours")
        {
        }
    }
}
