namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTFTP.
    /// </summary>
    public class GTFTP : CommandPage
    {
        public GTFTP() : base("GTFTP", "FTP Server Settings")
        {
        }
    }
}
