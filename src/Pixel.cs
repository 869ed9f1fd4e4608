namespace Bradavan
{
    /// <summary>
    /// Byte offsets of the channels inside one 32 bpp pixel as GDI+ stores it (B, G, R, A), and
    /// the pixel size in bytes.
    /// </summary>
    public static class Pixel
    {
        public const int B = 0;
        public const int G = 1;
        public const int R = 2;
        public const int A = 3;
        public const int Size = 4;
    }
}
