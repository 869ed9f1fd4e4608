/*
 * Drives the home panel, the second-level panels and the fabric texture screen by raising their
 * click events through reflection. The tests then check which screens are shown, what dialogs
 * appear and how the viewer image changes. Control's protected OnClick and OnMouseClick are
 * invoked directly, so no real pointer input is involved. Dispose removes a photo only if the test
 * loaded one, and it always resets the screens for the next test.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>The home panel, the second-level panels and the texture screens, clicked as a user clicks.</summary>
    [Collection("Program")]
    public class PanelTests : IDisposable
    {
        private readonly ProgramFixture program;
        /// <summary>
        /// Not readonly because only some tests load a photo; it stays null otherwise.
        /// </summary>
        private string photo;

        public PanelTests(ProgramFixture program)
        {
            this.program = program;
        }

        public void Dispose()
        {
            if (photo != null)
                Screens.RemovePhoto(program, photo);
            Screens.Reset(program);
        }

        private static void Click(Control control)
        {
            // OnClick is protected in Control, so it is reached by reflection, and it raises the
            // control's Click handlers with empty arguments.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void MouseClick(Control control)
        {
            // A left-button single click at (5, 5) with wheel delta 0, passed to the MouseClick
            // handlers.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        private static Color Middle(Bitmap image)
        {
            // For the 64x48 test photo this is pixel (32, 24).
            return image.GetPixel(image.Width / 2, image.Height / 2);
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches the whole control tree below root; Single fails if the name is missing or
            // appears twice.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Each row gives the home button, the panel it opens, a button on that panel and the
        /// screen that button opens; stbGoHome leads back to the home panel.
        /// </summary>
        [Theory]
        [InlineData("mtbColorAdjust", "AdjustPanel", "stbBlur", "frmBlur")]
        [InlineData("mtbColorAdjust", "AdjustPanel", "stbExtractColorChannels", "frmExtractColors")]
        [InlineData("mtbTextures", "TextureScreenPanel", "stbFabric", "frmFabric")]
        [InlineData("mtbTextures", "TextureScreenPanel", "stbGoHome", "LeftPanel")]
        public void HomePanelAndSecondTabButtonsOpenTheScreenTheirTagNames(string homeButton, string panel, string secondButton, string screen)
        {
            // Loaded first, because with an empty image list the home buttons show a dialog
            // instead of opening a panel.
            photo = Screens.LoadPhoto(program);

            program.Ui(() => Click(Find<MainTabButton>(CommonVariables.leftPanelForm, homeButton)));
            // The opened panel must be the only tool screen shown, so the home panel is gone.
            Assert.Equal(new[] { panel }, program.Ui(() => Screens.ShownNames().Where(n => n != "frmViewer" && n != "frmLayersAndImages").ToArray()));

            // The panel is looked up among the dock contents by its form name, and the second
            // button is then found inside it.
            program.Ui(() => Click(Find<SecondTabButton>(Screens.Dock.Contents.Select(c => c.DockHandler.Form).Single(f => f.Name == panel), secondButton)));
            Assert.Equal(new[] { screen }, program.Ui(() => Screens.ShownNames().Where(n => n != "frmViewer" && n != "frmLayersAndImages").ToArray()));
        }

        [Fact]
        public void HomePanelButtonWithAnEmptyListOffersPhotosInsteadOfAScreen()
        {
            // The count is taken first so the wait below notices only a dialog raised by this
            // click.
            int before = program.Dialogs.Count;

            program.Ui(() => Click(Find<MainTabButton>(CommonVariables.leftPanelForm, "mtbColorAdjust")));

            // The fixture records and closes modal dialogs from a timer on the UI thread, so the
            // test polls for the new entry.
            ProgramFixture.WaitFor(() => program.Dialogs.Count > before);
            Assert.Contains("image list is found empty", program.Dialogs.Last());
            // No screen opened, so the home panel is still the only tool screen.
            Assert.Equal(new[] { "LeftPanel" }, program.Ui(() => Screens.ShownNames().Where(n => n != "frmViewer" && n != "frmLayersAndImages").ToArray()));
        }

        [Fact]
        public void AFabricTextureGoesIntoTheRenderedImageWhileItsGroupIsOn()
        {
            photo = Screens.LoadPhoto(program);
            // Clicks this photo's entry in the image list before the fabric screen is opened.
            program.Ui(() => Click(CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Cast<UImage>().Single(u => u.Filename == photo)));
            program.Ui(() => Screens.Click("fabricsToolStripMenuItem"));
            frmFabric fabric = program.Ui(() => CommonVariables.fabricForm);
            // The checkbox and texture pictures are private fields of frmFabric, read by
            // reflection.
            CheckBox enable = program.Ui(() => TestImages.Field<CheckBox>(fabric, "chkHardEnable"));
            uscTexturePicture first = program.Ui(() => TestImages.Field<uscTexturePicture>(fabric, "uscHard1"));
            uscTexturePicture third = program.Ui(() => TestImages.Field<uscTexturePicture>(fabric, "uscHard3"));
            Color plain = program.Ui(() => Middle(CommonVariables.viewerForm.image));
            // Before any texture, the middle of the viewer image is exactly the photo's colour.
            Assert.Equal(Screens.PhotoColor.ToArgb(), plain.ToArgb());
            // The finally block puts the group and selection back even when an assertion fails,
            // because the program is shared with later tests.
            try
            {
                program.Ui(() => enable.Checked = true);
                program.Ui(() => MouseClick(third.picture));

                Assert.True(program.Ui(() => third.TextureSelected && !first.TextureSelected));
                // Only the Hard group is listed while it is on.
                Assert.Equal(new[] { "Hard" }, program.Ui(() => CommonVariables.lstTextures.Select(t => t.text).ToArray()));
                Assert.Contains("TexturesFunction", program.Ui(() => CommonVariables.lstFunctions.ToArray()));
                Assert.NotEqual(plain, program.Ui(() => Middle(CommonVariables.viewerForm.image)));
            }
            finally
            {
                program.Ui(() => enable.Checked = false);
                // Picks the first texture again, leaving the third one unselected.
                program.Ui(() => MouseClick(first.picture));
            }
            // With the group off, the texture list is empty, the texture step is gone and the
            // middle pixel matches the plain photo again.
            Assert.Empty(program.Ui(() => CommonVariables.lstTextures.ToArray()));
            Assert.DoesNotContain("TexturesFunction", program.Ui(() => CommonVariables.lstFunctions.ToArray()));
            Assert.Equal(plain, program.Ui(() => Middle(CommonVariables.viewerForm.image)));
        }
    }
}
