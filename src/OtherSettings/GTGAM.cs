namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTGAM.
    /// </summary>
    public class GTGAM : CommandPage
    {
        public GTGAM() : base("GTGAM", "GPS-Assisted Motion Measurement")
        {
        }
    }
}
