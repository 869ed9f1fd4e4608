namespace Bradavan
{
    /// <summary>
    /// Channel indexes for ExtractOtherChannels: SharedFunctions.RGBtoYUV packs Y, U and V into
    /// R, G and B.
    /// </summary>
    public static class YUV
    {
        public const int Y = 2;
        public const int U = 1;
        public const int V = 0;
    }
}
