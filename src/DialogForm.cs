using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyreRia
{
    /// <summary>
    /// The fixed-size dialog the tool's dialogs share: labelled input rows and buttons.
    /// </summary>
    public class DialogForm : Form
    {
        public DialogForm(string title, int width, int height)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(width, height);
            Font = new Font("Verdana", 9F);
        }

        /// <summary>
        /// One row per input, 35 pixels apart from top down: its label at the left, the input
        /// from x on.
        /// </summary>
        protected void AddRows(string[] names, Control[] inputs, int top, int x, int width)
        {
            for (int i = 0; i < inputs.Length; i++)
            {
                Label label = new Label();
                label.Text = names[i];
                label.SetBounds(20, top + 3 + 35 * i, x - 20, 20);
                inputs[i].SetBounds(x, top + 35 * i, width, 22);
                Controls.Add(label);
                Controls.Add(inputs[i]);
            }
        }

        /// <summary>
        /// A button that answers result, or runs click when it is given.
        /// </summary>
        protected Button AddButton(string text, int x, int y, DialogResult result, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(x, y, 85, 27);
            if (click != null) button.Click += click;
            else button.DialogResult = result;
            Controls.Add(button);
            return button;
        }
    }
}
