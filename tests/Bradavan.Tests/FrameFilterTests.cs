using System.Drawing;
using Xunit;

namespace Bradavan.Tests
{
    public class FrameFilterTests
    {
        [Fact]
        public void PolaroidFrameKeepsTheSizeAndDrawsTheBorderColourAtTheEdge()
        {
            Bitmap photo = TestImages.Filled(120, 80, Color.White);
            BorderFrameFilter filter = new BorderFrameFilter();
            filter.BorderColor = Color.Blue;
            filter.WithDropShadow = false;

            Bitmap framed = new Bitmap(filter.ExecuteFilter(photo));

            Assert.Equal(photo.Size, framed.Size);
            Color edge = framed.GetPixel(1, 40);
            Assert.True(edge.B > 150 && edge.R < 100, edge.ToString());
            Assert.Equal(Color.White.ToArgb(), framed.GetPixel(60, 40).ToArgb());
        }
    }
}
