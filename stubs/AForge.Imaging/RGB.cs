// Stand-in for AForge.NET's imaging library (AForge.Imaging): channel indexes in a 24/32 bpp pixel (stored B, G, R, A).
namespace AForge.Imaging
{
    public static class RGB
    {
        public const short R = 2;
        public const short G = 1;
        public const short B = 0;
    }
}
