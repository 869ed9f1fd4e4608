namespace Bradavan
{
    public partial class ColorCount
    {
        /// <summary>
        /// Marks the pixel's colour in the map (index R * 1000000 + G * 1000 + B) and counts it the
        /// first time it is seen. Alpha is ignored.
        /// </summary>
        private unsafe void ProcessPixel(int x, int y, byte* pPixel)
        {
            int nIndex = pPixel[2] * 1000000 + pPixel[1] * 1000 + pPixel[0];
            if (m_pMap[nIndex] == 0)
            {
                m_pMap[nIndex] = 1;
                m_nCount++;
            }
        }
    }
}
