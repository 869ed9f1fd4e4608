/*
 * Checks the running program's resources in two ways. Every static Form field of CommonVariables,
 * apart from mainForm and TransDialog, must hold a form that is built, not disposed and named.
 * Every Bitmap property of the generated Resources class must return an image.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    [Collection("Program")]
    public class ResourceTests
    {
        private readonly ProgramFixture program;

        public ResourceTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void EveryFormCommonVariablesBuildsIsBuilt()
        {
            // Both public and non-public static fields are included, matched by any type derived
            // from Form.
            FieldInfo[] forms = typeof(CommonVariables).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => typeof(Form).IsAssignableFrom(f.FieldType) && f.FieldType != typeof(mainForm) && f.FieldType != typeof(TransDialog)).ToArray();

            // The forms are read on the UI thread, where they were created.
            string[] missing = program.Ui(() => forms.Where(f =>
            {
                Form form = (Form)f.GetValue(null);
                return form == null || form.IsDisposed || string.IsNullOrEmpty(form.Name);
            }).Select(f => f.Name).ToArray());

            // The lower bound makes sure reflection actually found the fields, since an empty
            // missing list would pass on its own.
            Assert.True(forms.Length > 45, forms.Length + " form fields");
            Assert.Empty(missing);
        }

        [Fact]
        public void EveryResourceBitmapLoads()
        {
            PropertyInfo[] bitmaps = typeof(mainForm).Assembly.GetType("Bradavan.Properties.Resources")
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();

            // The exact count makes any bitmap added to or removed from the resources fail this
            // test until the number is updated.
            Assert.Equal(223, bitmaps.Length);
            // Lists the names of properties that return null, so a failure shows which images did
            // not load.
            Assert.Empty(bitmaps.Where(p => p.GetValue(null) == null).Select(p => p.Name));
        }
    }
}
