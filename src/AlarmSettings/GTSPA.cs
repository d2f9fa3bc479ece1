namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTSPA.
    /// </summary>
    public class GTSPA : CommandPage
    {
        public GTSPA() : base("GTSPA", "Overspeed Alarm")
        {
        }
    }
}
