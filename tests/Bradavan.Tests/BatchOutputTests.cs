/*
 * Drives the program's batch output end to end, as a user would through the Output menu and the
 * toolbar. Each test writes generated photos to a PhotoFolder and adds them to the program. It
 * sets options on the shared forms in CommonVariables through program.Ui, runs or interrupts the
 * batch, and then checks the files in a temporary output folder, the status labels and the photo
 * list. The forms are static and outlive each test, and the tests in the Program collection run
 * one at a time, so the constructor and Dispose set up and restore the settings every test depends
 * on.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// The batch as the Output menu runs it: output folder, formats, resize and rename set on
    /// their own screens, then Start (Go), Stop and Remove processed.
    /// </summary>
    [Collection("Program")]
    public class BatchOutputTests : IDisposable
    {
        /// <summary>
        /// The fill of most test photos: pixel checks compare against its ARGB to tell untouched
        /// photo from anything drawn on it.
        /// </summary>
        private static readonly Color Grey = Color.FromArgb(128, 128, 128);
        private readonly ProgramFixture program;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own never-used folder
        /// name; the folder itself only appears once the batch writes into it.
        /// </summary>
        private readonly string output = Path.Combine(Path.GetTempPath(), "output-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds the destination text as it was before the test, so Dispose can put it back on the
        /// shared form.
        /// </summary>
        private readonly string destinationBefore;
        /// <summary>
        /// Null until a test creates one; Dispose skips it then.
        /// </summary>
        private PhotoFolder folder;

        public BatchOutputTests(ProgramFixture program)
        {
            this.program = program;
            destinationBefore = program.Ui(() => CommonVariables.addImageForm.textBox_DestinationPath.Text);
            program.Ui(() => CommonVariables.addImageForm.textBox_DestinationPath.Text = output);
        }

        public void Dispose()
        {
            program.Ui(() =>
            {
                // The batch is stopped before the forms are reset and before the output folder is
                // deleted below.
                CommonVariables.layersAndImagesForm.layerManager1.panello1.Stop();
                // Back to the settings the other tests assume: no extra formats and no ICO, resize
                // off at 100 percent with a 1024 maximum, and an empty rename prefix. The test
                // that expects names and formats to be kept depends on this.
                TestImages.Field<CheckBox>(CommonVariables.destinationFormatsForm, "chkEnable").Checked = false;
                TestImages.Field<CheckBox>(CommonVariables.destinationFormatsForm, "chkICO").Checked = false;
                TestImages.Field<CheckBox>(CommonVariables.fileResizeForm, "chkEnable").Checked = false;
                CommonVariables.fileResizeForm.radioButton_Percent.Checked = true;
                CommonVariables.fileResizeForm.numericUpDown_Perc.Value = 100;
                CommonVariables.fileResizeForm.numericUpDown_Max.Value = 1024;
                CommonVariables.fileRenameForm.textBox_Prefix.Text = "";
                CommonVariables.addImageForm.textBox_DestinationPath.Text = destinationBefore;
            });
            PhotoFolder.RemoveAll(program);
            if (folder != null)
                folder.Dispose();
            if (Directory.Exists(output))
                Directory.Delete(output, true);
        }

        /// <summary>
        /// Looks up a control of the main form by its field name.
        /// </summary>
        private T MainField<T>(string name)
        {
            return TestImages.Field<T>(program.Main, name);
        }

        private void Check(object form, string box)
        {
            TestImages.Field<CheckBox>(form, box).Checked = true;
        }

        /// <summary>Start from the Output menu, then wait until Go is offered again.</summary>
        private void RunBatch()
        {
            // The assert straight after the click proves Start took effect at once by greying out
            // Go; WaitFor then polls until Go is enabled again, which marks the end of the run.
            program.Ui(() => MainField<ToolStripMenuItem>("startToolStripMenuItem").PerformClick());
            Assert.False(program.Ui(() => MainField<ToolStripButton>("tsbGo").Enabled));
            ProgramFixture.WaitFor(() => program.Ui(() => MainField<ToolStripButton>("tsbGo").Enabled));
        }

        /// <summary>Toolbar Go, then the given toolbar button a second later, while the first photo is written.</summary>
        private Thread GoThen(string button)
        {
            // Go, the one-second sleep and the second click all happen inside a single program.Ui
            // call. The worker thread is read from panello1 so that the caller can Join it.
            return program.Ui(() =>
            {
                Click("tsbGo");
                Thread.Sleep(1000);
                Click(button);
                return TestImages.Field<Thread>(CommonVariables.layersAndImagesForm.layerManager1.panello1, "worker");
            });
        }

        /// <summary>Clicks a toolbar button as a user can: only while it is not greyed out.</summary>
        private void Click(string button)
        {
            // ToolStripItem.PerformClick does nothing on a disabled item, so without this assert a
            // greyed-out button would pass unnoticed.
            Assert.True(MainField<ToolStripButton>(button).Enabled, button + " is greyed out");
            MainField<ToolStripButton>(button).PerformClick();
        }

        private string[] Written()
        {
            // Sorted names let the tests compare against fixed arrays whatever order the directory
            // lists them in; a folder that was never created counts as empty.
            return Directory.Exists(output) ? Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];
        }

        private static Size PgmSize(string file)
        {
            // A plain PGM starts "P2 width height maxval". A null separator array splits on any
            // whitespace, and the count of 4 keeps the pixel data in the last element. For
            // example, "P2\n100 50\n255\n..." gives "P2", "100", "50" and the rest.
            string[] header = File.ReadAllText(file).Split((char[])null, 4, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("P2", header[0]);
            return new Size(int.Parse(header[1]), int.Parse(header[2]));
        }

        private static Bitmap Load(string file)
        {
            // The copy does not keep the file open, as a Bitmap built from a file does, so Dispose
            // can delete the output folder.
            using (Bitmap b = new Bitmap(file))
                return new Bitmap(b);
        }

        [Fact]
        public void GoWritesEachPhotoAsPngAndPgmAtHalfSizeUnderTheRenamePrefixWithTheTrialMark()
        {
            folder = new PhotoFolder(TestImages.Filled(200, 100, Grey), TestImages.Filled(120, 80, Grey));
            folder.AddTo(program);
            // The sizes are read in the program's list order, which the asserts below match to
            // out1 and out2.
            Size[] sizes = PhotoFolder.List(program).Select(u => program.Ui(() => u.OriginalImage.Size)).ToArray();
            program.Ui(() =>
            {
                Check(CommonVariables.destinationFormatsForm, "chkEnable");
                Check(CommonVariables.destinationFormatsForm, "chkPNG");
                Check(CommonVariables.destinationFormatsForm, "chkPGM");
                Check(CommonVariables.fileResizeForm, "chkEnable");
                CommonVariables.fileResizeForm.radioButton_Percent.Checked = true;
                CommonVariables.fileResizeForm.numericUpDown_Perc.Value = 50;
                CommonVariables.fileRenameForm.textBox_Prefix.Text = "out";
            });

            RunBatch();

            Assert.Equal(new[] { "out1.pgm", "out1.png", "out2.pgm", "out2.png" }, Written());
            for (int i = 0; i < 2; i++)
            {
                // At 50 percent, 200x100 gives 100x50 and 120x80 gives 60x40; the integer division
                // halves both sides.
                Size half = new Size(sizes[i].Width / 2, sizes[i].Height / 2);
                Bitmap png = Load(Path.Combine(output, "out" + (i + 1) + ".png"));
                Assert.Equal(half, png.Size);
                Assert.Equal(half, PgmSize(Path.Combine(output, "out" + (i + 1) + ".pgm")));
                // The trial banner runs across the image from y = 16; above and below it the photo is untouched.
                Assert.All(Enumerable.Range(0, half.Width), x => Assert.Equal(Grey.ToArgb(), png.GetPixel(x, 4).ToArgb()));
                // Near the bottom-left corner, below the banner: y = 48 in the first image and y =
                // 38 in the second.
                Assert.Equal(Grey.ToArgb(), png.GetPixel(2, half.Height - 2).ToArgb());
                // Row 21 lies inside the banner, so at least one pixel there must differ from the
                // grey.
                Assert.Contains(Enumerable.Range(0, half.Width), x => png.GetPixel(x, 21).ToArgb() != Grey.ToArgb());
            }
            Assert.Equal("Job done", program.Ui(() => program.Main.toolStripStatusLabel1.Text));
        }

        [Fact]
        public void WithoutFormatsOrPrefixEachPhotoKeepsItsNameAndFormatAndOnlyPhotosWiderThanTheMaximumShrink()
        {
            // An empty folder: the photos are saved into it by hand so that they have their own
            // names and formats.
            folder = new PhotoFolder();
            TestImages.Filled(300, 150, Grey).Save(Path.Combine(folder.Path, "wide.bmp"), ImageFormat.Bmp);
            TestImages.Filled(80, 60, Grey).Save(Path.Combine(folder.Path, "small.jpg"), ImageFormat.Jpeg);
            folder.AddTo(program);
            program.Ui(() =>
            {
                Check(CommonVariables.fileResizeForm, "chkEnable");
                CommonVariables.fileResizeForm.radioButton_Max.Checked = true;
                // With a 100-pixel maximum, the 300x150 bitmap must shrink to 100x50, keeping its
                // 2:1 shape. The 80x60 JPEG is narrower than the maximum and stays as it is.
                CommonVariables.fileResizeForm.numericUpDown_Max.Value = 100;
            });

            RunBatch();

            Assert.Equal(new[] { "small.jpg", "wide.bmp" }, Written());
            Assert.Equal(new Size(100, 50), Load(Path.Combine(output, "wide.bmp")).Size);
            // RawFormat reads the actual encoding, so this checks the file is really a BMP, not
            // just named .bmp.
            Assert.Equal(ImageFormat.Bmp, Image.FromFile(Path.Combine(output, "wide.bmp")).RawFormat);
            Bitmap small = Load(Path.Combine(output, "small.jpg"));
            Assert.Equal(new Size(80, 60), small.Size);
            Assert.Equal(ImageFormat.Jpeg, Image.FromFile(Path.Combine(output, "small.jpg")).RawFormat);
        }

        [Fact]
        public void StopAfterTheFirstFileLeavesTheRestUnwrittenAndRemoveProcessedTakesOnlyTheWrittenPhoto()
        {
            folder = new PhotoFolder(TestImages.Filled(400, 300, Grey), TestImages.Filled(400, 300, Color.Red), TestImages.Filled(400, 300, Color.Blue));
            folder.AddTo(program);
            UImage[] list = PhotoFolder.List(program);
            program.Ui(() =>
            {
                Check(CommonVariables.destinationFormatsForm, "chkEnable");
                Check(CommonVariables.destinationFormatsForm, "chkPNG");
            });
            // The only file name expected in the output, since Stop comes after the first file.
            string first = Path.GetFileName(list[0].Filename);

            // The user clicks Stop as soon as the status bar reports the first file.
            ToolStripStatusLabel status = program.Ui(() => program.Main.toolStripStatusLabel1);
            // The Enabled check means Stop is clicked once: once the batch has stopped, later
            // status changes find Stop greyed out and do nothing.
            EventHandler stopOnFirstFile = delegate
            {
                if (status.Text.EndsWith(" processed") && MainField<ToolStripMenuItem>("stopToolStripMenuItem").Enabled)
                    MainField<ToolStripMenuItem>("stopToolStripMenuItem").PerformClick();
            };
            program.Ui(() => status.TextChanged += stopOnFirstFile);
            try
            {
                program.Ui(() => MainField<ToolStripMenuItem>("startToolStripMenuItem").PerformClick());
                // Read right after Start, while the run is going; Join waits up to 20 seconds and
                // fails the test if the worker has not ended by then.
                Thread worker = program.Ui(() => TestImages.Field<Thread>(CommonVariables.layersAndImagesForm.layerManager1.panello1, "worker"));
                Assert.True(worker.Join(20000));
            }
            finally
            {
                // Detached in finally, so a failed Join cannot leave a handler that stops the
                // batch in later tests.
                program.Ui(() => status.TextChanged -= stopOnFirstFile);
            }

            Assert.Equal(new[] { first }, Written());
            Assert.True(program.Ui(() => MainField<ToolStripButton>("tsbGo").Enabled && !MainField<ToolStripMenuItem>("stopToolStripMenuItem").Enabled));
            Assert.Equal("Work aborted by user", program.Ui(() => program.Main.toolStripStatusLabel2.Text));

            // Remove processed must take only the written photo; list[1] and list[2] are the same
            // items, in the same order.
            program.Ui(() => MainField<ToolStripMenuItem>("removeProceededToolStripMenuItem").PerformClick());

            Assert.Equal(new[] { list[1], list[2] }, PhotoFolder.List(program));
        }

        [Fact]
        public void TheOutputFolderAppliedOnItsScreenIsTheRowTheNextStartReads()
        {
            folder = new PhotoFolder(TestImages.Filled(40, 30, Grey));
            folder.AddTo(program);
            string pathBefore = CommonVariables.DestinationPath;
            // Any dialog the program opens gets its Apply button clicked, which applies the output
            // folder the constructor typed in.
            program.OnDialog = dialog => TestImages.Field<Button>(dialog, "btnApply").PerformClick();
            try
            {
                program.Ui(() => MainField<ToolStripMenuItem>("folderOutputToolStripMenuItem").PerformClick());

                // The database row holds the folder as typed, while DestinationPath gets a
                // trailing backslash.
                Assert.Equal(output, DBAL.ExecuteScaler("Select folder from destinationfolder"));
                Assert.Equal(output + "\\", CommonVariables.DestinationPath);
            }
            finally
            {
                program.OnDialog = null;
                // Restored in finally so the next Start in another test does not read this folder
                // from the database.
                DBAL.ExecuteNonQuery("update destinationfolder set folder = ''");
                CommonVariables.DestinationPath = pathBefore;
            }
        }

        [Fact]
        public void ToolbarResumeAfterToolbarPauseFinishesTheRun()
        {
            folder = new PhotoFolder(TestImages.Filled(400, 300, Grey), TestImages.Filled(400, 300, Grey));
            folder.AddTo(program);
            // Go, then Pause a second later, while the first photo is being written.
            Thread worker = GoThen("tsbPause");

            // Resume must be enabled while the batch is paused.
            program.Ui(() => Click("tsbResume"));

            Assert.True(worker.Join(20000));
            // With the settings Dispose restores (no formats, no prefix), the files keep the names
            // and PNG format of the folder's photos.
            Assert.Equal(new[] { "photo1.png", "photo2.png" }, Written());
            Assert.Equal("Job done", program.Ui(() => program.Main.toolStripStatusLabel1.Text));
        }

        [Fact]
        public void ToolbarStopWhileAFileIsWrittenLeavesTheAbortedStatusAndAnEmptyBar()
        {
            folder = new PhotoFolder(TestImages.Filled(400, 300, Grey), TestImages.Filled(400, 300, Grey));
            folder.AddTo(program);

            Assert.True(GoThen("tsbStop").Join(20000));

            // The file being written when Stop was clicked is finished, and the second one is
            // never started.
            Assert.Single(Written());
            // All three values are read in one Ui call, so they describe the same moment after the
            // run has ended.
            Assert.Equal(new object[] { "Work aborted by user", "Job done", 0 }, program.Ui(() => new object[]
                { program.Main.toolStripStatusLabel2.Text, program.Main.toolStripStatusLabel1.Text, MainField<ToolStripProgressBar>("toolStripProgressBar1").Value }));
        }

        [Fact]
        public void ToolbarPauseWhileAFileIsWrittenKeepsTheSuspendedStatusUntilResume()
        {
            folder = new PhotoFolder(TestImages.Filled(400, 300, Grey), TestImages.Filled(400, 300, Grey));
            folder.AddTo(program);
            Thread worker = GoThen("tsbPause");
            // Waits until the first file is reported as processed; the suspended message must not
            // have been overwritten by that report.
            ProgramFixture.WaitFor(() => program.Ui(() => program.Main.toolStripStatusLabel1.Text.EndsWith(" processed")));

            Assert.Equal("Work suspended. Click resume to continue", program.Ui(() => program.Main.toolStripStatusLabel2.Text));
            program.Ui(() => Click("tsbResume"));
            // Resumed so that the worker ends before Dispose resets the forms and deletes the
            // folder.
            Assert.True(worker.Join(20000));
        }

        [Fact]
        public void IconsOfACustomSizeThatIsNotSquareShowThePhotoCentredOnASquareCanvas()
        {
            folder = new PhotoFolder(TestImages.Filled(400, 300, Grey));
            folder.AddTo(program);
            program.Ui(() =>
            {
                Check(CommonVariables.destinationFormatsForm, "chkEnable");
                Check(CommonVariables.destinationFormatsForm, "chkICO");
                TestImages.Field<RadioButton>(CommonVariables.destinationFormatsForm, "rdbCustom").Checked = true;
                TestImages.Field<NumericUpDown>(CommonVariables.destinationFormatsForm, "nudWidth").Value = 32;
                // A custom 32x20 size, which is not square.
                TestImages.Field<NumericUpDown>(CommonVariables.destinationFormatsForm, "nudHeight").Value = 20;
            });

            RunBatch();

            Bitmap icon = new Icon(Path.Combine(output, "photo1.ico")).ToBitmap();
            // The checks fit a 400x300 photo scaled to 32x24 and centred on a 32x32 canvas. Rows 0
            // to 3 would stay transparent, and y = 24 would fall inside the photo.
            Assert.Equal(new Size(32, 32), icon.Size);
            Assert.Equal(0, icon.GetPixel(16, 3).A);
            Assert.Equal(Grey.ToArgb(), icon.GetPixel(16, 24).ToArgb());
        }
    }
}
