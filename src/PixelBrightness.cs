using System;

namespace Bradavan
{
    /// <summary>
    /// PixelBrightness calculator.
    /// 
    /// This filter makes the image lighter or darker.
    /// The level passed to the constructor is clamped to the [0, 200] range, where 100 keeps the original image.
    /// </summary>
    public class PixelBrightness : PixelLUTRoutine
    {
        // Level: [-100, 100].
        private int m_nLevel;

        /// <summary>
        /// Initialize a new instance of the <see cref="PixelBrightness"/> class.
        /// </summary>
        /// <param name="nLevel">Level.</param>
        /// <param name="colorchannel">Channel to process.</param>
        public PixelBrightness( int nLevel, ColorChannel colorchannel )
        {
            // initialize quantization level
            m_nLevel = FClamp(nLevel, 0, 200);
            // Moves the level to [-100, 100], where 0 means no change.
            m_nLevel -= 100;
            RedChannel = (colorchannel == ColorChannel.Red || colorchannel == ColorChannel.RGB);
            GreenChannel = (colorchannel == ColorChannel.Green || colorchannel == ColorChannel.RGB);
            BlueChannel = (colorchannel == ColorChannel.Blue || colorchannel == ColorChannel.RGB);
        }

        /// <summary>
        /// Calculates the lookup table value for the given index.
        /// </summary>
        /// <param name="nLUTIndex">Index in the lookup table.</param>
        /// <returns>Adjusted value.</returns>
        protected override int InitLUTtable(int nLUTIndex)
        {
            // Positive levels move a value toward 255 and negative ones toward 0, by at most half;
            // e.g. level 100 maps 55 to 55 + 200*100/200 = 155.
            if (m_nLevel > 0)
                return FClamp0255(nLUTIndex + ((255 - nLUTIndex) * m_nLevel) / 200);
            else
                return FClamp0255(nLUTIndex + (nLUTIndex * m_nLevel) / 200);
        }
    }
}
