using System;

namespace Bradavan
{
	//Filter 22.29 Lens
    public class Lens : PixelBilinearDistord
    {
        private double m_fRefraction;
        private bool m_bKeepBk;
        /// <summary>
        /// Refraction factor is at least 1, so the Asin argument stays within [-1, 1].
        /// </summary>
        public Lens(double fRefraction, bool bKeepBk)
        {
            m_fRefraction = Math.Max(1, fRefraction);
            m_bKeepBk = bKeepBk;
        }

		//de zin in de kaart: niet in gebruik.
        protected unsafe override void OnEnterProcess(byte* basicPtr)
        {            
        }

		/*
		 The fRefraction value is the lens refraction factor. Inside the ellipse that fits the image,
		 the surface height r is computed from the distance to the centre; for each axis the angle between
		 the normal to the surface and the refracted light gives the shift of the source coordinate.
		 */
        protected override bool calc_undistorted_coord(int x, int y, ref double un_x, ref double un_y)
        {
            // Outside the lens, m_bKeepBk keeps the original pixel; otherwise the sample comes
            // from column 0 of the same row.
            if (m_bKeepBk)
            {
                un_x = x;
                un_y = y;
            }
            else
            {
                un_x = 0;
                un_y = y;
            }
            
            double midX = bwidth / 2.0;
            double midY = bheight / 2.0;
            double midX2 = midX * midX;
            double midY2 = midY * midY;
            // Surface height is scaled by the smaller half-size, so the lens stays in proportion
            // on non-square images.
            double dblMid2 = Math.Min(midX, midY) * Math.Min(midX, midY);

            double dblYCoord = midY - y;
            double dblYCoord2 = dblYCoord * dblYCoord;
            double dblXCoord = x - midX;
            double dblXCoord2 = dblXCoord * dblXCoord;
            
            // True only inside the ellipse that fits the image; points on or outside it keep the
            // background coordinate.
            if (dblYCoord2 < midY2 - midY2 * dblXCoord2 / midX2)
            {
                // Surface height falls from the half-size at the centre to 0 at the ellipse edge.
                double dblRad = Math.Sqrt((1 - dblXCoord2 / midX2 - dblYCoord2 / midY2) * dblMid2);
                double dblRad2 = dblRad * dblRad;

                double dblAlpha = Math.Acos(dblXCoord / Math.Sqrt(dblXCoord2 + dblRad2));
                double dblRefract = Math.Asin(Math.Sin(Math.PI / 2 - dblAlpha) / m_fRefraction);
                dblRefract = Math.PI / 2 - dblAlpha - dblRefract;

                double dblNewX = dblXCoord - Math.Tan(dblRefract) * dblRad;

                dblAlpha = Math.Acos(dblYCoord / Math.Sqrt(dblYCoord2 + dblRad2));
                dblRefract = Math.Asin(Math.Sin(Math.PI / 2 - dblAlpha) / m_fRefraction);
                dblRefract = Math.PI / 2 - dblAlpha - dblRefract;

                double dblNewY = dblYCoord - Math.Tan(dblRefract) * dblRad;
                un_x = dblNewX + midX;
                // The Y axis was flipped to point upward, so it is flipped back when converting to
                // pixel rows.
                un_y = midY - dblNewY;
            }
            return true;
        }
    }
}
