/*
 * Tests that the main window's Alpha Imager save menu item writes a file that AlphaSerializer
 * reads back with grayscale enabled and listed, and that saving to an unwritable path shows a
 * dialog naming that path. Both tests drive the UI through the shared "Program" collection
 * fixture. A handler set on OnDialog fills in the save dialog, and the menu click runs through
 * program.Ui. Each test clears OnDialog in finally, and the first also restores the global
 * settings it changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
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
            // A unique name keeps runs apart; finally deletes the file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".alp");
            // The prior values are captured so finally can put back the global state other tests
            // in the collection see.
            bool grayscale = program.Ui(() => CommonVariables.grayscaleenable);
            bool listed = program.Ui(() => CommonVariables.lstFunctions.Contains("GrayscaleFunction"));
            try
            {
                program.Ui(() =>
                {
                    CommonVariables.grayscaleenable = true;
                    CommonVariables.AddFunctionInList("GrayscaleFunction", true);
                });
                SaveAsAlphaImagerFile(path);

                AlphaImagerData saved = AlphaSerializer.Deserialize(path);
                Assert.Contains("GrayscaleFunction", saved.LstFunctions);
                Assert.True(saved.Grayscaleenable);
            }
            finally
            {
                program.OnDialog = null;
                program.Ui(() =>
                {
                    CommonVariables.AddFunctionInList("GrayscaleFunction", listed);
                    CommonVariables.grayscaleenable = grayscale;
                });
                File.Delete(path);
            }
        }

        [Fact]
        public void SaveAsAlphaImagerFileInAFolderThatCannotBeWrittenSaysSo()
        {
            // Counting first lets the assertion skip dialogs left by earlier tests.
            int shown = program.Dialogs.Count;
            try
            {
                SaveAsAlphaImagerFile("/proc/settings.alp");

                Assert.Contains(program.Dialogs.Skip(shown), text => text.Contains("/proc/settings.alp"));
            }
            finally
            {
                program.OnDialog = null;
            }
        }

        /// <summary>Answers File > Save as Alpha Imager file... with the path; other dialogs are closed.</summary>
        private void SaveAsAlphaImagerFile(string path)
        {
            program.OnDialog = dialog =>
            {
                // Dialogs without a private owner field are not the save form, so they are closed
                // to let the click return.
                if (dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic) == null)
                {
                    dialog.Close();
                    return;
                }
                // The SaveFileDialog is reached through the form's owner field, then the path is
                // typed and the save button pressed.
                SaveFileDialog save = (SaveFileDialog)TestImages.Field<CommonDialog>(dialog, "owner");
                TestImages.Field<ComboBox>(save, "fileNameComboBox").Text = path;
                TestImages.Field<Button>(save, "openSaveButton").PerformClick();
            };
            // The handler must be set before this click, since the dialog opens during it.
            program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, "alphaImagerFileToolStripMenuItem").PerformClick());
        }
    }
}
