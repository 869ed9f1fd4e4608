using System;
using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan
{
    /// <summary>
    /// Base of every docked tool screen. Each screen is one instance held in CommonVariables and
    /// is hidden and shown again many times (screen history, Back/Forward, tile and cascade), so
    /// closing a screen only hides it.
    /// </summary>
    public class TransDialog : DockContent
    {
        public TransDialog()
            : this(true)
        {
        }

        public TransDialog(bool hideOnClose)
        {
            HideOnClose = hideOnClose;
        }

        /// <summary>
        /// A screen that is shown docked, auto-hidden or floating becomes CommonVariables.lastForm,
        /// and its dock state lastDockState, where the menus open the next screen. The viewer and
        /// the layers window are no such screen.
        /// </summary>
        protected override void OnDockStateChanged(EventArgs e)
        {
            base.OnDockStateChanged(e);
            if (DockState != DockState.Hidden && DockState != DockState.Unknown && Name != "frmViewer" && Name != "frmLayersAndImages")
            {
                CommonVariables.lastForm = this;
                CommonVariables.lastDockState = DockState;
            }
        }

        /// <summary>
        /// Mono raises no Enter on a docked form when the dock panel shows it, as Windows does by
        /// focusing it; the screen that becomes the visible one of its pane raises it here.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && DockPanel != null && Type.GetType("Mono.Runtime") != null)
                OnEnter(e);
        }
    }
}
