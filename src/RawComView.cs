using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyreRia
{
    /// <summary>
    /// Shows the raw traffic of the serial port as it arrives; Pause stops the view.
    /// </summary>
    public class RawComView : Form
    {
        /// <summary>
        /// True while the view is showing the traffic, false while it is paused.
        /// </summary>
        public bool rawview = true;
        public TextBox TB_RAW_RAWCOMVIEW;

        public RawComView()
        {
            Text = Program.DEVICE_NAME + " Raw Port View";
            ClientSize = new Size(640, 420);
            Font = new Font("Verdana", 9F);

            TB_RAW_RAWCOMVIEW = new TextBox();
            TB_RAW_RAWCOMVIEW.Multiline = true;
            TB_RAW_RAWCOMVIEW.ReadOnly = true;
            TB_RAW_RAWCOMVIEW.ScrollBars = ScrollBars.Both;
            TB_RAW_RAWCOMVIEW.Dock = DockStyle.Fill;
            CheckBox pause = new CheckBox();
            pause.Text = "Pause";
            pause.Dock = DockStyle.Bottom;
            pause.CheckedChanged += (sender, e) => { rawview = !pause.Checked; };
            Controls.Add(TB_RAW_RAWCOMVIEW);
            Controls.Add(pause);
        }

        /// <summary>
        /// Called from the serial thread, so the text is appended on the UI thread.
        /// </summary>
        public void addtext(string str)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(addtext), str);
                return;
            }
            TB_RAW_RAWCOMVIEW.AppendText(str.Replace("\r", "").Replace("\n", Environment.NewLine));
        }
    }
}
