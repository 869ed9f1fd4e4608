using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// PixelPerspective is a filter processing based on <see cref="PixelTransformation"/>.
    /// </summary>
    /// <remarks>Calculate the perspective effect.</remarks>
    public class PixelPerspective : PixelTransformation
    {
        #region Monitor value
        /// <summary>
        /// Initializes a new instance of the <see cref="PixelPerspective"/> class.
        /// </summary>
        /// <remarks>Default constructor.</remarks>
        public PixelPerspective( Point[] ptNewPos )
        {
            m_ptNewPos = ptNewPos;
        }
        #endregion
		#region Methods
        /// <summary>
        /// Transform current destination pixel back into the source.
        /// Then we can calculate the interpolated pixel from the four corner pixels.
        /// </summary>
        /// <param name="x">Pixel index in width.</param>
        /// <param name="y">Pixel index in height.</param>
        /// <param name="un_x">Calculated point to be sample(x).</param>
        /// <param name="un_y">Calculated point to be sample(y).</param>
        /// <returns>HasAlpha: Normally we return <value>true</value>.</returns>
        protected override bool calc_undistorted_coord(int x, int y, ref double un_x, ref double un_y)
        {
            // Corners 0 and 1 at different heights mean the top edge is slanted, so the vertical
            // scale changes along x.
            if (m_ptNewPos[0].Y != m_ptNewPos[1].Y)
            {
                // you drag any of shape control points, it will make the shape skew.
                int nCofWidth = Math.Abs(m_ptNewPos[0].Y - m_ptNewPos[3].Y) - Math.Abs(m_ptNewPos[1].Y - m_ptNewPos[2].Y);
                // The shift grows from 0 to half the height difference across the width, on the
                // side chosen by the sign.
                double flDeltaY = Math.Abs(nCofWidth * (nCofWidth > 0 ? x : m_nNewWidth - x) / (2.0 * m_nNewWidth));
                // Maps the shrunken column [flDeltaY, newHeight - flDeltaY] back onto the full
                // source height.
                un_y = bheight * (y - flDeltaY) / (m_nNewHeight - 2.0 * flDeltaY);
                un_x = (double)(bwidth * x) / m_nNewWidth;
            }
            else if (m_ptNewPos[0].X != m_ptNewPos[3].X)
            {
                // you drag any of shape control points, it will make the shape skew.
                int nCoeHeight = Math.Abs(m_ptNewPos[0].X - m_ptNewPos[1].X) - Math.Abs(m_ptNewPos[2].X - m_ptNewPos[3].X);
                double flDeltaX = Math.Abs(nCoeHeight * (nCoeHeight > 0 ? y : m_nNewHeight - y) / (2.0 * m_nNewHeight));
                un_x = bwidth * (x - flDeltaX) / (m_nNewWidth - 2.0 * flDeltaX);
                un_y = (double)(bheight * y) / m_nNewHeight;
            }
            else
            {
                // With no slant the pixel is sampled at the same spot, without scaling.
                un_x = x;
                un_y = y;
            }
            return true;
        }
        #endregion
    }
}
