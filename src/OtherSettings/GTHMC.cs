namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTHMC.
    /// </summary>
    public class GTHMC : CommandPage
    {
        public GTHMC() : base("GTHMC", "Hour Meter Counter")
        {
        }
    }
}
