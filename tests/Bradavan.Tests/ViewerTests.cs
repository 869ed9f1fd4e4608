/*
 * Tests the image window and the View menu on the program shared through the fixture. The
 * constructor adds a two-photo folder, a 90x60 band image and a 120x80 blue image, and saves
 * ImageAdjuster. Dispose leaves compare mode if a test left it on, restores ImageAdjuster and
 * removes the photos, so each test starts from the same list. Menu items are found by their field
 * name on the main form and clicked inside program.Ui, and dialogs they open are handled by a
 * callback in program.OnDialog. The slide show tests instead run frmSlideShow on a thread of their
 * own through PlayInOwnThread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bradavan.UserControls;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// The image window and its View menu jobs on photos of the image list, the edit window the
    /// Edit menu opens, and the slide show.
    /// </summary>
    [Collection("Program")]
    public class ViewerTests : IDisposable
    {
        private readonly ProgramFixture program;
        private readonly PhotoFolder folder;
        /// <summary>
        /// The image list right after the folder is added; tests index it for the two photos and
        /// match files through Original.
        /// </summary>
        private readonly UImage[] list;
        /// <summary>
        /// Saved so that Dispose can undo a quality change made by a test.
        /// </summary>
        private readonly int adjusterBefore;

        public ViewerTests(ProgramFixture program)
        {
            this.program = program;
            folder = new PhotoFolder(Bands(90, 60), TestImages.Filled(120, 80, Color.Blue));
            folder.AddTo(program);
            list = PhotoFolder.List(program);
            adjusterBefore = program.Ui(() => CommonVariables.ImageAdjuster);
        }

        public void Dispose()
        {
            program.OnDialog = null;
            program.Ui(() =>
            {
                // A test that fails while compare is on would leave it on for the next test;
                // clicking the item again turns it off.
                if (CommonVariables.frmMain.compareToolStripMenuItem.Checked)
                    Menu("compareToolStripMenuItem").PerformClick();
                CommonVariables.ImageAdjuster = adjusterBefore;
                // Called after the adjuster is put back, so the viewer works with the restored
                // value.
                Viewer.CheckViewerQuality();
            });
            PhotoFolder.RemoveAll(program);
            folder.Dispose();
        }

        /// <summary>Three vertical bands: red, green and blue.</summary>
        private static Bitmap Bands(int width, int height)
        {
            Bitmap bitmap = TestImages.Filled(width, height, Color.Red);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Example for 90 px: red at x 0-29, lime at 30-59, blue at 60-89. The last band
                // takes width - 2*width/3, so a width not divisible by 3 still fills to the edge.
                g.FillRectangle(Brushes.Lime, width / 3, 0, width / 3, height);
                g.FillRectangle(Brushes.Blue, 2 * width / 3, 0, width - 2 * width / 3, height);
            }
            return bitmap;
        }

        private ToolStripMenuItem Menu(string name)
        {
            return TestImages.Field<ToolStripMenuItem>(program.Main, name);
        }

        private ImageViewer Viewer
        {
            get { return CommonVariables.viewerForm.imageViewer; }
        }

        private UImage Original(int i)
        {
            // Matched by file name, so a test gets the photo it means.
            return list.Single(u => u.Filename == folder.File(i));
        }

        [Fact]
        public void ViewerFillsItsWindow()
        {
            Rectangle window = program.Ui(() => CommonVariables.viewerForm.ClientRectangle);
            Rectangle viewer = program.Ui(() => Viewer.Bounds);

            // The viewer must sit at the window's origin and cover the window's full client area.
            Assert.Equal(window, viewer);
        }

        [Fact]
        public void NextAndPreviousMoveTheSelectionAndTheShownPhoto()
        {
            // With the first of the two photos selected, only Next is enabled.
            Assert.True(program.Ui(() => Viewer.tsbNext.Enabled && !Viewer.tsbPrevios.Enabled));

            program.Ui(() => Viewer.tsbNext.PerformClick());

            Assert.True(program.Ui(() => list[1].selected && !list[0].selected));
            Bitmap shown = program.Ui(() => CommonVariables.viewerForm.image);
            // The shown bitmap has the second photo's size and pixel, and at the end of the list
            // only Previous is enabled.
            Assert.Equal(program.Ui(() => list[1].OriginalImage.Size), shown.Size);
            Assert.Equal(program.Ui(() => list[1].OriginalImage.GetPixel(1, 1)), shown.GetPixel(1, 1));
            Assert.True(program.Ui(() => !Viewer.tsbNext.Enabled && Viewer.tsbPrevios.Enabled));

            program.Ui(() => Viewer.tsbPrevios.PerformClick());

            Assert.True(program.Ui(() => list[0].selected && !list[1].selected));
            Assert.Equal(program.Ui(() => list[0].OriginalImage.Size), program.Ui(() => CommonVariables.viewerForm.image.Size));
        }

        [Fact]
        public void ZoomInEnlargesTheShownPhotoByATenthOfItsWidth()
        {
            // Actual size first gives a known starting size. Example: a 90 px wide image grows to
            // 90 + 90/10 = 99 px, with integer division.
            program.Ui(() => Menu("actualSizeToolStripMenuItem").PerformClick());
            Size before = program.Ui(() => Viewer.Image.Size);

            program.Ui(() => Menu("zoomInToolStripMenuItem").PerformClick());

            Size after = program.Ui(() => Viewer.Image.Size);
            Assert.Equal(before.Width + before.Width / 10, after.Width);
            Assert.True(after.Height > before.Height);
        }

        [Fact]
        public void ColourCountReportsTheColoursOfTheShownPhoto()
        {
            // The band photo has exactly three colours: red, lime and blue.
            program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.panello1.Choose(Original(0)));

            // Messages collects what the program reports while the action runs; here that is a
            // single line.
            List<string> messages = PhotoFolder.Messages(program, () => Menu("colorCountToolStripMenuItem").PerformClick());

            Assert.Equal(new[] { "Image use 3 Color" }, messages);
        }

        [Fact]
        public void CompareAndADoubleClickedThumbnailShowTheOriginalPhotoUntilCompareIsLeft()
        {
            LayerManager manager = program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1);
            Size photo = program.Ui(() => list[0].OriginalImage.Size);
            Color corner = program.Ui(() => list[0].OriginalImage.GetPixel(1, 1));

            program.Ui(() => Menu("compareToolStripMenuItem").PerformClick());

            // Copied inside Ui, so the pixel reads below work on the test's own bitmap.
            Bitmap shown = program.Ui(() => new Bitmap(manager.picCompairOriginal.Image));
            Assert.Equal(photo, shown.Size);
            Assert.Equal(corner, shown.GetPixel(1, 1));
            // Compare mode ticks the menu item and shows the toolbar's exit button.
            Assert.True(program.Ui(() => CommonVariables.frmMain.compareToolStripMenuItem.Checked && Viewer.tsbExitCompare.Visible));

            program.Ui(() => Menu("compareToolStripMenuItem").PerformClick());

            // Leaving compare clears the original picture.
            Assert.Null(program.Ui(() => manager.picCompairOriginal.Image));
            Assert.False(program.Ui(() => CommonVariables.frmMain.compareToolStripMenuItem.Checked));

            // A double click on the first thumbnail also enters compare mode, showing the original
            // in an ExpandedImage inside auxpanel.
            program.Ui(() => Raise(TestImages.Field<PictureBox>(list[0], "picImage"), "OnDoubleClick", EventArgs.Empty));

            Bitmap expanded = program.Ui(() => new Bitmap(manager.auxpanel.Controls.OfType<ExpandedImage>().Single()
                .Controls.OfType<PictureBox>().Single().Image));
            Assert.Equal(photo, expanded.Size);
            Assert.Equal(corner, expanded.GetPixel(1, 1));
            Assert.True(program.Ui(() => CommonVariables.frmMain.compareToolStripMenuItem.Checked));

            program.Ui(() => Menu("compareToolStripMenuItem").PerformClick());

            // Leaving compare removes every control from auxpanel.
            Assert.Empty(program.Ui(() => manager.auxpanel.Controls.Cast<Control>().ToArray()));
        }

        [Fact]
        public void FillFromTheEditMenuPaintsTheClickedAreaAndRevertBringsThePhotoBack()
        {
            program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.panello1.Choose(Original(0)));
            bool clicked = false;
            int tab = -1;
            DateTime end = DateTime.Now.AddSeconds(20);
            // Any dialog other than the edit window is disposed, and after 20 s the edit window
            // too, so the menu click below cannot hang. The edit window is used once: its open tab
            // is recorded, a left click at (2, 2) of the fill picture is sent, then OK is pressed.
            program.OnDialog = dialog =>
            {
                frmSingleFunctions edit = dialog as frmSingleFunctions;
                if (edit == null || DateTime.Now > end)
                    dialog.Dispose();
                if (edit == null || clicked)
                    return;
                clicked = true;
                tab = edit.tbcSingleFunctions.SelectedIndex;
                Raise(edit.uscRSFill.picture, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                TestImages.Field<Button>(edit, "btnOk").PerformClick();
            };

            program.Ui(() => Menu("fillToolStripMenuItem").PerformClick());

            // The Fill item must open the edit window on tab 1.
            Assert.Equal(1, tab);
            Bitmap filled = program.Ui(() => CommonVariables.viewerForm.image);
            // The click fell in the red band, which turns black, while the lime band at x 45 stays
            // lime. The list photo's original image holds the black too.
            Assert.Equal(Color.Black.ToArgb(), filled.GetPixel(5, 30).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), filled.GetPixel(45, 30).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), program.Ui(() => Original(0).OriginalImage.GetPixel(5, 30).ToArgb()));

            program.Ui(() => Menu("revertToolStripMenuItem").PerformClick());

            // Revert restores the red band in the shown image.
            Assert.Equal(Color.Red.ToArgb(), program.Ui(() => CommonVariables.viewerForm.image.GetPixel(5, 30).ToArgb()));
        }

        [Fact]
        public void PlayShowsThePhotosOfTheListAsASlideShow()
        {
            Color centre = program.Ui(() => list[0].OriginalImage.GetPixel(list[0].OriginalImage.Width / 2, list[0].OriginalImage.Height / 2));
            Bitmap slide = null;
            DateTime end = DateTime.Now.AddSeconds(20);
            // Copies the first slide the show window gets and then closes the window. Other
            // dialogs are closed at once, and any dialog after 20 s, so the menu click returns.
            program.OnDialog = dialog =>
            {
                if (dialog is frmSlideShow && dialog.BackgroundImage != null)
                    slide = new Bitmap(dialog.BackgroundImage);
                if (slide != null || !(dialog is frmSlideShow) || DateTime.Now > end)
                    dialog.Close();
            };

            program.Ui(() => Menu("playToolStripMenuItem").PerformClick());

            // Both photos of the list must go into the show.
            Assert.Equal(2, program.Ui(() => SlideShowProperties.lstBitmaps.Count));
            // The band photo's centre (45, 30) is lime, and the fitted slide must show the same
            // colour at its middle.
            Assert.Equal(centre.ToArgb(), slide.GetPixel(slide.Width / 2, slide.Height / 2).ToArgb());
        }

        /// <summary>
        /// Plays slides in a 200x150 window with the given first effect, as frmSlideShowSetup's Play
        /// sets the show up; the show runs on a thread of its own, so a show that hangs fails the
        /// test instead of the program. onFirstSlide runs on the show's thread once the first slide
        /// is shown. Returns whether the show closed by itself within 20 s (or, with keepOpen,
        /// whether the first slide was shown in that time).
        /// </summary>
        private static bool PlayInOwnThread(List<Bitmap> slides, int firstEffect, bool manual, Action<frmSlideShow> onFirstSlide, bool keepOpen)
        {
            // These settings are static and shared with the program, so the finally below resets
            // them with SetupSlideShow.
            SlideShowProperties.lstBitmaps = slides;
            SlideShowProperties.SetupSlideShow();
            SlideShowProperties.fullscreenMode = false;
            SlideShowProperties.windowMode = true;
            SlideShowProperties.windowModeWidth = 200;
            SlideShowProperties.windowModeHeight = 150;
            // manual is stored in automaticInput as it stands. With a sleep time of 0 a timed show
            // moves on without waiting, and closeAfterEnd makes the window close after the last
            // slide.
            SlideShowProperties.automaticInput = manual;
            SlideShowProperties.automaticSleepTime = 0;
            SlideShowProperties.closeAfterEnd = true;
            // Only the first slide's effect is chosen.
            SlideShowProperties.slidesEffects[0] = firstEffect;
            frmSlideShow show = null;
            bool shown = false, closed = false;
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                show = new frmSlideShow();
                // The first background image marks the first slide, and later changes are ignored.
                // onFirstSlide is posted with BeginInvoke, so it runs on the show's thread after
                // this handler returns.
                show.BackgroundImageChanged += delegate
                {
                    if (shown)
                        return;
                    shown = true;
                    if (onFirstSlide != null)
                        show.BeginInvoke(new MethodInvoker(() => onFirstSlide(show)));
                };
                show.FormClosed += delegate { closed = true; };
                Application.Run(show);
            });
            // Windows Forms needs a single-threaded apartment. As a background thread, a show that
            // hangs cannot keep the test process alive.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            try
            {
                // Waits for shown or for closed, depending on keepOpen; a timeout arrives as
                // TimeoutException and becomes false.
                ProgramFixture.WaitFor(() => keepOpen ? shown : closed, 20000);
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
            finally
            {
                // A show still open is closed on its own thread, and the join is limited to 5 s so
                // a stuck thread cannot block the test.
                if (show != null && !closed && shown)
                    show.BeginInvoke(new MethodInvoker(show.Close));
                thread.Join(5000);
                SlideShowProperties.SetupSlideShow();
            }
        }

        [Theory]
        [InlineData(Keys.Left, 3)]
        [InlineData(Keys.Right, 1)]
        public void SlideShowWithAStepStillReachesItsEndAndCloses(Keys key, int count)
        {
            // Timed show, closing after the last slide; the user presses the arrow key once on the
            // first slide. With one slide, the first is the last.
            List<Bitmap> slides = new[] { Color.Red, Color.Lime, Color.Blue }.Take(count).Select(c => TestImages.Filled(60, 40, c)).ToList();

            // A timed show with effect 1, and the key is pressed through the protected OnKeyDown.
            // Success means the window closed by itself: with three slides after stepping back
            // with Left from the first, or with a single slide after Right.
            bool closed = PlayInOwnThread(slides, 1, false,
                show => show.GetType().GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(show, new object[] { new KeyEventArgs(key) }), false);

            Assert.True(closed, "the show did not reach its end");
        }

        [Theory]
        [InlineData(9)]
        [InlineData(11)]
        public void ColumnAndRowDropEffectsFinishOnANarrowSlide(int effect)
        {
            // A tall, narrow photo fitted to the 200x150 window is 5 px wide.
            List<Bitmap> slides = new List<Bitmap> { TestImages.Filled(10, 300, Color.Red) };

            // A manual show kept open; success only means the first slide appeared, so effect 9 or
            // 11 finished drawing it.
            bool shown = PlayInOwnThread(slides, effect, true, null, true);

            Assert.True(shown, "effect " + effect + " did not finish");
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The parameter type is taken from e, so the overload matching the given event
            // arguments is the one invoked.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        [Fact]
        public void LowAndMediumQualitySetThePreviewWidthTheViewerShows()
        {
            UImage wide = null;
            // A 1000x500 photo, wider than both preview widths, so the scaling shows.
            using (PhotoFolder big = new PhotoFolder(TestImages.Filled(1000, 500, Color.Green)))
            {
                big.AddTo(program);
                wide = PhotoFolder.List(program).Single(u => u.Filename == big.File(0));
                program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.panello1.Choose(wide));

                program.Ui(() => Menu("lowToolStripMenuItem").PerformClick());

                // Low sets ImageAdjuster to 400, and the viewer shows the photo 400 wide while
                // keeping 2:1: 500 * 400 / 1000 = 200.
                Assert.Equal(400, program.Ui(() => CommonVariables.ImageAdjuster));
                Assert.Equal(new Size(400, 200), program.Ui(() => CommonVariables.viewerForm.image.Size));
                Assert.True(program.Ui(() => Menu("lowToolStripMenuItem").Checked));

                program.Ui(() => Menu("mediumToolStripMenuItem").PerformClick());

                // Medium raises the width to 800, giving 800x400, and unticks Low.
                Assert.Equal(800, program.Ui(() => CommonVariables.ImageAdjuster));
                Assert.Equal(new Size(800, 400), program.Ui(() => CommonVariables.viewerForm.image.Size));
                Assert.False(program.Ui(() => Menu("lowToolStripMenuItem").Checked));
            }
        }
    }
}
