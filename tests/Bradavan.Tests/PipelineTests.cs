/*
 * Runs the program's image pipeline on bitmaps the test paints and checks the pixels the viewer
 * then shows. PipelinePhoto saves a bitmap as a PNG, adds it to the image list and chooses it, and
 * snapshots the writable static fields of CommonVariables before any test step runs. Each test
 * opens a screen by its menu item, sets controls through Tick, Slide, Type or Write, then reads a
 * copy of the viewer image through Shown. Each setter records how to put its control back. Dispose
 * replays those records last-first, restores the snapshot, empties the image list, resets the
 * screens and deletes the PNG. Every test is in the "Program" xUnit collection, so the tests share
 * one ProgramFixture and none runs in parallel with another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// A photo the test paints, added to the image list and chosen, for jobs that run the image
    /// pipeline. The controls the test sets are set back as a user does when it is disposed; then
    /// the pipeline's settings and function lists are put back, the image list is emptied and the
    /// start layout shown.
    /// </summary>
    sealed class PipelinePhoto : IDisposable
    {
        /// <summary>
        /// The shared fixture. Every step that touches forms or CommonVariables goes through its Ui
        /// method.
        /// </summary>
        private readonly ProgramFixture program;
        /// <summary>
        /// Path of the saved PNG. It is used to find the photo's entry in the image list and is
        /// deleted last in Dispose.
        /// </summary>
        private readonly string file;
        /// <summary>
        /// One restoring action per control change, added in call order. Dispose runs them in
        /// reverse, so a control set twice ends at the value it had before the first change.
        /// </summary>
        private readonly List<Action> undo = new List<Action>();
        /// <summary>
        /// Value of each field chosen by Settings, taken before the photo is added. Dispose writes
        /// these values back.
        /// </summary>
        private readonly Dictionary<FieldInfo, object> settings;
        /// <summary>
        /// For each public static List&lt;string&gt; of CommonVariables: the list object itself,
        /// plus a copy of its items. Dispose puts that same object back in the field and refills
        /// it, so any code still holding the old reference sees the restored items.
        /// </summary>
        private readonly Dictionary<FieldInfo, Tuple<List<string>, string[]>> lists;

        public PipelinePhoto(ProgramFixture program, Bitmap photo)
        {
            this.program = program;
            file = TestImages.SavePng(photo);
            // Both snapshots are taken before AddUimageItem runs, so whatever adding and choosing
            // the photo changes in these fields is undone too.
            settings = program.Ui(() => Settings().ToDictionary(f => f, f => f.GetValue(null)));
            lists = program.Ui(() => typeof(CommonVariables).GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(List<string>))
                .ToDictionary(f => f, f => Tuple.Create((List<string>)f.GetValue(null), ((List<string>)f.GetValue(null)).ToArray())));
            program.Ui(() =>
            {
                // The file is added first and then chosen. Single throws unless exactly one entry
                // in PhotoFolder's list has this filename, so a duplicate or missing entry fails
                // the test here.
                program.Main.AddUimageItem(new[] { file });
                CommonVariables.layersAndImagesForm.layerManager1.panello1.Choose(
                    PhotoFolder.List(program).Single(u => u.Filename == file));
            });
        }

        /// <summary>
        /// Picks the static fields that simply putting the old value back restores: no constants,
        /// no readonly fields, and not the two named fields. The types allowed are value types,
        /// strings, int arrays and images.
        /// </summary>
        private static IEnumerable<FieldInfo> Settings()
        {
            return typeof(CommonVariables).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => !f.IsLiteral && !f.IsInitOnly && f.Name != "CurrentFormIndex" && f.Name != "lastDockState"
                    && (f.FieldType.IsValueType || f.FieldType == typeof(string) || f.FieldType == typeof(int[])
                        || typeof(Image).IsAssignableFrom(f.FieldType)));
        }

        /// <summary>The picture the viewer shows now.</summary>
        public Bitmap Shown
        {
            // new Bitmap copies the viewer's image, so the test's pixel reads are unaffected by
            // later pipeline runs or by Dispose.
            get { return program.Ui(() => new Bitmap(CommonVariables.viewerForm.image)); }
        }

        public bool Listed(string function)
        {
            // Checks by exact name whether a function is in CommonVariables.lstFunctions.
            return program.Ui(() => CommonVariables.lstFunctions.Contains(function));
        }

        /// <summary>Opens a screen with its menu item.</summary>
        public void Open(string menuItem)
        {
            // Finds the menu item on the main form by its field name and raises its Click as a
            // user would.
            program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, menuItem).PerformClick());
        }

        /// <summary>Ticks (or clears) a check box or radio button of screen, as a click does.</summary>
        public void Tick(object screen, string name, bool on = true)
        {
            program.Ui(() =>
            {
                ButtonBase box = TestImages.Field<ButtonBase>(screen, name);
                // ButtonBase has no Checked property, so it is found by reflection. This lets one
                // method serve both CheckBox and RadioButton. The previous state is read first for
                // the undo action.
                PropertyInfo check = box.GetType().GetProperty("Checked");
                bool before = (bool)check.GetValue(box);
                check.SetValue(box, on);
                undo.Add(() => check.SetValue(box, before));
            });
        }

        /// <summary>Moves a slider of screen to value, as a drag ends.</summary>
        public void Slide(object screen, string name, int value)
        {
            program.Ui(() =>
            {
                TrackBar bar = TestImages.Field<TrackBar>(screen, name);
                int before = bar.Value;
                Action<int> move = v =>
                {
                    bar.Value = v;
                    // Setting Value raises only ValueChanged. OnScroll is invoked by reflection so
                    // that Scroll handlers also run, as at the end of a drag. The undo action goes
                    // through the same move, so restoring fires Scroll as well.
                    typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(bar, new object[] { EventArgs.Empty });
                };
                move(value);
                undo.Add(() => move(before));
            });
        }

        /// <summary>Sets a number box of screen, as typing a value does.</summary>
        public void Type(object screen, string name, decimal value)
        {
            program.Ui(() =>
            {
                NumericUpDown box = TestImages.Field<NumericUpDown>(screen, name);
                decimal before = box.Value;
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside
                // Minimum..Maximum, so the test value must lie in the box's range.
                box.Value = value;
                undo.Add(() => box.Value = before);
            });
        }

        /// <summary>Sets a text box of screen, as typing does.</summary>
        public void Write(object screen, string name, string text)
        {
            program.Ui(() =>
            {
                TextBox box = TestImages.Field<TextBox>(screen, name);
                string before = box.Text;
                box.Text = text;
                undo.Add(() => box.Text = before);
            });
        }

        public void Dispose()
        {
            // Clears any dialog handler a test set, so dialogs opened during restore or by later
            // tests are not answered by it.
            program.OnDialog = null;
            program.Ui(() =>
            {
                for (int i = undo.Count - 1; i >= 0; i--)
                    undo[i]();
                // Runs after the control undo, whose event handlers may write these fields. The
                // snapshot values are therefore the ones left at the end.
                foreach (KeyValuePair<FieldInfo, object> setting in settings)
                    setting.Key.SetValue(null, setting.Value);
                foreach (KeyValuePair<FieldInfo, Tuple<List<string>, string[]>> list in lists)
                {
                    // Puts the original list object back in case the field was replaced, then
                    // refills it in place from the copy.
                    list.Key.SetValue(null, list.Value.Item1);
                    list.Value.Item1.Clear();
                    list.Value.Item1.AddRange(list.Value.Item2);
                }
                // Called after settings and lists are restored, so it works from their start
                // values.
                CommonVariables.viewerForm.imageViewer.CheckViewerQuality();
                CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveAll();
            });
            // Runs after the Ui block has emptied the image list, so screens are reset with no
            // photo loaded.
            Screens.Reset(program);
            // The file is deleted only after its entry has left the image list.
            File.Delete(file);
        }
    }

    /// <summary>
    /// The filter jobs of the Adjust, Filters and Frames menus on a photo of the image list, one
    /// per screen family, each switched on with the screen's own control and run by the image
    /// pipeline; a layer's own adjustments; and the rule that sizes scale with the preview.
    /// </summary>
    [Collection("Program")]
    public class PipelineTests
    {
        private readonly ProgramFixture program;

        public PipelineTests(ProgramFixture program)
        {
            this.program = program;
        }

        /// <summary>Red, green and blue vertical bands.</summary>
        private static Bitmap Bands(int width, int height)
        {
            // At width 60 the red band covers columns 0..19, lime 20..39 and blue 40..59. The last
            // band's width, width - 2*width/3, takes any leftover columns when width is not a
            // multiple of 3.
            Bitmap bitmap = TestImages.Filled(width, height, Color.Red);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.Lime, width / 3, 0, width / 3, height);
                g.FillRectangle(Brushes.Blue, 2 * width / 3, 0, width - 2 * width / 3, height);
            }
            return bitmap;
        }

        internal static Bitmap Halves(int width, int height, Color left, Color right)
        {
            // The right half starts at width/2 and is width - width/2 wide, so an odd width gives
            // the extra column to the right. For example, width 7 gives left columns 0..2 and
            // right 3..6.
            Bitmap bitmap = TestImages.Filled(width, height, left);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (SolidBrush brush = new SolidBrush(right))
                g.FillRectangle(brush, width / 2, 0, width - width / 2, height);
            return bitmap;
        }

        /// <summary>Grey rising from black at the left by step per column.</summary>
        private static Bitmap Ramp(int width, int height, int step)
        {
            // x*step must stay at or below 255, or FromArgb throws. Ramp(100, 80, 2) peaks at 198
            // and Ramp(64, 10, 4) at 252. FromArgb(r, g, b) gives opaque pixels.
            Bitmap bitmap = new Bitmap(width, height);
            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                    bitmap.SetPixel(x, y, Color.FromArgb(x * step, x * step, x * step));
            return bitmap;
        }

        private static bool Grey(Color c)
        {
            return c.R == c.G && c.G == c.B;
        }

        [Fact]
        public void GrayscaleOfTheColoursScreenTurnsEachColourIntoItsOwnGrey()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, Bands(60, 20)))
            {
                photo.Open("colorToolStripMenuItem");
                photo.Tick(CommonVariables.colorsForm, "chkGrayScale");

                Assert.True(photo.Listed("GrayscaleFunction"));
                Bitmap shown = photo.Shown;
                // Samples the middle of each band of the 60-wide image: x 5 is red, 30 is lime, 55
                // is blue.
                Color red = shown.GetPixel(5, 10), green = shown.GetPixel(30, 10), blue = shown.GetPixel(55, 10);
                Assert.True(Grey(red) && Grey(green) && Grey(blue), red + " " + green + " " + blue);
                // Beyond being grey, the three colours must keep a brightness order: green first,
                // then red, then blue.
                Assert.True(green.R > red.R && red.R > blue.R, red + " " + green + " " + blue);

                photo.Tick(CommonVariables.colorsForm, "chkGrayScale", false);

                // Clearing the box brings back the untouched red, which shows the function left
                // the pipeline.
                Assert.Equal(Color.Red.ToArgb(), photo.Shown.GetPixel(5, 10).ToArgb());
            }
        }

        [Fact]
        public void BlindsFadeEachRowOfASlatTowardsTheBlindColour()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(40, 30, Color.White)))
            {
                photo.Open("lightAdjustmentsToolStripMenuItem");
                photo.Tick(CommonVariables.lightvideoForm, "chkBlindsEnable");
                // With slats 10 rows tall on 30 rows, row 10 must stay white, row 15 must be
                // partly faded, and row 19 must be black. Equal pixels at x 3 and x 20 show that
                // the fade depends on the row only.
                photo.Slide(CommonVariables.lightvideoForm, "trbBlindsWidth", 10);

                Assert.True(photo.Listed("BlindsFunction"));
                Bitmap shown = photo.Shown;
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(20, 10).ToArgb());
                Assert.InRange(shown.GetPixel(20, 15).R, 60, 200);
                Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(20, 19).ToArgb());
                Assert.Equal(shown.GetPixel(20, 15), shown.GetPixel(3, 15));
            }
        }

        [Fact]
        public void HslSaturationChannelIsWhiteForAPureColourAndBlackForGrey()
        {
            // Columns 0..19 are pure red and columns 20..39 are mid grey. The samples at x 5 and x
            // 35 lie well inside each half.
            using (PipelinePhoto photo = new PipelinePhoto(program, Halves(40, 30, Color.Red, Color.FromArgb(128, 128, 128))))
            {
                photo.Open("extractColorChannelsToolStripMenuItem");
                photo.Tick(CommonVariables.extractColorsForm, "chkHSL_S");

                Assert.True(photo.Listed("ExtractHSL_SFunction"));
                Bitmap shown = photo.Shown;
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(5, 15).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(35, 15).ToArgb());
            }
        }

        [Fact]
        public void EmbossTurnsFlatAreasMidGreyAndCutsTheEdgeIntoTheColumnsEitherSideOfIt()
        {
            // The edge lies between column 19 (value 100) and column 20 (value 160). Flat columns,
            // including 18 and 21 next to the edge, must come out exactly 128. Columns 19 and 20
            // must be near black in the top, middle and bottom rows.
            using (PipelinePhoto photo = new PipelinePhoto(program, Halves(40, 30, Color.FromArgb(100, 100, 100), Color.FromArgb(160, 160, 160))))
            {
                photo.Open("stylizeToolStripMenuItem");
                photo.Tick(CommonVariables.stylizeForm, "chkEmboss");

                Assert.True(photo.Listed("EmbossFunction"));
                Bitmap shown = photo.Shown;
                foreach (int x in new[] { 0, 5, 18, 21, 35, 39 })
                    Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), shown.GetPixel(x, 15).ToArgb());
                foreach (int x in new[] { 19, 20 })
                    foreach (int y in new[] { 0, 15, 29 })
                        Assert.True(shown.GetPixel(x, y).R < 20, x + "," + y + ": " + shown.GetPixel(x, y));
            }
        }

        [Fact]
        public void ContourLightensEachPixelByHowMuchBrighterItsBrightestNeighbourIs()
        {
            // Same two greys as the emboss test. Every sampled column, including 20 on the bright
            // side of the edge, must be white except column 19, the dark pixel beside the edge,
            // which must be 195.
            using (PipelinePhoto photo = new PipelinePhoto(program, Halves(40, 30, Color.FromArgb(100, 100, 100), Color.FromArgb(160, 160, 160))))
            {
                photo.Open("stylizeToolStripMenuItem");
                photo.Tick(CommonVariables.stylizeForm, "chkNonLinearContour");

                Assert.True(photo.Listed("NonLinearContourFunction"));
                Bitmap shown = photo.Shown;
                foreach (int x in new[] { 0, 10, 18, 20, 21, 30, 39 })
                    Assert.Equal(Color.White.ToArgb(), shown.GetPixel(x, 15).ToArgb());
                Assert.Equal(Color.FromArgb(195, 195, 195).ToArgb(), shown.GetPixel(19, 15).ToArgb());
            }
        }

        [Fact]
        public void BathroomGlassBreaksASmoothRampIntoUprightStrips()
        {
            // The input row rises smoothly from 0 to 198, so any pixel darker than its left
            // neighbour shows a strip break. Identical rows 0, 20 and 79 show the shift is
            // horizontal only. A spread of 190..198 shows nearly the whole ramp survives.
            using (PipelinePhoto photo = new PipelinePhoto(program, Ramp(100, 80, 2)))
            {
                photo.Open("distortToolStripMenuItem");
                photo.Tick(CommonVariables.distortForm, "chkBathroom");

                Assert.True(photo.Listed("BathroomFunction"));
                Bitmap shown = photo.Shown;
                int[] row = Enumerable.Range(0, 100).Select(x => (int)shown.GetPixel(x, 40).R).ToArray();
                Assert.Contains(Enumerable.Range(1, 99), x => row[x] < row[x - 1]);
                Assert.All(new[] { 0, 20, 79 }, y => Assert.Equal(row, Enumerable.Range(0, 100).Select(x => (int)shown.GetPixel(x, y).R).ToArray()));
                Assert.InRange(row.Max() - row.Min(), 190, 198);
            }
        }

        [Fact]
        public void PosterizeBringsEveryValueToOneOfThreeLevels()
        {
            // The values 0..252 in steps of 4 must collapse to exactly 0, 128 and 255. Column 25
            // holds 100 and must map to 128.
            using (PipelinePhoto photo = new PipelinePhoto(program, Ramp(64, 10, 4)))
            {
                photo.Open("artisticToolStripMenuItem");
                photo.Tick(CommonVariables.artisticForm, "chkPosterize");

                Assert.True(photo.Listed("PosterizeFunction"));
                Bitmap shown = photo.Shown;
                int[] levels = Enumerable.Range(0, 64).Select(x => (int)shown.GetPixel(x, 5).R).Distinct().OrderBy(v => v).ToArray();
                Assert.Equal(new[] { 0, 128, 255 }, levels);
                Assert.Equal(128, shown.GetPixel(25, 5).R);
            }
        }

        [Fact]
        public void OilPaintingAtTheSlidersFirstStepPaintsOverALonePixel()
        {
            // One white pixel at (20, 15) on black. The test also checks the slider stands at 1,
            // its first step, so the result is for that setting.
            Bitmap picture = TestImages.Filled(40, 30, Color.Black);
            picture.SetPixel(20, 15, Color.White);
            using (PipelinePhoto photo = new PipelinePhoto(program, picture))
            {
                photo.Open("artisticToolStripMenuItem");
                photo.Tick(CommonVariables.artisticForm, "chkOilPainting");

                Assert.True(photo.Listed("OilPaintingFunction"));
                Assert.Equal(1, program.Ui(() => TestImages.Field<TrackBar>(CommonVariables.artisticForm, "trbOilPainting").Value));
                Assert.Equal(Color.Black.ToArgb(), photo.Shown.GetPixel(20, 15).ToArgb());
            }
        }

        [Fact]
        public void PixelOilPaintKeepsAStepInPlaceAndPaintsOverALonePixel()
        {
            // 7 wide, so the enlarged grey rows carry stride padding.
            Bitmap expected = TestImages.Filled(7, 5, Color.Blue);
            using (Graphics g = Graphics.FromImage(expected))
            {
                g.FillRectangle(Brushes.Red, 0, 0, 7, 2);
                g.FillRectangle(Brushes.Red, 0, 2, 3, 1);
            }
            // The input is the expected picture with one lime pixel at (5, 3) inside the blue
            // area. The red block's step at row 2, columns 0..2, must survive unchanged.
            Bitmap picture = (Bitmap)expected.Clone();
            picture.SetPixel(5, 3, Color.Lime);

            // Calls the filter directly, outside the pipeline and the program's forms, so no
            // PipelinePhoto is needed.
            Bitmap painted = new PixelOilPaint(1).Apply(picture);

            // Flattens a 7×5 bitmap row by row: index i maps to (i % 7, i / 7).
            Func<Bitmap, int[]> argb = b => Enumerable.Range(0, 7 * 5).Select(i => b.GetPixel(i % 7, i / 7).ToArgb()).ToArray();
            Assert.Equal(argb(expected), argb(painted));
        }

        [Fact]
        public void PerlinCloudsShadeAWhitePhotoUnevenlyDownToThePreservedLevel()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(60, 40, Color.White)))
            {
                photo.Open("noiseToolStripMenuItem");
                photo.Tick(CommonVariables.noiseForm, "chkPerlinNoiseClouds");

                Assert.True(photo.Listed("PerlinCloudsFunction"));
                Bitmap shown = photo.Shown;
                Color[] pixels = Enumerable.Range(0, 60 * 40).Select(i => shown.GetPixel(i % 60, i / 60)).ToArray();
                // Every pixel must be grey with R of at least 0.7*255 - 1 = 177.5, so at least 178
                // in bytes.
                Assert.All(pixels, c => Assert.True(Grey(c) && c.R >= 0.7 * 255 - 1, c.ToString()));
                // A spread of more than 10 across the image shows the shading is uneven rather
                // than a flat tint.
                Assert.True(pixels.Max(c => c.R) - pixels.Min(c => c.R) > 10);
            }
        }

        [Fact]
        public void FloorReflectionMirrorsTheBottomBelowThePhotoFadingOut()
        {
            // Halves with one colour gives a plain red 30×40 image. The bottom 10 rows, 30..39,
            // are then painted blue.
            Bitmap picture = Halves(30, 40, Color.Red, Color.Red);
            using (Graphics g = Graphics.FromImage(picture))
                g.FillRectangle(Brushes.Blue, 0, 30, 30, 10);
            using (PipelinePhoto photo = new PipelinePhoto(program, picture))
            {
                photo.Open("transformToolStripMenuItem");
                photo.Tick(CommonVariables.transformForm, "chkFloor");

                Assert.True(photo.Listed("FloorFunction"));
                Bitmap shown = photo.Shown;
                // The width stays 30. The height must be 64: 40 photo rows, 4 more rows, then 20
                // reflected rows.
                Assert.Equal(new Size(30, 40 + 4 + 20), shown.Size);
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(15, 5).ToArgb());
                Color top = shown.GetPixel(15, 44), lower = shown.GetPixel(15, 53), bottom = shown.GetPixel(15, 63);
                // Masking with 0xFFFFFF compares only RGB, since the reflection's alpha is checked
                // separately.
                Assert.Equal(Color.Blue.ToArgb() & 0xFFFFFF, top.ToArgb() & 0xFFFFFF);
                Assert.InRange(top.A, 110, 130);
                // Row 44 mirrors the bottom blue row, so reflected rows 44..53 are blue. Row 54
                // mirrors row 29, the last red row.
                Assert.Equal(Color.Red.ToArgb() & 0xFFFFFF, shown.GetPixel(15, 54).ToArgb() & 0xFFFFFF);
                // Alpha must fall from row 44 to 53 to 63, so the reflection fades downward.
                Assert.True(lower.A < top.A && bottom.A < lower.A, top.A + " " + lower.A + " " + bottom.A);
            }
        }

        [Fact]
        public void EllipseTransformKeepsThePhotosColourWhereItSamplesTheLastRow()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(40, 30, Color.Blue)))
            {
                photo.Open("transformToolStripMenuItem");
                photo.Tick(CommonVariables.transformForm, "chkEllipseTransform");

                Assert.True(photo.Listed("EllipseTransformFunction"));
                Bitmap shown = photo.Shown;
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(20, 15).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(20, 29).ToArgb());
                // The photo's colour remains at the centre and the bottom-centre, while the
                // top-left corner is fully transparent.
                Assert.Equal(0, shown.GetPixel(0, 0).A);
            }
        }

        [Fact]
        public void RoundedCornersCutTheCornersToWhiteAndKeepTheEdgesBetween()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(60, 40, Color.Blue)))
            {
                photo.Open("imageToolStripMenuItem");
                photo.Tick(CommonVariables.imageEffectsForm, "chkRounded");

                Assert.True(photo.Listed("RoundedFunction"));
                Bitmap shown = photo.Shown;
                // The size is kept. The four corner pixels must be white, and the middle of each
                // edge plus the centre must stay blue.
                Assert.Equal(new Size(60, 40), shown.Size);
                foreach (Point corner in new[] { new Point(0, 0), new Point(59, 0), new Point(0, 39), new Point(59, 39) })
                    Assert.Equal(Color.White.ToArgb(), shown.GetPixel(corner.X, corner.Y).ToArgb());
                foreach (Point edge in new[] { new Point(30, 0), new Point(0, 20), new Point(59, 20), new Point(30, 39), new Point(30, 20) })
                    Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(edge.X, edge.Y).ToArgb());
            }
        }

        [Fact]
        public void PolaroidFrameDrawsTheBorderColourRoundThePhotoShrunkInsideItAndTheCaptionBelow()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(120, 80, Color.Blue)))
            {
                photo.Open("polaroidFrameToolStripMenuItem");
                photo.Tick(CommonVariables.polaroidFrameForm, "chkPolaroid");
                // Typing the caption goes through Write, so it is undone in Dispose like the
                // ticked box.
                photo.Write(CommonVariables.polaroidFrameForm, "txtCaption", "Holiday");

                Assert.True(photo.Listed("PolaroidFrameFunction"));
                Bitmap shown = photo.Shown;
                Assert.Equal(new Size(120, 80), shown.Size);
                Color edge = shown.GetPixel(1, 40);
                // Column 1 at mid height must be the reddish border, not the photo.
                Assert.True(edge.R > 150 && edge.B < 100, edge.ToString());
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(60, 40).ToArgb());
                // The photo still fills the centre, but (60, 5) is no longer blue, so the photo
                // was shrunk inside the border.
                Assert.NotEqual(Color.Blue.ToArgb(), shown.GetPixel(60, 5).ToArgb());
                // A row holds caption text if any fairly opaque pixel there is high in green and
                // blue and low in red. Such rows must occur in 60..79 and never in 0..59.
                Func<int, bool> turquoise = y => Enumerable.Range(0, 120).Select(x => shown.GetPixel(x, y)).Any(c => c.A > 128 && c.G > 150 && c.B > 150 && c.R < 130);
                Assert.Contains(Enumerable.Range(60, 20), y => turquoise(y));
                Assert.DoesNotContain(Enumerable.Range(0, 60), y => turquoise(y));
            }
        }

        [Fact]
        public void WaveBlendsNeighbouringPixelsWhereItShiftsAnEdgeByPartOfAPixel()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, Halves(60, 40, Color.Black, Color.White)))
            {
                photo.Open("distortToolStripMenuItem");
                photo.Tick(CommonVariables.distortForm, "chkWave");

                Assert.True(photo.Listed("WaveFunction"));
                Bitmap shown = photo.Shown;
                Color[] pixels = Enumerable.Range(0, 60 * 40).Select(i => shown.GetPixel(i % 60, i / 60)).ToArray();
                // Black and white halves. Every output pixel must stay opaque and grey, and at
                // least one must fall between 30 and 225, which shows blending.
                Assert.All(pixels, c => Assert.True(c.A == 255 && Grey(c), c.ToString()));
                Assert.Contains(pixels, c => c.R > 30 && c.R < 225);
            }
        }

        [Fact]
        public void WaveKeepsTheColourWhereItBlendsAPhotoIntoItsClearPart()
        {
            // The left half is fully transparent (alpha 0) but has blue RGB; the right half is
            // opaque blue.
            using (PipelinePhoto photo = new PipelinePhoto(program, Halves(60, 40, Color.FromArgb(0, 0, 0, 255), Color.Blue)))
            {
                photo.Open("distortToolStripMenuItem");
                photo.Tick(CommonVariables.distortForm, "chkWave");

                Bitmap shown = photo.Shown;
                Color[] pixels = Enumerable.Range(0, 60 * 40).Select(i => shown.GetPixel(i % 60, i / 60)).ToArray();
                Assert.Contains(pixels, c => c.A > 30 && c.A < 225);
                // Some alpha must be partial. Any pixel at least slightly opaque (alpha 16 or
                // more) must still be near pure blue, so blending does not darken the colour.
                Assert.All(pixels.Where(c => c.A >= 16), c => Assert.True(c.B >= 240 && c.R <= 15 && c.G <= 15, c.ToString()));
            }
        }

        [Fact]
        public void FractalTraceKeepsAnOpaquePhotoOpaque()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, Bands(120, 90)))
            {
                photo.Open("distortToolStripMenuItem");
                photo.Tick(CommonVariables.distortForm, "chkFractalTrace");

                Bitmap shown = photo.Shown;
                // Passes if no pixel of the 120×90 result has alpha below 255.
                Assert.DoesNotContain(Enumerable.Range(0, 120 * 90), i => shown.GetPixel(i % 120, i / 120).A < 255);
            }
        }

        [Fact]
        public void ColourBorderKeepsItsShareOfThePhotoInTheSmallerPreviewAndTheFullSizeOutput()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(800, 600, Color.White)))
            {
                // Clicks the menu item named lowToolStripMenuItem before the border is set up.
                program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, "lowToolStripMenuItem").PerformClick());
                photo.Open("addBordersToolStripMenuItem");
                photo.Tick(CommonVariables.borderFrameForm, "chkFrameBorder");
                photo.Slide(CommonVariables.borderFrameForm, "trbFrameBorderWidth", 20);

                Bitmap shown = photo.Shown;
                // The 800×600 photo gives a 420×320 preview: 400×300 with a 10-pixel border each
                // side. The slider value is 20, so the border share scales with the preview.
                Assert.Equal(new Size(420, 320), shown.Size);
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(9, 160).ToArgb());
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(10, 160).ToArgb());
                // ImageSetup(false) yields the full-size result: 800×600 with a 20-pixel border,
                // so 840×640. The red/white boundary falls between columns 19 and 20.
                Bitmap full = program.Ui(() => CommonVariables.ImageSetup(false));
                Assert.Equal(new Size(840, 640), full.Size);
                Assert.Equal(Color.Red.ToArgb(), full.GetPixel(19, 320).ToArgb());
                Assert.Equal(Color.White.ToArgb(), full.GetPixel(20, 320).ToArgb());
            }
        }

        [Fact]
        public void InvertInAWatermarksSettingsChangesOnlyThatLayer()
        {
            Color grey = Color.FromArgb(100, 100, 100);
            // A 40×40 red mark saved as a separate PNG. It is deleted in the finally block, since
            // PipelinePhoto knows nothing of it.
            string mark = TestImages.SavePng(TestImages.Filled(40, 40, Color.Red));
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(200, 160, grey)))
            {
                try
                {
                    program.Ui(() =>
                    {
                        // The menu item is clicked before SetWatermarkImage loads the mark file.
                        TestImages.Field<ToolStripMenuItem>(program.Main, "toolStripMenuItem16").PerformClick();
                        CommonVariables.imageoverlayForm.SetWatermarkImage(mark);
                    });
                    Button settings = program.Ui(() => TestImages.Field<Button>(CommonVariables.imageoverlayForm, "btnWatermarkSettings"));
                    // Settings for the dialog: invert on, brightness on the red channel, contrast
                    // on the blue, then Apply.
                    program.OnDialog = dialog =>
                    {
                        TestImages.Field<CheckBox>(dialog, "chkInvert").Checked = true;
                        TestImages.Field<RadioButton>(dialog, "rdbPixelBrightnessRed").Checked = true;
                        TestImages.Field<RadioButton>(dialog, "rdbPixelContrastBlue").Checked = true;
                        TestImages.Field<Button>(dialog, "btnApply").PerformClick();
                    };
                    program.Ui(() => settings.PerformClick());
                    // Inverting red (255, 0, 0) gives cyan (0, 255, 255), the colour the test
                    // expects at (100, 80).
                    Assert.Equal(Color.Cyan.ToArgb(), photo.Shown.GetPixel(100, 80).ToArgb());

                    // Opened again and applied unchanged, the layer keeps the channels it had.
                    program.OnDialog = dialog => TestImages.Field<Button>(dialog, "btnApply").PerformClick();
                    program.Ui(() => settings.PerformClick());
                    // Single requires exactly one watermark layer whose LayerIndex equals the
                    // current layer index.
                    WatermarkLayer layer = program.Ui(() => CommonVariables.lstWatermarkLayer.Single(l => l.LayerIndex == CommonVariables.LayerIndex));
                    Assert.Equal(ColorChannel.Red, layer.WatermarkPixelBrightnessChannel);
                    Assert.Equal(ColorChannel.Blue, layer.WatermarkPixelContrastChannel);

                    // Opened again, invert cleared, then closed with the close box: nothing changes.
                    program.OnDialog = dialog =>
                    {
                        TestImages.Field<CheckBox>(dialog, "chkInvert").Checked = false;
                        dialog.Close();
                    };
                    program.Ui(() => settings.PerformClick());
                    Assert.Equal(Color.Cyan.ToArgb(), photo.Shown.GetPixel(100, 80).ToArgb());
                    // After closing with the close box, the mark stays cyan and (2, 2) still shows
                    // the plain grey photo, so only the layer changed.
                    Assert.Equal(grey.ToArgb(), photo.Shown.GetPixel(2, 2).ToArgb());
                }
                finally
                {
                    // This finally block runs inside the using block, so layers are removed and
                    // the overlay screen hidden before PipelinePhoto.Dispose restores the rest.
                    program.Ui(() =>
                    {
                        CommonVariables.layersAndImagesForm.layerManager1.RemoveAllLayersWithoutWarning();
                        CommonVariables.imageoverlayForm.Hide();
                    });
                    File.Delete(mark);
                }
            }
        }
    }
}
