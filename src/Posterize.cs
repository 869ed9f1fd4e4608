namespace Bradavan
{
    /// <summary>
    /// Reduces each of red, green and blue to the given number of evenly spaced levels (2..255).
    /// With 3 levels every value becomes 0, 128 or 255: 100 gives 128 and 200 gives 255.
    /// </summary>
    public class Posterize : PixelLUTRoutine
    {
        private int m_nLevel;

        public Posterize(int nLevel)
        {
            m_nLevel = FClamp(nLevel, 2, 255);
        }

        protected override int InitLUTtable(int nLUTIndex)
        {
            int nStep = (nLUTIndex * (m_nLevel - 1) + 127) / 255;
            return FClamp0255((nStep * 255 + (m_nLevel - 1) / 2) / (m_nLevel - 1));
        }
    }
}
