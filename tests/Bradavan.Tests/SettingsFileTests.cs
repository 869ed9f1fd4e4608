using System.Collections.Generic;
using System.IO;
using Bradavan;
using Xunit;

namespace Bradavan.Tests
{
    public class SettingsFileTests
    {
        [Fact]
        public void AlphaImagerFileKeepsTheFunctionListThroughSaveAndOpen()
        {
            string path = Path.GetTempFileName();
            AlphaImagerData data = new AlphaImagerData();
            data.LstFunctions = new List<string> { "GaussianBlurFunction", "FrameBorderFunction" };

            AlphaSerializer.Serialize(path, data);
            AlphaImagerData back = AlphaSerializer.Deserialize(path);

            Assert.Equal(data.LstFunctions, back.LstFunctions);
            File.Delete(path);
        }
    }
}
