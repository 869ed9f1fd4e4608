// Stand-in for AForge.NET's imaging library (AForge.Imaging): interpolation choice of geometric filters.
namespace AForge.Imaging
{
    public enum InterpolationMethod
    {
        Bilinear
    }
}
