namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTCRA.
    /// </summary>
    public class GTCRA : CommandPage
    {
        public GTCRA() : base("GTCRA", "Crash Alarm")
        {
        }
    }
}
