/*
 * Three values for shadows, midtones and highlights.
 */
using System.Windows.Forms;

namespace Bradavan
{
    public enum TONE_REGION
    {
        TONE_SHADOWS,
        TONE_MIDTONES,
        TONE_HIGHLIGHTS
    }
}
