namespace Bradavan
{
    /// <summary>
    /// Channel indexes for ExtractOtherChannels: SharedFunctions.RGBtoHSL packs H, S and L into
    /// R, G and B, and channel 2, 1, 0 read R, G, B.
    /// </summary>
    public static class HSL
    {
        public const int H = 2;
        public const int S = 1;
        public const int L = 0;
    }
}
