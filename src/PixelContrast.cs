/*
 * Builds a contrast curve as a lookup table: the constructor fixes the strength and which RGB
 * channels it applies to, and InitLUTtable maps one input level (0..255) to an output level. The
 * curve is symmetric about mid-grey.
 */
namespace Bradavan
{
    using System;

    public class PixelContrast : PixelLUTRoutine
    {
        private int m_nLevel;

        public PixelContrast(int nLevel, ColorChannel colorchannel)
        {
            // FClamp bounds the level to 0..200, and the shift by 100 maps it to -100..100, so an
            // input of 100 gives an identity curve (exponent 1).
            this.m_nLevel = FClamp(nLevel, 0, 200);
            this.m_nLevel -= 100;
            
            this.RedChannel = colorchannel == ColorChannel.Red || colorchannel == ColorChannel.RGB;
            this.GreenChannel = colorchannel == ColorChannel.Green || colorchannel == ColorChannel.RGB;
            this.BlueChannel = colorchannel == ColorChannel.Blue || colorchannel == ColorChannel.RGB;
        }

        protected override int InitLUTtable(int nLUTIndex)
        {
            double dLevel = this.m_nLevel / 100.0;
            double dIndex = ((double)nLUTIndex) / 255;
            double dIndex1 = dIndex > 0.5 ? 1 - dIndex : dIndex;
            if (dIndex1 < 0) dIndex1 = 0;
            if (dLevel < 0)
            {
                // For a negative level the exponent is below 1, which lifts values toward 0.5 and
                // lowers contrast; with level -50 and dIndex1 0.25 the result is 0.5*0.5^0.5 ≈
                // 0.354.
                dIndex1 = 0.5 * Math.Pow(2 * dIndex1, 1 + dLevel);
            }
            else
            {
                double a = ((this.m_nLevel == 100) ? 127 : 1 / (1 - dLevel));
                dIndex1 = 0.5 * Math.Pow(2 * dIndex1, a);
            }
            dIndex = dIndex > 0.5 ? 1 - dIndex1 : dIndex1;
            // The cast truncates toward zero before the result is clamped to a byte.
            return FClamp0255((int)(dIndex * 255));
        }
    }
}
