/*
 * Declares the program's main window as a Windows Forms form, holding its menus, toolbar buttons,
 * status bar, dock panel, timers, print objects and dialogs as fields. Alongside the controls it
 * keeps public EventHandler fields and shared data objects that other classes can read, assign or
 * invoke directly. Most controls are private, but the progress bar, status labels, navigation
 * buttons, layer and quality menu items, and the tool and status strips are public or internal, so
 * code outside the form can change them. A Win32 bitmap loader is exposed as a static method, and
 * the Dispose override releases the component container before the base form tears down.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

using Bradavan;



using WeifenLuo.WinFormsUI.Docking;

using System.IO.IsolatedStorage;
using System.Media;
using System.Xml.Serialization;
using Common;

namespace Bradavan
{
    public partial class mainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Private compile-time constant of zero; being const, its value is copied into each place
        /// that uses it when compiling.
        /// </summary>
        private const int BASIC_VALUE = 0;


        /// <summary>
        /// Separators only split groups of menu or toolbar items visually and carry no behaviour of
        /// their own.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem printSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMenu;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;        
        /// <summary>
        /// Modal pickers: ShowDialog blocks until the user closes the dialog, and only a
        /// DialogResult.OK result means a file or folder was actually chosen.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// The go, pause, resume and stop buttons parallel the start, pause, resume and stop menu
        /// items declared below, so any enabled or checked state set on one group has to be
        /// mirrored on the other to keep the toolbar and menu consistent.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbGo;        
        private System.Windows.Forms.ToolStripButton tsbPause;
        private System.Windows.Forms.ToolStripButton tsbResume;
        private System.Windows.Forms.ToolStripButton tsbStop;        
        private System.Windows.Forms.ToolStripButton tsPrint;
        private System.Windows.Forms.ToolStripMenuItem elaborationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;


        /// <summary>
        /// Public so code outside the form can write progress and status text; like every WinForms
        /// control, they may only be touched on the thread that created them, so work running on
        /// another thread has to marshal through Invoke or BeginInvoke.
        /// </summary>
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;        
        /// <summary>
        /// Dock panel from the WeifenLuo docking library, which hosts dockable and tabbed content
        /// windows inside the form.
        /// </summary>
        private WeifenLuo.WinFormsUI.Docking.DockPanel BasicDockPanel;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem alphaImagerFileToolStripMenuItem;
        private ToolStripMenuItem alphaImagerPatternFileToolStripMenuItem;
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread through the message loop, so its handler
        /// can update controls directly, but a slow handler freezes the window until it returns.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ToolStripButton tsbHome;
        private ToolStripSeparator toolStripSeparator14;
        /// <summary>
        /// Back and forward buttons are public so navigation code outside the form can enable or
        /// disable them as history changes.
        /// </summary>
        public ToolStripButton tsbBack;
        public ToolStripButton tsbForward;
        private ToolStripSeparator toolStripSeparator17;
        /// <summary>
        /// Calling Print raises PrintPage once per page; the handler must set HasMorePages to true
        /// to get another page, otherwise printing stops after the current one.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// The menu strip is internal, visible only inside this assembly, while the toolbar and
        /// status strip are public to any caller.
        /// </summary>
        internal MenuStrip menuStrip;
        public ToolStrip toolStrip;
        public StatusStrip statusStrip;
        private ToolStripButton tsbAddFolder;
        private ToolStripButton tsbAddFiles;
        private ToolStripSplitButton tsbSlideShow;
        private ToolStripButton tsbFolderOutput;
        private ToolStripButton tsbFormat;
        private ToolStripButton tsbRemane;
        private ToolStripButton tsbResize;
        private ToolStripMenuItem addPhotosFromFileToolStripMenuItem;
        private ToolStripMenuItem addPhotosFromFolderToolStripMenuItem;
        private ToolStripMenuItem folderOutputToolStripMenuItem;
        private ToolStripMenuItem formatToolStripMenuItem;
        private ToolStripMenuItem renameToolStripMenuItem;
        private ToolStripMenuItem resizeToolStripMenuItem;
        private ToolStripMenuItem cropToolStripMenuItem;
        private ToolStripMenuItem fillToolStripMenuItem;
        private ToolStripMenuItem magicEraserToolStripMenuItem;
        private ToolStripMenuItem redEyeRemovalToolStripMenuItem;
        private ToolStripMenuItem slideShowToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem removeProceededToolStripMenuItem;
        private ToolStripMenuItem removeAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem framesToolStripMenuItem1;
        private ToolStripMenuItem combinationsToolStripMenuItem;
        private ToolStripMenuItem masksToolStripMenuItem;
        private ToolStripMenuItem clipartsToolStripMenuItem1;
        private ToolStripMenuItem shapesToolStripMenuItem;
        private ToolStripMenuItem starsToolStripMenuItem;
        private ToolStripMenuItem newLayerToolStripMenuItem;
        private ToolStripMenuItem textToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem homeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem imageQualityToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem zoomInToolStripMenuItem;
        private ToolStripMenuItem zoomOutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem actualSizeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem texturesToolStripMenuItem;
        private ToolStripMenuItem filtersToolStripMenuItem;
        private ToolStripMenuItem adjustmentToolStripMenuItem;
        private ToolStripMenuItem textToolStripMenuItem1;
        private ToolStripMenuItem graphicsToolStripMenuItem;
        private ToolStripMenuItem framesToolStripMenuItem;
        private ToolStripMenuItem fabricsToolStripMenuItem;
        private ToolStripMenuItem generalToolStripMenuItem;
        private ToolStripMenuItem materialsToolStripMenuItem;
        private ToolStripMenuItem patternsToolStripMenuItem;
        private ToolStripMenuItem shapesToolStripMenuItem1;
        private ToolStripMenuItem tilesToolStripMenuItem;
        private ToolStripMenuItem texturesToolStripMenuItem1;
        private ToolStripMenuItem imageToolStripMenuItem;
        private ToolStripMenuItem stylizeToolStripMenuItem;
        private ToolStripMenuItem distortToolStripMenuItem;
        private ToolStripMenuItem artisticToolStripMenuItem;
        private ToolStripMenuItem noiseToolStripMenuItem;
        private ToolStripMenuItem transformToolStripMenuItem;
        private ToolStripMenuItem customToolStripMenuItem;
        private ToolStripMenuItem colorToolStripMenuItem;
        private ToolStripMenuItem sharpnessAndSoftnessToolStripMenuItem;
        private ToolStripMenuItem blurToolStripMenuItem;
        private ToolStripMenuItem lightAdjustmentsToolStripMenuItem;
        private ToolStripMenuItem extractColorChannelsToolStripMenuItem;
        private ToolStripMenuItem replaceColorChannelsToolStripMenuItem;
        private ToolStripMenuItem imageOverlayToolStripMenuItem;
        private ToolStripMenuItem clipartsToolStripMenuItem;
        private ToolStripMenuItem basicShapesAndImageMaskToolStripMenuItem;
        private ToolStripMenuItem starsAndBannersToolStripMenuItem;
        private ToolStripMenuItem signsAndTitlesToolStripMenuItem;
        private ToolStripMenuItem imageFrameToolStripMenuItem;
        private ToolStripMenuItem innerFrameToolStripMenuItem;
        private ToolStripMenuItem polaroidFrameToolStripMenuItem;
        private ToolStripMenuItem addBordersToolStripMenuItem;
        private ToolStripMenuItem frameBorderToolStripMenuItem;
        private ToolStripMenuItem framesMaskToolStripMenuItem;
        private ToolStripMenuItem artisticCombinationsToolStripMenuItem;
        private ToolStripMenuItem colorCountToolStripMenuItem;
        private ToolStripMenuItem playToolStripMenuItem;
        private ToolStripMenuItem setupToolStripMenuItem;
        private ToolStripMenuItem setWallpaperToolStripMenuItem;
        private ToolStripMenuItem setAsWallpaperToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem strechedToolStripMenuItem;
        private ToolStripMenuItem centerToolStripMenuItem;
        private ToolStripMenuItem tileToolStripMenuItem;
        private ToolStripMenuItem helpTopicsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem coToolStripMenuItem;
        private ToolStripMenuItem onlineSupportToolStripMenuItem;
        private ToolStripMenuItem downloadFreeContentsToolStripMenuItem;
        private ToolStripMenuItem histogramToolStripMenuItem;
        /// <summary>
        /// Public menu item that shows an animated loading circle, so code outside the form can
        /// start or stop the animation while work runs.
        /// </summary>
        public MRG.Controls.UI.LoadingCircleToolStripMenuItem loadingCircleToolStripMenuItem;
        private ToolStripMenuItem windowsToolStripMenuItem;
        private ToolStripMenuItem cascadeToolStripMenuItem;
        private ToolStripMenuItem tileVirticalToolStripMenuItem;
        private ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private ToolStripMenuItem restoreDefaultsToolStripMenuItem;
        public ToolStripMenuItem viewerToolStripMenuItem;
        public ToolStripMenuItem layerManagerToolStripMenuItem;
        public ToolStripMenuItem compareToolStripMenuItem;
        public ToolStripMenuItem nextToolStripMenuItem;
        public ToolStripMenuItem backToolStripMenuItem;
        private ToolStripMenuItem playToolStripMenuItem1;
        private ToolStripMenuItem setupToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        /// <summary>
        /// Layer commands are public so layer-handling code outside the form can enable or disable
        /// them to match the current layer count.
        /// </summary>
        public ToolStripMenuItem duplicateLayerToolStripMenuItem;
        public ToolStripMenuItem deleteLayerToolStripMenuItem;
        public ToolStripMenuItem deleteAllLayersToolStripMenuItem;
        private ToolStripMenuItem closeAllToolStripMenuItem;
        private ToolStripMenuItem cartoonsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem orderingInformationToolStripMenuItem;
        private ToolStripMenuItem revertToolStripMenuItem;
        private ToolStripMenuItem bordersToolStripMenuItem;
        private ToolStripMenuItem cartoonsToolStripMenuItem1;
        public ToolStripMenuItem homePanelToolStripMenuItem;
        /// <summary>
        /// Second UI-thread timer; its Tick also runs on the message loop, so it cannot overlap
        /// with timer1's handler.
        /// </summary>
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// Public quality and size items, so code outside the form can read or set which option is
        /// checked.
        /// </summary>
        public ToolStripMenuItem lowToolStripMenuItem;
        public ToolStripMenuItem mediumToolStripMenuItem;
        public ToolStripMenuItem highToolStripMenuItem;
        public ToolStripMenuItem realSizeToolStripMenuItem;
        private ToolStripMenuItem frequentlyAskQuestionToolStripMenuItem;
        private ToolStripMenuItem licenseAgreementToolStripMenuItem;
        private ToolStripMenuItem homePageToolStripMenuItem;
        /// <summary>
        /// ShowDialog throws an ArgumentException if Document, PageSettings and PrinterSettings are
        /// all null, so one of them must be assigned before the dialog opens.
        /// </summary>
        private PageSetupDialog pageSetupDialog1;
        /// <summary>
        /// Public select and deselect items, so code outside the form can enable or disable them to
        /// match the current selection state.
        /// </summary>
        public ToolStripMenuItem selectToolStripMenuItem;
        public ToolStripMenuItem deselectToolStripMenuItem;

        CFile cf;
        /// <summary>
        /// Plain public fields rather than events: any holder of a reference to the form can
        /// overwrite or invoke them, and invoking one while it is null throws a
        /// NullReferenceException, so callers need a null check or ?.Invoke.
        /// </summary>
        public EventHandler mouseenter_delegate;
        private SingleLayer BasicLayer;
        public EventHandler workfinished_delegate;
        public EventHandler workfinishedall_delegate;
        public EventHandler expandimage_delegate;

        CImage.TextOverlay txtOvl;

        /// <summary>
        /// Same public-field pattern as the other callbacks: an assignment replaces any earlier
        /// handler unless it is combined with +=.
        /// </summary>
        public EventHandler LayerClick_delegate;
        public EventHandler viewChecked_delegate;

        public ImagesData pd;
        public AlphaImagerData ad;

        /// <summary>
        /// Win32 LoadBitmap loads a bitmap resource from the module whose instance handle is given;
        /// passing the resource identifier as an int lets an integer resource ID stand in for a
        /// name. It returns an HBITMAP, or IntPtr.Zero on failure, and the caller owns the handle
        /// and must free it with DeleteObject, since the garbage collector does not track it.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "LoadBitmap")]
        public static extern IntPtr LoadBitmap(IntPtr hInstance, int lpBitmapName);
        
        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose and false when
        /// called from a finalizer, where other managed objects may already be gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the explicit Dispose path, and only if the
            // container exists.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component added to it, such as timers and
                // dialogs, stopping timers that could otherwise keep firing.
                components.Dispose();
            }
            // Runs on both paths and last, so the base form can release its window handle and
            // child controls after this class's own resources are freed.
            base.Dispose(disposing);
        }

    }
}
