namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTSSR.
    /// </summary>
    public class GTSSR : CommandPage
    {
        public GTSSR() : base("GTSSR", "Start/Stop Report")
        {
        }
    }
}
