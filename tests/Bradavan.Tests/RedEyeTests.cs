/*
 * Applies RemoveRedEye(0.8f) to a 40x40 square of (220, 40, 30). The centre pixel's red must drop
 * below 120, while corner (0, 0) keeps 220.
 */
using System.Drawing;
using Xunit;

namespace Bradavan.Tests
{
    public class RedEyeTests
    {
        [Fact]
        public void RedIsPulledDownAtTheCentreAndLeftAtTheCorners()
        {
            Bitmap eye = TestImages.Filled(40, 40, Color.FromArgb(220, 40, 30));

            Bitmap result = new RemoveRedEye(0.8f).Apply(eye);

            Assert.True(result.GetPixel(20, 20).R < 120);
            Assert.Equal(220, result.GetPixel(0, 0).R);
        }
    }
}
