/*
 * Adds text, watermark and clipart layers through the main form's menus and the overlay screens,
 * on a grey photo put in the image list. Each test then reads the layer names from the layer
 * manager's rows and the picture from the viewer to see what a layer did. The constructor adds the
 * photo before each test. Dispose removes all layers and images, hides the overlay screens and
 * goes home, so the next test starts without layers. Tests that change OverlayText.xml or lists
 * and values in CommonVariables save them first and put them back in finally blocks.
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
    /// Text and watermark layers added as the New layer menu adds them, on a grey photo in the
    /// image list, the layer manager's duplicate and delete, and the text screen's signature and
    /// copyright editors with OverlayText.xml.
    /// </summary>
    [Collection("Program")]
    public class LayerTests : IDisposable
    {
        /// <summary>
        /// A grey of exactly 128 lets an untouched pixel be compared with ToArgb, while IsRed still
        /// rejects it.
        /// </summary>
        private static readonly Color Grey = Color.FromArgb(128, 128, 128);
        private readonly ProgramFixture program;
        /// <summary>
        /// Both images are written to PNG files when the instance is created and deleted in
        /// Dispose. The mark is a 40 px red square.
        /// </summary>
        private readonly string photo = TestImages.SavePng(TestImages.Filled(200, 160, Grey));
        private readonly string mark = TestImages.SavePng(TestImages.Filled(40, 40, Color.Red));

        public LayerTests(ProgramFixture program)
        {
            this.program = program;
            // The photo is added for every test, and Dispose takes it out again.
            program.Ui(() => program.Main.AddUimageItem(new[] { photo }));
        }

        public void Dispose()
        {
            program.Ui(() =>
            {
                // Layers are removed before the images, and without the warning prompt, so no
                // dialog stops the cleanup.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveAllLayersWithoutWarning();
                CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveAll();
                CommonVariables.textoverlayForm.Hide();
                CommonVariables.imageoverlayForm.Hide();
                CommonVariables.frmMain.tsbHome_Click(null, null);
            });
            File.Delete(photo);
            File.Delete(mark);
        }

        private string[] LayerNames()
        {
            // Each control in pnlLayers1 is taken to be a SingleLayer, and its LayerName is read
            // in panel order.
            return program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.Controls
                .Cast<SingleLayer>().Select(l => l.LayerName).ToArray());
        }

        private Bitmap Rendered()
        {
            return program.Ui(() => CommonVariables.viewerForm.image);
        }

        private static bool IsRed(Color c)
        {
            // The loose limits accept red that has been blended or smoothed at edges, and they
            // reject the 128 grey.
            return c.R > 200 && c.G < 60 && c.B < 60;
        }

        private void AddWatermarkLayer()
        {
            program.Ui(() =>
            {
                // The menu click adds the layer that the test below finds as "Watermark 1". The
                // image file is set on it afterwards.
                TestImages.Field<ToolStripMenuItem>(program.Main, "toolStripMenuItem16").PerformClick();
                CommonVariables.imageoverlayForm.SetWatermarkImage(mark);
            });
        }

        [Fact]
        public void WatermarkFromAnImageFileMarksThePhotoWhereItSitsAndDeletingItRestoresThePhoto()
        {
            AddWatermarkLayer();

            Assert.Contains("Watermark 1", LayerNames());
            Bitmap marked = Rendered();
            // The centre is red and the corner at 2, 2 is still grey, so the small mark sits in
            // the middle and not across the whole photo.
            Assert.True(IsRed(marked.GetPixel(marked.Width / 2, marked.Height / 2)));
            Assert.Equal(Grey.ToArgb(), marked.GetPixel(2, 2).ToArgb());

            program.Ui(() => TestImages.Field<Button>(CommonVariables.imageoverlayForm, "btnDeleteLayer").PerformClick());

            Assert.DoesNotContain("Watermark 1", LayerNames());
            Bitmap restored = Rendered();
            Assert.Equal(Grey.ToArgb(), restored.GetPixel(restored.Width / 2, restored.Height / 2).ToArgb());
        }

        [Fact]
        public void WatermarkWidthSliderWithProportionsKeptScalesTheMarkByItsPercent()
        {
            AddWatermarkLayer();

            program.Ui(() =>
            {
                frmImageOverlay screen = CommonVariables.imageoverlayForm;
                TestImages.Field<CheckBox>(screen, "chkWatermarkConstrainProportion").Checked = true;
                TrackBar width = TestImages.Field<TrackBar>(screen, "trbWatermarkWidth");
                width.Value = 200;
                // Setting Value alone does not raise Scroll, so the protected OnScroll is called
                // through reflection to run the slider's handler.
                typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(width, new object[] { EventArgs.Empty });
            });

            // The 40 px mark on the 200 px photo spans a fifth of the photo at 100 %, two fifths at 200 %.
            Bitmap marked = Rendered();
            int w = marked.Width, h = marked.Height;
            // At 200 % the mark is 80 px on a 200 x 160 photo and reaches 40 px each side of the
            // centre, to x 140. The check at 100 + 30 = 130 is red only at the larger size,
            // because at 100 % the edge is at 120.
            Assert.True(IsRed(marked.GetPixel(w / 2 + w * 3 / 20, h / 2)));
            // Vertically the mark is 80 px on 160 and reaches to y 120, so the point at 80 + 30 =
            // 110 must be red.
            Assert.True(IsRed(marked.GetPixel(w / 2, h / 2 + h * 3 / 16)));
            // The point at x 150 lies beyond the edge at 140, so it stays grey.
            Assert.Equal(Grey.ToArgb(), marked.GetPixel(w / 2 + w / 4, h / 2).ToArgb());
        }

        [Fact]
        public void TextLayerDrawsTheTextOfItsTextBoxOnThePhoto()
        {
            TextBox text = TestImages.Field<TextBox>(CommonVariables.textoverlayForm, "textBox_Overlay_text");
            // Sets the text and counts every pixel that IsRed accepts, so the check relies on the
            // layer drawing its text in red.
            Func<string, int> redPixelsWith = typed => program.Ui(() =>
            {
                text.Text = typed;
                Bitmap drawn = CommonVariables.viewerForm.image;
                int red = 0;
                for (int x = 0; x < drawn.Width; x++)
                    for (int y = 0; y < drawn.Height; y++)
                        if (IsRed(drawn.GetPixel(x, y)))
                            red++;
                return red;
            });
            // The menu adds the text layer before anything is typed, so the counts below come from
            // that layer.
            program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, "textToolStripMenuItem").PerformClick());

            Assert.Contains("Text 1", LayerNames());
            Assert.Equal(0, redPixelsWith(""));
            Assert.True(redPixelsWith("MMMM") > 20);
        }

        [Fact]
        public void LayerManagerDuplicatesTheSelectedLayerAsAnOwnLayerAndDeletesIt()
        {
            AddWatermarkLayer();
            LayerManager manager = program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1);

            program.Ui(() =>
            {
                // Duplicating is expected to select the copy, so the move speed and the Right
                // button that follow act on the copy.
                TestImages.Field<ToolStripButton>(manager, "tsbDuplicateLayer").PerformClick();
                TestImages.Field<NumericUpDown>(CommonVariables.imageoverlayForm, "nudWatermarkMoveSpeed").Value = 50;
                TestImages.Field<Button>(CommonVariables.imageoverlayForm, "btnWatermarkRight").PerformClick();
            });

            Assert.Contains("Copy 1 of Watermark 1", LayerNames());
            Bitmap two = Rendered();
            Assert.True(IsRed(two.GetPixel(two.Width / 2, two.Height / 2)));
            // The original still covers the centre and the moved copy covers three quarters of the
            // width, so both layers are drawn.
            Assert.True(IsRed(two.GetPixel(two.Width * 3 / 4, two.Height / 2)));

            // Remove deletes the selected copy. The original is left, and the point at three
            // quarters of the width turns grey again.
            program.Ui(() => TestImages.Field<ToolStripButton>(manager, "tsbRemoveLayer").PerformClick());

            Assert.DoesNotContain("Copy 1 of Watermark 1", LayerNames());
            Assert.Contains("Watermark 1", LayerNames());
            Bitmap one = Rendered();
            Assert.True(IsRed(one.GetPixel(one.Width / 2, one.Height / 2)));
            Assert.Equal(Grey.ToArgb(), one.GetPixel(one.Width * 3 / 4, one.Height / 2).ToArgb());
        }

        private static SingleLayer Row(string name)
        {
            // Single throws if no row or more than one row carries the name, which makes the test
            // fail.
            return CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.Controls.Cast<SingleLayer>().Single(l => l.LayerName == name);
        }

        private static void Click(Control control)
        {
            // SingleLayer rows and text boxes have no public PerformClick, so the protected
            // OnClick is called through reflection to raise Click.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void ClickLayer(string name)
        {
            Click(Row(name));
        }

        [Theory]
        [InlineData("toolStripMenuItem17", "Clipart")]
        [InlineData("toolStripMenuItem18", "Shape")]
        public void ClickingAClipartLayerShowsAndKeepsItsOwnBlendModeAndMorph(string menuItem, string name)
        {
            // Each case picks its own screen and layer list, Cliparts for the menu item ending in
            // 17 and Shapes for the one ending in 18.
            Form screen = name == "Clipart" ? (Form)CommonVariables.clipartsForm : CommonVariables.clipartsShapesForm;
            System.Collections.Generic.List<ClipartLayer> layers = name == "Clipart" ? CommonVariables.lstClipartsLayer : CommonVariables.lstShapesLayer;
            try
            {
                program.Ui(() =>
                {
                    TestImages.Field<ToolStripMenuItem>(program.Main, menuItem).PerformClick();
                    ComboBox mode = TestImages.Field<ComboBox>(screen, "cmb2SourcesClipart");
                    // Morph is chosen while the layer from the menu click is selected. The layer
                    // added next starts with its own mode.
                    mode.SelectedIndex = mode.Items.IndexOf("Morph");
                    TestImages.Field<Button>(screen, "btnAddClipartLayer").PerformClick();
                    ClickLayer(name + " 1");
                });

                Assert.Equal("Morph", program.Ui(() => TestImages.Field<ComboBox>(screen, "cmb2SourcesClipart").Text));
                // The first layer keeps Morph, and the added layer, index 1, has Watermark.
                Assert.Equal("Morph", program.Ui(() => layers.Single(l => l.LayerIndex == 0).clipart2SourcesText));
                Assert.Equal("Watermark", program.Ui(() => layers.Single(l => l.LayerIndex == 1).clipart2SourcesText));
                NumericUpDown morph = TestImages.Field<NumericUpDown>(screen, "nudClipartMorph");
                // The box shows 5 while the layer stores 0.5, so the stored value is a tenth of
                // what the screen shows.
                Assert.Equal(5m, program.Ui(() => morph.Value));
                Assert.True(program.Ui(() => morph.Visible));
                Assert.Equal(0.5, program.Ui(() => layers.Single(l => l.LayerIndex == 0).clipartMorphValue));

                // Clicking the second layer must load its Watermark mode, hide the morph box and
                // leave the first layer's Morph unchanged.
                program.Ui(() => ClickLayer(name + " 2"));

                Assert.Equal("Watermark", program.Ui(() => TestImages.Field<ComboBox>(screen, "cmb2SourcesClipart").Text));
                Assert.False(program.Ui(() => morph.Visible));
                Assert.Equal("Morph", program.Ui(() => layers.Single(l => l.LayerIndex == 0).clipart2SourcesText));
            }
            finally
            {
                program.Ui(() => screen.Hide());
            }
        }

        [Fact]
        public void ClickOnAClipartLayersNameKeepsTheKeyboardInTheNameBox()
        {
            TabControl tabs = TestImages.Field<TabControl>(CommonVariables.layersAndImagesForm.layerManager1, "tbcImagesLayers");
            try
            {
                TextBox name = program.Ui(() =>
                {
                    TestImages.Field<ToolStripMenuItem>(program.Main, "toolStripMenuItem17").PerformClick();
                    TestImages.Field<Button>(CommonVariables.clipartsForm, "btnAddClipartLayer").PerformClick();
                    // The second page of tbcImagesLayers is shown before the click. The finally
                    // block switches back to the first page.
                    tabs.SelectedIndex = 1;
                    TextBox box = TestImages.Field<TextBox>(Row("Clipart 1"), "txtLayerName");
                    Click(box);
                    return box;
                });

                // Clicking the name box must not move the keyboard focus to the row or to another
                // control.
                Assert.True(program.Ui(() => name.Focused), "the clicked name box lost the keyboard");
            }
            finally
            {
                program.Ui(() =>
                {
                    CommonVariables.clipartsForm.Hide();
                    tabs.SelectedIndex = 0;
                });
            }
        }

        /// <summary>
        /// Adds a text layer through the New layer menu, runs edit with the text screen, answering
        /// the editor dialog of type TDialog with answer, and puts OverlayText.xml back afterwards.
        /// </summary>
        private void WithTextScreen<TDialog>(Action<TDialog> answer, Action<frmTextOverlay> edit) where TDialog : Form
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OverlayText.xml");
            // The XML text is read before any edit, and the finally block writes it back so that
            // later tests find the same content.
            string saved = File.ReadAllText(file);
            program.OnDialog = dialog =>
            {
                // Only dialogs of type TDialog are answered. Any other dialog is closed so that it
                // cannot block the UI call.
                if (dialog is TDialog)
                    answer((TDialog)dialog);
                else
                    dialog.Close();
            };
            try
            {
                program.Ui(() =>
                {
                    TestImages.Field<ToolStripMenuItem>(program.Main, "textToolStripMenuItem").PerformClick();
                    edit(CommonVariables.textoverlayForm);
                });
            }
            finally
            {
                program.OnDialog = null;
                File.WriteAllText(file, saved);
            }
        }

        private string TextBoxText()
        {
            return program.Ui(() => TestImages.Field<TextBox>(CommonVariables.textoverlayForm, "textBox_Overlay_text").Text);
        }

        private static string StoredXml(int table)
        {
            return DBAL.loadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OverlayText.xml")).Tables[table].Rows[0][0].ToString();
        }

        [Fact]
        public void EditedSignatureIsWrittenToOverlayTextXmlAndShownInTheTextBoxAndAClearedOneAsThePlaceholder()
        {
            string[] answers = { "Jane Roe", "" };
            int asked = 0;
            string stored = null, shown = null, storedAfterClearing = null;
            WithTextScreen<EditSignature>(dialog =>
            {
                // The answers are used in order, so the first edit receives the name and the
                // second receives an empty string.
                TestImages.Field<TextBox>(dialog, "txtSignature").Text = answers[asked++];
                TestImages.Field<Button>(dialog, "btnOK").PerformClick();
            }, screen =>
            {
                TestImages.Field<CheckBox>(screen, "chkSignature").Checked = true;
                Button edit = TestImages.Field<Button>(screen, "btnEditSignature");
                edit.PerformClick();
                stored = StoredXml(1);
                shown = TestImages.Field<TextBox>(screen, "textBox_Overlay_text").Text;
                edit.PerformClick();
                storedAfterClearing = StoredXml(1);
            });

            Assert.Equal("Jane Roe", stored);
            Assert.Equal("Jane Roe", shown);
            // A cleared signature is stored as two quote characters, and the text box then shows
            // the "My Signature" placeholder.
            Assert.Equal("\"\"", storedAfterClearing);
            Assert.Equal("My Signature", TextBoxText());
        }

        [Fact]
        public void EditedCopyrightOwnerIsWrittenToOverlayTextXmlAndReplacesTheCopyrightInTheTextBox()
        {
            string stored = null;
            WithTextScreen<Edit_Copy_Right>(dialog =>
            {
                TestImages.Field<TextBox>(dialog, "txtCopyRight").Text = "Jane Roe";
                TestImages.Field<Button>(dialog, "btnOK").PerformClick();
            }, screen =>
            {
                TestImages.Field<CheckBox>(screen, "chbCopyRight").Checked = true;
                TestImages.Field<Button>(screen, "btnEditCopyRight").PerformClick();
                stored = StoredXml(0);
            });

            Assert.Equal("Jane Roe", stored);
            Assert.Equal("Copyright \u00a9 Jane Roe All Rights Reserved", TextBoxText());
        }

        [Fact]
        public void FrameSettingsOpenedAndAppliedKeepTheFramesOwnFlipDirectionAndChannel()
        {
            FrameLayer layer = new FrameLayer();
            List<string> functions = null;
            int flipValue = 0;
            program.Ui(() =>
            {
                functions = CommonVariables.lstFrameFunctions;
                // The dialog works on a copy of the function list, so the finally block can put
                // the original list back.
                CommonVariables.lstFrameFunctions = new List<string>(functions);
                flipValue = CommonVariables.flipValue;
                // The global flip value 0 differs from the layer's FrameFlipValue 1, so the check
                // below fails if the dialog copies the global value into the layer.
                CommonVariables.flipValue = 0;
                layer.Frame = TestImages.Filled(40, 30, Color.Red);
                layer.LayerIndex = CommonVariables.LayerIndex;
                layer.FrameType = 1;
                layer.FrameFlip = true;
                layer.FrameFlipValue = 1;
                layer.FramePixelBrightnessChannel = ColorChannel.Green;
                CommonVariables.lstFramesLayer.Add(layer);
            });
            try
            {
                // Apply is clicked as soon as the modal settings dialog opens, which lets
                // ShowDialog return.
                program.OnDialog = dialog => TestImages.Field<Button>(dialog, "btnApply").PerformClick();
                program.Ui(() =>
                {
                    using (FrameSettings settings = new FrameSettings())
                    {
                        settings.FrameValue = CommonVariables.FRAMES_VALUE;
                        settings.lstFrames = CommonVariables.lstFramesLayer;
                        settings.TableID = 1;
                        settings.ShowDialog();
                    }
                });

                // After Apply the layer must still have its own flip, flip value and Green
                // channel.
                Assert.True(layer.FrameFlip);
                Assert.Equal(1, layer.FrameFlipValue);
                Assert.Equal(ColorChannel.Green, layer.FramePixelBrightnessChannel);
            }
            finally
            {
                program.OnDialog = null;
                program.Ui(() =>
                {
                    CommonVariables.lstFramesLayer.Remove(layer);
                    CommonVariables.lstFrameFunctions = functions;
                    CommonVariables.flipValue = flipValue;
                });
            }
        }

        [Fact]
        public void TypingOnTheTextScreenAfterDeletingTheLastTextLayerBelowAWatermarkSelectsTheTextLayerLeft()
        {
            program.Ui(() =>
            {
                // The menu adds Text 1 and the button adds Text 2. The watermark added next sits
                // above both of them.
                TestImages.Field<ToolStripMenuItem>(program.Main, "textToolStripMenuItem").PerformClick();
                TestImages.Field<Button>(CommonVariables.textoverlayForm, "btnAddTextLayer").PerformClick();
            });
            AddWatermarkLayer();

            program.Ui(() =>
            {
                ClickLayer("Text 2");
                TestImages.Field<Button>(CommonVariables.textoverlayForm, "btnDeleteLayer").PerformClick();
                // Typing after the deletion must go to a text layer that still exists, which is
                // expected to be Text 1.
                TestImages.Field<TextBox>(CommonVariables.textoverlayForm, "textBox_Overlay_text").Text = "ONE";
            });

            Assert.True(program.Ui(() => Row("Text 1").selected));
        }

        [Fact]
        public void ClickingABoldTextLayerInAnotherFontKeepsItsStyleAndSizeAndShowsTheSize()
        {
            frmTextOverlay screen = CommonVariables.textoverlayForm;
            ComboBox size = TestImages.Field<ComboBox>(screen, "cmbFontSize");
            Font font = program.Ui(() =>
            {
                TestImages.Field<ToolStripMenuItem>(program.Main, "textToolStripMenuItem").PerformClick();
                ComboBox name = TestImages.Field<ComboBox>(screen, "cmbFontName");
                name.SelectedIndex = 0;
                size.Text = "30";
                // The handler is called directly with lblBold as the sender, as a click on the
                // label would call it, so the first layer gets bold at size 30.
                screen.VariablesSetup(TestImages.Field<Label>(screen, "lblBold"), null);
                TestImages.Field<Button>(screen, "btnAddTextLayer").PerformClick();
                // The font name is changed after the second layer is added, before the click goes
                // back to Text 1.
                name.SelectedIndex = 1;
                ClickLayer("Text 1");
                return CommonVariables.lstTextOverlayLayer.Single(l => l.LayerIndex == 0).textoverlay.font;
            });

            // Text 1 must keep its bold style and size 30, and the size box must show 30 again.
            Assert.True(font.Bold);
            Assert.Equal(30f, font.Size);
            Assert.Equal("30", program.Ui(() => size.Text));
        }

        [Fact]
        public void CopyrightStampedAndEditedOnTheThirdTextLayerAfterTheFirstIsDeletedGoesToThatLayer()
        {
            WithTextScreen<Edit_Copy_Right>(dialog =>
            {
                TestImages.Field<TextBox>(dialog, "txtCopyRight").Text = "Jane Roe";
                TestImages.Field<Button>(dialog, "btnOK").PerformClick();
            }, screen =>
            {
                Button add = TestImages.Field<Button>(screen, "btnAddTextLayer");
                add.PerformClick();
                add.PerformClick();
                ClickLayer("Text 1");
                TestImages.Field<Button>(screen, "btnDeleteLayer").PerformClick();
                ClickLayer("Text 3");
                TestImages.Field<CheckBox>(screen, "chbCopyRight").Checked = true;
                TestImages.Field<Button>(screen, "btnEditCopyRight").PerformClick();
            });

            Func<int, string> textOf = index => program.Ui(() => CommonVariables.lstTextOverlayLayer.Single(l => l.LayerIndex == index).textoverlay.Text);
            Assert.Equal("Copyright \u00a9 Jane Roe All Rights Reserved", textOf(2));
            Assert.DoesNotContain("Copyright", textOf(1));
        }
    }
}
