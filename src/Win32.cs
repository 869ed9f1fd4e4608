using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Bradavan
{
    /// <summary>
    /// Memory and region helpers done in managed code, so they need no Windows DLL.
    /// </summary>
    public static class Win32
    {
        // The last region handed out by ExtCreateRegion. Under Mono the handle is the region
        // itself, so it is kept alive until the next call.
        private static Region lastRegion;

        /// <summary>
        /// Copies count bytes from src to dst.
        /// </summary>
        public static void memcpy(IntPtr dst, IntPtr src, int count)
        {
            if (count <= 0)
                return;
            byte[] buffer = new byte[count];
            Marshal.Copy(src, buffer, 0, count);
            Marshal.Copy(buffer, 0, dst, count);
        }

        /// <summary>
        /// Builds a region from RGNDATA (a header whose first int is its size and third int the
        /// rectangle count, then left, top, right, bottom per rectangle) and returns a handle that
        /// Region.FromHrgn accepts. The transform is not supported and is ignored.
        /// </summary>
        public static IntPtr ExtCreateRegion(IntPtr lpXform, uint nCount, IntPtr lpRgnData)
        {
            int headerSize = Marshal.ReadInt32(lpRgnData, 0);
            int count = Marshal.ReadInt32(lpRgnData, 8);
            int[] rects = new int[count * 4];
            if (count > 0)
                Marshal.Copy(new IntPtr(lpRgnData.ToInt64() + headerSize), rects, 0, rects.Length);

            Region region = new Region();
            region.MakeEmpty();
            if (count > 0)
            {
                int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;
                for (int i = 0; i < count; i++)
                {
                    left = Math.Min(left, rects[4 * i]);
                    top = Math.Min(top, rects[4 * i + 1]);
                    right = Math.Max(right, rects[4 * i + 2]);
                    bottom = Math.Max(bottom, rects[4 * i + 3]);
                }
                int width = right - left, height = bottom - top;
                if (width > 0 && height > 0)
                {
                    // The rectangles (often thousands of small overlapping squares) are painted
                    // into a coverage grid, which is then read back as rows of runs; equal rows
                    // next to each other become one rectangle of the union.
                    int[,] delta = new int[height + 1, width + 1];
                    for (int i = 0; i < count; i++)
                    {
                        int x1 = rects[4 * i] - left, y1 = rects[4 * i + 1] - top;
                        int x2 = rects[4 * i + 2] - left, y2 = rects[4 * i + 3] - top;
                        if (x2 <= x1 || y2 <= y1)
                            continue;
                        delta[y1, x1]++;
                        delta[y1, x2]--;
                        delta[y2, x1]--;
                        delta[y2, x2]++;
                    }
                    int[] column = new int[width + 1];
                    string previousRuns = null;
                    int blockTop = 0;
                    List<int> runs = new List<int>();
                    List<int> blockRuns = new List<int>();
                    for (int y = 0; y <= height; y++)
                    {
                        runs.Clear();
                        if (y < height)
                        {
                            int sum = 0;
                            int start = -1;
                            for (int x = 0; x <= width; x++)
                            {
                                column[x] += delta[y, x];
                                sum += column[x];
                                bool covered = x < width && sum > 0;
                                if (covered && start < 0)
                                    start = x;
                                else if (!covered && start >= 0)
                                {
                                    runs.Add(start);
                                    runs.Add(x);
                                    start = -1;
                                }
                            }
                        }
                        string key = string.Join(",", runs);
                        if (key != previousRuns)
                        {
                            for (int r = 0; r < blockRuns.Count; r += 2)
                                region.Union(new Rectangle(left + blockRuns[r], top + blockTop,
                                    blockRuns[r + 1] - blockRuns[r], y - blockTop));
                            blockRuns.Clear();
                            blockRuns.AddRange(runs);
                            blockTop = y;
                            previousRuns = key;
                        }
                    }
                }
            }

            if (lastRegion != null)
                lastRegion.Dispose();
            lastRegion = region;
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
                return region.GetHrgn(g);
        }
    }
}
