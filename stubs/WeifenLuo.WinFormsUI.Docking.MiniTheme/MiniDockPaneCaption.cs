// Stand-in for the DockPanelSuite theme packages (ThemeVS2005/VS2012/VS2015), which are not served:
// the title bar of a tool-window pane. It draws the caption text only; it has no buttons.
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    internal class MiniDockPaneCaption : DockPaneCaptionBase
    {
        public MiniDockPaneCaption(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 6;
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool active = DockPane.IsActivated;
            using (SolidBrush fill = new SolidBrush(active ? MiniTheme.ActiveCaption : MiniTheme.InactiveCaption))
                e.Graphics.FillRectangle(fill, ClientRectangle);
            Rectangle text = new Rectangle(4, 0, System.Math.Max(0, Width - 8), Height);
            TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, text,
                active ? Color.White : SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine |
                TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}
