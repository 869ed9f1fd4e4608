/*
 * Maps image file extensions to a canonical extension, filled once in the constructor; both jpg
 * and jpeg map to jpg.
 */
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Bradavan
{
    public class CFile
    {
        public Hashtable extension = new Hashtable();

        public CFile()
        {
            extension.Add("jpg", "jpg");
            // Keys must stay unique, because Hashtable.Add throws on a duplicate key.
            extension.Add("jpeg", "jpg");
            extension.Add("gif", "gif");
            extension.Add("bmp", "bmp");
            extension.Add("ico", "ico");
            extension.Add("tif", "tif");
            extension.Add("png", "png");
            extension.Add("wmf", "wmf");
        }
    }
}
