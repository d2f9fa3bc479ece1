namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTSOS.
    /// </summary>
    public class GTSOS : CommandPage
    {
        public GTSOS() : base("GTSOS", "SOS Alarm")
        {
        }
    }
}
