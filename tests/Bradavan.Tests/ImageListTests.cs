/*
 * PhotoFolder writes painted bitmaps as PNGs into a fresh temporary folder named photo1.png,
 * photo2.png and so on. It adds that folder through mainForm.AddUimageItem, reads the resulting
 * UImage controls back from panello1, and collects message box texts by installing a handler on
 * program.OnDialog. ImageListTests gives each test a new folder holding a red 90x60 and a blue
 * 120x80 photo. Its Dispose clears the handler and the image list and then deletes the folder, so
 * no test sees photos from another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// A folder of photos the test paints, and the image list as the program fills it.
    /// </summary>
    sealed class PhotoFolder : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "photos-" + Guid.NewGuid().ToString("N"));

        public PhotoFolder(params Bitmap[] photos)
        {
            Directory.CreateDirectory(Path);
            for (int i = 0; i < photos.Length; i++)
                photos[i].Save(File(i), ImageFormat.Png);
        }

        public string File(int i)
        {
            // Names are 1-based: i = 0 gives photo1.png.
            return System.IO.Path.Combine(Path, "photo" + (i + 1) + ".png");
        }

        /// <summary>Adds the folder as mainForm's add-from-folder does once the folder is chosen.</summary>
        public void AddTo(ProgramFixture program)
        {
            program.Ui(() => program.Main.AddUimageItem(Path));
        }

        public static UImage[] List(ProgramFixture program)
        {
            return program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Cast<UImage>().ToArray());
        }

        /// <summary>
        /// Runs action with the program and returns the message of every message box it shows,
        /// alone and in order (program.Dialogs also holds captions and button texts).
        /// </summary>
        public static List<string> Messages(ProgramFixture program, Action action)
        {
            List<string> messages = new List<string>();
            // The handler reads each box's private msgbox_text field and closes the box.
            program.OnDialog = dialog =>
            {
                messages.Add(TestImages.Field<string>(dialog, "msgbox_text"));
                dialog.Close();
            };
            try
            {
                program.Ui(action);
            }
            finally
            {
                // Reset even if the action throws, so later dialogs are not collected into this
                // list.
                program.OnDialog = null;
            }
            return messages;
        }

        public static void RemoveAll(ProgramFixture program)
        {
            program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveAll());
        }

        public void Dispose()
        {
            // Recursive, so the folder is removed together with the PNGs written into it.
            Directory.Delete(Path, true);
        }
    }

    [Collection("Program")]
    public class ImageListTests : IDisposable
    {
        private readonly ProgramFixture program;
        private readonly PhotoFolder folder = new PhotoFolder(TestImages.Filled(90, 60, Color.Red), TestImages.Filled(120, 80, Color.Blue));

        public ImageListTests(ProgramFixture program)
        {
            this.program = program;
        }

        public void Dispose()
        {
            program.OnDialog = null;
            PhotoFolder.RemoveAll(program);
            folder.Dispose();
        }

        private bool MenuEnabled(string name)
        {
            return program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, name).Enabled);
        }

        [Fact]
        public void AddingAFolderFromTheFileMenuListsItsPhotosShowsTheFirstAndEnablesTheMenus()
        {
            Assert.False(MenuEnabled("startToolStripMenuItem"));
            FolderBrowserDialog folderDialog = program.Ui(() => TestImages.Field<FolderBrowserDialog>(program.Main, "folderBrowserDialog1"));
            // The dialog's previous path is saved and restored after the click, so the test leaves
            // the shared dialog as it found it.
            string pathBefore = program.Ui(() => folderDialog.SelectedPath);
            program.Ui(() => folderDialog.SelectedPath = folder.Path);
            program.OnDialog = dialog =>
            {
                // The handler removes itself first, so only the first dialog shown is answered. It
                // clicks the dialog's AcceptButton if it has one, otherwise it closes the dialog.
                program.OnDialog = null;
                if (dialog.AcceptButton != null)
                    dialog.AcceptButton.PerformClick();
                else
                    dialog.Close();
            };

            program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, "addPhotosFromFolderToolStripMenuItem").PerformClick());
            program.Ui(() => folderDialog.SelectedPath = pathBefore);

            UImage[] list = PhotoFolder.List(program);
            // The names are sorted before comparing, so only which files were listed is checked,
            // not their order.
            Assert.Equal(new[] { folder.File(0), folder.File(1) }, list.Select(u => u.Filename).OrderBy(f => f));
            Assert.True(program.Ui(() => list[0].selected && !list[1].selected));
            Bitmap shown = program.Ui(() => CommonVariables.viewerForm.image);
            Assert.Equal(program.Ui(() => list[0].OriginalImage.Size), shown.Size);
            // Pixel (5, 5) of the viewer image must equal the first photo's pixel, which shows the
            // viewer holds that photo and not the second.
            Assert.Equal(program.Ui(() => list[0].OriginalImage.GetPixel(5, 5)), shown.GetPixel(5, 5));
            Assert.True(MenuEnabled("startToolStripMenuItem"));
            Assert.True(MenuEnabled("removeAllToolStripMenuItem"));
            Assert.False(program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.lblAddImages.Visible));
        }

        [Fact]
        public void AnEmptyFolderSaysItHoldsNoImageAndAddsNothing()
        {
            using (PhotoFolder empty = new PhotoFolder())
            {
                var messages = PhotoFolder.Messages(program, () => program.Main.AddUimageItem(empty.Path));

                Assert.Equal(new[] { "directory dosn't contain any image" }, messages);
                Assert.Empty(PhotoFolder.List(program));
                Assert.False(MenuEnabled("startToolStripMenuItem"));
            }
        }

        [Fact]
        public void RemoveSelectedShowsTheNextPhotoAndRemoveAllEmptiesTheListAndDisablesTheMenus()
        {
            folder.AddTo(program);
            UImage[] list = PhotoFolder.List(program);

            // The remove item drops the selected first photo, which leaves list[1] as the only
            // entry; it becomes selected and fills the viewer.
            program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, "removeToolStripMenuItem").PerformClick());

            Assert.Equal(new[] { list[1] }, PhotoFolder.List(program));
            Assert.True(program.Ui(() => list[1].selected));
            Assert.Equal(program.Ui(() => list[1].OriginalImage.Size), program.Ui(() => CommonVariables.viewerForm.image.Size));

            program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, "removeAllToolStripMenuItem").PerformClick());

            Assert.Empty(PhotoFolder.List(program));
            Assert.False(MenuEnabled("startToolStripMenuItem"));
            Assert.False(MenuEnabled("removeAllToolStripMenuItem"));
            Assert.True(program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.lblAddImages.Visible));
        }
    }
}
