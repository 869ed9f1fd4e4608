using System;

namespace Bradavan
{
    /// <summary>
    /// 方向的枚举
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// 顺时针方向
        /// </summary>
        Clockwise,
        /// <summary>
        /// 逆时针方向
        /// </summary>
        AntiClockwise
        
    }
    /// <summary>
    /// 颜色通道
    /// </summary>
    public enum ColorChannel
    {
        /// <summary>
        /// Selects which channel an operation acts on: RGB means all three together.
        /// </summary>
        RGB,
        Red,
        Green,
        Blue
    }
 
    /// <summary>
    /// 渐变的方向
    /// </summary>
    public enum GradientSides
    {
        /// <summary>
        /// 左边
        /// </summary>
        Left,
        /// <summary>
        /// 上边
        /// </summary>
        Top,
        /// <summary>
        /// 右边
        /// </summary>
        Right,
        /// <summary>
        /// 下边
        /// </summary>
        Bottom,
        /// <summary>
        /// 全部
        /// </summary>
        All
    }
    /// <summary>
    /// 浮点型的点
    /// </summary>
    public struct FloatPoint
    {
        /// <summary>
        /// Double-precision point for positions that need sub-pixel accuracy.
        /// </summary>
        public double X;
        public double Y;
    }
   
   /// <summary>
   /// 输出信息的结构体
   /// </summary>
    public struct Returnvalues
    {
        /// <summary>
        /// 结点类型
        /// </summary>
        public System.Windows.Forms.TreeNode Node;
        /// <summary>
        /// 是否增加
        /// </summary>
        public bool add;
        /// <summary>
        /// 预览事件
        /// </summary>
        public bool preview;
    }
    /// <summary>
    /// 定义输出信息
    /// </summary>
    public class CArgs : EventArgs
    {
        /// <summary>
        /// 输出信息
        /// </summary>
        Returnvalues ret;
        /// <summary>
        /// 输出参数
        /// </summary>
        /// <param name="ret"></param>
        public CArgs(Returnvalues ret)
        {
            // The values are kept as a copy; Ret returns a copy, so changing it does not affect
            // these event arguments.
            this.ret = ret;
        }
        /// <summary>
        /// 设置输出值
        /// </summary>
        public Returnvalues Ret { get { return ret; } }
    }
    /// <summary>
    /// 窗口模式的
    /// </summary>
    public struct RECT
    {
        /// <summary>
        /// 左边值
        /// </summary>
        public int Left;
        /// <summary>
        /// 上边值
        /// </summary>
        public int Top;
        /// <summary>
        /// 右边值
        /// </summary>
        public int Right;
        /// <summary>
        /// 下边值
        /// </summary>
        public int Bottom;
 
    }
}

/// <summary>
/// 其他颜色通道的枚举
/// </summary>
public enum OtherChannels
{
    /// <summary>
    /// 当前颜色
    /// </summary>
    RGB,
    /// <summary>
    /// HSL
    /// </summary>
    HSL,
    /// <summary>
    /// YUV
    /// </summary>
    YUV,
    /// <summary>
    /// YIQ
    /// </summary>
    YIQ,
    /// <summary>
    /// XYZ
    /// </summary>
    XYZ,
    /// <summary>
    /// CMYK
    /// </summary>
    CMYK
}
