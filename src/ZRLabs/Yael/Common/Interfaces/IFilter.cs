using System.Drawing;

namespace ZRLabs.Yael.Common.Interfaces
{
    /// <summary>
    /// 过滤器接口
    /// </summary>
    public interface IFilter
    {
        /// <summary>
        /// 过滤器的执行
        /// </summary>
        /// <param name="inputImage"></param>
        /// <returns></returns>
        Image ExecuteFilter(Image inputImage);
    }
}
