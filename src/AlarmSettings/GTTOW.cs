namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTTOW.
    /// </summary>
    public class GTTOW : CommandPage
    {
        public GTTOW() : base("GTTOW", "Tow Alarm")
        {
        }
    }
}
