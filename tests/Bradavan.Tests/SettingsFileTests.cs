using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// Shares the one ProgramFixture. Tests of this collection run one at a time, so global state
    /// changed here must be put back.
    /// </summary>
    [Collection("Program")]
    public class SettingsFileTests
    {
        private readonly ProgramFixture program;

        public SettingsFileTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void SaveAsAlphaImagerFileWritesTheSwitchedOnFunctionsAndTheirSettings()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".alp");
            // Prior state, restored in finally so the shared program is left as found.
            bool grayscale = program.Ui(() => CommonVariables.grayscaleenable);
            bool listed = program.Ui(() => CommonVariables.lstFunctions.Contains("GrayscaleFunction"));
            program.OnDialog = dialog =>
            {
                // The save dialog's form keeps its SaveFileDialog in the private field owner; a
                // full path in the file name box saves without browsing.
                SaveFileDialog save = (SaveFileDialog)TestImages.Field<CommonDialog>(dialog, "owner");
                TestImages.Field<ComboBox>(save, "fileNameComboBox").Text = path;
                TestImages.Field<Button>(save, "openSaveButton").PerformClick();
            };
            try
            {
                program.Ui(() =>
                {
                    CommonVariables.grayscaleenable = true;
                    CommonVariables.AddFunctionInList("GrayscaleFunction", true);
                    TestImages.Field<ToolStripMenuItem>(program.Main, "alphaImagerFileToolStripMenuItem").PerformClick();
                });

                AlphaImagerData saved = AlphaSerializer.Deserialize(path);
                Assert.Contains("GrayscaleFunction", saved.LstFunctions);
                Assert.True(saved.Grayscaleenable);
            }
            finally
            {
                // Cleared first so later dialogs are not answered with this path.
                program.OnDialog = null;
                program.Ui(() =>
                {
                    CommonVariables.AddFunctionInList("GrayscaleFunction", listed);
                    CommonVariables.grayscaleenable = grayscale;
                });
                File.Delete(path);
            }
        }
    }
}
