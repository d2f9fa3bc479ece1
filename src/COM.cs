/*
 * Edits the serial port name, baud rate and device password held in Program's static fields. The
 * dialog reads them when it is built and writes them back only in the OK handler, so Cancel leaves
 * every one unchanged. After the dialog closes, the caller can check Passwordchanged to learn
 * whether the password was edited; the previous value then sits in Program.oldpassword.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace CyreRia
{
    /// <summary>
    /// The port settings dialog: port, baud rate and device password. OK answers Yes, Cancel No.
    /// </summary>
    public class COM : DialogForm
    {
        public bool Passwordchanged = false;
        public ComboBox CB_PORT_COM;
        public ComboBox CB_BAUDRATE_COM;
        public TextBox TB_PASSWORD_COM;

        public COM() : base(Program.DEVICE_NAME + " COM Settings", 340, 170)
        {

            // Editable, so that a port the system does not list (a device path) can be typed.
            CB_PORT_COM = new ComboBox();
            CB_PORT_COM.Items.AddRange(SerialPort.GetPortNames());
            // A port remembered from before is shown even if the system no longer lists it;
            // otherwise the first listed port is used, or empty text when none is listed.
            CB_PORT_COM.Text = Program.portname != "" ? Program.portname : (CB_PORT_COM.Items.Count > 0 ? (string)CB_PORT_COM.Items[0] : "");
            CB_BAUDRATE_COM = new ComboBox();
            CB_BAUDRATE_COM.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_BAUDRATE_COM.Items.AddRange(new object[] { "115200", "57600", "38400", "19200", "9600" });
            CB_BAUDRATE_COM.SelectedItem = Program.baudrate.ToString();
            // A saved rate not in the list leaves SelectedIndex at -1, so the box falls back to
            // item 0, 115200.
            if (CB_BAUDRATE_COM.SelectedIndex < 0) CB_BAUDRATE_COM.SelectedIndex = 0;
            TB_PASSWORD_COM = new TextBox();
            TB_PASSWORD_COM.Text = Program.password;

            AddRows(new string[] { "Port:", "Baud Rate:", "Password:" }, new Control[] { CB_PORT_COM, CB_BAUDRATE_COM, TB_PASSWORD_COM }, 20, 130, 180);
            // A button given a handler gets no DialogResult, so the form stays open until
            // BTN_OK_Click sets one.
            AcceptButton = AddButton("OK", 130, 130, DialogResult.None, new EventHandler(BTN_OK_Click));
            CancelButton = AddButton("Cancel", 225, 130, DialogResult.No, null);
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Program.portname = CB_PORT_COM.Text;
            Program.baudrate = Convert.ToInt32(CB_BAUDRATE_COM.Text);
            // Retyping the same password is not a change, so Passwordchanged stays false and
            // oldpassword keeps its value.
            if (TB_PASSWORD_COM.Text != Program.password)
            {
                Program.oldpassword = Program.password;
                Program.password = TB_PASSWORD_COM.Text;
                Passwordchanged = true;
            }
            DialogResult = DialogResult.Yes;
        }
    }
}
