using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan.Tests
{
    /// <summary>
    /// The main window's screens as the tests of the menus, navigation and panels use them. Call
    /// everything but LoadPhoto/RemovePhoto/Reset inside program.Ui.
    /// </summary>
    static class Screens
    {
        public static DockPanel Dock
        {
            get { return TestImages.Field<DockPanel>(CommonVariables.frmMain, "BasicDockPanel"); }
        }

        /// <summary>True when the form is the visible screen of its pane in the main window.</summary>
        public static bool Shown(DockContent form)
        {
            return form.DockPanel == Dock && !form.DockHandler.IsHidden && form.Visible;
        }

        /// <summary>The names of the screens a user sees now.</summary>
        public static string[] ShownNames()
        {
            return Dock.Contents.Select(c => (DockContent)c.DockHandler.Form).Where(Shown).Select(f => f.Name).ToArray();
        }

        /// <summary>True when the screen shows color somewhere inside the control: it is drawn, and on top.</summary>
        public static bool OnScreen(Control control, Color color)
        {
            Rectangle area = Rectangle.Intersect(control.RectangleToScreen(control.ClientRectangle), Screen.PrimaryScreen.Bounds);
            using (Bitmap shot = new Bitmap(area.Width, area.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                for (int y = 0; y < shot.Height; y += 2)
                    for (int x = 0; x < shot.Width; x += 2)
                        if (shot.GetPixel(x, y).ToArgb() == color.ToArgb())
                            return true;
            }
            return false;
        }

        public static void Click(string menuItem)
        {
            TestImages.Field<ToolStripItem>(CommonVariables.frmMain, menuItem).PerformClick();
        }

        public static readonly Color PhotoColor = Color.FromArgb(200, 120, 40);

        /// <summary>Adds a photo of PhotoColor through the image list, as the program does; the menus come on.</summary>
        public static string LoadPhoto(ProgramFixture program)
        {
            string file = TestImages.SavePng(TestImages.Filled(64, 48, PhotoColor));
            program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.panello1.AddUimageItem(new[] { file }));
            return file;
        }

        public static void RemovePhoto(ProgramFixture program, string file)
        {
            program.Ui(() => CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveUimageItem(file));
            File.Delete(file);
        }

        /// <summary>Back to the start layout: viewer, layers window and home panel, history [home panel].</summary>
        public static void Reset(ProgramFixture program)
        {
            program.Ui(() =>
            {
                foreach (IDockContent content in Dock.Contents.ToList())
                    if (content.DockHandler.Form.Name != "frmViewer" && content.DockHandler.Form.Name != "frmLayersAndImages" && content.DockHandler.Form.Name != "LeftPanel")
                        content.DockHandler.Hide();
                if (CommonVariables.leftPanelForm.DockHandler.IsHidden)
                    CommonVariables.leftPanelForm.Show(Dock, DockState.DockLeft);
                CommonVariables.lastForm = CommonVariables.leftPanelForm;
                CommonVariables.lastDockState = DockState.DockLeft;
                CommonVariables.BackForward = false;
                CommonVariables.lstCurrentScreens.Clear();
                CommonVariables.CurrentFormIndex = 0;
                CommonVariables.AddScreen(CommonVariables.leftPanelForm);
            });
        }
    }
}
