namespace CyreRia.AlarmSettings
{
    /// <summary>
    /// Settings page for AT+GTASC.
    /// </summary>
    public class GTASC : CommandPage
    {
        public GTASC() : base("GTASC", "Three Axis Self-Calibration")
        {
        }
    }
}
