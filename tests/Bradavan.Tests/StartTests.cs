using Xunit;

namespace Bradavan.Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashFormShowsTheStatusItIsGiven()
        {
            using (frmSplash splash = new frmSplash())
            {
                ((ISplashForm)splash).SetStatusInfo("Loading frames");
                Assert.Equal("Loading frames", splash.lbStatusInfo.Text);
            }
        }
    }
}
