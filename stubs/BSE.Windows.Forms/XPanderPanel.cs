// Stand-in for the BSE.Windows.Forms accordion controls that the main window uses: only the
// members its designer sets. The list stacks the captions of its panels and keeps one panel open;
// a click on a caption opens that panel.
using System.Drawing;
using System.Drawing.Drawing2D;
using WF = System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum PanelStyle { Default, Office2007 }

    public class Label : WF.Label { }

    public class ComboBox : WF.ComboBox { }

    public class XPanderPanelList : WF.Panel
    {
        public Color GradientBackground { get; set; }
        /// <summary>
        /// Only stored here, with no effect on layout or drawing, while in the library it selects
        /// the style the panels are drawn in.
        /// </summary>
        public PanelStyle PanelStyle { get; set; }

        /// <summary>Opens the given panel and closes every other one.</summary>
        internal void Open(XPanderPanel open)
        {
            foreach (WF.Control c in Controls)
            {
                XPanderPanel panel = c as XPanderPanel;
                if (panel != null) panel.expand = panel == open;
            }
            PerformLayout();
            Invalidate(true);
        }

        protected override void OnLayout(WF.LayoutEventArgs levent)
        {
            int count = 0;
            foreach (WF.Control c in Controls) if (c is XPanderPanel) count++;
            Rectangle area = DisplayRectangle;
            int open = area.Height - (count - 1) * XPanderPanel.CaptionHeight;
            int y = area.Top;
            foreach (WF.Control c in Controls)
            {
                XPanderPanel panel = c as XPanderPanel;
                if (panel == null) continue;
                int height = panel.Expand ? open : XPanderPanel.CaptionHeight;
                panel.SetBounds(area.Left, y, area.Width, height);
                y += height;
            }
        }
    }

    public class XPanderPanel : WF.Panel
    {
        internal const int CaptionHeight = 25;
        internal bool expand;

        public Font CaptionFont { get; set; }
        public Color CaptionForeColor { get; set; }
        public Color ColorCaptionGradientBegin { get; set; }
        public Color ColorCaptionGradientMiddle { get; set; }
        public Color ColorCaptionGradientEnd { get; set; }
        public Image Image { get; set; }

        public XPanderPanel()
        {
            CaptionFont = WF.Control.DefaultFont;
            ColorCaptionGradientBegin = ColorCaptionGradientEnd = SystemColors.Control;
            SetStyle(WF.ControlStyles.ResizeRedraw, true);
        }

        public bool Expand
        {
            get { return expand; }
            set
            {
                XPanderPanelList list = Parent as XPanderPanelList;
                if (value && list != null) list.Open(this);
                else expand = value;
            }
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (expand) Expand = true;
        }

        protected override void OnPaint(WF.PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (Brush back = new LinearGradientBrush(caption, ColorCaptionGradientBegin, ColorCaptionGradientEnd, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(back, caption);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, CaptionHeight - 1);
            WF.TextRenderer.DrawText(e.Graphics, (expand ? "- " : "+ ") + Text, CaptionFont, new Rectangle(6, 0, Width - 6, CaptionHeight),
                CaptionForeColor, WF.TextFormatFlags.VerticalCenter | WF.TextFormatFlags.Left);
        }

        protected override void OnMouseClick(WF.MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < CaptionHeight) Expand = true;
        }
    }
}
