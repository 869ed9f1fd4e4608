/*
 * Tests each tool screen the way a user would. A PipelinePhoto from the shared program fixture
 * holds a generated bitmap, Open picks a menu item, and Tick, Slide and Type change named controls
 * of the screen. After each change the test checks whether the screen's function is Listed and
 * reads pixels of the Shown bitmap against values worked out from the input. Dialogs opened by a
 * button are answered by a handler assigned to program.OnDialog before the click. Clicks on
 * controls with no PerformClick go through the protected OnClick.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// The tool screens of the Adjust, Filters and Frames menus that were written for the program
    /// (blur, sharpness, replace colours, custom filter, colour border, inner frame and the filters
    /// panel), each used as a user does on a photo of the image list.
    /// </summary>
    [Collection("Program")]
    public class ToolScreenTests
    {
        /// <summary>
        /// Shared through the Program collection, so these tests use one running program and run
        /// one after another.
        /// </summary>
        private readonly ProgramFixture program;

        public ToolScreenTests(ProgramFixture program)
        {
            this.program = program;
        }

        /// <summary>A black photo with one white pixel at (20, 15).</summary>
        private static Bitmap Dot()
        {
            // 41x31 puts the white dot exactly in the middle: (41-1)/2 = 20 and (31-1)/2 = 15.
            Bitmap dot = TestImages.Filled(41, 31, Color.Black);
            dot.SetPixel(20, 15, Color.White);
            return dot;
        }

        [Fact]
        public void GaussianBlurSpreadsASinglePixelEvenlyAroundIt()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, Dot()))
            {
                photo.Open("blurToolStripMenuItem");
                photo.Tick(CommonVariables.BlurForm, "chkGaussianBlur");
                photo.Slide(CommonVariables.BlurForm, "trbGaussianBlur", 2);

                Assert.True(photo.Listed("GaussianBlurFunction"));
                Bitmap shown = photo.Shown;
                // The dot is spread: its centre is dimmer than white but not black, pixels two
                // away are lit, opposite neighbours match, and a pixel ten away stays black.
                Assert.InRange(shown.GetPixel(20, 15).R, 1, 200);
                Assert.True(shown.GetPixel(22, 15).R > 0);
                Assert.Equal(shown.GetPixel(18, 15), shown.GetPixel(22, 15));
                Assert.Equal(shown.GetPixel(20, 13), shown.GetPixel(20, 17));
                Assert.Equal(0, shown.GetPixel(30, 15).R);

                photo.Tick(CommonVariables.BlurForm, "chkGaussianBlur", false);

                Assert.False(photo.Listed("GaussianBlurFunction"));
                // Unticking removes the function, and the dot comes back fully white.
                Assert.Equal(Color.White.ToArgb(), photo.Shown.GetPixel(20, 15).ToArgb());
            }
        }

        [Fact]
        public void SharpenDarkensTheDarkSideOfAnEdgeAndLightensTheLightSide()
        {
            // Grey 100 on the left and 160 on the right; the checks at x 5 and 35 confirm the two
            // sides, and the edge lies between x 19 and 20.
            using (PipelinePhoto photo = new PipelinePhoto(program, PipelineTests.Halves(40, 30, Color.FromArgb(100, 100, 100), Color.FromArgb(160, 160, 160))))
            {
                photo.Open("sharpnessAndSoftnessToolStripMenuItem");
                photo.Tick(CommonVariables.SharpnessSoftnessForm, "chkPixelSharp");

                Assert.True(photo.Listed("PixelSharpFunction"));
                Bitmap shown = photo.Shown;
                // Sharpening overshoots at the edge: the last dark column drops below 100 and the
                // first light one rises above 160, while pixels away from the edge keep their
                // values.
                Assert.True(shown.GetPixel(19, 15).R < 100, shown.GetPixel(19, 15).ToString());
                Assert.True(shown.GetPixel(20, 15).R > 160, shown.GetPixel(20, 15).ToString());
                Assert.Equal(100, shown.GetPixel(5, 15).R);
                Assert.Equal(160, shown.GetPixel(35, 15).R);

                photo.Tick(CommonVariables.SharpnessSoftnessForm, "chkPixelSharp", false);

                Assert.False(photo.Listed("PixelSharpFunction"));
            }
        }

        [Fact]
        public void ReplacedChannelsAreTakenFromTheChosenImageWhileAnyOfThemIsTicked()
        {
            // Source for the channels: white on the left, black on the right, saved as a PNG that
            // is deleted at the end.
            string chosen = TestImages.SavePng(PipelineTests.Halves(40, 30, Color.White, Color.Black));
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(40, 30, Color.Blue)))
            {
                photo.Open("replaceColorChannelsToolStripMenuItem");
                photo.Tick(CommonVariables.replaceColorsForm, "chkReplaceRed");
                program.OnDialog = dialog =>
                {
                    // Types the path into the dialog's only empty combo box and presses Open, as a
                    // user picks the file.
                    dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = chosen;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                };
                program.Ui(() => TestImages.Field<Button>(CommonVariables.replaceColorsForm, "btnReplaceImageBrowse").PerformClick());

                Assert.True(photo.Listed("ReplaceChannelsFunction"));
                Assert.Equal(chosen, program.Ui(() => CommonVariables.replaceColorsForm.txtReplaceImagePath.Text));
                Bitmap shown = photo.Shown;
                // Red is taken from the chosen image over a blue photo. On the left, red 255 from
                // the white half plus the photo's own blue gives (255, 0, 255); on the right, red
                // 0 from the black half leaves pure blue.
                Assert.Equal(Color.FromArgb(255, 0, 255).ToArgb(), shown.GetPixel(5, 15).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(35, 15).ToArgb());

                // Green is ticked before red is unticked, so some channel stays ticked throughout
                // and the function must stay listed.
                photo.Tick(CommonVariables.replaceColorsForm, "chkReplaceGreen");
                photo.Tick(CommonVariables.replaceColorsForm, "chkReplaceRed", false);

                Assert.True(photo.Listed("ReplaceChannelsFunction"));
                // Now green comes from the white half and red is back to the photo's 0: (0, 255,
                // 255), which is cyan.
                Assert.Equal(Color.Cyan.ToArgb(), photo.Shown.GetPixel(5, 15).ToArgb());

                photo.Tick(CommonVariables.replaceColorsForm, "chkReplaceGreen", false);

                Assert.False(photo.Listed("ReplaceChannelsFunction"));
                // With no channel ticked, the function leaves the list and the photo is blue
                // again.
                Assert.Equal(Color.Blue.ToArgb(), photo.Shown.GetPixel(5, 15).ToArgb());
            }
            File.Delete(chosen);
        }

        [Fact]
        public void CustomIdentityKernelOfThreeOrFiveCellsLeavesThePhotoAsItIs()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, Dot()))
            {
                photo.Open("customToolStripMenuItem");
                photo.Tick(CommonVariables.customForm, "chkCustomFilter");
                // Every 3x3 cell except the centre, 11, is set to 0; with divisor 1 only the
                // centre cell contributes.
                foreach (string cell in new[] { "00", "01", "02", "10", "12", "20", "21", "22" })
                    photo.Type(CommonVariables.customForm, "nudKernel" + cell, 0);
                photo.Type(CommonVariables.customForm, "nudCustomFilterDivisor", 1);

                Assert.True(photo.Listed("CustomFilterFunction"));
                Bitmap shown = photo.Shown;
                // The dot stays white and its diagonal neighbour stays black, so nothing spread.
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(20, 15).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(19, 14).ToArgb());

                // In the 5x5 grid, 22 is the centre cell. Setting it to 1 before clearing 11 keeps
                // the kernel from being all zeros between the steps.
                photo.Type(CommonVariables.customForm, "nudKernel22", 1);
                photo.Type(CommonVariables.customForm, "nudKernel11", 0);
                photo.Tick(CommonVariables.customForm, "rdbBlock5");

                shown = photo.Shown;
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(20, 15).ToArgb());
                // (18, 13) is two pixels off in both directions, a corner of the 5x5
                // neighbourhood, and it stays black.
                Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(18, 13).ToArgb());
            }
        }

        [Fact]
        public void ColourBorderOfTheChosenWidthAndColourSurroundsThePhoto()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(40, 30, Color.White)))
            {
                photo.Open("addBordersToolStripMenuItem");
                photo.Tick(CommonVariables.borderFrameForm, "chkFrameBorder");
                // Width 5 on each side, so 40x30 grows to 50x40.
                photo.Slide(CommonVariables.borderFrameForm, "trbFrameBorderWidth", 5);
                program.OnDialog = dialog =>
                {
                    // Searches the controls inside the dialog's panels for the colour swatch whose
                    // internalcolor is blue, clicks it, then confirms with OK.
                    Click(dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>())
                        .Where(c => c.GetType().Name == "SmallColorControl").First(c => TestImages.Field<Color>(c, "internalcolor").ToArgb() == Color.Blue.ToArgb()));
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                };
                program.Ui(() => TestImages.Field<Button>(CommonVariables.borderFrameForm, "btnFrameBorderColor").PerformClick());

                Assert.True(photo.Listed("FrameBorderFunction"));
                Bitmap shown = photo.Shown;
                Assert.Equal(new Size(50, 40), shown.Size);
                // Columns x 0 to 4 form the border, and x 5 is the first photo pixel.
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(0, 20).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(4, 20).ToArgb());
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(5, 20).ToArgb());
            }
        }

        [Fact]
        public void InnerFrameLightensTheLeftEdgeAndDarkensTheRightEdge()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, TestImages.Filled(100, 80, Color.FromArgb(100, 100, 100))))
            {
                photo.Open("innerFrameToolStripMenuItem");
                photo.Tick(CommonVariables.innerFrameForm, "chkInnerFrame");

                Assert.True(photo.Listed("InnerFrameFunction"));
                Bitmap shown = photo.Shown;
                // On a flat grey of 100, the frame brightens near the left edge above 130 and
                // darkens near the right edge below 70, while the centre keeps 100.
                Assert.True(shown.GetPixel(2, 40).R > 130, shown.GetPixel(2, 40).ToString());
                Assert.True(shown.GetPixel(97, 40).R < 70, shown.GetPixel(97, 40).ToString());
                Assert.Equal(100, shown.GetPixel(50, 40).R);
            }
        }

        [Fact]
        public void FiltersButtonOfTheHomePanelLeadsToTheCustomFilterScreen()
        {
            // The viewer and layers windows are left out, so only the tool screens on show remain
            // in the list.
            Func<string[]> toolScreens = () => program.Ui(() => Screens.ShownNames().Where(n => n != "frmViewer" && n != "frmLayersAndImages").ToArray());
            using (PipelinePhoto photo = new PipelinePhoto(program, Dot()))
            {
                // The home panel's Filters button must open the filters panel alone; its Custom
                // button then replaces it with frmCustom.
                program.Ui(() => Click(TestImages.Field<Control>(CommonVariables.leftPanelForm, "mtbFilters")));

                Assert.Equal(new[] { "FiltersEffectsPanel" }, toolScreens());

                program.Ui(() => Click(TestImages.Field<Control>(CommonVariables.filtersEffectsPanelForm, "stbCustom")));

                Assert.Equal(new[] { "frmCustom" }, toolScreens());
            }
        }

        [Fact]
        public void DivisorOffsetAndNewLayerCanBeReachedAtTheDockedWidth()
        {
            using (PipelinePhoto photo = new PipelinePhoto(program, Dot()))
            {
                photo.Open("customToolStripMenuItem");

                // At the width the screen opens with, the custom filter's divisor and offset
                // fields must be in view or reachable by scrolling.
                Assert.True(program.Ui(() => Reachable(CommonVariables.customForm, "nudCustomFilterDivisor") && Reachable(CommonVariables.customForm, "nudCustomFilterBais")));

                photo.Open("imageOverlayToolStripMenuItem");

                // The same must hold for the add layer button of the image overlay screen, which
                // is opened after the custom filter screen.
                Assert.True(program.Ui(() => Reachable(CommonVariables.imageoverlayForm, "btnAddWatermarkLayer")));
            }
        }

        /// <summary>True when no parent inside screen cuts the control off and screen shows it or scrolls to it.</summary>
        private static bool Reachable(Form screen, string name)
        {
            Control control = TestImages.Field<Control>(screen, name);
            // Climbs from the control to its ancestor that sits directly on screen. Bounds are in
            // parent coordinates and ClientRectangle starts at 0, so Contains tests whether each
            // parent shows its child in full.
            for (; control.Parent != screen; control = control.Parent)
                if (!control.Parent.ClientRectangle.Contains(control.Bounds))
                    return false;
            // The outermost ancestor must end within the screen's client width, unless a
            // horizontal scroll bar lets the user reach it.
            return control.Right <= screen.ClientSize.Width || screen.HorizontalScroll.Visible;
        }

        private static void Click(Control control)
        {
            // OnClick is protected, so it is called by reflection to raise Click without mouse
            // input.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
