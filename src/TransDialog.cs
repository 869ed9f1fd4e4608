using System;
using System.Collections;
using System.Windows.Forms;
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

        /// <summary>
        /// Mono makes a docked form's windows anew when the dock panel moves it into another pane
        /// or a floating window, and stacks the new windows of overlapping controls the wrong way
        /// up (the image list's empty panels over its thumbnails, the home panel's icons over
        /// their texts); each control is put back in its place.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (IsHandleCreated)
                Restack(this);
        }

        private static void Restack(Control control)
        {
            foreach (Control child in new ArrayList(control.Controls))
            {
                child.SendToBack();
                Restack(child);
            }
        }
    }
}
