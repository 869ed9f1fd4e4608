using System;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// WhirlPinch  quick filter.
    /// </summary>
    /// <remarks><para>The filter applies a whirl and a pinch effect around the image center.</para>
    /// 
    /// <para>Check the <a href="http://www.codeproject.com/KB/GDI-plus/CsTranformationLib2.aspx">article</a> for more details.</para>
    /// </remarks>
    /// 
    public class WhirlPinch : PixelBilinearDistord
    {
        // whirl amount
        private double m_fWhirl;
        // pinch amount
        private double m_fPinch;

        /// <summary>
        /// Initializes a new instance of the <see cref="WhirlPinch"/> class.
        /// </summary>
        /// <param name="fWhirl">Whirl amount in degrees.</param>
        /// <param name="fPinch">Pinch amount.</param>
        /// <remarks><para><note>The pinch amount is clamped to the [-1,1] range. If it is equal to zero,
        /// then no pinch applies.</note></para>
        /// </remarks>
        public WhirlPinch(double fWhirl, double fPinch)
        {
            // The whirl is given in degrees and converted before clamping, so the stored range is
            // one full turn either way, [-2π, 2π].
            fWhirl = AngleToRadian(fWhirl);
            m_fWhirl = FClamp( fWhirl, -2.0 * Math.PI, 2.0 * Math.PI );
            m_fPinch = FClamp( fPinch, -1, 1 );
        }

        /// <summary>
        /// No preparation is needed for this filter.
        /// </summary>
        /// <param name="basicPtr">An unsafe pointer to the byte memory of backup image.</param>
        protected override unsafe void OnEnterProcess( byte* basicPtr )
        {
        }
        /// <summary>
        /// Whirl and Pinch filter
        /// </summary>
        /// <param name="x">pixel index in width.</param>
        /// <param name="y">pixel index in height.</param>
        /// <param name="un_x">calculated point to be sample(x).</param>
        /// <param name="un_y">calculated point to be sample(y).</param>
        /// <returns>Result filter.</returns>
        protected override bool calc_undistorted_coord( int x, int y, ref double un_x, ref double un_y )
        {
            double fWidth = (double) bwidth;
            double fHeight = (double) bheight;
            double fScaleX = 1.0;
            double fScaleY = 1.0;

            // Scales the shorter axis so the effect area is a circle rather than an ellipse; e.g.
            // 200x100 gives fScaleY = 2.
            if ( fWidth < fHeight )
                fScaleX = fHeight / fWidth;
            else if ( fWidth > fHeight )
                fScaleY = fWidth / fHeight;

            double cX = fWidth / 2.0;
            double cY = fHeight / 2.0;

            // The effect radius is half the longer side, so in a non-square image the corners lie
            // outside it and are left unchanged.
            double radius = Math.Max(cX, cY);

            double dX = (x - cX) * fScaleX;
            double dY = (y - cY) * fScaleY;
            double r2 = dX * dX + dY * dY;
            double r = Math.Sqrt(r2);
            bool bIntersect = r < radius;
            // The exact centre is excluded because the pinch below raises sin(0) = 0 to a negative
            // power, which would be infinite.
            if ( r < FLT_EPSILON )
                bIntersect = false;
            if ( bIntersect )
            {
                double factor = r / radius;
                // Pinch
                double pinchFactor = Math.Sin( Math.PI / 2.0 * factor );
                // A positive pinch gives srcDistance >= 1 and samples farther out; a negative
                // pinch samples nearer the centre. At the edge (factor 1) sin is 1, so srcDistance
                // is 1 whatever the pinch.
                double srcDistance = Math.Pow( pinchFactor, -m_fPinch );

                dX *= srcDistance;
                dY *= srcDistance;
                // Whirl

                double whirl = m_fWhirl * ( ( 1.0 - factor ) * ( 1.0 - factor ) );

                double sinVal = Math.Sin( whirl );
                double cosVal = Math.Cos( whirl );
                // Rotates by the whirl angle, then removes the aspect scaling so the result is
                // back in pixel coordinates.
                un_x = ( cosVal * dX - sinVal * dY ) / fScaleX + cX;
                un_y = ( sinVal * dX + cosVal * dY ) / fScaleY + cY;
            }
            else
            {
                un_x = x;
                un_y = y;
            }
            // False tells the caller to leave the destination pixel as copied from the source.
            return bIntersect;
        }
        private double AngleToRadian( double nAngle )
        {
            return Math.PI * nAngle / 180.0;
        }
    }
}
