namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTWLT.
    /// </summary>
    public class GTWLT : CommandPage
    {
        public GTWLT() : base("GTWLT", "White Number List Configuration")
        {
        }
    }
}
