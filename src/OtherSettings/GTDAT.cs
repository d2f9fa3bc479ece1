namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTDAT.
    /// </summary>
    public class GTDAT : CommandPage
    {
        public GTDAT() : base("GTDAT", "Data Transfer")
        {
        }
    }
}
