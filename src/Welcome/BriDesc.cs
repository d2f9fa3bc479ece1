/*
 * Shows a white welcome panel with a bold title and a fixed label of numbered usage steps. Both
 * texts are built from Program's constants, so they follow DEVICE_NAME.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyreRia.Welcome
{
    /// <summary>
    /// The welcome page: what the tool does and how to use it.
    /// </summary>
    public class BriDesc : UserControl
    {
        public BriDesc()
        {
            BackColor = Color.White;
            Font = new Font("Verdana", 9F);
            Label title = new Label();
            // TITLE begins with a space, so this reads "GV350M Manage Tool V1.0".
            title.Text = Program.DEVICE_NAME + Program.TITLE;
            title.Font = new Font("Verdana", 12F, FontStyle.Bold);
            title.SetBounds(18, 20, 700, 25);
            Label text = new Label();
            // The label has fixed bounds of 700 by 400, so its lines wrap at that width, and text
            // past 400 pixels in height is cut off.
            text.SetBounds(18, 60, 700, 400);
            // Each "\n" starts a new line in the label, and "\n\n" leaves a blank line after the
            // first sentence.
            text.Text =
                "This tool configures the " + Program.DEVICE_NAME + " tracking device over a serial line with AT commands.\n\n" +
                "1. Start > COM Settings: choose the port, the baud rate and the device password, then OK opens the port.\n" +
                "2. Pick a command in the list on the left: its settings page opens and the send box shows its command.\n" +
                "3. Change the settings; the command in the send box follows.\n" +
                "4. Send writes the command to the device; Read reads the device's settings into the page.\n" +
                "5. The tool bar reads or writes every command at once, and saves or loads all settings as a local file.\n" +
                "6. Tool > Quick Setting Wizard sets the APN and the server in one step; Tool > Operation shows the log.\n" +
                "7. Ctrl+L shows the raw traffic of the port.";
            Controls.Add(title);
            Controls.Add(text);
        }
    }
}
