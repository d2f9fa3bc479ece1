namespace CyreRia.IOApplication
{
    /// <summary>
    /// Settings page for AT+GTAIS.
    /// </summary>
    public class GTAIS : CommandPage
    {
        public GTAIS() : base("GTAIS", "Analog Input Port Setting")
        {
        }
    }
}
