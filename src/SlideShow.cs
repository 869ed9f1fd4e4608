using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Transition engine of the slide show. Each call of MagicFunctions copies one more part of
    /// srcBitmap (the slide coming in) into dstBitmap (the frame on screen) and returns
    /// dstBitmap, so a caller that runs the steps of one transition in order sees dstBitmap turn
    /// into srcBitmap. span, distance and pos carry the step sizes the caller's loop uses.
    /// </summary>
    public class SlideShow
    {
        private Bitmap m_srcBitmap;
        private Bitmap m_dstBitmap;
        private int m_span;
        private int m_distance;
        private int[] m_pos;

        public SlideShow()
        {
        }

        /// <summary>
        /// The slide coming in.
        /// </summary>
        public Bitmap srcBitmap
        {
            get { return m_srcBitmap; }
            set { m_srcBitmap = value; }
        }

        /// <summary>
        /// The frame being built; every step draws into it.
        /// </summary>
        public Bitmap dstBitmap
        {
            get { return m_dstBitmap; }
            set { m_dstBitmap = value; }
        }

        /// <summary>
        /// Number of strips (effects 1-8) or, for effect 13, the ring of cells being drawn.
        /// </summary>
        public int span
        {
            get { return m_span; }
            set { m_span = value; }
        }

        /// <summary>
        /// Strip, slat or cell size in pixels (effects 1-17), or the size of the growing shape
        /// (effects 18 and 19).
        /// </summary>
        public int distance
        {
            get { return m_distance; }
            set { m_distance = value; }
        }

        /// <summary>
        /// How far each column (effects 9, 10) or row (effects 11, 12) has come in.
        /// </summary>
        public int[] pos
        {
            get { return m_pos; }
            set { m_pos = value; }
        }

        /// <summary>
        /// Draws step `step` of transition `function` and returns the frame:
        /// 1/2 wipe to the right/left in `span` strips of `distance` (2 runs its steps backwards);
        /// 3/4 the same downwards/upwards;
        /// 5/6 vertical blinds of `distance` opening one column per step (6 backwards);
        /// 7/8 horizontal blinds the same way;
        /// 9/10 columns slide down from the top / up from the bottom as far as pos says;
        /// 11/12 rows slide in from the left / right as far as pos says;
        /// 14/15 the slide moves in from the left / right, 16/17 from the top / bottom, in
        /// steps of `distance`;
        /// 18 a rectangle grows from the middle, 19 a circle, as `distance` grows to the longer
        /// side.
        /// Other numbers leave the frame as it is.
        /// </summary>
        public Image MagicFunctions(int step, int function)
        {
            if (m_srcBitmap == null || m_dstBitmap == null)
                return m_dstBitmap;
            Run(step, function);
            return m_dstBitmap;
        }

        /// <summary>
        /// Effect 13, a spiral of square cells of size `distance`, drawn one cell per step round
        /// ring `span`: 13.1 the top side (step = column), 13.2 the right side (step = row), 13.3
        /// the bottom side (step = column), 13.4 the left side (step = row). Whole numbers run as
        /// MagicFunctions(int, int).
        /// </summary>
        public Image MagicFunctions(int step, double function)
        {
            if (m_srcBitmap == null || m_dstBitmap == null)
                return m_dstBitmap;
            int side = (int)Math.Round((function - Math.Floor(function)) * 10);
            if (Math.Floor(function) == 13 && side >= 1 && side <= 4)
                Run(step, 130 + side);
            else
                Run(step, (int)function);
            return m_dstBitmap;
        }

        private unsafe void Run(int step, int function)
        {
            int width = Math.Min(m_srcBitmap.Width, m_dstBitmap.Width);
            int height = Math.Min(m_srcBitmap.Height, m_dstBitmap.Height);
            if (width <= 0 || height <= 0)
                return;
            Rectangle rect = new Rectangle(0, 0, width, height);
            BitmapData srcData = m_srcBitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData dstData = m_dstBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            try
            {
                Pixels frame = new Pixels(srcData, dstData, width, height);
                int d = Math.Max(1, m_distance);
                switch (function)
                {
                    case 1:
                    case 2:
                        Strip(frame, step, d, true);
                        break;
                    case 3:
                    case 4:
                        Strip(frame, step, d, false);
                        break;
                    case 5:
                    case 6:
                        for (int x = step; x < width; x += d)
                            frame.Copy(x, 0, 1, height, x, 0);
                        break;
                    case 7:
                    case 8:
                        for (int y = step; y < height; y += d)
                            frame.Copy(0, y, width, 1, 0, y);
                        break;
                    case 9:
                    case 10:
                        if (m_pos != null)
                            for (int x = 0; x < width && x < m_pos.Length; x++)
                            {
                                int n = Math.Min(height - 1, m_pos[x]) + 1;
                                if (function == 9)
                                    frame.Copy(x, 0, 1, n, x, height - n);
                                else
                                    frame.Copy(x, height - n, 1, n, x, 0);
                            }
                        break;
                    case 11:
                    case 12:
                        if (m_pos != null)
                            for (int y = 0; y < height && y < m_pos.Length; y++)
                            {
                                int n = Math.Min(width - 1, m_pos[y]) + 1;
                                if (function == 11)
                                    frame.Copy(0, y, n, 1, width - n, y);
                                else
                                    frame.Copy(width - n, y, n, 1, 0, y);
                            }
                        break;
                    case 131:
                        frame.Copy(step * d, m_span * d, d, d, step * d, m_span * d);
                        break;
                    case 132:
                    {
                        int column = (width + d - 1) / d - 1 - m_span;
                        frame.Copy(column * d, step * d, d, d, column * d, step * d);
                        break;
                    }
                    case 133:
                    {
                        int row = (height + d - 1) / d - 1 - m_span;
                        frame.Copy(step * d, row * d, d, d, step * d, row * d);
                        break;
                    }
                    case 134:
                        frame.Copy(m_span * d, step * d, d, d, m_span * d, step * d);
                        break;
                    case 14:
                    case 15:
                    {
                        int n = Covered(step, d, width);
                        if (function == 14)
                            frame.Copy(0, 0, n, height, width - n, 0);
                        else
                            frame.Copy(width - n, 0, n, height, 0, 0);
                        break;
                    }
                    case 16:
                    case 17:
                    {
                        int n = Covered(step, d, height);
                        if (function == 16)
                            frame.Copy(0, 0, width, n, 0, height - n);
                        else
                            frame.Copy(0, height - n, width, n, 0, 0);
                        break;
                    }
                    case 18:
                    {
                        double share = Math.Min(1.0, (double)m_distance / Math.Max(width, height));
                        int w = (int)Math.Round(width * share), h = (int)Math.Round(height * share);
                        int x = (width - w) / 2, y = (height - h) / 2;
                        frame.Copy(x, y, w, h, x, y);
                        break;
                    }
                    case 19:
                    {
                        double share = Math.Min(1.0, (double)m_distance / Math.Max(width, height));
                        double cx = width / 2.0, cy = height / 2.0;
                        double radius = share * Math.Sqrt(cx * cx + cy * cy);
                        for (int y = 0; y < height; y++)
                        {
                            double dy = y + 0.5 - cy;
                            if (Math.Abs(dy) >= radius)
                                continue;
                            double half = Math.Sqrt(radius * radius - dy * dy);
                            int x0 = (int)Math.Ceiling(cx - half - 0.5), x1 = (int)Math.Floor(cx + half - 0.5);
                            frame.Copy(x0, y, x1 - x0 + 1, 1, x0, y);
                        }
                        break;
                    }
                }
            }
            finally
            {
                m_dstBitmap.UnlockBits(dstData);
                m_srcBitmap.UnlockBits(srcData);
            }
        }

        /// <summary>
        /// Strip `step` of width d across (or down) the slide; the last strip reaches the edge.
        /// </summary>
        private void Strip(Pixels frame, int step, int d, bool vertical)
        {
            int size = vertical ? frame.Width : frame.Height;
            int count = Math.Max(1, m_span);
            int start = step * d;
            int end = step >= count - 1 ? size : start + d;
            if (vertical)
                frame.Copy(start, 0, end - start, frame.Height, start, 0);
            else
                frame.Copy(0, start, frame.Width, end - start, 0, start);
        }

        /// <summary>
        /// How much of `size` has come in after step `step` of size / d steps; the last step
        /// covers all of it.
        /// </summary>
        private static int Covered(int step, int d, int size)
        {
            int steps = Math.Max(1, size / d);
            return Math.Min(size, (int)((long)(step + 1) * size / steps));
        }

        /// <summary>
        /// The locked pixels of both bitmaps.
        /// </summary>
        private unsafe class Pixels
        {
            private byte* m_src, m_dst;
            private int m_srcStride, m_dstStride;
            public readonly int Width, Height;

            public Pixels(BitmapData srcData, BitmapData dstData, int width, int height)
            {
                m_src = (byte*)srcData.Scan0.ToPointer();
                m_dst = (byte*)dstData.Scan0.ToPointer();
                m_srcStride = srcData.Stride;
                m_dstStride = dstData.Stride;
                Width = width;
                Height = height;
            }

            /// <summary>
            /// Copies the w x h block of srcBitmap at (sx, sy) to (dx, dy) of dstBitmap, clipped
            /// to both.
            /// </summary>
            public void Copy(int dx, int dy, int w, int h, int sx, int sy)
            {
                int shiftX = sx - dx, shiftY = sy - dy;
                int x0 = Math.Max(Math.Max(0, dx), -shiftX);
                int y0 = Math.Max(Math.Max(0, dy), -shiftY);
                int x1 = Math.Min(Math.Min(Width, dx + w), Width - shiftX);
                int y1 = Math.Min(Math.Min(Height, dy + h), Height - shiftY);
                for (int y = y0; y < y1; y++)
                {
                    int* pSrc = (int*)(m_src + (y + shiftY) * m_srcStride) + shiftX;
                    int* pDst = (int*)(m_dst + y * m_dstStride);
                    for (int x = x0; x < x1; x++)
                        pDst[x] = pSrc[x];
                }
            }
        }
    }
}
