// Stand-in for the DockPanelSuite theme packages (ThemeVS2005/VS2012/VS2015), which are not served:
// a small theme for DockPanelSuite 3.1.1 that supplies every Extender factory the library has no
// default for. Only the tab strip, the pane caption and the auto-hide strip draw anything.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// A plain theme: set <c>DockPanel.Theme = new MiniTheme()</c> before the first content is shown.
    /// </summary>
    public class MiniTheme : ThemeBase
    {
        public MiniTheme()
        {
            MiniFactory factory = new MiniFactory();
            Extender.DockPaneStripFactory = factory;
            Extender.DockPaneCaptionFactory = factory;
            Extender.AutoHideStripFactory = factory;
            Extender.AutoHideWindowFactory = factory;
            Extender.DockWindowFactory = factory;
            Extender.DockPaneSplitterControlFactory = factory;
            Extender.WindowSplitterControlFactory = factory;
            Extender.DockIndicatorFactory = factory;
            Extender.DockOutlineFactory = factory;
            Extender.PaneIndicatorFactory = factory;
            Extender.PanelIndicatorFactory = factory;
        }

        internal static readonly Color ActiveCaption = Color.FromArgb(37, 100, 139);
        internal static readonly Color InactiveCaption = Color.FromArgb(204, 206, 219);
        internal static readonly Color StripBack = Color.FromArgb(239, 235, 239);
        internal static readonly Color TabBorder = Color.FromArgb(160, 160, 170);
    }

    internal class MiniFactory :
        DockPanelExtender.IDockPaneStripFactory,
        DockPanelExtender.IDockPaneCaptionFactory,
        DockPanelExtender.IAutoHideStripFactory,
        DockPanelExtender.IAutoHideWindowFactory,
        DockPanelExtender.IDockWindowFactory,
        DockPanelExtender.IDockPaneSplitterControlFactory,
        DockPanelExtender.IWindowSplitterControlFactory,
        DockPanelExtender.IDockIndicatorFactory,
        DockPanelExtender.IDockOutlineFactory,
        DockPanelExtender.IPaneIndicatorFactory,
        DockPanelExtender.IPanelIndicatorFactory
    {
        public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new MiniDockPaneStrip(pane); }
        public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new MiniDockPaneCaption(pane); }
        public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new MiniAutoHideStrip(panel); }
        public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new MiniAutoHideWindow(panel); }
        public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new MiniDockWindow(dockPanel, dockState); }
        public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
        /// <summary>
        /// The host argument is ignored and a bare SplitterBase is returned, unlike the library's
        /// themes, which build their themed splitter for the host.
        /// </summary>
        public SplitterBase CreateSplitterControl(ISplitterHost host) { return new SplitterBase(); }
        public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler) { return new DockPanel.DockDragHandler.DockIndicator(dockDragHandler); }
        public DockOutlineBase CreateDockOutline() { return new MiniDockOutline(); }
        public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return new MiniIndicator(); }
        /// <summary>
        /// The style and theme arguments are ignored: every edge gets the same hidden
        /// MiniIndicator, whichever side it stands for.
        /// </summary>
        public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return new MiniIndicator(); }
    }

    internal class MiniDockWindow : DockWindow
    {
        public MiniDockWindow(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
    }

    /// <summary>No outline is drawn while a pane is dragged.</summary>
    internal class MiniDockOutline : DockOutlineBase
    {
        protected override void OnShow() { }
        protected override void OnClose() { }
    }

    /// <summary>
    /// Drag-to-dock target that offers no target: every point hits DockStyle.None, so a dragged
    /// pane can only float.
    /// </summary>
    internal class MiniIndicator : Control, DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
    {
        public MiniIndicator()
        {
            Size = Size.Empty;
            Visible = false;
        }

        public GraphicsPath DisplayingGraphicsPath
        {
            get
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(ClientRectangle);
                return path;
            }
        }

        public DockStyle Status { get; set; }

        public DockStyle HitTest(Point pt) { return DockStyle.None; }
    }
}
