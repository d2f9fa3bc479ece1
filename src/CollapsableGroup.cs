/*
 * Draws its own caption bar over the top BarHeight pixels and switches the panel's height when
 * that bar is clicked. The top padding pushes docked children below the bar. The height before
 * collapsing is kept in expandedHeight; on expanding, ExpandToSize wins only when its height is
 * positive. AdvanceNumericUpDown adds nothing to NumericUpDown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyreRia
{
    /// <summary>
    /// A panel with a caption bar; a click on the bar collapses the content to the bar or expands
    /// it again (to ExpandToSize when it is set). Children sit below the bar.
    /// </summary>
    public class CollapsableGroup : Panel
    {
        private const int BarHeight = 25;
        private string caption = "";
        private int expandedHeight;
        private bool collapsed;

        public CollapsableGroup()
        {
            CaptionBarBackColor = SystemColors.ControlDarkDark;
            Padding = new Padding(0, BarHeight, 0, 0);
            // Repaints the whole control on every resize, so the bar and caption stretch to the
            // new width.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color CaptionBarBackColor { get; set; }

        public Size ExpandToSize { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, Width, BarHeight);
            using (SolidBrush back = new SolidBrush(CaptionBarBackColor))
            {
                e.Graphics.FillRectangle(back, bar);
            }
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                // The sign shows what a click will do: "+" expands and "-" collapses.
                TextRenderer.DrawText(e.Graphics, (collapsed ? "+  " : "-  ") + caption, bold, new Rectangle(8, 0, Width - 8, BarHeight),
                    Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Clicks below the bar belong to the content and change nothing.
            if (e.Y >= BarHeight)
            {
                return;
            }
            if (collapsed)
            {
                // Example: collapsed from 200 with ExpandToSize unset, it returns to 200; with an
                // ExpandToSize height of 300, it opens to 300.
                Height = ExpandToSize.Height > 0 ? ExpandToSize.Height : expandedHeight;
            }
            else
            {
                expandedHeight = Height;
                Height = BarHeight;
            }
            collapsed = !collapsed;
            Invalidate();
        }
    }

    public class AdvanceNumericUpDown : NumericUpDown
    {
    }
}
