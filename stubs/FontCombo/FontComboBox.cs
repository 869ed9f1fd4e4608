// Stand-in for FontComboBox of the FontCombo library: a combo box listing the installed font
// families, each name drawn in its own font. Written from the caller in src (frmTextOverlay).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace FontCombo
{
    /// <summary>
    /// Combo box of installed font family names; with an owner-draw DrawMode each name is shown
    /// in its own font.
    /// </summary>
    public class FontComboBox : ComboBox
    {
        private static readonly FontStyle[] Styles =
            { FontStyle.Regular, FontStyle.Bold, FontStyle.Italic, FontStyle.Bold | FontStyle.Italic };

        /// <summary>
        /// Fills the list with the names of the installed font families, each once and in
        /// alphabetical order. Unless allStyles is true, only families that have a Regular style
        /// are listed.
        /// </summary>
        public void Populate(bool allStyles)
        {
            BeginUpdate();
            try
            {
                Items.Clear();
                SortedSet<string> names = new SortedSet<string>(StringComparer.CurrentCultureIgnoreCase);
                using (InstalledFontCollection installed = new InstalledFontCollection())
                {
                    foreach (FontFamily family in installed.Families)
                    {
                        if (allStyles || family.IsStyleAvailable(FontStyle.Regular))
                            names.Add(family.Name);
                    }
                }
                foreach (string name in names)
                    Items.Add(name);
            }
            finally
            {
                EndUpdate();
            }
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            using (Font font = SampleFont(Items[e.Index].ToString()))
            {
                e.ItemHeight = (int)Math.Ceiling(font.GetHeight(e.Graphics)) + 2;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                string name = Items[e.Index].ToString();
                using (Font font = SampleFont(name))
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
                {
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    e.Graphics.DrawString(name, font, brush, e.Bounds, format);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>
        /// The named family at the list's font size, in the first style the family has; the
        /// list's own font if the family cannot be made.
        /// </summary>
        private Font SampleFont(string familyName)
        {
            try
            {
                using (FontFamily family = new FontFamily(familyName))
                {
                    foreach (FontStyle style in Styles)
                    {
                        if (family.IsStyleAvailable(style))
                            return new Font(family, Font.Size, style);
                    }
                }
            }
            catch (ArgumentException)
            {
            }
            return (Font)Font.Clone();
        }
    }
}
