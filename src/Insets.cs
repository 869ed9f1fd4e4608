using System;
using System.Windows.Forms;
using System.Security;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using Bradavan;

namespace Bradavan
{
    /// <summary>
    /// This class defines the margins of a rectangle. They are properties of the margin, left, top, right and bottom.
    /// </summary>
    public class Insets
    {
        /// <summary>
        /// Values are stored as given and never checked, so Right may be less than Left and Bottom
        /// less than Top.
        /// </summary>
        int mLeft;
        int mTop;
        int mRight;
        int mBottom;

        /// <summary>
        /// Construct a instance of <b>Insets</b> by specifying explicitly all left, top, right and bottom margins
        /// </summary>
        /// <param name="left">Left padding</param>
        /// <param name="top">Top padding</param>
        /// <param name="right">Right padding</param>
        /// <param name="bottom">Bottom padding</param>
        public Insets(int left, int top, int right, int bottom)
        {
            // The fields are set only here, so an instance cannot change after construction.
            mLeft = left;
            mTop = top;
            mRight = right;
            mBottom = bottom;
        }


        /// <summary>
        /// Represent the left margin
        /// </summary>
        public int Left { get { return mLeft; } }
        /// <summary>
        /// Represent the top margin
        /// </summary>
        public int Top { get { return mTop; } }
        /// <summary>
        /// Represent the right margin
        /// </summary>
        public int Right { get { return mRight; } }
        /// <summary>
        /// Represent the bottom margin
        /// </summary>
        public int Bottom { get { return mBottom; } }


        /// <summary>
        /// Width of the rectangle defined by the margins
        /// i.e. <b>Right</b> минус <b>Left</b>
        /// </summary>
        public int Width { get { return Right - Left; } }
        /// <summary>
        /// Height of the rectangle defined by margins
        /// i.e. <b>Bottom</b> минус <b>Top</b>
        /// </summary>
        public int Height { get { return Bottom - Top; } }

        ///<summary>
        ///Return horizontal offset of the rectangle defined by margins
        ///i.e. <b>Left</b> equal <b>X</b>
        ///</summary>
        public int X { get { return Left; } }
        ///<summary>
        ///Return vertical offset of the rectangle defined by margins
        ///i.e. <b>Top</b> equal <b>Y</b>
        ///</summary>
        public int Y { get { return Top; } }


        /// <summary>
        /// Return the String representation of this instance
        /// </summary>
        /// <returns>String representation of this instance</returns>
        public override string ToString()
        {
            // The result reads, for example, "Left: 5, Top: 10, Right: 25, Bottom: 40".
            return "Left: " + Left + ", Top: " + Top + ", Right: " + Right + ", Bottom: " + Bottom;
        }
    }
}
