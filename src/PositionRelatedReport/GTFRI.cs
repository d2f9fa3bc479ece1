namespace CyreRia.PositionRelatedReport
{
    /// <summary>
    /// Settings page for AT+GTFRI.
    /// </summary>
    public class GTFRI : CommandPage
    {
        public GTFRI() : base("GTFRI", "Fixed Report Information")
        {
        }
    }
}
