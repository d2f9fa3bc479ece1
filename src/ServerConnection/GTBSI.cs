using System.Windows.Forms;

namespace CyreRia.ServerConnection
{
    /// <summary>
    /// Settings page for AT+GTBSI: the APN. Its button copies the APN fields back to the GTQSS
    /// page.
    /// </summary>
    public class GTBSI : CommandPage
    {
        public TextBox TB_APN_GTBSI;
        public TextBox TB_USERNAME_GTBSI;
        public TextBox TB_PASSWORD_GTBSI;

        public GTBSI() : base("GTBSI", "Bearer Setting Information", false)
        {
            TB_APN_GTBSI = AddText("APN:");
            TB_USERNAME_GTBSI = AddText("APN User Name:");
            TB_PASSWORD_GTBSI = AddText("APN Password:");
            AddNotifyButton("Apply to GTQSS");
            Store();
        }
    }
}
