// Stand-in for AForge.NET's imaging library (AForge.Imaging.Textures): texture generators built on Perlin noise.
// Each instance draws its own random noise once; every Generate call of that instance gives the same texture.
using System;

namespace AForge.Imaging.Textures
{
    /// <summary>Soft cloud-like blotches: several octaves of noise around mid intensity.</summary>
    public class CloudsTexture : ITextureGenerator
    {
        private readonly PerlinNoise noise = new PerlinNoise(1.0 / 32, 0.65, 8, new Random());

        public float[,] Generate(int width, int height)
        {
            float[,] texture = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    texture[y, x] = Clamp(0.5 + noise.Function2D(x, y));
            return texture;
        }

        internal static float Clamp(double value)
        {
            return value < 0 ? 0f : value > 1 ? 1f : (float)value;
        }
    }

    /// <summary>
    /// Marble veins: |sin| bands running diagonally, xPeriod bands across the width and yPeriod down the
    /// height, bent by noise.
    /// </summary>
    public class MarbleTexture : ITextureGenerator
    {
        private readonly double xPeriod, yPeriod;
        private readonly PerlinNoise noise = new PerlinNoise(1.0 / 32, 0.65, 4, new Random());

        public MarbleTexture(double xPeriod, double yPeriod)
        {
            this.xPeriod = xPeriod;
            this.yPeriod = yPeriod;
        }

        public float[,] Generate(int width, int height)
        {
            float[,] texture = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double phase = (x * xPeriod / width + y * yPeriod / height) * Math.PI + 3 * noise.Function2D(x, y);
                    texture[y, x] = (float)Math.Abs(Math.Sin(phase));
                }
            return texture;
        }
    }

    /// <summary>Wood grain: rings around the image centre, rings of them out to half the shorter side, wavy by noise.</summary>
    public class WoodTexture : ITextureGenerator
    {
        private readonly double rings;
        private readonly PerlinNoise noise = new PerlinNoise(1.0 / 32, 0.65, 8, new Random());

        public WoodTexture(double rings)
        {
            this.rings = rings;
        }

        public float[,] Generate(int width, int height)
        {
            float[,] texture = new float[height, width];
            double cx = width / 2.0, cy = height / 2.0;
            double scale = Math.Max(1, Math.Min(width, height) / 2.0);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double distance = Math.Sqrt((x - cx) * (x - cx) + (y - cy) * (y - cy)) / scale;
                    double phase = (rings * distance + 0.3 * noise.Function2D(x, y)) * Math.PI;
                    texture[y, x] = (float)Math.Abs(Math.Sin(phase));
                }
            return texture;
        }
    }

    /// <summary>Labyrinth: dark winding walls along the zero lines of the noise, bright elsewhere.</summary>
    public class LabyrinthTexture : ITextureGenerator
    {
        private readonly PerlinNoise noise = new PerlinNoise(1.0 / 16, 0.5, 2, new Random());

        public float[,] Generate(int width, int height)
        {
            float[,] texture = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    texture[y, x] = CloudsTexture.Clamp(Math.Abs(noise.Function2D(x, y)) * 5);
            return texture;
        }
    }

    /// <summary>Woven cloth: crossing horizontal and vertical threads 6 pixels apart, slightly irregular.</summary>
    public class TextileTexture : ITextureGenerator
    {
        private const double ThreadPeriod = 6;
        private readonly PerlinNoise noise = new PerlinNoise(1.0 / 8, 0.5, 3, new Random());

        public float[,] Generate(int width, int height)
        {
            float[,] texture = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double wobble = noise.Function2D(x, y) * Math.PI / 4;
                    double warp = Math.Abs(Math.Sin(x * Math.PI / ThreadPeriod + wobble));
                    double weft = Math.Abs(Math.Sin(y * Math.PI / ThreadPeriod + wobble));
                    texture[y, x] = (float)((warp + weft) / 2);
                }
            return texture;
        }
    }
}
