namespace CyreRia.IOApplication
{
    /// <summary>
    /// Settings page for AT+GTDIS.
    /// </summary>
    public class GTDIS : CommandPage
    {
        public GTDIS() : base("GTDIS", "Digital Input Port Setting")
        {
        }
    }
}
