// Stand-in for AForge.NET's imaging library (AForge.Imaging): an inclusive integer range.
namespace AForge.Imaging
{
    public class Range
    {
        public Range(int min, int max)
        {
            Min = min;
            Max = max;
        }

        public int Min { get; }

        public int Max { get; }
    }
}
