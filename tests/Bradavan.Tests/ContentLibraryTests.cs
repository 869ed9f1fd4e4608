/*
 * Tests for content packages: each builds an ImagesData, serializes it to a temporary .lkc file
 * and hands the path to mainForm.OpenFromPath. It then checks the categories and images in the
 * database, the text of the message boxes the import showed, the clipart gallery tree and tiles,
 * and the picture that new clipart and border layers draw on a white photo. Database checks go
 * through DBAL's stored statements and queries. Each test instance owns one package path. Dispose
 * removes every 'Library test' category with its cliparts and borders, so the tests may run in any
 * order.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// Content packages (a serialized ImagesData, as the import menu opens them) imported through
    /// mainForm.OpenFromPath into the clipart and border libraries, the clipart gallery that shows
    /// them, and new clipart and border layers that take their picture from the library.
    /// </summary>
    [Collection("Program")]
    public class ContentLibraryTests : IDisposable
    {
        /// <summary>
        /// Passed as the ImageTable of clipart packages and as the table argument of the category
        /// lookups below.
        /// </summary>
        private const int Cliparts = 5;
        private const string Top = "Library test top";
        private readonly ProgramFixture program;
        /// <summary>
        /// Each test gets its own instance and so its own unique package file, which Dispose
        /// deletes.
        /// </summary>
        private readonly string package = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".lkc");

        public ContentLibraryTests(ProgramFixture program)
        {
            this.program = program;
        }

        public void Dispose()
        {
            // Clipart and border rows are deleted before their categories, so no row is left with
            // a CategoryID that points at a deleted category.
            DBAL.ExecuteNonQuery("delete from Cliparts where CategoryID in (select ID from Categories where Name like 'Library test %')");
            DBAL.ExecuteNonQuery("delete from Borders where CategoryID in (select ID from Categories where Name like 'Library test %')");
            DBAL.ExecuteNonQuery("delete from Categories where Name like 'Library test %'");
            // TreeSettings is called only on gallery screens whose window handle already exists;
            // screens never opened are left alone.
            program.Ui(() =>
            {
                if (CommonVariables.clipartsForm.IsHandleCreated)
                    CommonVariables.clipartsForm.TreeSettings();
                if (CommonVariables.framesBordersFrom.IsHandleCreated)
                    CommonVariables.framesBordersFrom.TreeSettings();
            });
            File.Delete(package);
        }

        /// <summary>Imports a package of one filled square; returns the message the import shows.</summary>
        private string Import(Color color, params string[] categoryPath)
        {
            return Import(TestImages.Filled(30, 30, color), Cliparts, categoryPath);
        }

        /// <summary>
        /// The message text is found by counting program.Dialogs before the import and keeping only
        /// what the import added, joined with spaces. A package therefore reports only its own
        /// "added successfully" or "already exists", even though Dialogs also collects captions and
        /// button texts.
        /// </summary>
        private string Import(Bitmap image, int table, params string[] categoryPath)
        {
            ImagesData data = new ImagesData();
            data.ImageFile = image;
            data.ImageTable = table;
            data.CategoryPath = categoryPath.ToList();
            ProjectSerializer.Serialize(package, data);
            int shown = program.Ui(() => program.Dialogs.Count);
            program.Ui(() => program.Main.OpenFromPath(package));
            return program.Ui(() => string.Join(" ", program.Dialogs.Skip(shown)));
        }

        private static int CategoryID(string name)
        {
            // Takes the first cell of the first row the getCategoryID statement returns. If no row
            // comes back, Rows[0] throws, which fails the calling test.
            return (int)DBAL.ExecuteNonQuery("getCategoryID", name, Cliparts).Rows[0][0];
        }

        private static Bitmap[] ClipartsIn(int categoryID)
        {
            // Each Clipart cell is a byte array, decoded into a Bitmap in the order the query
            // returns the rows.
            return DBAL.ExecuteDatatable("Select Clipart from Cliparts where categoryID=" + categoryID).Rows.Cast<DataRow>()
                .Select(row => new Bitmap(new MemoryStream((byte[])row[0]))).ToArray();
        }

        /// <summary>
        /// Puts a white photo in the image list, adds a layer with the New layer menu item of that
        /// name and checks the rendered photo; then removes layer and photo and closes the screen.
        /// </summary>
        private void WithNewLayer(string menuItem, Form screen, Action<Bitmap> check)
        {
            // A 200x160 white photo, so any non-white pixel the check finds was drawn by the new
            // layer.
            string photo = TestImages.SavePng(TestImages.Filled(200, 160, Color.White));
            try
            {
                // The viewer image is read inside program.Ui, but check runs outside it, so checks
                // wrap their own UI access in program.Ui.
                check(program.Ui(() =>
                {
                    program.Main.AddUimageItem(new[] { photo });
                    TestImages.Field<ToolStripMenuItem>(program.Main, menuItem).PerformClick();
                    return CommonVariables.viewerForm.image;
                }));
            }
            finally
            {
                // Cleanup runs even when check fails: layers are removed without a prompt, the
                // photo list is emptied, the screen is hidden and the home button handler runs, so
                // the next test starts from the home layout.
                program.Ui(() =>
                {
                    CommonVariables.layersAndImagesForm.layerManager1.RemoveAllLayersWithoutWarning();
                    CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveAll();
                    screen.Hide();
                    CommonVariables.frmMain.tsbHome_Click(null, null);
                });
                File.Delete(photo);
            }
        }

        [Fact]
        public void PackageImportCreatesItsCategoryPathAndImageAndASecondImportReportsItExists()
        {
            // The path lists the innermost category first. Top becomes the parent and "Library
            // test inner" its only child, as the assertions below check.
            string added = Import(Color.Blue, "Library test inner", Top);

            Assert.Contains(Top, DBAL.ExecuteNonQuery("GetParents", Cliparts).Rows.Cast<DataRow>().Select(r => r[0]));
            DataTable children = DBAL.ExecuteNonQuery("getChildren", CategoryID(Top).ToString(), Cliparts);
            Assert.Equal("Library test inner", Assert.Single(children.Rows.Cast<DataRow>())[0]);
            Bitmap stored = Assert.Single(ClipartsIn(CategoryID("Library test inner")));
            // Pixel (15, 15) is the centre of the 30x30 square, so it must come back in the
            // imported colour.
            Assert.Equal(Color.Blue.ToArgb(), stored.GetPixel(15, 15).ToArgb());
            Assert.Contains("added successfully", added);

            // The same package imported again must be reported and must not add a second clipart.
            string again = Import(Color.Blue, "Library test inner", Top);

            Assert.Contains("already exists", again);
            Assert.Single(ClipartsIn(CategoryID("Library test inner")));
        }

        [Fact]
        public void AnUnreadablePackageIsReportedAndItsFileLeftFree()
        {
            File.WriteAllBytes(package, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            int shown = program.Ui(() => program.Dialogs.Count);

            program.Ui(() => program.Main.OpenFromPath(package));

            Assert.True(program.Ui(() => program.Dialogs.Count) > shown);
            using (new FileStream(package, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void PackageForANewSubcategoryOfAnExistingTopCategoryIsImportedThere()
        {
            Import(Color.Blue, "Library test inner", Top);

            string added = Import(Color.Green, "Library test other", Top);

            Assert.Contains("added successfully", added);
            DataTable children = DBAL.ExecuteNonQuery("getChildren", CategoryID(Top).ToString(), Cliparts);
            // The existing child comes first and the new sibling second; both sit under the one
            // Top category, which is not created twice.
            Assert.Equal(new object[] { "Library test inner", "Library test other" }, children.Rows.Cast<DataRow>().Select(r => r[0]));
            Bitmap stored = Assert.Single(ClipartsIn(CategoryID("Library test other")));
            Assert.Equal(Color.Green.ToArgb(), stored.GetPixel(15, 15).ToArgb());
        }

        [Fact]
        public void ImportedClipartIsInTheGalleryTreeAndIsTheNewClipartLayersPictureOnThePhoto()
        {
            Import(Color.Blue, "Library test inner", Top);
            frmCliparts screen = CommonVariables.clipartsForm;

            WithNewLayer("toolStripMenuItem17", screen, shown =>
            {
                // The clipart is expected in the centre of the photo, while the corner at (2, 2)
                // stays white.
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(shown.Width / 2, shown.Height / 2).ToArgb());
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(2, 2).ToArgb());
                TreeView tree = TestImages.Field<TreeView>(screen, "tv_ClipartCategories");
                program.Ui(() => tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == Top));
                // Selecting the top category makes lblImg1 show the name of its subcategory.
                Assert.Equal("Library test inner", program.Ui(() => TestImages.Field<Label>(screen, "lblImg1").Text));
                program.Ui(() => tree.SelectedNode = tree.SelectedNode.Nodes[0]);
                PictureBox tile = TestImages.Field<PictureBox>(screen, "picImg2");
                Assert.True(program.Ui(() => tile.Visible));
                Assert.Equal(Color.Blue.ToArgb(), program.Ui(() => new Bitmap(tile.Image).GetPixel(15, 15).ToArgb()));
            });
        }

        private static void Click(Control control)
        {
            // OnClick is protected, so reflection raises the Click event on controls such as
            // SingleLayer and PictureBox, which have no public PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ClipartPickedInTheGalleryAfterALayerWasDeletedGoesToTheSelectedLayer()
        {
            Import(Color.Green, "Library test first", Top);
            Import(Color.Blue, "Library test inner", Top);
            frmCliparts screen = CommonVariables.clipartsForm;
            Func<string, SingleLayer> row = name => CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.Controls.Cast<SingleLayer>().Single(l => l.LayerName == name);

            WithNewLayer("toolStripMenuItem17", screen, shown =>
            {
                program.Ui(() =>
                {
                    TestImages.Field<Button>(screen, "btnAddClipartLayer").PerformClick();
                    TestImages.Field<Button>(screen, "btnAddClipartLayer").PerformClick();
                    // The menu item created Clipart 1 and the two button clicks created Clipart 2
                    // and Clipart 3. Clipart 1 is selected and deleted, then Clipart 3 is selected
                    // before a gallery tile is picked.
                    Click(row("Clipart 1"));
                    TestImages.Field<Button>(screen, "btnDeleteLayer").PerformClick();
                    Click(row("Clipart 3"));
                    TreeView tree = TestImages.Field<TreeView>(screen, "tv_ClipartCategories");
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == Top);
                    tree.SelectedNode = tree.SelectedNode.Nodes.Cast<TreeNode>().Single(n => n.Text == "Library test inner");
                    Click(TestImages.Field<PictureBox>(screen, "picImg2"));
                });

                // After the deletion the remaining layers are expected at indexes 1 and 2, with
                // Clipart 3 at 2. The blue pick must land only on that layer, while Clipart 2 at
                // index 1 keeps green.
                Assert.Equal(2, program.Ui(() => CommonVariables.SelectedLayer.LayerIndex));
                Assert.Equal(Color.Blue.ToArgb(), program.Ui(() => new Bitmap(CommonVariables.lstClipartsLayer.Single(l => l.LayerIndex == 2).clipart).GetPixel(15, 15).ToArgb()));
                Assert.Equal(Color.Green.ToArgb(), program.Ui(() => new Bitmap(CommonVariables.lstClipartsLayer.Single(l => l.LayerIndex == 1).clipart).GetPixel(15, 15).ToArgb()));
            });
        }

        [Fact]
        public void ImportedBorderFramesThePhotoOfANewBorderLayer()
        {
            Bitmap border = TestImages.Filled(100, 80, Color.Red);
            using (Graphics g = Graphics.FromImage(border))
            {
                // SourceCopy makes the transparent brush replace the red pixels. With the default
                // SourceOver, filling with a transparent colour would leave the red unchanged.
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                // This cuts a 60x40 hole at (20, 20), leaving a red frame 20 pixels wide around
                // it.
                g.FillRectangle(Brushes.Transparent, 20, 20, 60, 40);
            }
            Import(border, 4, Top);

            WithNewLayer("toolStripMenuItem13", CommonVariables.framesBordersFrom, shown =>
            {
                // The frame's red appears near the left edge of the photo, and the white photo
                // shows through the hole at the centre.
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(3, shown.Height / 2).ToArgb());
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(shown.Width / 2, shown.Height / 2).ToArgb());
            });
        }
    }
}
