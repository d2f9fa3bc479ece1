namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTBZA.
    /// </summary>
    public class GTBZA : CommandPage
    {
        public GTBZA() : base("GTBZA", "Buzzer Alarm")
        {
        }
    }
}
