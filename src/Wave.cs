/*
 * Ripple distortion: the base class asks calc_undistorted_coord for a coordinate for each output
 * pixel, and that coordinate is shifted by a sine of the pixel's distance from the image centre.
 * The shorter axis is stretched so the rings come out circular rather than elliptical.
 */
using System;
using System.Drawing.Imaging;

namespace Bradavan
{
	//Filter 22.30 Wave
    public class Wave : PixelBilinearDistord
    {
        private int m_nAmplitude;
        private int m_nWavelength;
        private double m_fPhase;

        public Wave(int nWavelength, int nAmplitude)
        {
            double dblPhase = 5;
            // The given wavelength is doubled, so an input of 20 gives one sine cycle every 40
            // units of distance.
            m_nWavelength = 2 * Math.Max(1, nWavelength);
            m_nAmplitude = Math.Max(1, nAmplitude);
            m_fPhase = dblPhase;
        }

        protected override bool calc_undistorted_coord(int x, int y, ref double un_x, ref double un_y)
        {
            int nWidth = bwidth;
            int nHeight = bheight;
            double dblXMul = 1.0;
            double dblYMul = 1.0;
            // For a 200 by 100 image, dblYMul is 2, so vertical distances count double and the
            // rings match the width.
            if (nWidth < nHeight)
                dblXMul = ((double)nHeight) / nWidth;
            else if (nWidth > nHeight)
                dblYMul = ((double)nWidth) / nHeight;

            double dblMidX = bwidth / 2.0;
            double dblMidY = bheight / 2.0;
            double dblRelX = (x - dblMidX) * dblXMul;
            double dblRelY = (y - dblMidY) * dblYMul;

            // With amplitude 10 the shift swings between -10 and +10. The phase of 5 radians
            // offsets where the rings start.
            double dblShift = m_nAmplitude * Math.Sin(2 * Math.PI * FHypot(dblRelX, dblRelY) / m_nWavelength + m_fPhase);

            un_x = (dblShift + dblRelX) / dblXMul + dblMidX;
            un_y = (dblShift + dblRelY) / dblYMul + dblMidY;

            // Clamping keeps the coordinate inside the image, so ripples near the edges repeat
            // border pixels.
            un_x = FClamp(un_x, 0, bwidth - 1);
            un_y = FClamp(un_y, 0, bheight - 1);

            return true;
        }
        private double FHypot(double x, double y)
        {
            return Math.Sqrt(x * x + y * y);
        }
        protected unsafe override void OnEnterProcess(byte* basicPtr)
        {            
        }        
    }
}
