namespace Bradavan
{
    /// <summary>
    /// Channel indexes for ExtractOtherChannels: SharedFunctions.RGBtoXYZ packs X, Y and Z into
    /// R, G and B.
    /// </summary>
    public static class XYZ
    {
        public const int X = 2;
        public const int Y = 1;
        public const int Z = 0;
    }
}
