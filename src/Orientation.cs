using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Kinds of path or transform shape used when laying out items.
    /// </summary>
    public enum Orientation
    {
        Circle,
        Arc,
        Rotate,
    }
}
