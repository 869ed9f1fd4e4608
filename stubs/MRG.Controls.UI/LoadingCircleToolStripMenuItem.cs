// Stand-in for LoadingCircleToolStripMenuItem of the MRG.Controls.UI library: hosts a
// LoadingCircle on a tool strip or status strip. Written from the callers in src.
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    /// <summary>
    /// Tool strip item that shows a LoadingCircle.
    /// </summary>
    public class LoadingCircleToolStripMenuItem : ToolStripControlHost
    {
        public LoadingCircleToolStripMenuItem()
            : base(new LoadingCircle())
        {
        }

        /// <summary>
        /// The hosted indicator.
        /// </summary>
        public LoadingCircle LoadingCircleControl
        {
            get { return (LoadingCircle)Control; }
        }
    }
}
