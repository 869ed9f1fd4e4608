using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FreeImageAPI;

namespace Bradavan
{
    /// <summary>
    /// The image list: one UImage thumbnail per photo, and the batch that writes every photo, as
    /// ImageSetup renders it at full size, to the output folder.
    /// </summary>
    public class Panello : Panel
    {
        private const int Gap = 4;

        private EventHandler mouseenter;
        private EventHandler expandimage;
        private EventHandler workfinishedHandler;

        private bool conversion = false;
        private string[] conversionName = null;
        private int jpegQuality = 0;
        private string tiffCompression = "None";
        private bool floorEnable = false;

        private Thread worker;
        private volatile bool stopping = false;
        private bool paused = false;
        private readonly ManualResetEvent running = new ManualResetEvent(true);
        private int _total = 0;
        private int _processed = 0;
        private string _processedname = "";

        private class BatchSettings
        {
            public string Destination;
            public string[] Formats;
            public string Prefix;
            public bool Resize;
            public bool Fixed, Percent, Max;
            public Size Absolute;
            public int PercentValue, MaxValue;
            public Size IconSize;
            public int JpegFlags;
            public string TiffCompression;
            public bool Floor;
        }

        public Panello(IContainer container)
        {
            container.Add(this);
        }

        #region Delegates and counters

        /// <summary>
        /// Called with the UImage when a thumbnail is entered or clicked.
        /// </summary>
        public EventHandler mouseenter_delegate
        {
            set { mouseenter = value; }
        }

        /// <summary>
        /// Called with the UImage when a thumbnail is double-clicked.
        /// </summary>
        public EventHandler expandimage_delegate
        {
            set { expandimage = value; }
        }

        /// <summary>
        /// Called on the UI thread with the UImage after each file the batch writes, until Stop.
        /// </summary>
        public EventHandler workfinished_delegate
        {
            set { workfinishedHandler = value; }
        }

        /// <summary>
        /// Photos in the current batch.
        /// </summary>
        public int total
        {
            get { return _total; }
        }

        /// <summary>
        /// Files written so far in the current batch (photos times formats when it ends).
        /// </summary>
        public int processed
        {
            get { return _processed; }
        }

        /// <summary>
        /// Path of the last file written.
        /// </summary>
        public string processedname
        {
            get { return _processedname; }
        }

        #endregion

        #region Settings

        public void SetConversion(bool enable)
        {
            conversion = enable;
        }

        /// <summary>
        /// The formats each photo is written in while conversion is on (bmp, gif, jpg, png, tiff,
        /// tga, ico, Emf, Wmf, PPM, PPMRAW, PGM, PGMRAW, XPM).
        /// </summary>
        public void SetConversionName(string[] names)
        {
            conversionName = names == null ? null : (string[])names.Clone();
        }

        /// <summary>
        /// JPEG quality as a FreeImage save flag (128 superb ... 2048 bad).
        /// </summary>
        public void SetJPEGQuality(int quality)
        {
            jpegQuality = quality;
        }

        /// <summary>
        /// "None" or "LZW".
        /// </summary>
        public void SetTIFFCompression(string method)
        {
            tiffCompression = method;
        }

        /// <summary>
        /// While the floor reflection is on, formats without transparency are written over white.
        /// </summary>
        public void SetFloorEnable(bool enable)
        {
            floorEnable = enable;
        }

        #endregion

        #region List

        /// <summary>
        /// Adds one thumbnail per file.
        /// </summary>
        public void AddUimageItem(string[] files)
        {
            foreach (string file in files)
                AddUimageItem(file);
        }

        /// <summary>
        /// Adds a thumbnail for one image file; a file already in the list is skipped. The first
        /// photo enables the main form's controls.
        /// </summary>
        public void AddUimageItem(string file)
        {
            foreach (Control c in Controls)
                if (((UImage)c).Filename == file)
                    return;
            UImage uimage = new UImage(file);
            Controls.Add(uimage);
            Arrange();
            if (Controls.Count == 1 && CommonVariables.frmMain != null)
                CommonVariables.frmMain.EnableDisableControls(true);
        }

        public void RemoveUimageItem(string file)
        {
            List<UImage> list = new List<UImage>();
            foreach (Control c in Controls)
                if (((UImage)c).Filename == file)
                    list.Add((UImage)c);
            Remove(list);
        }

        /// <summary>
        /// Removes the photo shown in the viewer.
        /// </summary>
        public void RemoveSelected()
        {
            List<UImage> list = new List<UImage>();
            foreach (Control c in Controls)
                if (((UImage)c).selected)
                    list.Add((UImage)c);
            Remove(list);
        }

        /// <summary>
        /// Removes the photos the batch has written.
        /// </summary>
        public void RemoveProcessed()
        {
            List<UImage> list = new List<UImage>();
            foreach (Control c in Controls)
                if (((UImage)c).processed)
                    list.Add((UImage)c);
            Remove(list);
        }

        public void RemoveAll()
        {
            List<UImage> list = new List<UImage>();
            foreach (Control c in Controls)
                list.Add((UImage)c);
            Remove(list);
        }

        /// <summary>
        /// Removes the thumbnails. When the shown photo goes, the one now at its place is shown;
        /// when the list becomes empty, the main form's controls are disabled.
        /// </summary>
        private void Remove(List<UImage> list)
        {
            if (list.Count == 0)
                return;
            int index = -1;
            bool selectedRemoved = false;
            foreach (UImage uimage in list)
            {
                if (uimage.selected)
                {
                    selectedRemoved = true;
                    index = Controls.IndexOf(uimage);
                }
                Controls.Remove(uimage);
                uimage.Dispose();
            }
            Arrange();
            if (Controls.Count == 0)
            {
                CommonVariables.layersAndImagesForm.layerManager1.lblAddImages.Visible = true;
                if (CommonVariables.frmMain != null)
                    CommonVariables.frmMain.EnableDisableControls(false);
            }
            else if (selectedRemoved)
                Choose((UImage)Controls[Math.Min(index, Controls.Count - 1)]);
        }

        /// <summary>
        /// Makes uimage the photo shown in the viewer.
        /// </summary>
        internal void Choose(UImage uimage)
        {
            if (mouseenter != null)
                mouseenter(uimage, EventArgs.Empty);
            else
            {
                int position = 0;
                CommonVariables.setSelectedUImage(uimage, ref position);
            }
        }

        internal void Expand(UImage uimage)
        {
            if (expandimage != null)
                expandimage(uimage, EventArgs.Empty);
        }

        /// <summary>
        /// Runs on the UI thread after each file written: the photo gets the processed colour.
        /// </summary>
        public void workfinished(object sender, EventArgs e)
        {
            UImage uimage = sender as UImage;
            if (uimage != null)
            {
                uimage.processedMark = true;
                uimage.UpdateColor();
            }
        }

        /// <summary>
        /// Gives every thumbnail its colour from before the batch.
        /// </summary>
        public void ResetOriginalColor()
        {
            foreach (Control c in Controls)
            {
                ((UImage)c).processedMark = false;
                ((UImage)c).UpdateColor();
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            Arrange();
        }

        /// <summary>
        /// Places the thumbnails in rows, in list order.
        /// </summary>
        private void Arrange()
        {
            int x = Gap, y = Gap, rowHeight = 0;
            int width = ClientSize.Width;
            foreach (Control c in Controls)
            {
                if (x > Gap && x + c.Width > width)
                {
                    x = Gap;
                    y += rowHeight + Gap;
                    rowHeight = 0;
                }
                c.Location = new Point(x + AutoScrollPosition.X, y + AutoScrollPosition.Y);
                x += c.Width + Gap;
                rowHeight = Math.Max(rowHeight, c.Height);
            }
        }

        #endregion

        #region Batch

        /// <summary>
        /// Starts writing every photo of the list on a worker thread. False when a batch is
        /// still running, the list is empty or no output folder is set.
        /// </summary>
        public bool Go()
        {
            if (worker != null && worker.IsAlive)
                return false;
            if (Controls.Count == 0)
                return false;

            BatchSettings settings = new BatchSettings();
            CommonVariables.addImageForm.SetDefaultFolder();
            settings.Destination = CommonVariables.addImageForm.textBox_DestinationPath.Text.Trim();
            if (settings.Destination == "")
            {
                MessageBox.Show(this, "Please choose the output folder first", "Output folder");
                return false;
            }
            settings.Formats = conversion && conversionName != null && conversionName.Length > 0
                ? (string[])conversionName.Clone() : null;
            settings.Prefix = CommonVariables.fileRenameForm.textBox_Prefix.Text.Trim();
            settings.Resize = CommonVariables.ResizeEnable;
            settings.Fixed = CommonVariables.fileResizeForm.radioButton_Fixed.Checked;
            settings.Percent = CommonVariables.fileResizeForm.radioButton_Percent.Checked;
            settings.Max = CommonVariables.fileResizeForm.radioButton_Max.Checked;
            settings.Absolute = CommonVariables.AbsoluteDimValue;
            settings.PercentValue = CommonVariables.PercentDimValue;
            settings.MaxValue = CommonVariables.MaxDimValue;
            settings.IconSize = CommonVariables.IconSize;
            settings.JpegFlags = jpegQuality != 0 ? jpegQuality : CommonVariables.JPGValue;
            settings.TiffCompression = tiffCompression;
            settings.Floor = floorEnable;

            List<UImage> photos = new List<UImage>();
            foreach (Control c in Controls)
            {
                UImage uimage = (UImage)c;
                uimage.processed = uimage.processedMark = false;
                uimage.UpdateColor();
                photos.Add(uimage);
            }

            _total = photos.Count;
            _processed = 0;
            _processedname = "";
            stopping = false;
            paused = false;
            running.Set();
            worker = new Thread(delegate () { Work(photos, settings); });
            worker.IsBackground = true;
            worker.Start();
            return true;
        }

        /// <summary>
        /// Holds the batch before its next file.
        /// </summary>
        public bool Pause()
        {
            if (worker == null || !worker.IsAlive || paused || stopping)
                return false;
            paused = true;
            running.Reset();
            return true;
        }

        public bool Resume()
        {
            if (worker == null || !worker.IsAlive || !paused)
                return false;
            paused = false;
            running.Set();
            return true;
        }

        /// <summary>
        /// Ends the batch before its next file; the files not yet written stay unwritten.
        /// </summary>
        public bool Stop()
        {
            if (worker == null || !worker.IsAlive)
                return false;
            stopping = true;
            paused = false;
            running.Set();
            return true;
        }

        private void Work(List<UImage> photos, BatchSettings settings)
        {
            try
            {
                Directory.CreateDirectory(settings.Destination);
            }
            catch (Exception) { }

            try
            {
                for (int n = 0; n < photos.Count; n++)
                {
                    running.WaitOne();
                    if (stopping)
                        return;
                    UImage uimage = photos[n];
                    Bitmap image = null;
                    try
                    {
                        image = (Bitmap)OnUiThread(new Func<UImage, Bitmap>(Render), uimage);
                        image = Resize(image, settings);
                        image = CommonVariables.TrialVersion(image);
                    }
                    catch (Exception) { }

                    string name = settings.Prefix != "" ? settings.Prefix + (n + 1)
                        : Path.GetFileNameWithoutExtension(uimage.Filename);
                    if (settings.Formats != null)
                    {
                        foreach (string format in settings.Formats)
                        {
                            running.WaitOne();
                            if (stopping)
                                return;
                            string type = format.ToLower();
                            string file = name;
                            if ((type == "ppmraw" && Contains(settings.Formats, "ppm")) || (type == "pgmraw" && Contains(settings.Formats, "pgm")))
                                file += "_raw";
                            Write(uimage, image, type, Path.Combine(settings.Destination, file + "." + Extension(type)), settings);
                        }
                    }
                    else
                    {
                        string ext = Path.GetExtension(uimage.Filename).TrimStart('.').ToLower();
                        string type = new CFile().extension[ext] as string;
                        if (type == null)
                            type = ext == "tiff" ? "tif" : ext;
                        Write(uimage, image, type, Path.Combine(settings.Destination, name + "." + ext), settings);
                    }
                    uimage.processed = true;
                }
            }
            catch (Exception) { }
        }

        private static bool Contains(string[] formats, string format)
        {
            foreach (string f in formats)
                if (f.ToLower() == format)
                    return true;
            return false;
        }

        private static string Extension(string type)
        {
            switch (type)
            {
                case "tiff": return "tif";
                case "ppmraw": return "ppm";
                case "pgmraw": return "pgm";
                default: return type;
            }
        }

        /// <summary>
        /// Runs on the UI thread: the photo is made the selected one for ImageSetup, as the print
        /// job does, and the user's selection is put back afterwards.
        /// </summary>
        private Bitmap Render(UImage uimage)
        {
            UImage previous = CommonVariables.getSelectedUImage();
            int position = 0;
            CommonVariables.setSelectedUImage(uimage, ref position);
            Bitmap source = uimage.OriginalImage != null ? new Bitmap(uimage.OriginalImage) : UImage.LoadFile(uimage.Filename);
            Bitmap image = new Bitmap(CommonVariables.ImageSetup(source, false));
            if (Controls.Contains(previous))
                CommonVariables.setSelectedUImage(previous, ref position);
            return image;
        }

        private static Bitmap Resize(Bitmap image, BatchSettings settings)
        {
            if (!settings.Resize)
                return image;
            Size size = image.Size;
            if (settings.Fixed)
                size = settings.Absolute;
            else if (settings.Percent)
                size = new Size(image.Width * settings.PercentValue / 100, image.Height * settings.PercentValue / 100);
            else if (settings.Max && image.Width > settings.MaxValue)
                size = new Size(settings.MaxValue, image.Height * settings.MaxValue / image.Width);
            if (size == image.Size || size.Width < 1 || size.Height < 1)
                return image;
            return Scale(image, size);
        }

        private static Bitmap Scale(Bitmap image, Size size)
        {
            Bitmap scaled = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(scaled))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetWrapMode(WrapMode.TileFlipXY);
                    g.DrawImage(image, new Rectangle(0, 0, size.Width, size.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            return scaled;
        }

        /// <summary>
        /// Draws the image over white, for formats without transparency while the floor is on.
        /// </summary>
        private static Bitmap Flatten(Bitmap image, BatchSettings settings)
        {
            if (!settings.Floor)
                return image;
            Bitmap flat = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(flat))
            {
                g.Clear(Color.White);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            }
            return flat;
        }

        /// <summary>
        /// Writes one file and reports it to the UI thread.
        /// </summary>
        private void Write(UImage uimage, Bitmap image, string type, string path, BatchSettings settings)
        {
            try
            {
                if (image != null)
                {
                    switch (type)
                    {
                        case "png": image.Save(path, ImageFormat.Png); break;
                        case "gif": Flatten(image, settings).Save(path, ImageFormat.Gif); break;
                        case "bmp": Flatten(image, settings).Save(path, ImageFormat.Bmp); break;
                        case "wmf": Flatten(image, settings).Save(path, ImageFormat.Wmf); break;
                        case "emf": Flatten(image, settings).Save(path, ImageFormat.Emf); break;
                        case "jpg": SaveFreeImage(Flatten(image, settings), FREE_IMAGE_FORMAT.FIF_JPEG, 24, path, (FREE_IMAGE_SAVE_FLAGS)settings.JpegFlags); break;
                        case "tif":
                        case "tiff": SaveFreeImage(image, FREE_IMAGE_FORMAT.FIF_TIFF, 32, path, settings.TiffCompression == "LZW" ? FREE_IMAGE_SAVE_FLAGS.TIFF_LZW : FREE_IMAGE_SAVE_FLAGS.TIFF_NONE); break;
                        case "tga": SaveFreeImage(image, FREE_IMAGE_FORMAT.FIF_TARGA, 32, path, FREE_IMAGE_SAVE_FLAGS.DEFAULT); break;
                        case "ico":
                            Size iconSize = settings.IconSize.IsEmpty
                                ? new Size(Math.Min(image.Width, 256), Math.Min(image.Height, 256)) : settings.IconSize;
                            Bitmap icon = new Bitmap(Math.Max(iconSize.Width, iconSize.Height), Math.Max(iconSize.Width, iconSize.Height), PixelFormat.Format32bppArgb);
                            using (Graphics g = Graphics.FromImage(icon))
                                g.DrawImage(iconSize == image.Size ? image : Scale(image, iconSize), new Rectangle((icon.Width - iconSize.Width) / 2, (icon.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height));
                            SaveFreeImage(icon, FREE_IMAGE_FORMAT.FIF_ICO, 32, path, FREE_IMAGE_SAVE_FLAGS.DEFAULT);
                            break;
                        case "ppm": SaveFreeImage(Flatten(image, settings), FREE_IMAGE_FORMAT.FIF_PPM, 24, path, FREE_IMAGE_SAVE_FLAGS.PNM_SAVE_ASCII); break;
                        case "ppmraw": SaveFreeImage(Flatten(image, settings), FREE_IMAGE_FORMAT.FIF_PPMRAW, 24, path, FREE_IMAGE_SAVE_FLAGS.PNM_SAVE_RAW); break;
                        case "pgm": SaveFreeImage(Flatten(image, settings), FREE_IMAGE_FORMAT.FIF_PGM, 8, path, FREE_IMAGE_SAVE_FLAGS.PNM_SAVE_ASCII); break;
                        case "pgmraw": SaveFreeImage(Flatten(image, settings), FREE_IMAGE_FORMAT.FIF_PGMRAW, 8, path, FREE_IMAGE_SAVE_FLAGS.PNM_SAVE_RAW); break;
                        case "xpm": SaveFreeImage(Flatten(image, settings), FREE_IMAGE_FORMAT.FIF_XPM, 24, path, FREE_IMAGE_SAVE_FLAGS.DEFAULT); break;
                    }
                }
            }
            catch (Exception) { }

            Interlocked.Increment(ref _processed);
            _processedname = path;
            try
            {
                if (workfinishedHandler != null)
                    OnUiThread(new MethodInvoker(delegate { if (!stopping) workfinishedHandler(uimage, EventArgs.Empty); }));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Saves through FreeImage at 32 bits (alpha kept), 24 bits or 8 bits grey.
        /// </summary>
        private static void SaveFreeImage(Bitmap image, FREE_IMAGE_FORMAT format, int bpp, string path, FREE_IMAGE_SAVE_FLAGS flags)
        {
            FIBITMAP dib = FreeImage.CreateFromBitmap(image);
            FIBITMAP converted = dib;
            if (bpp == 24)
                converted = FreeImage.ConvertTo24Bits(dib);
            else if (bpp == 8)
                converted = FreeImage.ConvertTo8Bits(dib);
            try
            {
                FreeImage.Save(format, converted, path, flags);
            }
            finally
            {
                if (bpp != 32)
                    FreeImage.Unload(converted);
                FreeImage.Unload(dib);
            }
        }

        /// <summary>
        /// Runs d on the thread that owns the controls; called from there, or before any window
        /// exists, it runs directly.
        /// </summary>
        private object OnUiThread(Delegate d, params object[] args)
        {
            Control owner = IsHandleCreated ? this
                : (CommonVariables.frmMain != null && CommonVariables.frmMain.IsHandleCreated ? (Control)CommonVariables.frmMain : null);
            if (owner != null && owner.InvokeRequired)
                return owner.Invoke(d, args);
            return d.DynamicInvoke(args);
        }

        #endregion
    }
}
