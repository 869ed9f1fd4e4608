// Stand-in for LoadingCircle of the MRG.Controls.UI library: a busy indicator drawn as a ring
// of spokes whose bright spoke circles while Active. Written from the callers in src.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    /// <summary>
    /// Busy indicator: a ring of spokes in ForeColor; while Active the brightest spoke goes round
    /// and the ones behind it fade.
    /// </summary>
    public class LoadingCircle : Control
    {
        private const int SpokeCount = 12;
        private const int StepMilliseconds = 80;
        private const int IdleAlpha = 50;

        private readonly Timer timer = new Timer();
        // The leading spoke follows the clock, so a Refresh() during a long job on the UI thread
        // still shows it moving.
        private readonly Stopwatch clock = new Stopwatch();
        private bool active;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            timer.Interval = StepMilliseconds;
            timer.Tick += delegate { Invalidate(); };
        }

        /// <summary>
        /// Whether the spokes turn.
        /// </summary>
        public bool Active
        {
            get { return active; }
            set
            {
                active = value;
                if (active)
                {
                    clock.Start();
                    timer.Start();
                }
                else
                {
                    timer.Stop();
                    clock.Stop();
                }
                Invalidate();
            }
        }

        protected override Size DefaultSize
        {
            get { return new Size(24, 24); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float radius = Math.Min(ClientSize.Width, ClientSize.Height) / 2f;
            float thickness = Math.Max(1.5f, radius / 6f);
            float outer = radius - thickness / 2f - 1f;
            float inner = outer * 0.45f;
            if (outer <= inner)
                return;

            PointF centre = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            int lead = (int)(clock.ElapsedMilliseconds / StepMilliseconds % SpokeCount);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            for (int i = 0; i < SpokeCount; i++)
            {
                int behind = (lead - i + SpokeCount) % SpokeCount;
                int alpha = active ? 255 - behind * (255 - IdleAlpha) / (SpokeCount - 1) : IdleAlpha;
                double angle = 2 * Math.PI * i / SpokeCount - Math.PI / 2;
                float dx = (float)Math.Cos(angle);
                float dy = (float)Math.Sin(angle);
                using (Pen pen = new Pen(Color.FromArgb(alpha, ForeColor), thickness))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen, centre.X + dx * inner, centre.Y + dy * inner,
                        centre.X + dx * outer, centre.Y + dy * outer);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
