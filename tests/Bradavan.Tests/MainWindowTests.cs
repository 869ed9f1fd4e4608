/*
 * Tests the main window's docking layout and menus through CommonVariables.frmMain and the Screens
 * helpers. They check which dock contents are visible at start and that the tools, edit and view
 * menus are enabled only while a photo is listed. They also check that each tools item docks its
 * screen on the left in place of the home panel, that output items open their dialogs, that the
 * window items toggle their windows, that close all and restore defaults work, and that tile
 * horizontal splits the window. One test hands a package to the running program through the
 * SwitchScreen registry key. Dispose removes any photo a test left loaded and resets the layout
 * with Screens.Reset.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Bradavan.Tests
{
    [Collection("Program")]
    public class MainWindowTests : IDisposable
    {
        private readonly ProgramFixture program;
        private string photo;

        public MainWindowTests(ProgramFixture program)
        {
            this.program = program;
        }

        public void Dispose()
        {
            // photo stays null unless a test loaded one and left it loaded, so Dispose does not
            // remove a photo twice.
            if (photo != null)
                Screens.RemovePhoto(program, photo);
            Screens.Reset(program);
        }

        [Fact]
        public void StartShowsTheHomePanelTheViewerAndTheLayersWindow()
        {
            // Hidden contents are skipped. Each visible window is named by the Form behind its
            // DockHandler.
            string[] shown = program.Ui(() => CommonVariables.frmMain.Controls.OfType<DockPanel>().Single()
                .Contents.Where(c => !c.DockHandler.IsHidden).Select(c => c.DockHandler.Form.Name).ToArray());

            Assert.Contains("frmViewer", shown);
            Assert.Contains("frmLayersAndImages", shown);
            Assert.Contains("LeftPanel", shown);
        }

        [Fact]
        public void MenusAreOnOnlyWhileAPhotoIsInTheList()
        {
            // A Func, so each call reads the four Enabled states afresh.
            Func<bool[]> menus = () => program.Ui(() => new[] { "toolsMenu", "editMenu", "viewMenu", "elaborationToolStripMenuItem" }
                .Select(m => TestImages.Field<ToolStripMenuItem>(CommonVariables.frmMain, m).Enabled).ToArray());

            Assert.All(menus(), Assert.False);
            photo = Screens.LoadPhoto(program);
            Assert.All(menus(), Assert.True);
            Screens.RemovePhoto(program, photo);
            photo = null;
            Assert.All(menus(), Assert.False);
        }

        [Theory]
        [InlineData("texturesToolStripMenuItem1", "frmTextureEffects")]
        [InlineData("fabricsToolStripMenuItem", "frmFabric")]
        [InlineData("tilesToolStripMenuItem", "frmTiles")]
        [InlineData("materialsToolStripMenuItem", "frmMaterials")]
        [InlineData("shapesToolStripMenuItem1", "frmShapes")]
        [InlineData("patternsToolStripMenuItem", "frmPattern")]
        [InlineData("generalToolStripMenuItem", "frmGeneral")]
        [InlineData("colorToolStripMenuItem", "frmColors")]
        [InlineData("sharpnessAndSoftnessToolStripMenuItem", "frmSharpnessSoftness")]
        [InlineData("blurToolStripMenuItem", "frmBlur")]
        [InlineData("lightAdjustmentsToolStripMenuItem", "frmLightVideo")]
        [InlineData("extractColorChannelsToolStripMenuItem", "frmExtractColors")]
        [InlineData("replaceColorChannelsToolStripMenuItem", "frmReplaceColors")]
        [InlineData("imageToolStripMenuItem", "frmImageEffects")]
        [InlineData("stylizeToolStripMenuItem", "frmStylize")]
        [InlineData("distortToolStripMenuItem", "frmDistort")]
        [InlineData("artisticToolStripMenuItem", "frmArtistic")]
        [InlineData("noiseToolStripMenuItem", "frmNoise")]
        [InlineData("transformToolStripMenuItem", "frmTransform")]
        [InlineData("customToolStripMenuItem", "frmCustom")]
        [InlineData("textToolStripMenuItem1", "frmTextOverlay")]
        [InlineData("imageOverlayToolStripMenuItem", "frmImageOverlay")]
        [InlineData("clipartsToolStripMenuItem", "frmCliparts")]
        [InlineData("basicShapesAndImageMaskToolStripMenuItem", "frmClipartsShapes")]
        [InlineData("starsAndBannersToolStripMenuItem", "frmClipartsStars")]
        [InlineData("signsAndTitlesToolStripMenuItem", "frmClipartsSigns")]
        [InlineData("imageFrameToolStripMenuItem", "frmFrames")]
        [InlineData("innerFrameToolStripMenuItem", "frmInnerFrame")]
        [InlineData("polaroidFrameToolStripMenuItem", "frmPolaroidFrame")]
        [InlineData("addBordersToolStripMenuItem", "frmBorderFrame")]
        [InlineData("frameBorderToolStripMenuItem", "frmFramesBorders")]
        [InlineData("framesMaskToolStripMenuItem", "frmFramesMasks")]
        [InlineData("artisticCombinationsToolStripMenuItem", "frmFramesCombinations")]
        public void ToolsMenuItemShowsItsScreenInPlaceOfTheHomePanel(string item, string screen)
        {
            // A photo is loaded first, because without one the tools menu is disabled.
            photo = Screens.LoadPhoto(program);

            program.Ui(() => Screens.Click(item));

            program.Ui(() =>
            {
                DockContent shown = Screens.Dock.Contents.Select(c => (DockContent)c.DockHandler.Form).Single(f => f.Name == screen);
                Assert.True(Screens.Shown(shown), screen + " is not shown");
                Assert.Equal(DockState.DockLeft, shown.DockState);
                Assert.True(CommonVariables.leftPanelForm.DockHandler.IsHidden, "the home panel is still open");
            });
        }

        [Theory]
        [InlineData("folderOutputToolStripMenuItem", "frmAddImage")]
        [InlineData("formatToolStripMenuItem", "frmDestinationFormats")]
        [InlineData("renameToolStripMenuItem", "frmFileRename")]
        [InlineData("resizeToolStripMenuItem", "frmFileResize")]
        public void OutputMenuItemOpensItsDialog(string item, string dialog)
        {
            photo = Screens.LoadPhoto(program);
            string opened = null;
            program.OnDialog = form => { opened = form.Name; form.Close(); };
            try
            {
                program.Ui(() => TestImages.Field<ToolStripMenuItem>(CommonVariables.frmMain, item).PerformClick());
                // Waits until the handler has recorded the dialog, rather than assuming it was
                // shown before PerformClick returned.
                ProgramFixture.WaitFor(() => opened != null);
            }
            finally
            {
                program.OnDialog = null;
            }
            Assert.Equal(dialog, opened);
        }

        [Theory]
        [InlineData("viewerToolStripMenuItem", "frmViewer")]
        [InlineData("layerManagerToolStripMenuItem", "frmLayersAndImages")]
        [InlineData("homePanelToolStripMenuItem", "LeftPanel")]
        public void WindowsMenuItemHidesItsWindowAndShowsItAgain(string item, string window)
        {
            ToolStripMenuItem menuItem = program.Ui(() => TestImages.Field<ToolStripMenuItem>(CommonVariables.frmMain, item));

            // The first click must hide the window and uncheck the item; the second must show it
            // and check the item again.
            program.Ui(() => menuItem.PerformClick());
            Assert.DoesNotContain(window, program.Ui(() => Screens.ShownNames()));
            Assert.False(program.Ui(() => menuItem.Checked));

            program.Ui(() => menuItem.PerformClick());
            Assert.Contains(window, program.Ui(() => Screens.ShownNames()));
            Assert.True(program.Ui(() => menuItem.Checked));
        }

        [Fact]
        public void AScreenOpensInTheHomePanelsPlaceAfterTheViewerWasHiddenAndShown()
        {
            photo = Screens.LoadPhoto(program);
            program.Ui(() => Screens.Click("viewerToolStripMenuItem"));
            program.Ui(() => Screens.Click("viewerToolStripMenuItem"));

            program.Ui(() => Screens.Click("colorToolStripMenuItem"));

            string[] shown = program.Ui(() => Screens.ShownNames());
            Assert.Contains("frmViewer", shown);
            Assert.Contains("frmColors", shown);
            Assert.Equal(DockState.DockLeft, program.Ui(() => CommonVariables.colorsForm.DockState));
        }

        [Fact]
        public void ARunningProgramOpensThePackageASecondStartHandsOverThroughTheSwitchScreenKey()
        {
            string package = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".lkc");
            ImagesData data = new ImagesData();
            data.ImageFile = TestImages.Filled(20, 20, System.Drawing.Color.Green);
            data.ImageTable = 5;
            data.CategoryPath = new[] { "Handoff test" }.ToList();
            ProjectSerializer.Serialize(package, data);
            int shown = program.Dialogs.Count;
            try
            {
                // Writes the package path to param and "true" to run, then waits up to 10000 for
                // the running program to change run, which shows it picked up the request.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Bradavan\SwitchScreen"))
                {
                    key.SetValue("param", package);
                    key.SetValue("run", "true");
                    ProgramFixture.WaitFor(() => key.GetValue("run").ToString() != "true", 10000);
                }
                ProgramFixture.WaitFor(() => program.Dialogs.Count > shown);
                // The first dialog after the handoff must be the import's success message, and the
                // Handoff test category must exist exactly once.
                Assert.Contains("added successfully", program.Dialogs[shown]);
                Assert.Equal(1, DBAL.ExecuteNonQuery("getCategoryID", "Handoff test", 5).Rows.Count);
            }
            finally
            {
                // Cliparts are removed before their category so that no row is left pointing at a
                // deleted category.
                DBAL.ExecuteNonQuery("delete from Cliparts where CategoryID in (select ID from Categories where Name = 'Handoff test')");
                DBAL.ExecuteNonQuery("delete from Categories where Name = 'Handoff test'");
                File.Delete(package);
            }
        }

        [Fact]
        public void CloseAllHidesEveryWindowAndRestoreDefaultsBringsBackTheStartLayout()
        {
            program.Ui(() => Screens.Click("closeAllToolStripMenuItem"));
            Assert.Empty(program.Ui(() => Screens.ShownNames()));

            program.Ui(() => Screens.Click("restoreDefaultsToolStripMenuItem"));
            // The ordinal sort fixes the expected order: upper-case "LeftPanel" sorts before names
            // that start with a lower-case "frm".
            Assert.Equal(new[] { "LeftPanel", "frmLayersAndImages", "frmViewer" }, program.Ui(() => Screens.ShownNames()).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void TileHorizontalGivesEachSideHalfTheWindowAndRestoreDefaultsDrawsTheHomePanelAndThumbnailsAgain()
        {
            photo = Screens.LoadPhoto(program);

            program.Ui(() => Screens.Click("tileHorizontalToolStripMenuItem"));
            // Each docked side's height as an integer percentage of the dock panel; for example
            // 400 of 800 gives 50, which lies within 45 to 55.
            int[] sides = program.Ui(() => new[] { DockState.DockTop, DockState.DockBottom }.Select(s => Screens.Dock.DockWindows[s].Height * 100 / Screens.Dock.Height).ToArray());
            Assert.All(sides, percent => Assert.InRange(percent, 45, 55));

            program.Ui(() => Screens.Click("restoreDefaultsToolStripMenuItem"));
            // Every MainTabButton on the home panel must be visible again and have a non-zero
            // width.
            Assert.All(program.Ui(() => CommonVariables.leftPanelForm.Controls.OfType<MainTabButton>().Select(b => b.Visible && b.Width > 0).ToArray()), Assert.True);
            // Polls until panello1 shows Screens.PhotoColor on screen, meaning the thumbnails were
            // drawn again.
            ProgramFixture.WaitFor(() => program.Ui(() => Screens.OnScreen(CommonVariables.layersAndImagesForm.layerManager1.panello1, Screens.PhotoColor)));
        }
    }
}
