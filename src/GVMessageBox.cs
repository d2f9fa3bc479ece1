/*
 * Shows one message beside a check mark or an exclamation mark in a fixed 380 by 120 dialog, and
 * OK closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyreRia
{
    /// <summary>
    /// A small modal message box; success shows a green mark, a warning a red one.
    /// </summary>
    public class GVMessageBox : DialogForm
    {
        public Label LB_MESSAGE;

        public GVMessageBox(string text, string caption, bool success) : base(caption, 380, 120)
        {

            Label mark = new Label();
            mark.Text = success ? "\u2714" : "!";
            mark.ForeColor = success ? Color.Green : Color.Red;
            mark.Font = new Font("Verdana", 20F, FontStyle.Bold);
            mark.SetBounds(15, 20, 40, 40);

            LB_MESSAGE = new Label();
            LB_MESSAGE.Text = text;
            // The label has a fixed size, so text wraps inside 305 by 50 pixels and the dialog
            // never grows to fit it.
            LB_MESSAGE.SetBounds(60, 20, 305, 50);

            Controls.Add(mark);
            Controls.Add(LB_MESSAGE);
            AcceptButton = AddButton("OK", 150, 80, DialogResult.OK, null);
        }
    }
}
