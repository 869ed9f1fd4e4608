using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 纹理属性
/// </summary>
public struct TexturesProperties
{
    /// <summary>
    /// Holds the image together with its text and its resize, brightness and contrast settings.
    /// </summary>
    public Bitmap  image; //实际存储的n张图片,图片可能是加陀后的
    public string text;//文本内容
    public int resize;//缩放比例
    public int brightness;//亮度
    public int contrast; //对比度
}
