using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// Print setup, Print preview and Print... of the File menu on the virtual printer that .ci/run
    /// sets up (CUPS with cups-pdf as the default queue); the printed page is read back from the PDF.
    /// </summary>
    [Collection("Program")]
    public class PrintTests : IDisposable
    {
        private readonly ProgramFixture program;
        private readonly PhotoFolder folder = new PhotoFolder(TestImages.Filled(400, 300, Color.Red), TestImages.Filled(300, 200, Color.Blue));
        private readonly PrintDocument document;
        private readonly PageSettings pageBefore;

        public PrintTests(ProgramFixture program)
        {
            this.program = program;
            document = program.Ui(() => TestImages.Field<PrintDocument>(program.Main, "printDocument1"));
            pageBefore = program.Ui(() => (PageSettings)document.DefaultPageSettings.Clone());
            folder.AddTo(program);
        }

        /// <summary>
        /// Puts back printDocument1's page settings and empties the image list.
        /// </summary>
        public void Dispose()
        {
            program.OnDialog = null;
            program.Ui(() => document.DefaultPageSettings = pageBefore);
            PhotoFolder.RemoveAll(program);
            folder.Dispose();
        }

        /// <summary>
        /// Clicks the File menu item and answers the dialog it opens with answer; a dialog that
        /// answer cannot handle (a message box in its place) is closed.
        /// </summary>
        private void Click(string item, Action<Form> answer)
        {
            program.OnDialog = dialog =>
            {
                program.OnDialog = null;
                try
                {
                    answer(dialog);
                }
                catch (Exception)
                {
                    dialog.Close();
                }
            };
            program.Ui(() => TestImages.Field<ToolStripMenuItem>(program.Main, item).PerformClick());
        }

        private static void Ok(Form dialog)
        {
            dialog.AcceptButton.PerformClick();
        }

        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// cups-pdf's output folder: Out in /etc/cups/cups-pdf.conf, where ${HOME} is the job user's
        /// home from /etc/passwd (the tests' HOME is a fresh folder).
        /// </summary>
        private static string CupsPdfFolder()
        {
            string user = Environment.UserName;
            string home = File.ReadAllLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == user)[5];
            string folder = File.ReadAllLines("/etc/cups/cups-pdf.conf").Where(l => l.StartsWith("Out ")).Select(l => l.Substring(4).Trim()).DefaultIfEmpty("/var/spool/cups-pdf/${USER}").Last();
            return folder.Replace("${HOME}", home).Replace("${USER}", user);
        }

        private static string[] Pdfs()
        {
            string folder = CupsPdfFolder();
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0];
        }

        /// <summary>Runs print and returns the text of the PDF that cups-pdf then writes.</summary>
        private static string Printed(Action print)
        {
            string[] before = Pdfs();
            print();
            string text = null;
            ProgramFixture.WaitFor(() =>
            {
                string pdf = Pdfs().Except(before).FirstOrDefault();
                text = pdf == null ? null : File.ReadAllText(pdf, Encoding.GetEncoding("ISO-8859-1"));
                if (text == null || !text.TrimEnd().EndsWith("%%EOF"))
                    return false;
                File.Delete(pdf);
                return true;
            }, 30000);
            return text;
        }

        private static int Pages(string pdf)
        {
            return Regex.Matches(pdf, @"/Type\s*/Page\b").Count;
        }

        private static Size MediaBox(string pdf)
        {
            Match box = Regex.Match(pdf, @"/MediaBox\s*\[\s*0 0 (\d+) (\d+)");
            return new Size(int.Parse(box.Groups[1].Value), int.Parse(box.Groups[2].Value));
        }

        /// <summary>The sizes of the images on the printed page, smallest first.</summary>
        private static IEnumerable<string> Photos(string pdf)
        {
            var images = Regex.Matches(pdf, @"/Subtype\s*/Image[^>]*?/Width (\d+)\s*/Height (\d+)").Cast<Match>();
            return images.Select(m => m.Groups[1] + "x" + m.Groups[2]).OrderBy(s => s);
        }

        /// <summary>File > Print preview: the page as the preview draws it, then the preview is closed.</summary>
        private Bitmap Preview()
        {
            Bitmap shown = null;
            Click("printPreviewToolStripMenuItem", dialog =>
            {
                PrintPreviewControl preview = ((PrintPreviewDialog)dialog).PrintPreviewControl;
                shown = new Bitmap(preview.Width, preview.Height);
                preview.DrawToBitmap(shown, new Rectangle(Point.Empty, preview.Size));
                dialog.Close();
            });
            return shown;
        }

        /// <summary>The rows of the drawn preview that hold the colour.</summary>
        private static int[] Rows(Bitmap shown, Color color)
        {
            return Enumerable.Range(0, shown.Height).Where(y => Enumerable.Range(0, shown.Width).Any(x => shown.GetPixel(x, y).ToArgb() == color.ToArgb())).ToArray();
        }

        [Fact]
        public void PrintWritesBothPhotosOnOnePortraitPage()
        {
            string pdf = Printed(() => Click("printToolStripMenuItem", Ok));

            Assert.Equal(1, Pages(pdf));
            Size page = MediaBox(pdf);
            Assert.True(page.Height > page.Width, page.ToString());
            Assert.Equal(new[] { "300x200", "400x300" }, Photos(pdf));
        }

        [Fact]
        public void PrintPreviewShowsBothPhotosStackedOnThePage()
        {
            Bitmap shown = Preview();

            int[] red = Rows(shown, Color.Red), blue = Rows(shown, Color.Blue);
            Assert.NotEmpty(red);
            Assert.NotEmpty(blue);
            Assert.True(red.Max() < blue.Min() || blue.Max() < red.Min(), "the photos overlap");
        }

        [Fact]
        public void PreviewAndPrintInEitherOrderInOneSessionEachShowOrPrintTheirPageOnce()
        {
            string[] before = Pdfs();
            for (int round = 0; round < 2; round++)
            {
                Bitmap shown = Preview();
                Assert.NotEmpty(Rows(shown, Color.Red));
                string pdf = Printed(() => Click("printToolStripMenuItem", Ok));
                Assert.Equal(new[] { "300x200", "400x300" }, Photos(pdf));
            }

            // cups-pdf writes the jobs in order, so a page the preview sent unasked is there by now.
            Assert.Empty(Pdfs().Except(before));
        }

        [Fact]
        public void AfterAPhotoFailedToPrintTheNextPrintStartsAgainFromTheFirstPhoto()
        {
            // The second photo's file is gone while the first job prints, and back for the second.
            string second = PhotoFolder.List(program)[1].Filename;
            byte[] photo = File.ReadAllBytes(second);
            File.Delete(second);
            Printed(() => Click("printToolStripMenuItem", Ok));
            File.WriteAllBytes(second, photo);

            string pdf = Printed(() => Click("printToolStripMenuItem", Ok));

            Assert.Equal(new[] { "300x200", "400x300" }, Photos(pdf));
        }

        [Fact]
        public void LandscapeChosenInPrintSetupReachesThePrintedPage()
        {
            Click("printSetupToolStripMenuItem", dialog =>
            {
                All(dialog).OfType<RadioButton>().Single(r => r.Text.Replace("&", "") == "Landscape").Checked = true;
                Ok(dialog);
            });
            string pdf = Printed(() => Click("printToolStripMenuItem", Ok));

            Assert.Equal(1, Pages(pdf));
            Size page = MediaBox(pdf);
            Assert.True(page.Width > page.Height, page.ToString());
        }
    }
}
