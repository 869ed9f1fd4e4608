/*
 * Remaps each output column to a source column along an arc-cosine curve, so the image wraps
 * horizontally as on a cylinder while rows stay unchanged. OnEnterProcess fills a per-column table
 * that calc_undistorted_coord then reads.
 */
using Bradavan;
using System.Drawing.Imaging;


namespace Bradavan
{
    public class Cylinder : PixelBilinearDistord
    {
        private System.Collections.Generic.List<double> m_ColIndex = new System.Collections.Generic.List<double>();

        public Cylinder()
        {
        }

        protected unsafe override void OnEnterProcess(byte* basicPtr)
        {
            m_ColIndex.Clear();
            for (int x = 0; x < bwidth; x++)
            {
                double R = bwidth/2.0;
                // With bwidth 100 (R 50): x 0 maps to 0, x 25 maps to acos(0.5)·100/π ≈ 33.3, and
                // x 50 maps to 50.
                m_ColIndex.Add(2 * R * System.Math.Acos((R - x)/R)/System.Math.PI);
            }
        }

        /// <summary>
        /// m_ColIndex is rebuilt on every OnEnterProcess, so it holds bwidth entries for the
        /// current image.
        /// </summary>
        protected override bool calc_undistorted_coord(int x, int y, ref double un_x, ref double un_y)
        {
            un_x = m_ColIndex[x];
            un_y = y;
            return true;
        }
    }
}
