/*
 * Runs a picture slideshow, windowed or full screen, over the shared bitmap list in
 * SlideShowProperties, playing one of 25 numbered transition effects before each picture. On load
 * it either rescales the list to fit the form or restores it from a backup, then starts a timer.
 * Each advancing tick, arrow key or mouse click goes through RunSlidesWithInput, which moves the
 * current index with wrap-around and hands the picture to SlideShowFunctions. That method copies
 * the picture into the shared SlideShow object and picks an effect from slidesEffects; most
 * effects draw their frames synchronously by setting the picture box image and calling Refresh.
 * Effects 20 and 21 instead leave state in the function and index fields for the picture box Paint
 * handler to draw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Bradavan;


namespace Bradavan
{
    /// <summary>
    /// Form that owns the picture box, the timer and all transition code; the navigation fields
    /// below are shared by the tick, key and click handlers, so a manual step and a timed step move
    /// the same counters.
    /// </summary>
    public class frmSlideShow : System.Windows.Forms.Form 
    {
        //******************************** Variables ************************************
        #region Variables

        private PictureBox picSlideShow;
        /// <summary>
        /// Starts with the designer's 50 ms interval so the first picture appears right after load;
        /// timer_Tick later sets it to 1000 ms plus the configured sleep time.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// Step size in pixels for the current effect; each effect overwrites it before use, and
        /// the Paint handler reads the value left by effect 20 or 21.
        /// </summary>
        private int _nStep = 4;
        private List<Bitmap> _lstBitmaps = new List<Bitmap>();
        /// <summary>
        /// Direction of the next move: true steps to the previous picture. Key and click handlers
        /// set it, and the timed branch of timer_Tick resets it to false.
        /// </summary>
        private bool back = false;
        /// <summary>
        /// Shared with every effect: holds the source and destination bitmaps plus the span,
        /// distance and pos values that are set before each MagicFunctions call.
        /// </summary>
        private SlideShow slideShow = new SlideShow();
        /// <summary>
        /// Index of the picture the current effect works on, copied from counterIndex by
        /// SlideShowFunctions.
        /// </summary>
        private int imageIndex = 0;
        /// <summary>
        /// Position in slidesEffects; starting at -1 means the first forward step uses entry 0, and
        /// SlideShowFunctions wraps it within 0 to 18.
        /// </summary>
        private int slideIndex = -1;
        /// <summary>
        /// Index of the current picture in SlideShowProperties.lstBitmaps; the load handler sets it
        /// so that the first increment lands on the start picture.
        /// </summary>
        private int counterIndex = -1;
        /// <summary>
        /// Forward steps taken since the start or the last loop reset, minus one; timer_Tick ends
        /// the run once it reaches Count - 1, so each picture is shown once whatever the start
        /// index.
        /// </summary>
        private int bitmapListCount = -1;
        /// <summary>
        /// Effect number for the Paint handler: 20 or 21 makes it draw a partial frame, and the
        /// handler sets it back to 0 after each paint.
        /// </summary>
        private int function = 0;
        /// <summary>
        /// Frame number of effect 20 or 21, read by the Paint handler to size the partial picture.
        /// </summary>
        private int index = 0;

        #endregion

        /// <summary>
        /// Container that the designer code creates the timer in, so Dispose releases both.
        /// </summary>
        private IContainer components = null;

        //***************************** Constructor *************************************
        #region Constructor
        public frmSlideShow(bool fullscreen, int width, int height)
        {
            // Copies the arguments into the static settings so the parameterless constructor and
            // later code read the same mode and size.
            SlideShowProperties.fullscreenMode = fullscreen;
            SlideShowProperties.windowMode = !fullscreen;
            SlideShowProperties.windowModeWidth = width;
            SlideShowProperties.windowModeHeight = height;

            // Must run before the mode checks: the designer code sets WindowState to Maximized,
            // which the window branch below then overrides.
            InitializeComponent();


            if (SlideShowProperties.fullscreenMode)
            {
                // Without a border, the designer's maximized state makes the form cover the whole
                // screen.
                this.FormBorderStyle = FormBorderStyle.None;
            }
            else if (SlideShowProperties.windowMode)
            {
                // Windowed mode uses the requested width and height, and the Normal state keeps
                // that size instead of the maximized default.
                this.Size = new Size(SlideShowProperties.windowModeWidth, SlideShowProperties.windowModeHeight);
                this.WindowState = FormWindowState.Normal;
            }

        }


        /// <summary>
        /// Uses the mode and size already stored in SlideShowProperties, for example by an earlier
        /// call to the other constructor; if neither flag is set, the form stays maximized with its
        /// border.
        /// </summary>
        public frmSlideShow()
        {
            InitializeComponent();


            if (SlideShowProperties.fullscreenMode)
            {
                this.FormBorderStyle = FormBorderStyle.None;
            }
            else if (SlideShowProperties.windowMode)
            {
                this.Size = new Size(SlideShowProperties.windowModeWidth, SlideShowProperties.windowModeHeight);
                this.WindowState = FormWindowState.Normal;
            }
        }

        #endregion

        //******************************* Functions ***********************************
        #region Functions

        /********************* Form Load ************************************/
        #region FormLoad

        private void frmScreenShot_Load(object sender, EventArgs e)
        {
            // RunSlidesWithInput increments before showing, so subtracting 2 makes the first
            // picture the zero-based index startImageNumber - 1. Example: startImageNumber 3 gives
            // counterIndex 1, then 2 after the first step. A startImageNumber of 0 gives -1 after
            // the step, which wraps to the last picture.
            counterIndex = SlideShowProperties.startImageNumber - 2;
            // Sizes or restores the shared list before the first tick reads it, using the form
            // size at this point.
            Stretched();
            // The first tick follows after the designer's 50 ms interval.
            this.timer.Enabled = true;
        }

        #endregion

        /********************** Timer Tick *********************************/
        #region Timer
        
        private void timer_Tick(object sender, EventArgs e)
        {
            // In manual mode the tick plays only the first transition and then stops the timer,
            // leaving all further moves to arrow keys and mouse clicks.
            if (SlideShowProperties.automaticInput)
            {
                RunSlidesWithInput();
                timer.Enabled = false;
            }
            else if (bitmapListCount < SlideShowProperties.lstBitmaps.Count - 1)
            {
                // Timed steps go forward even if a key press left back set to true.
                back = false;
                RunSlidesWithInput();
                // Sets the plain picture again after the transition; the counters were already
                // moved by the call above.
                picSlideShow.Image = SlideShowProperties.lstBitmaps[counterIndex];
                // From now on the timer waits one second plus automaticSleepTime milliseconds
                // between pictures; a sleep time of 2000 gives an interval of 3000 ms.
                timer.Interval = 1000 + SlideShowProperties.automaticSleepTime;
            }
            else
            {
                // Reached once bitmapListCount equals Count - 1, that is after Count forward
                // steps. Example: with 5 pictures the counter goes 0 to 4 over five ticks and the
                // sixth tick lands here.
                if (SlideShowProperties.closeAfterEnd)
                {
                    this.Close();
                }
                else if (SlideShowProperties.loopSlides)
                {
                    // Looping resets both counters to their load-time values, so the next step
                    // shows the start picture again and another full round of Count pictures
                    // follows.
                    counterIndex = SlideShowProperties.startImageNumber - 2;
                    bitmapListCount = -1;
                    RunSlidesWithInput();
                    picSlideShow.Image = SlideShowProperties.lstBitmaps[counterIndex];
                    timer.Interval = 1000 + SlideShowProperties.automaticSleepTime;
                }
                else
                {
                    // Without close or loop, the last picture stays on screen and the ticks stop.
                    timer.Enabled = false;
                }
            }



            // Also shows a copy of the current picture as the form background, centered by the
            // designer's layout setting.
            BackgroundImage = new Bitmap(SlideShowProperties.lstBitmaps[counterIndex]);
        }
        #endregion

        /*************************** nStep ********************************/
        public int nStep
        {
            get
            {
                return _nStep;
            }
            set
            {
                _nStep = value;
            }
        }

        /***************************** Related to image *****************************/
        #region Image Stuff


        private void MakeSameSize(ref Bitmap EffectedBmp1, ref Bitmap EffectedBmp2)
        {

            // Pads bitmaps onto a canvas the size of the larger one so both end with equal
            // dimensions; the ref parameters are replaced with new bitmaps, so the caller's
            // variables change. Exceptions are swallowed, leaving both as they were at that point.
            try
            {
                // Same size already: nothing to do.
                if (EffectedBmp1.Width == EffectedBmp2.Width & EffectedBmp1.Height == EffectedBmp2.Height)
                {
                    return;
                }

                Bitmap bitmap;
                Graphics graphics;

                // First bitmap larger in both directions: the second is drawn centered on a canvas
                // of the first's size. Example: 800x600 and 400x300 put the smaller one at (200,
                // 150).
                if (EffectedBmp1.Width > EffectedBmp2.Width & EffectedBmp1.Height > EffectedBmp2.Height)
                {
                    bitmap = new Bitmap(EffectedBmp1.Width, EffectedBmp1.Height);
                    graphics = Graphics.FromImage(bitmap);
                    graphics.DrawImage(EffectedBmp2, new Point((EffectedBmp1.Width - EffectedBmp2.Width) / 2, (EffectedBmp1.Height - EffectedBmp2.Height) / 2));
                    EffectedBmp2 = new Bitmap(bitmap);

                }
                else if (EffectedBmp1.Width < EffectedBmp2.Width & EffectedBmp1.Height < EffectedBmp2.Height)
                {
                    // Mirror case: the second is larger in both directions, so the first is
                    // centered on a canvas of the second's size.
                    bitmap = new Bitmap(EffectedBmp2.Width, EffectedBmp2.Height);
                    graphics = Graphics.FromImage(bitmap);
                    graphics.DrawImage(EffectedBmp1, new Point((EffectedBmp2.Width - EffectedBmp1.Width) / 2, (EffectedBmp2.Height - EffectedBmp1.Height) / 2));
                    EffectedBmp1 = new Bitmap(bitmap);
                }
                else
                {
                    // Mixed sizes, or equal in one direction: both are drawn onto canvases of the
                    // larger width and the larger height. Example: 800x300 and 400x600 give two
                    // 800x600 canvases.
                    Bitmap bitmap1 = new Bitmap((EffectedBmp1.Width > EffectedBmp2.Width) ? EffectedBmp1.Width : EffectedBmp2.Width, (EffectedBmp1.Height > EffectedBmp2.Height) ? EffectedBmp1.Height : EffectedBmp2.Height);
                    Bitmap bitmap2 = new Bitmap((EffectedBmp1.Width > EffectedBmp2.Width) ? EffectedBmp1.Width : EffectedBmp2.Width, (EffectedBmp1.Height > EffectedBmp2.Height) ? EffectedBmp1.Height : EffectedBmp2.Height);

                    Graphics graphics1 = Graphics.FromImage(bitmap1);
                    Graphics graphics2 = Graphics.FromImage(bitmap2);

                    // Both pictures are placed at the same offset, half the absolute size
                    // difference in each direction; for the example above that is (200, 150).
                    graphics1.DrawImage(EffectedBmp1, new Point(Math.Abs(EffectedBmp2.Width - EffectedBmp1.Width) / 2, Math.Abs(EffectedBmp2.Height - EffectedBmp1.Height) / 2));
                    graphics2.DrawImage(EffectedBmp2, new Point(Math.Abs(EffectedBmp2.Width - EffectedBmp1.Width) / 2, Math.Abs(EffectedBmp2.Height - EffectedBmp1.Height) / 2));

                    EffectedBmp1 = new Bitmap(bitmap1);
                    EffectedBmp2 = new Bitmap(bitmap2);
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Scales every bitmap in the given list, in place, to the largest size that fits the form
        /// while keeping its aspect ratio. It fits the width first and falls back to fitting the
        /// height if the result is too tall. Example: on an 800x600 form a 1600x900 picture becomes
        /// 800x450, while a 1000x1000 picture first gets height 800, which is too tall, so it
        /// becomes 600x600.
        /// </summary>
        private void MakeImagesListEqual(List<Bitmap> lstBitmaps)
        {
            try
            {
                for (int i = 0; i < lstBitmaps.Count; i++)
                {
                    int width = this.Width;
                    // Float math keeps the ratio exact until the result is truncated to whole
                    // pixels.
                    int height = (int)((float)width * (float)lstBitmaps[i].Height / lstBitmaps[i].Width);

                    if (height > this.Height)
                    {
                        height = this.Height;
                        width = (int)((float)height * (float)lstBitmaps[i].Width / lstBitmaps[i].Height);
                    }

                    // Replaces the list entry, so the list holds the new scaled bitmap rather than
                    // the original object.
                    lstBitmaps[i] = new Bitmap(lstBitmaps[i], width,height);
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Gives each bitmap in the list a size of at least 200 pixels on its shorter side and no
        /// wider than the form, keeping the aspect ratio, and centers small pictures on a black
        /// canvas. Entries are replaced in place.
        /// </summary>
        private void MakeImagesListEqual1 (List<Bitmap> lstBitmaps)
        {
            try
            {
                int width = 200;
                int height = 200;
                int screenwidth = this.Width;

                for (int i = 0; i < lstBitmaps.Count; i++)
                {
                    width = 200;
                    height = 200;

                    // Pictures at least 200 wide keep their width, capped at the form width;
                    // narrower ones keep the starting width of 200.
                    if (lstBitmaps[i].Width >= width)
                    {
                        width = lstBitmaps[i].Width;
                        if (width > screenwidth)
                        {
                            width = screenwidth;
                        }
                    }

                    // Height follows the chosen width in the picture's ratio, using integer math;
                    // for pictures under 200 high it stays 200.
                    if (lstBitmaps[i].Height >= height)
                        height = width * lstBitmaps[i].Height / lstBitmaps[i].Width;

                    // Results of 200 or less are set to 200 high and the width is taken from the
                    // ratio again. Example: a 100x50 picture ends with a 400x200 canvas.
                    if (height <= 200)
                    {
                        height = 200;
                        width = (height * lstBitmaps[i].Width / lstBitmaps[i].Height);
                    }

                    Bitmap bitmap = new Bitmap(width, height);
                    // Canvas wider than the picture: the picture is scaled to 200 wide and
                    // centered on black. In the 100x50 example it becomes 200x100 and is drawn at
                    // (100, 50) on the 400x200 canvas.
                    if (lstBitmaps[i].Width < width)
                    {
                        lstBitmaps[i] = new Bitmap(lstBitmaps[i], 200, lstBitmaps[i].Height * 200 / lstBitmaps[i].Width);
                        Graphics graphics = Graphics.FromImage(bitmap);

                        graphics.FillRectangle(Brushes.Black,0,0,bitmap.Width, bitmap.Height);

                        // DrawImage at a point scales by resolution, so the picture takes the
                        // canvas's resolution values before it is drawn.
                        lstBitmaps[i].SetResolution(bitmap.VerticalResolution, bitmap.HorizontalResolution);
                        graphics.DrawImage(lstBitmaps[i], new Point((width - lstBitmaps[i].Width) / 2, (height - lstBitmaps[i].Height) / 2));
                        
                       
                    }
                    else
                    {
                        // Otherwise the picture is simply scaled to the computed size.
                        bitmap = new Bitmap(lstBitmaps[i], width, height);
                    }

                    lstBitmaps[i] = new Bitmap(bitmap);
                }


            }
            catch(Exception ex)
            {

            }
        }


        /// <summary>
        /// Prepares the shared SlideShowProperties.lstBitmaps for this form. With Stretched set,
        /// each picture is scaled in place to fit the form, as in MakeImagesListEqual; otherwise
        /// the list is rebuilt from lstBitmapsBackup.
        /// </summary>
        private void Stretched ()
        {
            try
            {
                if (SlideShowProperties.Stretched == true)
                {
                    int width = this.Width;
                    int height = this.Height;

                    for (int i = 0; i < SlideShowProperties.lstBitmaps.Count; i++)
                    {
                        int tempWidth = width;
                        // Example on a 1024x768 form: a 4000x3000 picture gives 1024x768; a
                        // 3000x4000 picture first gives a height of 1365, which is too tall, so it
                        // becomes 576 wide and 768 high.
                        int tempHeight = (int)((float)tempWidth * (float)SlideShowProperties.lstBitmaps[i].Height / SlideShowProperties.lstBitmaps[i].Width);

                        if (tempHeight > height)
                        {
                            tempHeight = height;
                            tempWidth = (int)((float)tempHeight * (float)SlideShowProperties.lstBitmaps[i].Width / SlideShowProperties.lstBitmaps[i].Height);
                        }

                        // Writes back into the shared static list, so later code reads the scaled
                        // pictures.
                        SlideShowProperties.lstBitmaps[i] = new Bitmap(SlideShowProperties.lstBitmaps[i], tempWidth, tempHeight);

                    }
                }
                else
                {
                    // A new list holding the backup's bitmap references; replacing entries in it
                    // later leaves the backup list itself as it is.
                    SlideShowProperties.lstBitmaps = new List<Bitmap>();

                    for (int i = 0; i < SlideShowProperties.lstBitmapsBackup.Count; i++)
                    {
                        SlideShowProperties.lstBitmaps.Add(SlideShowProperties.lstBitmapsBackup[i]);
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region SlideShowFunction

        /*********************************** SlideShow ******************************/
        #region


        private void RunSlidesWithInput()
        {
            // Moves one picture forward or back, depending on back, and plays a transition to it.
            // All three counters move together, so the picture, the effect order and the
            // end-of-run count stay in step.
            try
            {
                if (back)
                {
                    counterIndex--;
                    bitmapListCount--;
                    slideIndex--;
                }
                else
                {
                    counterIndex++;
                    bitmapListCount++;
                    slideIndex++;
                }


                // Wraps by one step: going back from 0 lands on the last picture, and going
                // forward past the end lands on 0. Example with 5 pictures: forward from 4 gives
                // 0, and back from 0 gives 4.
                if (counterIndex < 0)
                    counterIndex = SlideShowProperties.lstBitmaps.Count - 1;


                if (counterIndex > SlideShowProperties.lstBitmaps.Count - 1)
                    counterIndex = 0;

                // Returns only after the whole effect has been drawn, since every frame is painted
                // synchronously.
                SlideShowFunctions(counterIndex);
                BackgroundImage = new Bitmap(SlideShowProperties.lstBitmaps[counterIndex]);
            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// Plays the transition effect for picture j. It wraps slideIndex within 0 to 18, so
        /// slidesEffects is read at 19 positions in turn, loads fresh copies into the shared
        /// SlideShow bitmaps and finishes by showing the plain picture.
        /// </summary>
        private void SlideShowFunctions(int j)
        {
            try
            {
                imageIndex = j;

                // Forward from 18 goes to 0, and back from 0 goes to 18.
                if (slideIndex > 18)
                    slideIndex = 0;
                if (slideIndex < 0)
                    slideIndex = 18;

                // Effects read srcBitmap and write dstBitmap; working on copies keeps the list
                // entries themselves out of the effect's drawing.
                slideShow.srcBitmap = new Bitmap(SlideShowProperties.lstBitmaps[imageIndex]);
                slideShow.dstBitmap = new Bitmap(slideShow.srcBitmap.Width, slideShow.srcBitmap.Height);

                SlideShowFunctionName(SlideShowProperties.slidesEffects[slideIndex]);
                // Whatever frame the effect ended on, the picture box ends on a full copy of the
                // picture.
                picSlideShow.Image = new Bitmap(SlideShowProperties.lstBitmaps[imageIndex]);

            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// Maps an effect number from slidesEffects to its method; numbers outside 1 to 25 match no
        /// case, so no transition plays and the caller just shows the picture.
        /// </summary>
        private void SlideShowFunctionName(int FunctionNum)
        {
            try
            {
                switch (FunctionNum)
                {
                    case 1:
                        SlideShowFunction1();
                        break;

                    case 2:
                        SlideShowFunction2();
                        break;

                    case 3:
                        SlideShowFunction3();
                        break;

                    case 4:
                        SlideShowFunction4();
                        break;

                    case 5:
                        SlideShowFunction5();
                        break;

                    case 6:
                        SlideShowFunction6();
                        break;

                    case 7:
                        SlideShowFunction7();
                        break;

                    case 8:
                        SlideShowFunction8();
                        break;

                    case 9:
                        SlideShowFunction9();
                        break;

                    case 10:
                        SlideShowFunction10();
                        break;

                    case 11:
                        SlideShowFunction11();
                        break;

                    case 12:
                        SlideShowFunction12();
                        break;

                    case 13:
                        SlideShowFunction13();
                        break;

                    case 14:
                        SlideShowFunction14();
                        break;

                    case 15:
                        SlideShowFunction15();
                        break;

                    case 16:
                        SlideShowFunction16();
                        break;

                    case 17:
                        SlideShowFunction17();
                        break;

                    case 18:
                        SlideShowFunction18();
                        break;

                    case 19:
                        SlideShowFunction19();
                        break;

                    case 20:
                        SlideShowFunction20();
                        break;

                    case 21:
                        SlideShowFunction21();
                        break;

                    case 22:
                        SlideShowFunction22();
                        break;

                    case 23:
                        SlideShowFunction23();
                        break;

                    case 24:
                        SlideShowFunction24();
                        break;

                    case 25:
                        SlideShowFunction25();
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// Effects 1 to 4 use about ten frames across the width (1 and 2) or the height (3 and 4):
        /// the step is a tenth of the size, span is how many steps fit, and frame i comes from
        /// MagicFunctions. Example: 800 wide gives nStep 80 and span 10.
        /// </summary>
        private void SlideShowFunction1()
        {
            try
            {
                nStep = slideShow.srcBitmap.Width / 10;
                slideShow.span = slideShow.srcBitmap.Width / nStep;
                slideShow.distance = nStep;

                for (int i = 0; i < slideShow.span; i++)
                {
                    // Refresh paints right away, so each frame shows before the next one is built;
                    // the loop runs on the UI thread and holds it until it is done.
                    picSlideShow.Image = slideShow.MagicFunctions(i, 1);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction2()
        {
            try
            {
                nStep = slideShow.srcBitmap.Width / 10;
                slideShow.span = slideShow.srcBitmap.Width / nStep;
                slideShow.distance = nStep;

                // Same frames as effect 1, played in reverse order from span - 1 down to 0.
                for (int i = slideShow.span - 1; i >= 0; i--)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 2);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }



        private void SlideShowFunction3()
        {
            try
            {
                // Uses the height in place of the width; 600 high gives nStep 60 and ten frames.
                nStep = slideShow.srcBitmap.Height / 10;
                slideShow.span = slideShow.srcBitmap.Height / nStep;
                slideShow.distance = nStep;

                for (int i = 0; i < slideShow.span; i++)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 3);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction4()
        {
            try
            {
                nStep = slideShow.srcBitmap.Height / 10;
                slideShow.span = slideShow.srcBitmap.Height / nStep;
                slideShow.distance = nStep;

                // Reverse order of effect 3.
                for (int i = slideShow.span - 1; i >= 0; i--)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 4);
                    picSlideShow.Refresh();
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void SlideShowFunction5()
        {
            try
            {
                // Effects 5 to 8 use a step of a fortieth of the size. The loop runs nStep times,
                // not span times: 800 wide gives nStep 20, span 40 and frames 0 to 19.
                nStep = slideShow.srcBitmap.Width / 40;
                slideShow.span = slideShow.srcBitmap.Width / nStep;
                slideShow.distance = nStep;

                for (int i = 0; i < nStep; i++)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 5);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction6()
        {
            try
            {
                nStep = slideShow.srcBitmap.Width / 40;
                slideShow.span = slideShow.srcBitmap.Width / nStep;
                slideShow.distance = nStep;

                // Reverse order of effect 5.
                for (int i = nStep - 1; i >= 0; i--)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 6);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction7()
        {
            try
            {
                // Height version of effect 5; 600 high gives nStep 15 and 15 frames.
                nStep = slideShow.srcBitmap.Height / 40;
                slideShow.span = slideShow.srcBitmap.Height / nStep;
                slideShow.distance = nStep;

                for (int i = 0; i < nStep; i++)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 7);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }



        private void SlideShowFunction8()
        {
            try
            {
                nStep = slideShow.srcBitmap.Height / 40;
                slideShow.span = slideShow.srcBitmap.Height / nStep;
                slideShow.distance = nStep;

                // Reverse order of effect 7.
                for (int i = nStep - 1; i >= 0; i--)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 8);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }



        private void SlideShowFunction9()
        {
            try
            {
                // Effect 9 gives every column its own random progress: pos holds one value per
                // column, in pixels from 0 up to H - 1, and a frame is drawn after each pass until
                // every column has finished.
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;

                int[] pos = new int[W];
                bool check = false;
                int i;
                // Band width and the largest increment scale with the picture, from a base of 20
                // px per 800 of width and 80 px per 600 of height. Example: 800x600 gives 40 bands
                // of 20 columns and increments of 0 to 79.
                int nXStep = (int)(20.0 * W / 800);
                int nYStep = (int)(80.0 * H / 600);

                if (nXStep == 0)
                    nXStep = 1;
                // With nYStep 1, Next(0, 1) could return only 0 and no band would ever advance; a
                // floor of 2 lets unfinished bands still move.
                if (nYStep < 2)
                    nYStep = 2;
                System.Random r = new System.Random();

                while (!check)
                {
                    // Stays true only if a whole pass finds every band finished; that last pass
                    // still draws one more frame.
                    check = true;
                    for (i = 0; i < W; i += nXStep)
                    {
                        // A band is judged by its first column; all its columns start at 0 and get
                        // the same increments, so they stay equal.
                        if (pos[i] < H - 1)
                        {
                            int z = r.Next(0, nYStep);
                            if (pos[i] + z >= H)
                                z = (H - pos[i] - 1);
                            for (int j = 0; j < nXStep; j++)
                                if (i + j < W)
                                    pos[i + j] = pos[i + j] + z;
                            check = false;
                        }
                    }
                    // The same array object is passed on every pass, so the SlideShow object sees
                    // each update to it.
                    slideShow.pos = pos;
                    picSlideShow.Image = slideShow.MagicFunctions(0, 9);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction10()
        {
            try
            {
                // Effect 10 computes pos exactly as effect 9 and differs only in the code passed
                // to MagicFunctions.
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;

                int[] pos = new int[W];
                bool check = false;
                int i;
                int nXStep = (int)(20.0 * W / 800);
                int nYStep = (int)(80.0 * H / 600);

                if (nXStep == 0)
                    nXStep = 1;
                if (nYStep < 2)
                    nYStep = 2;
                System.Random r = new System.Random();

                while (!check)
                {
                    check = true;
                    for (i = 0; i < W; i += nXStep)
                    {
                        if (pos[i] < H - 1)
                        {
                            int z = r.Next(0, nYStep);
                            if (pos[i] + z >= H)
                                z = (H - pos[i] - 1);
                            for (int j = 0; j < nXStep; j++)
                                if (i + j < W)
                                    pos[i + j] = pos[i + j] + z;
                            check = false;
                        }
                    }
                    slideShow.pos = pos;
                    picSlideShow.Image = slideShow.MagicFunctions(0, 10);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction11()
        {
            try
            {
                // Effect 11 does the same per row: pos has one entry per row and each advances
                // toward W - 1. The band height and increment still come from nXStep and nYStep,
                // computed from W and H as in effect 9.
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;

                int[] pos = new int[H];
                bool check = false;
                int i;
                int nXStep = (int)(20.0 * W / 800);
                int nYStep = (int)(80.0 * H / 600);

                if (nXStep == 0)
                    nXStep = 1;
                if (nYStep < 2)
                    nYStep = 2;
                System.Random r = new System.Random();

                while (!check)
                {
                    check = true;
                    for (i = 0; i < H; i += nXStep)
                    {
                        if (pos[i] < W - 1)
                        {
                            int z = r.Next(0, nYStep);
                            if (pos[i] + z >= W)
                                z = (W - pos[i] - 1);
                            for (int j = 0; j < nXStep; j++)
                                if (i + j < H)
                                    pos[i + j] = pos[i + j] + z;
                            check = false;
                        }
                    }
                    slideShow.pos = pos;
                    picSlideShow.Image = slideShow.MagicFunctions(0, 11);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }





        private void SlideShowFunction12()
        {
            try
            {
                // Row version paired with effect 11, differing only in the code passed to
                // MagicFunctions.
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;

                int[] pos = new int[H];
                bool check = false;
                int i;
                int nXStep = (int)(20.0 * W / 800);
                int nYStep = (int)(80.0 * H / 600);

                if (nXStep == 0)
                    nXStep = 1;
                if (nYStep < 2)
                    nYStep = 2;
                System.Random r = new System.Random();

                while (!check)
                {
                    check = true;
                    for (i = 0; i < H; i += nXStep)
                    {
                        if (pos[i] < W - 1)
                        {
                            int z = r.Next(0, nYStep);
                            if (pos[i] + z >= W)
                                z = (W - pos[i] - 1);
                            for (int j = 0; j < nXStep; j++)
                                if (i + j < H)
                                    pos[i + j] = pos[i + j] + z;
                            check = false;
                        }
                    }
                    slideShow.pos = pos;
                    picSlideShow.Image = slideShow.MagicFunctions(0, 12);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction13()
        {
            try
            {
                // Effect 13 splits the picture into square cells a tenth of its shorter side and
                // walks them ring by ring. Example: 800x600 gives nStep 60, 14 cells across, 11
                // down and rings j from 0 to 4.
                int min = slideShow.srcBitmap.Width < slideShow.srcBitmap.Height ? slideShow.srcBitmap.Width : slideShow.srcBitmap.Height;
                nStep = min / 10;

                int x_num = slideShow.srcBitmap.Width / nStep + 1;
                int y_num = slideShow.srcBitmap.Height / nStep + 1;
                slideShow.distance = nStep;

                // For each ring j the four loops pass cell indices to codes 13.1 to 13.4: forward
                // across, forward down, back across and back up, with span carrying the ring
                // number. The index ranges shrink by j with each ring.
                for (int j = 0; j < y_num / 2; j++)
                {
                    for (int i = 0; i < x_num - j; i++)
                    {
                        slideShow.span = j;
                        picSlideShow.Image = slideShow.MagicFunctions(i, 13.1);
                        picSlideShow.Refresh();
                    }

                    for (int i = 0; i < y_num - j - 1; i++)
                    {
                        slideShow.span = j;
                        picSlideShow.Image = slideShow.MagicFunctions(i, 13.2);
                        picSlideShow.Refresh();
                    }

                    for (int i = x_num - j - 1; i >= 0; i--)
                    {
                        slideShow.span =j;
                        picSlideShow.Image = slideShow.MagicFunctions(i, 13.3);
                        picSlideShow.Refresh();
                    }


                    for (int i = y_num - j - 1; i > 0; i--)
                    {
                        slideShow.span = j;
                        picSlideShow.Image = slideShow.MagicFunctions(i, 13.4);
                        picSlideShow.Refresh();
                    }

                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction14()
        {
            try
            {
                // Effects 14 and 15 take steps of a twentieth of the width, for about 20 frames;
                // 800 wide gives nStep 40 and frames 0 to 19.
                int W = slideShow.srcBitmap.Width;
                nStep = W / 20;
                slideShow.distance = nStep;

                for (int i = 0; i < W / nStep; i++)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 14);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction15()
        {
            try
            {
                // Same frame loop as effect 14, with code 15.
                int W = slideShow.srcBitmap.Width;
                nStep = W / 20;
                slideShow.distance = nStep;

                for (int i = 0; i < W / nStep; i++)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 15);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction16()
        {
            try
            {
                // Height versions of effects 14 and 15; 600 high gives nStep 30 and 20 frames.
                int H = slideShow.srcBitmap.Height;
                nStep = H / 20;
                slideShow.distance = nStep;

                for (int i = 0; i < H / nStep; i++)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 16);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction17()
        {
            try
            {
                // Same loop as effect 16, with code 17.
                int H = slideShow.srcBitmap.Height;
                nStep = H / 20;
                slideShow.distance = nStep;

                for (int i = 0; i < H / nStep; i++)
                {
                    picSlideShow.Image = slideShow.MagicFunctions(i, 17);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction18()
        {
            try
            {
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;

                // Effects 18 and 19 keep the index at 0 and instead grow distance from nStep by
                // nStep while it stays below the longer side. Example: 800x600 gives nStep 40 and
                // distances 40 to 760, 19 frames.
                int Max = W > H ? W : H;
                nStep = Max / 20;

                // Keeps the step positive for pictures under 20 pixels on both sides, so the loop
                // advances.
                if (nStep == 0)
                    nStep = 1;

                for (int i = nStep; i < Max; i += nStep)
                {
                    slideShow.distance = i;
                    picSlideShow.Image = slideShow.MagicFunctions(0, 18);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction19()
        {
            try
            {
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;

                // Same frames as effect 18, with code 19.
                int Max = W > H ? W : H;
                nStep = Max / 20;

                if (nStep == 0)
                    nStep = 1;

                for (int i = nStep; i < Max; i += nStep)
                {
                    slideShow.distance = i;
                    picSlideShow.Image = slideShow.MagicFunctions(0, 19);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction20()
        {
            try
            {
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;
                // Effects 20 and 21 draw in the picture box Paint handler: each pass stores the
                // frame number and effect code, then Refresh runs the handler right away. Example:
                // 800 wide gives nStep 53 and 15 frames, with widths 53 to 795.
                nStep = W / 15;

                if (nStep == 0)
                    nStep = 1;

                for (int i = 0; i < W / nStep; i++)
                {
                    index = i;
                    // Set again before each Refresh, because the Paint handler clears it after
                    // drawing.
                    function = 20;
                    picSlideShow.Refresh();
                }


            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction21()
        {
            try
            {
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;
                // Same frame loop as effect 20; the Paint handler places these frames against the
                // right edge instead of the left.
                nStep = W / 15;

                if (nStep == 0)
                    nStep = 1;

                CImage img = new CImage();

                for (int i = 0; i < W / nStep; i++)
                {
                    index = i;
                    function = 21;
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction22()
        {
            try
            {
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;
                // Effects 22 to 25 pass a fresh copy of the picture through CImage.Resize with a
                // size that grows one step per frame, a fifteenth of the side at a time; 600 high
                // gives nStep 40 and 15 frames with heights 40 to 600.
                nStep = H / 15;

                if (nStep == 0)
                    nStep = 1;

                Graphics g;
                Bitmap bmp;
                CImage img = new CImage();

                for (int i = 0; i < H / nStep; i++)
                {
                    slideShow.dstBitmap = new Bitmap(W, H);
                    // Resize takes the bitmap by ref, so each frame starts from a new copy of the
                    // source rather than from an earlier result.
                    bmp = new Bitmap(slideShow.srcBitmap);

                    img.Resize(ref bmp, W, (i + 1) * nStep);
                    g = Graphics.FromImage(slideShow.dstBitmap);
                    // Drawn at the top of a blank canvas of the full picture size, so the frame
                    // keeps the picture's dimensions.
                    g.DrawImage(bmp, new Point(0, 0));

                    picSlideShow.Image = new Bitmap(slideShow.dstBitmap);
                    picSlideShow.Refresh();
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void SlideShowFunction23()
        {
            try
            {
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;
                nStep = H / 15;

                if (nStep == 0)
                    nStep = 1;

                Graphics g;
                Bitmap bmp;
                CImage img = new CImage();

                for (int i = 0; i < H / nStep; i++)
                {
                    slideShow.dstBitmap = new Bitmap(W, H);
                    bmp = new Bitmap(slideShow.srcBitmap);

                    img.Resize(ref bmp, W, (i + 1) * nStep);
                    g = Graphics.FromImage(slideShow.dstBitmap);
                    // Same as effect 22 but aligned to the bottom: the top edge is H minus the
                    // current height, for example 600 - 40 = 560 on the first frame.
                    g.DrawImage(bmp, new Point(0, H - (i + 1) * nStep));

                    picSlideShow.Image = new Bitmap(slideShow.dstBitmap);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void SlideShowFunction24()
        {
            try
            {
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;
                nStep = W / 15;

                if (nStep == 0)
                    nStep = 1;

                Bitmap bmp;
                CImage img = new CImage();

                for (int i = 0; i < W / nStep; i++)
                {
                    slideShow.dstBitmap = new Bitmap(W, H);
                    bmp = new Bitmap(slideShow.srcBitmap);

                    img.Resize(ref bmp, (i + 1) * nStep, H);
                    // Effect 24 shows the resized copy itself rather than a full-size canvas, so
                    // the frame is only as wide as the current step, and the picture box centers
                    // it.
                    slideShow.dstBitmap = new Bitmap(bmp);

                    picSlideShow.Image = new Bitmap(slideShow.dstBitmap);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }
        
        
        private void SlideShowFunction25()
        {
            try
            {
                int W = slideShow.srcBitmap.Width;
                int H = slideShow.srcBitmap.Height;
                nStep = H / 15;

                if (nStep == 0)
                    nStep = 1;
                
                Bitmap bmp;
                CImage img = new CImage();

                for (int i = 0; i < H / nStep; i++)
                {
                    slideShow.dstBitmap = new Bitmap(W, H);
                    bmp = new Bitmap(slideShow.srcBitmap);

                    img.Resize(ref bmp, W, (i + 1) * nStep);
                    // Height version of effect 24, centered in the picture box the same way.
                    slideShow.dstBitmap = new Bitmap(bmp);

                    picSlideShow.Image = new Bitmap(slideShow.dstBitmap);
                    picSlideShow.Refresh();
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #endregion

        /************************ Form Info ******************************/
        #region FormProperties

        private void frmSlideShow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {

                // Keys work in both manual and timed mode. Escape closes the form, and the left or
                // right arrow steps back or forward once, which also moves bitmapListCount and so
                // changes when a timed run ends.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    back = true;
                    RunSlidesWithInput();
                }
                else if (e.KeyCode == Keys.Right)
                {
                    back = false;
                    RunSlidesWithInput();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void picSlideShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicks move the show only in manual mode; the event args are cast because a
                // mouse click on the picture box carries MouseEventArgs with the button.
                if (SlideShowProperties.automaticInput == true)
                {
                    MouseEventArgs mouseArgs = (MouseEventArgs)e;

                    if (mouseArgs.Button == MouseButtons.Left)
                    {
                        // A left click goes forward, and a right click goes back.
                        back = false;
                        RunSlidesWithInput();
                    }
                    else if (mouseArgs.Button == MouseButtons.Right)
                    {
                        back = true;
                        RunSlidesWithInput();
                    }
                }
            }
            catch (Exception exc)
            {

            }
        }


        private void frmSlideShow_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stopping the timer here keeps a tick from starting another transition while the
                // form closes.
                picSlideShow.Cursor = System.Windows.Forms.Cursors.Default;
                timer.Enabled = false;
            }
            catch (Exception ex)
            {

            }
        }


        private void picSlideShow_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Bitmap bmp;

                // Frame of effect 20: a copy of the picture, passed through CImage.Resize with
                // width (index + 1) * nStep and full height, is drawn over what the picture box
                // already shows. It is offset by half the size difference, where the centered full
                // picture starts when the box is larger.
                if (function == 20)
                {
                    slideShow.dstBitmap = new Bitmap(slideShow.srcBitmap.Width, slideShow.srcBitmap.Height);
                    bmp = new Bitmap(slideShow.srcBitmap);
                    CImage img = new CImage();
                    img.Resize(ref bmp, (index + 1) * nStep, slideShow.srcBitmap.Height);
                    e.Graphics.DrawImage(bmp, new Point(Math.Abs(picSlideShow.Width - slideShow.srcBitmap.Width) / 2, Math.Abs(picSlideShow.Height - slideShow.srcBitmap.Height) / 2));
                }
                else if (function == 21)
                {
                    slideShow.dstBitmap = new Bitmap(slideShow.srcBitmap.Width, slideShow.srcBitmap.Height);
                    bmp = new Bitmap(slideShow.srcBitmap);
                    CImage img = new CImage();
                    img.Resize(ref bmp, (index + 1) * nStep, slideShow.srcBitmap.Height);
                    // Effect 21 adds the unfilled width to the x offset, so the partial frame ends
                    // at the right edge of the centered picture. Example: an 800-wide picture in a
                    // 1000-wide box, frame 0 with nStep 53, gives x = 100 + 800 - 53 = 847.
                    e.Graphics.DrawImage(bmp, new Point(Math.Abs(picSlideShow.Width - slideShow.srcBitmap.Width) / 2 + slideShow.srcBitmap.Width - (index + 1) * nStep, Math.Abs(picSlideShow.Height - slideShow.srcBitmap.Height) / 2));
                }

                // Cleared after every paint, so ordinary repaints, such as after a window restore,
                // draw only the picture box image.
                function = 0;


            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #endregion

        //************************* Designer generated **********************************
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container, and with it the timer created inside it, before the base
            // form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picSlideShow = new System.Windows.Forms.PictureBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picSlideShow)).BeginInit();
            this.SuspendLayout();
            // 
            // picSlideShow
            // 
            this.picSlideShow.BackColor = System.Drawing.Color.Transparent;
            this.picSlideShow.Cursor = System.Windows.Forms.Cursors.Default;
            this.picSlideShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSlideShow.Location = new System.Drawing.Point(0, 0);
            this.picSlideShow.Name = "picSlideShow";
            this.picSlideShow.Size = new System.Drawing.Size(491, 372);
            this.picSlideShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSlideShow.TabIndex = 0;
            this.picSlideShow.TabStop = false;
            this.picSlideShow.Click += new System.EventHandler(this.picSlideShow_Click);
            this.picSlideShow.Paint += new System.Windows.Forms.PaintEventHandler(this.picSlideShow_Paint);
            // 
            // timer
            // 
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // frmSlideShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(491, 372);
            this.Controls.Add(this.picSlideShow);
            this.Name = "frmSlideShow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Slideshow";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmScreenShot_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSlideShow_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSlideShow_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picSlideShow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
