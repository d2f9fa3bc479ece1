namespace CyreRia.IOApplication
{
    /// <summary>
    /// Settings page for AT+GTOUT.
    /// </summary>
    public class GTOUT : CommandPage
    {
        public GTOUT() : base("GTOUT", "Digital Output Port Setting")
        {
        }
    }
}
