/*
 * Eight values naming the corners and edges of a rectangle, top-left to bottom-right.
 */
using System.Windows.Forms;

namespace Bradavan
{
    public enum DIRECT_SYS
    {
        DIRECT_TOP_LEFT,
        DIRECT_TOP,
        DIRECT_TOP_RIGHT,
        DIRECT_LEFT,
        DIRECT_RIGHT,
        DIRECT_BOTTOM_LEFT,
        DIRECT_BOTTOM,
        DIRECT_BOTTOM_RIGHT,
    }
}
