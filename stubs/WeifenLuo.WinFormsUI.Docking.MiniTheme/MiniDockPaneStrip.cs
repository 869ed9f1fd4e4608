// Stand-in for the DockPanelSuite theme packages (ThemeVS2005/VS2012/VS2015), which are not served:
// the tab strip of a dock pane. Tool windows show it at the bottom only when the pane holds more
// than one content; documents always show it.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    internal class MiniDockPaneStrip : DockPaneStripBase
    {
        private const int TabPadding = 8;

        public MiniDockPaneStrip(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        private bool IsToolWindow
        {
            get { return Appearance == DockPane.AppearanceStyle.ToolWindow; }
        }

        protected override int MeasureHeight()
        {
            if (IsToolWindow && Tabs.Count <= 1)
                return 0;
            return Font.Height + 8;
        }

        /// <summary>
        /// Gives each tab its text width and shrinks them all alike when they do not fit, so every
        /// tab stays visible.
        /// </summary>
        private void LayoutTabs()
        {
            int count = Tabs.Count;
            if (count == 0)
                return;
            int[] widths = new int[count];
            int total = 0;
            for (int i = 0; i < count; i++)
            {
                widths[i] = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 2 * TabPadding;
                total += widths[i];
            }
            int room = Width - 4;
            // Example: captions totalling 500 pixels in a 404-wide strip give room 400 and scale
            // 0.8, so a 100-pixel tab is drawn 80 wide. The Max below keeps every tab at least 1
            // pixel wide.
            float scale = total > room && total > 0 ? (float)room / total : 1f;
            int x = 2;
            for (int i = 0; i < count; i++)
            {
                int w = System.Math.Max(1, (int)(widths[i] * scale));
                Tabs[i].Rectangle = new Rectangle(x, 0, w, Height);
                x += w;
            }
        }

        protected override int HitTest(Point point)
        {
            LayoutTabs();
            for (int i = 0; i < Tabs.Count; i++)
                if (Tabs[i].Rectangle.HasValue && Tabs[i].Rectangle.Value.Contains(point))
                    return i;
            return -1;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            LayoutTabs();
            return tab.Rectangle ?? Rectangle.Empty;
        }

        public override GraphicsPath GetOutline(int index)
        {
            LayoutTabs();
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(DockPane.RectangleToScreen(DockPane.DisplayingRectangle));
            if (index >= 0 && index < Tabs.Count && Tabs[index].Rectangle.HasValue)
                path.AddRectangle(RectangleToScreen(Tabs[index].Rectangle.Value));
            return path;
        }

        /// <summary>
        /// Only repaints: tabs are shrunk to fit rather than scrolled, so no tab is ever out of
        /// view here.
        /// </summary>
        protected override void EnsureTabVisible(IDockContent content)
        {
            Invalidate();
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(MiniTheme.StripBack);
            LayoutTabs();
            using (Pen border = new Pen(MiniTheme.TabBorder))
            {
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (!Tabs[i].Rectangle.HasValue)
                        continue;
                    Rectangle r = Tabs[i].Rectangle.Value;
                    bool active = DockPane.ActiveContent == Tabs[i].Content;
                    // The active tab joins the content edge (top for tool windows, bottom for
                    // documents); the others stand back by two pixels.
                    if (IsToolWindow)
                        r = new Rectangle(r.X, 0, r.Width, Height - (active ? 1 : 3));
                    else
                        r = new Rectangle(r.X, active ? 1 : 3, r.Width, Height - (active ? 1 : 3));
                    using (SolidBrush fill = new SolidBrush(active ? SystemColors.Window : MiniTheme.StripBack))
                        g.FillRectangle(fill, r);
                    g.DrawRectangle(border, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(g, Tabs[i].Content.DockHandler.TabText, Font, r,
                        active ? SystemColors.ControlText : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter |
                        TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            }
        }
    }
}
