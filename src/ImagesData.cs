/*
 * Holds a bitmap, an integer and a list of strings together as one serializable record; the
 * properties store and return the values without checking or copying them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Bradavan
{
    [Serializable]
    public class ImagesData
    {
        private Bitmap imageFile;

        public Bitmap ImageFile
        {
            get { return imageFile; }
            set { imageFile = value; }
        }
        private int imageTable;

        public int ImageTable
        {
            get { return imageTable; }
            set { imageTable = value; }
        }
        /// <summary>
        /// Starts as an empty list, so readers get no entries rather than null, unless the setter
        /// assigns null.
        /// </summary>
        private List<string> categoryPath = new List<string>();

        public List<string> CategoryPath
        {
            get { return categoryPath; }
            set { categoryPath = value; }
        }
    }
}
