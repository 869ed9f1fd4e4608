using Xunit;

namespace Bradavan.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void WelcomeScreenFlagIsABooleanThatTheWelcomeScreenTurnsOff()
        {
            Assert.True((bool)DBAL.ExecuteScaler("Select ShowWelcomeScreen From properties"));

            DBAL.ExecuteNonQuery("update properties set showwelcomescreen = " + false + "");
            Assert.False((bool)DBAL.ExecuteScaler("Select ShowWelcomeScreen From properties"));

            DBAL.ExecuteNonQuery("update properties set showwelcomescreen = " + true + "");
        }

        [Fact]
        public void GalleryCountsComeBackAsWholeNumbers()
        {
            object count = DBAL.ExecuteScaler("select count (*) from Frames");
            Assert.IsType<int>(count);
            Assert.Equal(0, (int)count);
        }
    }
}
