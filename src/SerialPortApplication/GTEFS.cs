namespace CyreRia.SerialPortApplication
{
    /// <summary>
    /// Settings page for AT+GTEFS.
    /// </summary>
    public class GTEFS : CommandPage
    {
        public GTEFS() : base("GTEFS", "External Digital Fuel Sensor")
        {
        }
    }
}
