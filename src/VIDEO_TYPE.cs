/*
 * Four enum values that select a video pattern style.
 */
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// 视频类型
    /// </summary>
    public enum VIDEO_TYPE
    {
        VIDEO_STAGGERED,
        VIDEO_TRIPED,
        VIDEO_3X3,
        VIDEO_DOTS,
    }
}
