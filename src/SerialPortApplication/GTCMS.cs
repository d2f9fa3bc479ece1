namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTCMS.
    /// </summary>
    public class GTCMS : CommandPage
    {
        public GTCMS() : base("GTCMS", "Camera Settings")
        {
        }
    }
}
