using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Bradavan
{
    public static class Util
    {
        /// <summary>
        /// Cursors loaded so far, by full path. They are kept so their handles stay valid for the
        /// Cursor objects built from them.
        /// </summary>
        private static Dictionary<string, Cursor> loadedCursors = new Dictionary<string, Cursor>();

        /// <summary>
        /// Loads a .cur file and returns its cursor handle, for new Cursor(IntPtr). A relative
        /// path that does not exist from the current folder is taken from the program's folder.
        /// </summary>
        public static IntPtr LoadCursorFromFile(string fileName)
        {
            string path = fileName;
            if (!Path.IsPathRooted(path) && !File.Exists(path))
                path = Path.Combine(Application.StartupPath, path);
            path = Path.GetFullPath(path);

            Cursor cursor;
            if (!loadedCursors.TryGetValue(path, out cursor))
            {
                cursor = new Cursor(path);
                loadedCursors[path] = cursor;
            }
            return cursor.Handle;
        }
    }
}
