/*
 * Solarizes by inverting channel values at or above a clamped threshold through the base table,
 * while lower values pass unchanged.
 */
using System.Drawing.Imaging;

namespace Bradavan
{
    public class PixelSolarize : PixelLUTRoutine
    {
        private int m_nThreshold;

        public PixelSolarize(int nThreshold)
        {
            m_nThreshold = FClamp0255(nThreshold);
            OnEnterProcess();
        }

        protected override int InitLUTtable(int nLUTIndex)
        {
            return nLUTIndex >= m_nThreshold ? 255 - nLUTIndex : nLUTIndex;
        }
    }
}
