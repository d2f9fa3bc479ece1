namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTHBM.
    /// </summary>
    public class GTHBM : CommandPage
    {
        public GTHBM() : base("GTHBM", "Harsh Behavior Monitoring")
        {
        }
    }
}
