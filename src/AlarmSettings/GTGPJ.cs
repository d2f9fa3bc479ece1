namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTGPJ.
    /// </summary>
    public class GTGPJ : CommandPage
    {
        public GTGPJ() : base("GTGPJ", "GPS Jamming Alarm")
        {
        }
    }
}
