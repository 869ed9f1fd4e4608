namespace Bradavan
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Threading;
    using System.Drawing;
    using System.ComponentModel;
    using System.IO;
    using System.Drawing.Imaging;

    #endregion

    /// <summary>
    /// Full-screen slideshow. A background worker walks the file list while a UI timer steps the
    /// fade. The two hand off through m_FinishEvent, so only the UI thread ever touches the timer.
    /// </summary>
    public class FadeIN : Form
    {
        #region Delegates

        /// <summary>
        /// Lets the worker thread enable the timer through Invoke, because a Forms timer must be
        /// started on the UI thread.
        /// </summary>
        private delegate void UpdateTimerEnableCallback( bool enabled );

        #endregion

        #region Variables

        // Change in 'PAUSE_TIME' to change the speed of Slideshow.
        private const int PAUSE_TIME = 5000;

        private BackgroundWorker backgroundWorkerSlideShow;

        private System.Windows.Forms.Timer timerFade;

        private IContainer components = null;

        /// <summary>
        /// Kept open while m_CurrentImage is in use, because an Image made by Image.FromStream
        /// needs its stream for its whole life. Copying the file into memory first leaves the file
        /// itself free.
        /// </summary>
        private MemoryStream m_ImageStream = null;

        private Image m_CurrentImage = null;

        /// <summary>
        /// Guards m_CurrentImage, m_ImageStream and m_DisplayRectangle between the worker and the UI thread.
        /// </summary>
        private readonly object m_ImageLock = new object();

        /// <summary>
        /// Alpha of the back-colour overlay drawn over the picture: 255 hides it and 0 shows it
        /// fully. Fade.In counts down by 5 and Fade.Out counts up by 5, so a full fade takes 51
        /// ticks and lands exactly on 0 or 255. Starting at 255 makes the first fade-out finish on
        /// its first tick.
        /// </summary>
        private int m_Alpha = 255;

        private Fade m_CurrentAction = Fade.In;

        /// <summary>
        /// Set by the timer when a fade reaches its limit, and waited on by the worker after each
        /// fade. It resets itself, so each Set releases one wait.
        /// </summary>
        private AutoResetEvent m_FinishEvent = new AutoResetEvent( false );

        private List<string> m_ImageFilePaths;

        private Rectangle m_DisplayRectangle = new Rectangle(  );

        /// <summary>
        /// The worker reads this only at the top of each image, so once it is set the current fade
        /// and pause still run out.
        /// </summary>
        private bool m_Cancel = false;

        #endregion
        /// <summary>
        /// Initiates Fadein window
        /// </summary>
        public FadeIN()
        {
            //Initiates components
            InitializeComponent();
            //Makes a new strings list
            m_ImageFilePaths = new List<string>();
            //Turns on double buffering
            SetStyle( ControlStyles.AllPaintingInWmPaint, true );
            // Painting everything in OnPaint through a back buffer keeps the repaints every tick
            // from flickering.
            SetStyle( ControlStyles.UserPaint, true );
            SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
        }

        /// <summary>
        /// Initiates Fadein window and inserts images from the specified values to the Slideshow
        /// </summary>
        /// <param name="m_ImageFilePath"></param>
        public FadeIN(List<string> m_ImageFilePath)
        {
            //Initiates components
            InitializeComponent();
            //Makes a new strings list
            m_ImageFilePaths = new List<string>();
            //Inserts values to the image slideshow if they are more than 0
            if (m_ImageFilePath.Count != 0)
            {
                //Inserts the parameter to image slideshow
                m_ImageFilePaths = m_ImageFilePath;
                //inserts the first value as an image
                m_CurrentImage = Image.FromFile(m_ImageFilePaths[0]);
                //Turns on double buffering
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            }
        }

        /// <summary>
        /// Releases the components of the window
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The 10 ms interval is only a request, so a 51-step fade takes at least about half a
        /// second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.backgroundWorkerSlideShow = new BackgroundWorker();
            this.timerFade = new System.Windows.Forms.Timer( this.components );
            this.SuspendLayout();
            // 
            // backgroundWorkerSlideShow
            // 
            this.backgroundWorkerSlideShow.WorkerSupportsCancellation = true;
            this.backgroundWorkerSlideShow.DoWork += new DoWorkEventHandler( this.backgroundWorkerSlideShow_DoWork );
            // 
            // timerFade
            // 
            this.timerFade.Interval = 10;
            this.timerFade.Tick += new EventHandler( this.timerFade_Tick );
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size( 792, 566 );
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Slideshow by Alex Sample";
            this.TopMost = true;
            this.DragDrop += new DragEventHandler( this.FormMain_DragDrop );
            this.DragOver += new DragEventHandler( this.FormMain_DragOver );
            this.ResumeLayout( false );
        }

        #endregion

        /// <summary>
        /// Enables Close operations with pressing the escape key
        /// </summary>
        /// <param name="e">PressEventArgs</param>
        protected override void OnKeyPress( KeyPressEventArgs e )
        {
            // Keys.Escape is 27, the same code the Escape key delivers as a character, so the cast
            // matches it. Stop closes the form whether or not the show is running.
            base.OnKeyPress( e );
            //turns the escape key as a char
            char keyPress = (char)(Keys.Escape );
            //checks if the pressed key is esc
            if ( e.KeyChar == keyPress )
            {
                //calls the stop operation and closes the form
                Stop();
            }
        }

        /// <summary>
        /// This changes the BorderStyle operation on resize event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize( EventArgs e )
        {
            // Borderless while maximized, so the picture can use the whole screen.
            base.OnResize( e );

            //checks the window state
            if ( WindowState == FormWindowState.Maximized )
            {
                //turns on the FormBorderStyle to None
                FormBorderStyle = FormBorderStyle.None;
            }
            else
            {
                //turns on the FormBorderStyle to Sizable
                FormBorderStyle = FormBorderStyle.Sizable;
            }

            // Re-centre the picture for the new client size.
            lock ( m_ImageLock )
            {
                if ( m_CurrentImage != null )
                {
                    // Example: a 1920-wide client and an 800-wide image give x = 560. An image larger
                    // than the client gets a negative offset and is cropped evenly on both sides.
                    int locationX = ( ClientSize.Width - m_CurrentImage.Width ) / 2;
                    int locationY = ( ClientSize.Height - m_CurrentImage.Height ) / 2;
                    m_DisplayRectangle = new Rectangle( locationX, locationY,
                                                        m_CurrentImage.Width, m_CurrentImage.Height );
                }
            }
        }

        /// <summary>
        /// This Paints the graphics inside the Fadein window
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint( PaintEventArgs e )
        {
            // The picture is drawn at its own pixel size and then covered by the back colour at
            // m_Alpha. That overlay is what actually fades.
            base.OnPaint( e );

            lock ( m_ImageLock )
            {
                //checks the current image
                if ( m_CurrentImage != null )
                {
                    //Draws the image into the screen
                    e.Graphics.DrawImage( m_CurrentImage, m_DisplayRectangle, 0, 0,
                                          m_CurrentImage.Width, m_CurrentImage.Height, GraphicsUnit.Pixel );
                    //Fills out the rectangle by the specified "alpha" color and size of the current window
                    e.Graphics.FillRectangle( new SolidBrush( Color.FromArgb( m_Alpha, BackColor ) ), ClientRectangle );
                }
            }
        }

        /// <summary>
        /// Plays and Pauses the slideshow by double clicking on the window
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoubleClick( EventArgs e )
        {
            // Stop also closes the form, so a double-click while the show is running ends it.
            base.OnDoubleClick( e );

            //checks if the slideshow is running
            if ( backgroundWorkerSlideShow.IsBusy )
            {
                //Stops the slideshow
                Stop();
            }
            else
            {
                //Runs the slideshow
                Start();
            }
        }

        /// <summary>
        /// Starts the slideshow
        /// </summary>
        public void Start()
        {
            //checks the background worker
            if ( backgroundWorkerSlideShow.IsBusy )
            {
                //Stops the background worker
                Stop();
                //Stop closes the form, so the show is not run again
                return;
            }
            //Runs the background worker with some parameters
            backgroundWorkerSlideShow.RunWorkerAsync( m_ImageFilePaths );
            //Maximizes the window
            WindowState = FormWindowState.Maximized;
            //Hides the windows taskbar
            HandleTaskBar.hideTaskBar();
            //sets the m_Cancel member variable to false
            m_Cancel = false;
        }

        /// <summary>
        /// Stops the slideshow and closes the image
        /// </summary>
        private void Stop()
        {
            //checks the background worker
            if ( backgroundWorkerSlideShow.IsBusy )
            {
                //Cancells the background worker
                backgroundWorkerSlideShow.CancelAsync();
                //changes the window state to normal
                WindowState = FormWindowState.Normal;
                //sets the cancell member variable as true
                m_Cancel = true;
            }
            //shows the window taskbar again
            HandleTaskBar.showTaskBar();
            //closes the slideshow
            Close();
        }

        #region Event Handlers

        /// <summary>
        /// This is the main backgroundworker process that controls the slideshow by a timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorkerSlideShow_DoWork( object sender, DoWorkEventArgs e )
        {
            //Initial a list of strings
            List<string> imagesList = (List<string>)e.Argument;
            //Goes through the list of images by a foreach statement
            foreach ( string strFilePath in imagesList )
            {
                //Checks if the slideshow has been cancelled
                if ( m_Cancel )
                {
                    // Each pass fades the shown picture out, loads the next file, fades it in,
                    // then holds it for PAUSE_TIME. Breaking ends the worker.
                    break;
                }
                //Initial fade mode as Out
                m_CurrentAction = Fade.Out;
                //Runs a timer for the current image
                UpdateTimerEnable( true );
                //Waits for a signal to be finished
                m_FinishEvent.WaitOne();

                //Loads the new image into its own stream first, so the shown image stays intact
                MemoryStream newImageStream = null;
                Image newImage = null;
                try
                {
                    //Reads the new image as a filestream
                    using ( FileStream fileStream = File.Open( strFilePath, FileMode.Open, FileAccess.Read ) )
                    {
                        //initializes a bytes reader for the filestream
                        byte[] imageBytes = new byte[fileStream.Length];
                        //Reads the data of the file
                        fileStream.Read( imageBytes, 0, imageBytes.Length );
                        //creates a memory stream for the current image
                        newImageStream = new MemoryStream( imageBytes );
                    }
                    //Creates a image from the new stream
                    newImage = Image.FromStream( newImageStream );
                }
                catch ( Exception )
                {
                    //Skips a file that can not be read as an image
                    if ( newImageStream != null )
                    {
                        newImageStream.Dispose();
                    }
                    continue;
                }

                lock ( m_ImageLock )
                {
                    //Checks the memmorystream for preventing memory leaking
                    if ( m_ImageStream != null )
                    {
                        //Unloads previous streams and images that has been set the new image inside it
                        m_ImageStream.Dispose();
                        //Clears the former memorystream
                        m_ImageStream = null;
                    }

                    //Checks the current image for the new image
                    if ( m_CurrentImage != null )
                    {
                        //Unloads former image
                        m_CurrentImage.Dispose();
                        //Clears the former image
                        m_CurrentImage = null;
                    }

                    m_ImageStream = newImageStream;
                    m_CurrentImage = newImage;

                    //Gets the location of the image for displaying
                    int locationX = ( ClientSize.Width - m_CurrentImage.Width ) / 2;
                    int locationY = ( ClientSize.Height - m_CurrentImage.Height ) / 2;
                    //Creates a rectangle space for the image to displayed inside it
                    m_DisplayRectangle = new Rectangle( locationX, locationY,
                                                        m_CurrentImage.Width, m_CurrentImage.Height );
                }

                //Changes the fade mode to In for the next image
                m_CurrentAction = Fade.In;
                //Runs a timer for the current image
                UpdateTimerEnable( true );
                //Waits for a signal to be finished
                m_FinishEvent.WaitOne();

                //Waits before the next image(in Milliseconds)
                Thread.Sleep( PAUSE_TIME );
            }
        }

        /// <summary>
        /// This is the timer ticking event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerFade_Tick( object sender, EventArgs e )
        {
            //Checks the current fade mode
            if ( m_CurrentAction == Fade.In && m_Alpha > 0 )
            {
                //subtract 5 to the alpha(until the alpha value reaches to 0)
                m_Alpha -= 5;
            }
            else if ( m_CurrentAction == Fade.Out && m_Alpha < 255 )
            {
                //adds 5 to the alpha(until the alpha value reaches to 255)
                m_Alpha += 5;
            }

            //Checks the alpha value if it has reached the limitation
            if ( m_Alpha <= 0 || m_Alpha >= 255 )
            {
                //sets the signal
                m_FinishEvent.Set();

                //Stops the timer
                timerFade.Enabled = false;
            }

            //Enables the OnPaint event
            Invalidate();
        }

        /// <summary>
        /// This update the timer event
        /// </summary>
        /// <param name="enabled"></param>
        private void UpdateTimerEnable( bool enabled )
        {
            //Checks if the invoke needs to be called
            if ( InvokeRequired )
            {
                //Calls the invoke function to the main thread
                UpdateTimerEnableCallback del = new UpdateTimerEnableCallback( UpdateTimerEnable );
                // Invoke waits for the UI thread, so the timer is already running before the
                // worker reaches WaitOne.
                Invoke( del, enabled );
            }
            else
            {
                //Updates the enabled state
                timerFade.Enabled = enabled;
            }
        }

        /// <summary>
        /// This is the drag drop event for drag drop operation of folders and files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_DragDrop( object sender, DragEventArgs e )
        {
            //checks if the dropped data is File
            if ( !e.Data.GetDataPresent( DataFormats.FileDrop ) )
            {
                // Only file drops are handled. Other data leaves the current list untouched.
                return;
            }
            //Checks the files which have dropped
            string[] files = (string[])e.Data.GetData( DataFormats.FileDrop );

            //Sets m_ImageFilePaths to new
            m_ImageFilePaths.Clear();

            //Initiates this variable for recognizing the Image type
            string strExtension = "";
            //Gets the encoders List as an Imageencoder
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            //Goes through the encoders List
            foreach ( ImageCodecInfo encoder in encoders )
            {
                //Adds the supported extensions to strExtension
                strExtension += encoder.FilenameExtension + ";";
            }

            //Goes through the list of Files
            foreach ( string file in files )
            {
                // Only extensions with a GDI+ encoder are accepted, matched case-insensitively as
                // a substring of the joined list. Names with no extension, such as most folders,
                // are skipped. A drop replaces the whole list, and if nothing matches the show is
                // not started.
                string fileExtension = Path.GetExtension( file );
                //Checks the extension of dropped files
                if ( fileExtension.Length > 0 &&
                     !( strExtension.ToUpper().IndexOf( fileExtension.ToUpper() ) < 0 ) )
                {
                    //inserts the image file to the m_ImageFilePaths
                    m_ImageFilePaths.Add( file );
                }
            }
            //Checks how many images has been dropped
            if ( m_ImageFilePaths.Count > 0 )
            {
                //Runs the slideshow
                Start();
            }
        }

        /// <summary>
        /// This is the drag over event for drag drop operation of folders and files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_DragOver( object sender, DragEventArgs e )
        {
            //checks if the dragged data is File
            if ( !e.Data.GetDataPresent( DataFormats.FileDrop ) )
            {
                //Disables the drag&drop operation
                e.Effect = DragDropEffects.None;
            }
            else
                //Enables the drag&drop operation
                e.Effect = DragDropEffects.Link;
        }

        #endregion
    }
}
