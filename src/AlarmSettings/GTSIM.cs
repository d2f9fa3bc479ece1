namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTSIM.
    /// </summary>
    public class GTSIM : CommandPage
    {
        public GTSIM() : base("GTSIM", "Binding SIM Card")
        {
        }
    }
}
