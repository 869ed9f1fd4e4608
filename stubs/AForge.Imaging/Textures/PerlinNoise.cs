// Stand-in for AForge.NET's imaging library (AForge.Imaging.Textures): gradient (Perlin) noise for the textures.
using System;

namespace AForge.Imaging.Textures
{
    /// <summary>
    /// Sum of octaves of 2-D gradient noise. Octave k samples at initFrequency * 2^k with amplitude
    /// persistence^k; the result lies roughly in -1..1.
    /// </summary>
    internal class PerlinNoise
    {
        /// <summary>
        /// Draws, from the given Random, one unit gradient per lattice index and a shuffled table
        /// stored twice, so Dot can index up to 511. Noise blends a cell's four corner dot products
        /// using Fade, and Function2D divides the octave sum by the summed amplitudes before
        /// scaling by 1.4.
        /// </summary>
        private readonly int[] permutation = new int[512];
        private readonly double[] gradientX = new double[256];
        private readonly double[] gradientY = new double[256];
        private readonly double initFrequency, persistence;
        private readonly int octaves;

        internal PerlinNoise(double initFrequency, double persistence, int octaves, Random random)
        {
            this.initFrequency = initFrequency;
            this.persistence = persistence;
            this.octaves = octaves;

            for (int i = 0; i < 256; i++)
            {
                permutation[i] = i;
                double angle = random.NextDouble() * 2 * Math.PI;
                gradientX[i] = Math.Cos(angle);
                gradientY[i] = Math.Sin(angle);
            }
            for (int i = 255; i > 0; i--)
            {
                int j = random.Next(i + 1);
                int t = permutation[i];
                permutation[i] = permutation[j];
                permutation[j] = t;
            }
            for (int i = 0; i < 256; i++)
                permutation[256 + i] = permutation[i];
        }

        internal double Function2D(double x, double y)
        {
            double sum = 0, frequency = initFrequency, amplitude = 1, norm = 0;
            for (int i = 0; i < octaves; i++)
            {
                sum += Noise(x * frequency, y * frequency) * amplitude;
                norm += amplitude;
                frequency *= 2;
                amplitude *= persistence;
            }
            return sum / norm * 1.4;
        }

        private double Noise(double x, double y)
        {
            int x0 = (int)Math.Floor(x), y0 = (int)Math.Floor(y);
            double fx = x - x0, fy = y - y0;
            int ix = x0 & 255, iy = y0 & 255;

            double n00 = Dot(ix, iy, fx, fy);
            double n10 = Dot(ix + 1, iy, fx - 1, fy);
            double n01 = Dot(ix, iy + 1, fx, fy - 1);
            double n11 = Dot(ix + 1, iy + 1, fx - 1, fy - 1);

            double u = Fade(fx), v = Fade(fy);
            double top = n00 + u * (n10 - n00);
            double bottom = n01 + u * (n11 - n01);
            return top + v * (bottom - top);
        }

        private double Dot(int ix, int iy, double dx, double dy)
        {
            int g = permutation[permutation[ix] + (iy & 255)];
            return gradientX[g] * dx + gradientY[g] * dy;
        }

        private static double Fade(double t)
        {
            return t * t * t * (t * (t * 6 - 15) + 10);
        }
    }
}
