namespace Bradavan
{
    /// <summary>
    /// Channel indexes for ExtractOtherChannels: SharedFunctions.RGBtoYIQ packs Y, I and Q into
    /// R, G and B.
    /// </summary>
    public static class YIQ
    {
        public const int Y = 2;
        public const int I = 1;
        public const int Q = 0;
    }
}
