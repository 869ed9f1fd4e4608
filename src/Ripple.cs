/*
 * Ripple distortion: every row samples the source shifted sideways by a wave of its row index,
 * either a sine or a stepped triangle, wrapping round at the image edges.
 */
using System;
using System.Drawing.Imaging;

namespace Bradavan
{
    [CLSCompliant(false)]
    public class Ripple : PixelBilinearDistord
    {
        public Ripple(int nWavelength, int nAmplitude, bool bSinType)
        {
            m_nWavelength	= Math.Max(1, nWavelength);
            m_nAmplitude	= Math.Max(1, nAmplitude);
            m_bSinType		= bSinType;
        }

        private int m_nWavelength;

        private int m_nAmplitude;

        private bool m_bSinType;

        /// <summary>
        /// The shift lies within plus or minus the amplitude; for a triangle with wavelength 8 and
        /// amplitude 4, row 0 gives 4, row 2 gives 0 and row 4 gives -4.
        /// </summary>
        private double shift_amount(int nPos)
        {
            if(m_bSinType)
                return m_nAmplitude * Math.Sin(nPos * Math.PI * 2 / m_nWavelength);
            else
                return Math.Floor( m_nAmplitude * (Math.Abs((double)(nPos % m_nWavelength) / m_nWavelength * 4 - 2) - 1) );
        }

        protected override bool calc_undistorted_coord(int x, int y, ref double un_x, ref double un_y)
        {
            double	bw	= bwidth;

            un_x	= (x + bw + shift_amount(y)) % bw;
            un_x	= FClamp(un_x, 0, bw - 1);
            un_y	= y;

            return true;
        }

        protected unsafe override void OnEnterProcess(byte* basicPtr) {}
    }
}
