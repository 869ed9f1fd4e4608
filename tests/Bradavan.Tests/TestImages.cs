using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;

namespace Bradavan.Tests
{
    /// <summary>Small bitmaps the tests paint themselves.</summary>
    static class TestImages
    {
        public static Bitmap Filled(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(color);
            return bitmap;
        }

        /// <summary>Saves bitmap as a new PNG file in the temporary folder and returns its path.</summary>
        public static string SavePng(Bitmap bitmap)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            bitmap.Save(path, ImageFormat.Png);
            return path;
        }

        /// <summary>A designer field (control, menu item, dialog) of owner, found by its name.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
