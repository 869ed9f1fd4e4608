namespace Bradavan
{
    /// <summary>
    /// Channel indexes for ExtractOtherChannels: SharedFunctions.RGBtoCMYK packs K, C, M and Y
    /// into A, R, G and B, and channel 3, 2, 1, 0 read A, R, G, B.
    /// </summary>
    public static class CMYK
    {
        public const int C = 2;
        public const int M = 1;
        public const int Y = 0;
        public const int K = 3;
    }
}
