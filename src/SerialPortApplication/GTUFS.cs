namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTUFS.
    /// </summary>
    public class GTUFS : CommandPage
    {
        public GTUFS() : base("GTUFS", "Upgrade Of Fuel Sensor")
        {
        }
    }
}
