// Stand-in for AForge.NET's imaging library (AForge.Imaging.Filters): binarization and dithering.
// Colour input is first reduced to BT.709 grey; the result is an 8 bpp grey image holding 0 and 255 only.
using System;
using System.Drawing;

namespace AForge.Imaging.Filters
{
    /// <summary>White where the grey level lies in min..max, black elsewhere.</summary>
    public class Threshold : IFilter
    {
        private readonly byte min, max;

        public Threshold(byte min, byte max)
        {
            this.min = min;
            this.max = max;
        }

        public Bitmap Apply(Bitmap image)
        {
            byte[,] levels = Pixels.GrayLevels(image);
            int height = levels.GetLength(0), width = levels.GetLength(1);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    levels[y, x] = levels[y, x] >= min && levels[y, x] <= max ? (byte)255 : (byte)0;
            return Pixels.FromLevels(levels);
        }
    }

    /// <summary>
    /// Simple image statistics threshold: the threshold is the mean grey level weighted by each pixel's
    /// gradient, max(|I(x+1) - I(x-1)|, |I(y+1) - I(y-1)|), so it falls between the levels met at edges.
    /// </summary>
    public class SISThreshold : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            byte[,] levels = Pixels.GrayLevels(image);
            int height = levels.GetLength(0), width = levels.GetLength(1);

            double weightSum = 0, weightedLevels = 0;
            for (int y = 1; y < height - 1; y++)
            {
                for (int x = 1; x < width - 1; x++)
                {
                    int ex = Math.Abs(levels[y, x + 1] - levels[y, x - 1]);
                    int ey = Math.Abs(levels[y + 1, x] - levels[y - 1, x]);
                    int weight = Math.Max(ex, ey);
                    weightSum += weight;
                    weightedLevels += weight * levels[y, x];
                }
            }
            double threshold = weightSum == 0 ? 128 : weightedLevels / weightSum;

            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    levels[y, x] = levels[y, x] >= threshold ? (byte)255 : (byte)0;
            return Pixels.FromLevels(levels);
        }
    }

    /// <summary>
    /// Ordered dithering: a pixel is white when its grey level exceeds the matching entry of a threshold
    /// matrix tiled over the image. The default matrix is a 4 x 4 clustered-dot screen.
    /// </summary>
    public class OrderedDithering : IFilter
    {
        private readonly byte[,] matrix;

        public OrderedDithering()
            : this(new byte[,]
            {
                { 200, 88, 104, 216 },
                { 72, 8, 24, 120 },
                { 184, 56, 40, 136 },
                { 248, 168, 152, 232 }
            })
        {
        }

        protected OrderedDithering(byte[,] matrix)
        {
            this.matrix = matrix;
        }

        public Bitmap Apply(Bitmap image)
        {
            byte[,] levels = Pixels.GrayLevels(image);
            int height = levels.GetLength(0), width = levels.GetLength(1);
            int rows = matrix.GetLength(0), cols = matrix.GetLength(1);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    levels[y, x] = levels[y, x] > matrix[y % rows, x % cols] ? (byte)255 : (byte)0;
            return Pixels.FromLevels(levels);
        }
    }

    /// <summary>Ordered dithering with the 4 x 4 Bayer (dispersed-dot) matrix.</summary>
    public class BayerDithering : OrderedDithering
    {
        public BayerDithering()
            : base(new byte[,]
            {
                { 8, 136, 40, 168 },
                { 200, 72, 232, 104 },
                { 56, 184, 24, 152 },
                { 248, 120, 216, 88 }
            })
        {
        }
    }

    /// <summary>
    /// Error diffusion: each pixel is set to black or white and its error (level - result) is spread to
    /// the pixels not yet visited, by the weights of a matrix divided by their sum. Row 0 of the matrix
    /// is the current row, with the current pixel at the middle column.
    /// </summary>
    public abstract class ErrorDiffusionDithering : IFilter
    {
        private readonly int[,] matrix;
        private readonly int divisor;

        protected ErrorDiffusionDithering(int[,] matrix)
        {
            this.matrix = matrix;
            foreach (int weight in matrix)
                divisor += weight;
        }

        public Bitmap Apply(Bitmap image)
        {
            byte[,] levels = Pixels.GrayLevels(image);
            int height = levels.GetLength(0), width = levels.GetLength(1);
            int rows = matrix.GetLength(0), cols = matrix.GetLength(1), center = cols / 2;

            int[,] values = new int[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    values[y, x] = levels[y, x];

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int value = values[y, x];
                    int result = value >= 128 ? 255 : 0;
                    levels[y, x] = (byte)result;
                    int error = value - result;

                    for (int j = 0; j < rows && y + j < height; j++)
                    {
                        for (int i = 0; i < cols; i++)
                        {
                            int weight = matrix[j, i];
                            int tx = x + i - center;
                            if (weight == 0 || tx < 0 || tx >= width)
                                continue;
                            values[y + j, tx] += error * weight / divisor;
                        }
                    }
                }
            }
            return Pixels.FromLevels(levels);
        }
    }

    public class FloydSteinbergDithering : ErrorDiffusionDithering
    {
        public FloydSteinbergDithering()
            : base(new int[,]
            {
                { 0, 0, 7 },
                { 3, 5, 1 }
            })
        {
        }
    }

    public class BurkesDithering : ErrorDiffusionDithering
    {
        public BurkesDithering()
            : base(new int[,]
            {
                { 0, 0, 0, 8, 4 },
                { 2, 4, 8, 4, 2 }
            })
        {
        }
    }

    public class StuckiDithering : ErrorDiffusionDithering
    {
        public StuckiDithering()
            : base(new int[,]
            {
                { 0, 0, 0, 8, 4 },
                { 2, 4, 8, 4, 2 },
                { 1, 2, 4, 2, 1 }
            })
        {
        }
    }

    public class JarvisJudiceNinkeDithering : ErrorDiffusionDithering
    {
        public JarvisJudiceNinkeDithering()
            : base(new int[,]
            {
                { 0, 0, 0, 7, 5 },
                { 3, 5, 7, 5, 3 },
                { 1, 3, 5, 3, 1 }
            })
        {
        }
    }

    public class SierraDithering : ErrorDiffusionDithering
    {
        public SierraDithering()
            : base(new int[,]
            {
                { 0, 0, 0, 5, 3 },
                { 2, 4, 5, 4, 2 },
                { 0, 2, 3, 2, 0 }
            })
        {
        }
    }

    public class StevensonArceDithering : ErrorDiffusionDithering
    {
        public StevensonArceDithering()
            : base(new int[,]
            {
                { 0, 0, 0, 0, 0, 32, 0 },
                { 12, 0, 26, 0, 30, 0, 16 },
                { 0, 12, 0, 26, 0, 12, 0 },
                { 5, 0, 12, 0, 12, 0, 5 }
            })
        {
        }
    }
}
