namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTIDL.
    /// </summary>
    public class GTIDL : CommandPage
    {
        public GTIDL() : base("GTIDL", "Excessive Idling Detection")
        {
        }
    }
}
