using System.Windows.Forms;

namespace CyreRia
{
    /// <summary>
    /// The tool's name and supported protocol version, and the device's hardware and software
    /// versions that the main form fills in.
    /// </summary>
    public class About : DialogForm
    {
        public Label label_hardware;
        public Label label_software;

        public About() : base("About " + Program.DEVICE_NAME, 420, 200)
        {
            Label tool = new Label();
            tool.Text = Program.DEVICE_NAME + Program.TITLE;
            Label version = new Label();
            version.Text = Program.SUPPORT_VERSION;
            label_hardware = new Label();
            label_software = new Label();
            AddRows(new string[] { "Tool:", "Support Version:", "Hardware Version:", "Software Version:" },
                new Control[] { tool, version, label_hardware, label_software }, 20, 170, 230);
            AcceptButton = AddButton("OK", 170, 155, DialogResult.OK, null);
        }
    }
}
