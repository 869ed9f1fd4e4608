// Stand-in for the DockPanelSuite theme packages (ThemeVS2005/VS2012/VS2015), which are not served:
// the auto-hide tab strips along the DockPanel's edges and the window an auto-hidden pane slides
// out in.
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    internal class MiniAutoHideStrip : AutoHideStripBase
    {
        private const int TabPadding = 8;
        private const int PaneGap = 6;

        private static readonly DockState[] AutoHideStates =
        {
            DockState.DockTopAutoHide, DockState.DockBottomAutoHide,
            DockState.DockLeftAutoHide, DockState.DockRightAutoHide
        };

        private Control layoutParent;

        private class MiniTab : Tab
        {
            public Rectangle Bounds;

            public MiniTab(IDockContent content) : base(content) { }
        }

        public MiniAutoHideStrip(DockPanel panel) : base(panel)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override Tab CreateTab(IDockContent content)
        {
            return new MiniTab(content);
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        private static bool IsVertical(DockState state)
        {
            return state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide;
        }

        /// <summary>
        /// Places the tabs of one edge one after another along the strip, with a gap between panes.
        /// </summary>
        private void LayoutTabs(DockState state)
        {
            Rectangle strip = GetTabStripRectangle(state);
            bool vertical = IsVertical(state);
            int pos = vertical ? strip.Top : strip.Left;
            foreach (Pane pane in GetPanes(state))
            {
                foreach (Tab tab in pane.AutoHideTabs)
                {
                    // A null TabText measures as an empty string, so a tab without a caption is
                    // still 2 * TabPadding = 16 pixels long.
                    int length = TextRenderer.MeasureText(tab.Content.DockHandler.TabText ?? "", Font).Width + 2 * TabPadding;
                    ((MiniTab)tab).Bounds = vertical
                        ? new Rectangle(strip.Left, pos, strip.Width, length)
                        : new Rectangle(pos, strip.Top, length, strip.Height);
                    pos += length;
                }
                pos += PaneGap;
            }
        }

        protected override IDockContent HitTest(Point point)
        {
            foreach (DockState state in AutoHideStates)
            {
                // Tab bounds are not kept between calls. Every hit test, bounds query and paint
                // lays the edges out again from the current captions and font.
                LayoutTabs(state);
                foreach (Pane pane in GetPanes(state))
                    foreach (Tab tab in pane.AutoHideTabs)
                        if (((MiniTab)tab).Bounds.Contains(point))
                            return tab.Content;
            }
            return null;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            foreach (DockState state in AutoHideStates)
                LayoutTabs(state);
            return ((MiniTab)tab).Bounds;
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        /// <summary>
        /// The strip spans the whole DockPanel and relies on its Region to leave the dock windows
        /// visible. Mono's X11 backend does not shape child windows, so the strip is kept at the
        /// back of the DockPanel's z-order, where only its edges show.
        /// </summary>
        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (layoutParent != null)
                layoutParent.Layout -= Parent_Layout;
            layoutParent = Parent;
            if (layoutParent != null)
                layoutParent.Layout += Parent_Layout;
        }

        private void Parent_Layout(object sender, LayoutEventArgs e)
        {
            if (Parent != null && Parent.Controls.GetChildIndex(this) != Parent.Controls.Count - 1)
                SendToBack();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(MiniTheme.StripBack))
            using (SolidBrush fill = new SolidBrush(SystemColors.Window))
            using (SolidBrush text = new SolidBrush(SystemColors.ControlText))
            using (Pen border = new Pen(MiniTheme.TabBorder))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                foreach (DockState state in AutoHideStates)
                {
                    Rectangle strip = GetTabStripRectangle(state);
                    if (strip.Width <= 0 || strip.Height <= 0)
                        continue;
                    g.FillRectangle(back, strip);
                    LayoutTabs(state);
                    bool vertical = IsVertical(state);
                    foreach (Pane pane in GetPanes(state))
                        foreach (Tab tab in pane.AutoHideTabs)
                        {
                            Rectangle r = ((MiniTab)tab).Bounds;
                            r.Inflate(vertical ? -2 : 0, vertical ? 0 : -2);
                            g.FillRectangle(fill, r);
                            g.DrawRectangle(border, r.X, r.Y, r.Width - 1, r.Height - 1);
                            string caption = tab.Content.DockHandler.TabText;
                            if (vertical)
                            {
                                // libgdiplus ignores StringFormatFlags.DirectionVertical, so the
                                // text is turned a quarter turn clockwise with a transform instead.
                                System.Drawing.Drawing2D.GraphicsState saved = g.Save();
                                g.TranslateTransform(r.Right, r.Top);
                                g.RotateTransform(90);
                                g.DrawString(caption, Font, text, new RectangleF(0, 0, r.Height, r.Width), format);
                                g.Restore(saved);
                            }
                            else
                                g.DrawString(caption, Font, text, r, format);
                        }
                }
            }
        }
    }

    /// <summary>
    /// The slide-out window of an auto-hidden pane. The library's base class does not place its
    /// pane, so this one fills the window with the active pane and puts the splitter on the edge
    /// that faces the middle of the DockPanel.
    /// </summary>
    internal class MiniAutoHideWindow : DockPanel.AutoHideWindowControl
    {
        public MiniAutoHideWindow(DockPanel dockPanel) : base(dockPanel) { }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int size = DockPanel.Theme.Measures.AutoHideSplitterSize;
            Rectangle rect = ClientRectangle;
            Rectangle paneRect = rect;
            DockStyle splitterDock = DockStyle.None;
            switch (DockState)
            {
                case DockState.DockLeftAutoHide:
                    splitterDock = DockStyle.Right;
                    paneRect = new Rectangle(rect.X, rect.Y, rect.Width - size, rect.Height);
                    break;
                case DockState.DockRightAutoHide:
                    splitterDock = DockStyle.Left;
                    paneRect = new Rectangle(rect.X + size, rect.Y, rect.Width - size, rect.Height);
                    break;
                case DockState.DockTopAutoHide:
                    splitterDock = DockStyle.Bottom;
                    paneRect = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height - size);
                    break;
                case DockState.DockBottomAutoHide:
                    splitterDock = DockStyle.Top;
                    paneRect = new Rectangle(rect.X, rect.Y + size, rect.Width, rect.Height - size);
                    break;
            }
            if (m_splitter != null)
            {
                m_splitter.Dock = splitterDock;
                if (splitterDock == DockStyle.Left || splitterDock == DockStyle.Right)
                    m_splitter.Width = size;
                else if (splitterDock != DockStyle.None)
                    m_splitter.Height = size;
            }
            base.OnLayout(levent);
            // The pane is moved only when its bounds change, so a layout that changes nothing does
            // not repaint it. If the window has no room left for the pane, the pane stays where it
            // was.
            if (ActivePane != null && paneRect.Width > 0 && paneRect.Height > 0 && ActivePane.Bounds != paneRect)
            {
                ActivePane.Bounds = paneRect;
                ActivePane.Invalidate(true);
            }
        }
    }
}
