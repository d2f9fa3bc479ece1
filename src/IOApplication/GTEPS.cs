namespace CyreRia.IOApplication
{
    /// <summary>
    /// Settings page for AT+GTEPS.
    /// </summary>
    public class GTEPS : CommandPage
    {
        public GTEPS() : base("GTEPS", "External Power Supply Monitoring")
        {
        }
    }
}
