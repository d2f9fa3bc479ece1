namespace CyreRia.DeviceConfiguration
{
    /// <summary>
    /// Settings page for AT+GTCFG, whose first parameter is the device's new password.
    /// </summary>
    public class GTCFG : CommandPage
    {
        public GTCFG() : base("GTCFG", "Global Configuration")
        {
            TB_PARAMETERS.Text = Program.password;
        }

        /// <summary>
        /// After a successful write: the new password this command carries becomes the one every
        /// command uses.
        /// </summary>
        public void Update_password()
        {
            Program.oldpassword = Program.password;
            Program.password = TB_PARAMETERS.Text.Split(',')[0];
            Program.mainform.Update_password();
        }
    }
}
