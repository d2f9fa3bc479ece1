namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTGLM.
    /// </summary>
    public class GTGLM : CommandPage
    {
        public GTGLM() : base("GTGLM", "Google Link SMS Configuration")
        {
        }
    }
}
