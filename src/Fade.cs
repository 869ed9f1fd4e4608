/*
 * Two values, In and Out, for the direction of a fade.
 */
using System.Windows.Forms;

namespace Bradavan
{
    internal enum Fade
    {
        In,
        Out,

    }
}
