namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTRMD.
    /// </summary>
    public class GTRMD : CommandPage
    {
        public GTRMD() : base("GTRMD", "Roaming Detection Configuration")
        {
        }
    }
}
