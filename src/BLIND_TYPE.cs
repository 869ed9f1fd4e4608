using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// 使用的一些枚举替代变量
    /// </summary>
    public enum BLIND_TYPE
    {
        /// <summary>
        /// X型
        /// </summary>
        BLIND_X,
        /// <summary>
        /// Y型
        /// </summary>
        BLIND_Y

    }
    /// <summary>
    /// 填充的类型
    /// </summary>
    internal enum FillType
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal,
        /// <summary>
        /// 线型
        /// </summary>
        Linear,
        /// <summary>
        /// 径向
        /// </summary>
        Radial

    }
    /// <summary>
    /// Results for a prompt repeated over several items: the ToAll values apply the same answer to
    /// the rest.
    /// </summary>
    public enum MemoryBoxResult
    {
        Yes,
        YesToAll,
        No,
        NoToAll,
        Cancel,

    }
    /// <summary>
    /// Says how a new selection combines with the existing one.
    /// </summary>
    internal enum SelectionMode
    {
        Replace,
        Add,
        Subtract
    }
}
