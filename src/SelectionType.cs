using System;

/// <summary>
/// 选择的类型设置
/// </summary>
public enum SelectionType
{
    /// <summary>
    /// 矩形型
    /// </summary>
    Rectangle,
    /// <summary>
    /// 椭圆型
    /// </summary>
    Ellipse,
    /// <summary>
    /// 自由选择
    /// </summary>
    FreeSelection,
    /// <summary>
    /// 操作
    /// </summary>
    Action
}
