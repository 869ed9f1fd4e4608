/*
 * Checks four image helpers against the running program that ProgramFixture holds. They are the
 * blinds step of SlideShow.MagicFunctions, the viewer's set-as-wallpaper command with its BMP file
 * and registry values, Frame.AddFrame and Frame.SelectPartOfImage. The class belongs to the
 * "Program" collection, so it never runs in parallel with the other tests that drive the same
 * program. A test that changes shared state, such as the wallpaper style or the registry, puts it
 * back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// Helpers the image jobs run: the slide show's transitions, the desktop wallpaper and the
    /// mask region a picture frame shows the photo through.
    /// </summary>
    [Collection("Program")]
    public class ImageHelperTests
    {
        /// <summary>
        /// Gives the tests the main form, the Ui wrapper that every form call goes through, and the
        /// OnDialog hook that answers modal dialogs.
        /// </summary>
        private readonly ProgramFixture program;

        public ImageHelperTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void BlindsTransitionHalfWayShowsTheNewSlideInHalfOfEachSlat()
        {
            SlideShow show = new SlideShow();
            show.srcBitmap = TestImages.Filled(400, 60, Color.Red);
            show.dstBitmap = TestImages.Filled(400, 60, Color.Blue);
            // Effect 5 as frmSlideShow runs it: slats of a fortieth of the width, one column a step.
            int nStep = show.srcBitmap.Width / 40;
            // With a width of 400, nStep is 400 / 40 = 10, so span becomes 400 / 10 = 40 slats,
            // each stepping 10 columns.
            show.span = show.srcBitmap.Width / nStep;
            show.distance = nStep;

            Bitmap frame = null;
            // For nStep 10 this runs i = 0 to 4, and only the frame from the last call is kept.
            for (int i = 0; i < nStep / 2; i++)
                frame = (Bitmap)show.MagicFunctions(i, 5);

            // In each 10 px slat, columns 0 to 4 still show the red source and columns 5 to 9 show
            // blue. For example, x = 23 gives 3, which is red, and x = 27 gives 7, which is blue.
            for (int x = 0; x < 400; x++)
                Assert.Equal((x % nStep < nStep / 2 ? Color.Red : Color.Blue).ToArgb(), frame.GetPixel(x, 30).ToArgb());
        }

        [Fact]
        public void WallpaperOfTheViewerWritesThePhotoAsBmpAndTheTiledStyleToTheRegistry()
        {
            string bmp = Path.Combine(Path.GetTempPath(), "wallpaper.bmp");
            // The pixel checks below expect Halves to give a red left half and a blue right half.
            using (PipelinePhoto photo = new PipelinePhoto(program, PipelineTests.Halves(90, 60, Color.Red, Color.Blue)))
            {
                try
                {
                    // Tile is picked before the wallpaper command, so the registry values read
                    // afterwards are the tiled ones.
                    program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, "tileToolStripMenuItem").PerformClick());
                    // Answers the confirmation with its Yes button. The ampersand is stripped
                    // because it only marks the mnemonic.
                    program.OnDialog = dialog => dialog.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == "Yes").PerformClick();

                    program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, "setAsWallpaperToolStripMenuItem").PerformClick());

                    // The command is expected to have written the photo at full size to this temp
                    // path.
                    using (Bitmap written = new Bitmap(bmp))
                    {
                        Assert.Equal(new Size(90, 60), written.Size);
                        Assert.Equal(Color.Red.ToArgb(), written.GetPixel(5, 30).ToArgb());
                        Assert.Equal(Color.Blue.ToArgb(), written.GetPixel(85, 30).ToArgb());
                    }
                    using (RegistryKey desktop = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop"))
                    {
                        Assert.Equal(bmp, desktop.GetValue("Wallpaper"));
                        // For the tiled style, both WallpaperStyle and TileWallpaper are expected
                        // to be "1".
                        Assert.Equal("1", desktop.GetValue("WallpaperStyle"));
                        Assert.Equal("1", desktop.GetValue("TileWallpaper"));
                    }
                }
                finally
                {
                    // Stretched is restored as the style. All three values are then deleted, and
                    // DeleteValue with false does not throw if one of them is missing.
                    program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, "strechedToolStripMenuItem").PerformClick());
                    using (RegistryKey desktop = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop"))
                        foreach (string name in new[] { "Wallpaper", "WallpaperStyle", "TileWallpaper" })
                            desktop.DeleteValue(name, false);
                    File.Delete(bmp);
                }
            }
        }

        [Fact]
        public void FrameShowsThePhotoOnlyInTheHoleItsCentreLiesIn()
        {
            // A red ring with a clear hole, standing on a clear ground.
            Bitmap ring = new Bitmap(100, 80);
            using (Graphics g = Graphics.FromImage(ring))
            {
                g.FillRectangle(Brushes.Red, 10, 10, 80, 60);
                // With SourceCopy the transparent brush replaces the pixels instead of blending
                // over them, which cuts a clear 40 x 30 hole into the red 80 x 60 block.
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                g.FillRectangle(Brushes.Transparent, 30, 25, 40, 30);
            }

            Bitmap framed = Frame.AddFrame(TestImages.Filled(100, 80, Color.Blue), ring);

            Assert.Equal(Color.Blue.ToArgb(), framed.GetPixel(50, 40).ToArgb());
            // The point 31, 26 lies just inside the hole's corner at 30, 25, so the photo must
            // fill the hole up to its edge.
            Assert.Equal(Color.Blue.ToArgb(), framed.GetPixel(31, 26).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), framed.GetPixel(20, 40).ToArgb());
            // Both corners lie outside the ring on clear ground, so they must stay fully
            // transparent even though that ground is clear too.
            Assert.Equal(0, framed.GetPixel(3, 3).A);
            Assert.Equal(0, framed.GetPixel(96, 76).A);
        }

        [Fact]
        public void SelectPartOfImageShowsTheSelectedRectangleNotTheImagesTopLeftCorner()
        {
            Bitmap picture = PipelineTests.Halves(100, 60, Color.Red, Color.Blue);

            // The rectangle covers x 60 to 90, which is all in the blue half, and the point list
            // is empty.
            Bitmap part = Frame.SelectPartOfImage(picture, new Rectangle(60, 10, 30, 40), new List<Point>());

            Assert.Equal(new Size(30, 40), part.Size);
            Assert.Equal(Color.Blue.ToArgb(), part.GetPixel(15, 20).ToArgb());
            // Pixel 1, 1 would be red if the image's top-left corner had been copied instead of
            // the rectangle.
            Assert.Equal(Color.Blue.ToArgb(), part.GetPixel(1, 1).ToArgb());
        }
    }
}
