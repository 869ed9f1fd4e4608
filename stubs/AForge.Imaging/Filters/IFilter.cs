// Stand-in for AForge.NET's imaging library (AForge.Imaging.Filters): the filter interface.
using System.Drawing;

namespace AForge.Imaging.Filters
{
    public interface IFilter
    {
        /// <summary>Returns a new, filtered bitmap; the source is left as it is.</summary>
        Bitmap Apply(Bitmap image);
    }
}
