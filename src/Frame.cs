/*
 * Cuts images to shapes found by flood-filling an alpha mask. AddFrame and SelectPart read the
 * alpha channel of a frame bitmap, while SelectPartOfImage builds the mask from a list of outline
 * points. In each case UpdateRectListFromAlpha fills the zero-alpha area connected to a seed point
 * and turns every filled pixel into a small square. RegionFromRectList then merges those squares
 * into a GDI region, and the source is drawn into a new transparent bitmap clipped to that region.
 * AddFrame finally passes the result, together with the frame, to CImage.overlayClipart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Collections;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Bradavan
{
    /// <summary>
    /// A pending span x1..x2 on row y. dy is the direction of travel, and the row to scan next is y
    /// + dy, as PopSeg computes.
    /// </summary>
    struct LineSeg
    {
        public int x1, x2, y, dy;
        public LineSeg(int x1, int x2, int y, int dy)
        {
            this.x1 = x1;
            this.x2 = x2;
            this.y = y;
            this.dy = dy;

        }
    }

    public class Frame
    {
        //Add Frame
        public static Bitmap AddFrame(Bitmap srcImg,Bitmap frame)
        {

            // Locked in the frame's own format while FillPoints steps four bytes per pixel, so the
            // frame is expected to use 32 bits per pixel.
            BitmapData bmData = frame.LockBits(new Rectangle(0, 0, frame.Width, frame.Height),
                ImageLockMode.ReadOnly, frame.PixelFormat);
            byte[,] AlphaArr = FillPoints(bmData);
            frame.UnlockBits(bmData);

            Rectangle boundsRect = new Rectangle();
            ArrayList rectList = new ArrayList();
            Point seedPt = new Point(frame.Width / 2, frame.Height / 2);
            // The fill starts at the frame's centre. That pixel must have alpha 0, otherwise no
            // rectangles are produced for the clip.
            UpdateRectListFromAlpha(rectList, ref boundsRect, new Point(frame.Width / 2, frame.Height / 2),
                AlphaArr, frame.Width, frame.Height, 4);

            // new Bitmap(w, h) is 32bpp ARGB and starts fully transparent, so everything outside
            // the clip region stays see-through.
            Bitmap matte = new Bitmap(frame.Width, frame.Height);
            Graphics g = Graphics.FromImage(matte);
            Region rgn = RegionFromRectList(rectList, boundsRect);
            g.SetClip(rgn, System.Drawing.Drawing2D.CombineMode.Replace);
            g.DrawImage(srcImg, new Point(0, 0));
            Bradavan.CImage ci = new Bradavan.CImage();
            // Overlay settings handed to overlayClipart together with the frame.
            CImage.ImageOverlay io = new CImage.ImageOverlay();
            io.trasp = 255;
            io.height = 1;
            io.width = 1;
            io.Xpos = 0;
            io.Ypos = 0;
            ci.overlayClipart(ref matte, ref frame, io);
            return matte;


        }
        //Select Parts
        public static Bitmap SelectPart(Bitmap srcImg, Bitmap frame,Rectangle rect,Point seedPt)
        {
            BitmapData bmData = frame.LockBits(new Rectangle(0, 0, frame.Width, frame.Height),
                ImageLockMode.ReadOnly, frame.PixelFormat);
            byte[,] AlphaArr = FillPoints(bmData);
            frame.UnlockBits(bmData);

            Rectangle boundsRect = new Rectangle();
            ArrayList rectList = new ArrayList();
            // Unlike AddFrame, the caller picks the seed, so any one transparent opening of a
            // frame can be chosen.
            UpdateRectListFromAlpha(rectList, ref boundsRect, seedPt,
                AlphaArr, frame.Width, frame.Height, 4);

            Bitmap matte = new Bitmap(frame.Width, frame.Height);
            Graphics g = Graphics.FromImage(matte);
            Region rgn = RegionFromRectList(rectList, boundsRect);
            g.SetClip(rgn, System.Drawing.Drawing2D.CombineMode.Replace);
            // The rect area of srcImg is scaled to the frame's size before clipping.
            g.DrawImage(srcImg, new Rectangle(0, 0, frame.Width, frame.Height), rect, GraphicsUnit.Pixel);
            return matte;


        }

        //select Part of an Image
         public static Bitmap SelectPartOfImage(Bitmap srcImg,Rectangle rectSelection, List<Point> lstPoints)
        {
           
            // Locking as Format32bppArgb gives 4-byte pixels whatever the source format, matching
            // the 4-byte steps in FillArrPoints.
            BitmapData bmData = srcImg.LockBits(rectSelection,
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);            

            byte[,] AlphaArr = FillArrPoints(bmData, lstPoints);

            srcImg.UnlockBits(bmData);

            Rectangle boundsRect = new Rectangle();
            ArrayList rectList = new ArrayList();
            Point seedPt = new Point(rectSelection.Width / 2, rectSelection.Height / 2);
            // The mask spans only the selection, so the points, the seed and the fill are all in
            // selection coordinates.
            UpdateRectListFromAlpha(rectList, ref boundsRect, new Point(rectSelection.Width / 2, rectSelection.Height / 2),
                AlphaArr, rectSelection.Width, rectSelection.Height, 4);

            Bitmap matte = new Bitmap(rectSelection.Width, rectSelection.Height);
            Graphics g = Graphics.FromImage(matte);
            Region rgn = RegionFromRectList(rectList, boundsRect);
            g.SetClip(rgn, System.Drawing.Drawing2D.CombineMode.Replace);
            g.DrawImage(srcImg, new Rectangle(0, 0, rectSelection.Width, rectSelection.Height), rectSelection, GraphicsUnit.Pixel);
            return matte;


        }



        /// <summary>
        /// Returns a byte[,] array containg the alpha values of each point of the frame
        /// </summary>        
        private unsafe static byte[,] FillPoints(BitmapData data)
        {
            
                // Byte 3 of each 4-byte pixel is alpha in GDI+'s B, G, R, A memory order. Rows
                // advance by Stride, which skips row padding, and the result is indexed [x, y].
                int width = data.Width;
                int height = data.Height;
                int offset = data.Stride - width * 4;
                byte[,] alphaArr = new byte[width, height];
                byte* src = (byte*)data.Scan0.ToPointer();
                byte* ptrAlpha;
                for (int y = 0; y < height; y++, src += data.Stride)
                {
                    ptrAlpha = src + 3;
                    for (int x = 0; x < width; x++, ptrAlpha += 4)
                        alphaArr[x, y] = *ptrAlpha;
                    ptrAlpha += offset;
                }
            return alphaArr;
        }
        
	    /// <summary>
	    /// Returns a byte[,] array containg the alpha values of each point of the frame
	    /// </summary>        
	    private unsafe static byte[,] FillArrPoints(BitmapData data, List<Point> lstPoints)
        {		  
          
                int width = data.Width;
                int height = data.Height;
                int offset = data.Stride - width * 4;
                byte[,] alphaArr = new byte[width, height];
                byte* src = (byte*)data.Scan0.ToPointer();
                byte* ptrAlpha;
                bool isAssigned=false;
                for (int y = 0; y < height; y++, src += data.Stride)
                {
                    ptrAlpha = src + 3;   
                    for (int x = 0; x < width; x++, ptrAlpha += 4)
                    {
                        // A pixel keeps its alpha only when (x, y) is in lstPoints; every other
                        // pixel gets 0. The fill treats nonzero alpha as a wall, so listed points
                        // with visible alpha form the outline, and the zero area joined to the
                        // centre becomes the selection. Each pixel scans the whole list, so the
                        // cost grows as width × height × point count.
                        for (int index = 0; index < lstPoints.Count;index++)
                        {
                            if ((lstPoints[index].X == x) & (lstPoints[index].Y == y))
                            {
                                alphaArr[x, y] = *ptrAlpha;                                                           
                                isAssigned = true;                                
                                break;
                            }
                        }
                        if (!isAssigned)
                            alphaArr[x, y] = 0;
                        else
                            isAssigned = false;
                    }
                    ptrAlpha += offset;
                }           
			
            return alphaArr;
        }       

        #region Flood fill

        /// <summary>
        /// Drops a span whose next row falls outside 0..height-1, so the fill never indexes past
        /// the top or bottom.
        /// </summary>
        static void PushSeg(Stack stack, int x1, int xr, int y, int dy, int height)
        {
            int nexty = y + dy;
            if ((nexty >= 0) && (nexty < height))
                stack.Push(new LineSeg(x1, xr, y, dy));
        }

        static void PopSeg(Stack stack, out int xl, out int xr, out int y, out int dy)
        {
            LineSeg seg = (LineSeg)stack.Pop();
            xl = seg.x1;
            xr = seg.x2;
            dy = seg.dy;
            y = seg.y + dy;
        }

        /// <summary>
        /// Scanline flood fill over alpha-0 pixels. Each filled pixel is set to 1 so it is not
        /// visited again, and it becomes a square of side 2*border + 1 centred on it. With border 4
        /// that is 9x9, so the region reaches four pixels past the filled area and can start at
        /// negative coordinates.
        /// </summary>
        static void UpdateRectListFromAlpha(ArrayList rectList, ref Rectangle bounds,
            Point seedPt, byte[,] alphaArr, int width, int height, int border)
        {
            Stack stack = new Stack();
            Rectangle rect = new Rectangle();
            // Bounds are reset only when the list is empty, so repeated calls on one list keep
            // extending it. X and Y track the smallest left and top, while Width and Height only
            // grow to the square side, 2*border + 1.
            if (rectList.Count == 0)
            {
                bounds.X = int.MaxValue;
                bounds.Y = int.MaxValue;
                bounds.Width = 0;
                bounds.Height = 0;
            }
            if (seedPt.X < 0 || seedPt.X >= width ||
                seedPt.Y < 0 || seedPt.Y >= height)
                return;
            // A seed outside the image or on a nonzero pixel leaves the list untouched.
            if (alphaArr[seedPt.X, seedPt.Y] != 0)
                return;


            // These two pushes make the seed row and the row below it the first spans. Seed (50,
            // 50) gives one span popped as row 51 heading down and one popped as row 50 heading
            // up, and the stack pops row 50 first. A seed on the last row loses the downward push.
            PushSeg(stack, seedPt.X, seedPt.X, seedPt.Y, 1, height);
            PushSeg(stack, seedPt.X, seedPt.X, seedPt.Y + 1, -1, height);

            while (stack.Count > 0)
            {
                int startx, lx, xl, xlold, xrold, y, dy;
                PopSeg(stack, out xlold, out xrold, out y, out dy);

                // A) Fill to the left
                lx = xlold;
                while (lx >= 0 && alphaArr[lx, y] == 0)
                {
                    rect.X = lx - border;
                    rect.Y = y - border;
                    rect.Width = 2 * border + 1;
                    rect.Height = rect.Width;
                    rectList.Add(rect);
                    if (rect.Left < bounds.Left)
                        bounds.X = rect.Left;
                    if (rect.Top < bounds.Top)
                        bounds.Y = rect.Top;
                    if (rect.Width > bounds.Width)
                        bounds.Width = rect.Width;
                    if (rect.Height > bounds.Height)
                        bounds.Height = rect.Height;
                    alphaArr[lx, y] = 1;
                    lx--;
                }
                // If the walk went left past xlold, that new part lies outside the parent span. It
                // is therefore also pushed in the opposite direction, to reach pixels connected
                // only back through the row the span came from. Scanning resumes at xlold + 1
                // because xlold was just filled.
                if (lx < xlold)
                {
                    startx = lx + 1;
                    if (startx < xlold)
                        PushSeg(stack, startx, xlold - 1, y, -dy, height);
                    xl = xlold + 1;
                }
                else
                {
                    // Otherwise xlold was already a wall or already filled. Walls are skipped up
                    // to xrold, and the span is dropped if nothing in it is open.
                    xl = xlold + 1;
                    while (xl <= xrold && alphaArr[xl, y] != 0)
                    {
                        xl++;
                    }
                    startx = xl;
                    if (xl > xrold)
                    {
                        continue;
                    }
                }

                // B) Find next segment(s) in following line
                do
                {
                    // Fills rightwards from xl, possibly past xrold and up to the image's right
                    // edge.
                    while (xl < width && alphaArr[xl, y] == 0)
                    {
                        rect.X = xl - border;
                        rect.Y = y - border;
                        rect.Width = 2 * border + 1;
                        rect.Height = rect.Width;
                        rectList.Add(rect);
                        if (rect.X < bounds.Left)
                            bounds.X = rect.Left;
                        if (rect.Y < bounds.Top)
                            bounds.Y = rect.Top;
                        if (rect.Width > bounds.Width)
                            bounds.Width = rect.Width;
                        if (rect.Height > bounds.Height)
                            bounds.Height = rect.Height;
                        alphaArr[xl, y] = 1;
                        xl++;
                    }
                    // The run startx..xl-1 continues in the same direction on the next row.
                    PushSeg(stack, startx, xl - 1, y, dy, height);


                    // If the part DOES go outside of the current selected line,
                    // then we must push that line backwards, too.
                    if (xl > xrold + 1)
                        PushSeg(stack, xrold + 1, xl - 1, y, -dy, height);
                    // Skips the wall that stopped the run and any further walls inside the parent
                    // span. The loop repeats while openings remain up to xrold.
                    xl++;
                    while (xl <= xrold && alphaArr[xl, y] != 0)
                    {
                        xl++;
                    }
                    startx = xl;
                } while (xl <= xrold);
            }
        }

        static Region RegionFromRectList(ArrayList rectList, Rectangle bounds)
        {
            // The buffer is a 32-byte header of eight ints followed by 16 bytes, four ints, per
            // rectangle. For example, 100 rectangles need 32 + 1600 = 1632 bytes.
            uint dataSize = (uint)(32 + rectList.Count * 16);
            IntPtr pRegionData = Marshal.AllocHGlobal((int)dataSize);
            int[] data = new int[rectList.Count * 4 + 8] ;
            data[0] = 32; // size of header
            data[1] = 1; // region type = RDH_RECTANGLES
            data[2] = rectList.Count; // number of rects
            data[3] = rectList.Count * 16; // size of data
            data[4] = bounds.Left;
            data[5] = bounds.Top;
            data[6] = bounds.Width; 
            data[7] = bounds.Height;
            for (int i = 0; i < rectList.Count; i++)
            {
                Rectangle r = (Rectangle)rectList[i];
                data[4 * i + 8] = r.Left;
                data[4 * i + 9] = r.Top;
                data[4 * i + 10] = r.Right; //x2 is the right bound of the region outside the rectangle, i.e. one pixel to the right of the last pixel inside the rectangle
                data[4 * i + 11] = r.Bottom; //y2 is the bottom bound of the region outside the rectangle, i.e. one pixel below the last scanline inside the rectangle
            }
            Marshal.Copy(data, 0, pRegionData, data.Length);
            // A zero transform pointer applies no transform. The region is fully created by the
            // time the call returns, so the unmanaged buffer can be freed right after it.
            IntPtr hrgn = Win32.ExtCreateRegion(new IntPtr(0), dataSize, pRegionData);
            Marshal.FreeHGlobal(pRegionData);
            return Region.FromHrgn(hrgn);

        }

        #endregion

    }
      
}
