namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTUPC.
    /// </summary>
    public class GTUPC : CommandPage
    {
        public GTUPC() : base("GTUPC", "Update Configuration Over The air")
        {
        }
    }
}
