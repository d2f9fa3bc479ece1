namespace CyreRia.DeviceConfiguration
{
    /// <summary>
    /// Settings page for AT+GTTMA.
    /// </summary>
    public class GTTMA : CommandPage
    {
        public GTTMA() : base("GTTMA", "Time Adjustment")
        {
        }
    }
}
