/*
 * Holds the program's shared settings as static fields of CommonVariables, so any code can read or
 * change them without passing objects around. Three kinds of state live here: one eagerly built
 * instance of each tool form and panel, docking, view and export options, and, for most image
 * operations, an enable flag beside its parameter fields with a default value. The static
 * initializers run before the first use of any static field, so touching even a single flag
 * constructs every form, panel and list declared here. A constructor that throws at that point
 * surfaces as a TypeInitializationException for the whole class. There are no methods; each field
 * is one shared copy with no locking, and a value written by one caller is what every later reader
 * sees.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using Common;

using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan
{
    partial class CommonVariables
    {
        /// <summary>
        /// An int counter starting at 0; in unchecked arithmetic, adding past int.MaxValue wraps to
        /// a negative number.
        /// </summary>
        public static int BradavanOpenedTimes = 0;
        public static bool BradavanClosed = false;

        public static bool EnableDisableControls = false;
        /// <summary>
        /// The four name lists start empty and are shared instances, so adding to one from any
        /// caller changes what every other reader sees; the field itself can also be reassigned to
        /// a different list.
        /// </summary>
        public static List<string> lstFunctions = new List<string>();
        public static List<string> lstClipartFunctions = new List<string>();
        public static List<string> lstWatermarkFunctions = new List<string>();
        public static List<string> lstFrameFunctions = new List<string>();

        /// <summary>
        /// A float factor starting at 1.0F; ImageAdjuster further down is a separate int field
        /// starting at 0, so changing one does not change the other.
        /// </summary>
        public static float adjuster = 1.0F;

        /// <summary>
        /// Each form is built by its initializer while the type initializes, in the order written.
        /// A form constructor that reads a field of CommonVariables declared later in this file
        /// sees that field's default (null, 0 or false), not its initializer value, because that
        /// initializer has not run yet.
        /// </summary>
        public static frmLayersAndImages layersAndImagesForm = new frmLayersAndImages();
        public static frmViewer viewerForm = new frmViewer();
        public static frmDestinationFormats destinationFormatsForm = new frmDestinationFormats();
        public static frmFileResize fileResizeForm = new frmFileResize();
        public static frmFileRename fileRenameForm = new frmFileRename();

        public static frmTextOverlay textoverlayForm = new frmTextOverlay();
        public static frmImageOverlay imageoverlayForm = new frmImageOverlay();
        public static frmSharpnessSoftness SharpnessSoftnessForm = new frmSharpnessSoftness();
        public static frmBlur BlurForm = new frmBlur();
        
        public static frmColors colorsForm = new frmColors();
        public static frmExtractColors extractColorsForm = new frmExtractColors();
        public static frmReplaceColors replaceColorsForm = new frmReplaceColors();
        public static frmImageEffects imageEffectsForm = new frmImageEffects();
        public static frmStylize stylizeForm = new frmStylize();
        public static frmDistort distortForm = new frmDistort();
        public static frmArtistic artisticForm = new frmArtistic();
        public static frmNoise noiseForm = new frmNoise();
        public static frmTransform transformForm = new frmTransform();
        public static frmCustom customForm = new frmCustom();
        public static frmPolaroidFrame polaroidFrameForm = new frmPolaroidFrame();
        public static frmBorderFrame borderFrameForm = new frmBorderFrame();
        public static frmInnerFrame innerFrameForm = new frmInnerFrame();
        public static frmFrames framesFrom = new frmFrames();
        public static frmFramesCombinations framesCombinationsFrom = new frmFramesCombinations();
        public static frmFramesMasks framesMasksFrom = new frmFramesMasks();
        public static frmFramesBorders framesBordersFrom = new frmFramesBorders();
        
        public static frmCliparts clipartsForm = new frmCliparts();
        public static frmClipartsCartoons clipartsCartoonsForm = new frmClipartsCartoons();
        public static frmClipartsShapes clipartsShapesForm = new frmClipartsShapes();
        public static frmClipartsSigns clipartsSignsForm = new frmClipartsSigns();
        public static frmClipartsStars clipartsStarsForm = new frmClipartsStars();

        public static frmTextureEffects textureEffectsForm = new frmTextureEffects();
        public static frmFabric fabricForm = new frmFabric();
        public static frmTiles tilesForm = new frmTiles();
        public static frmMaterials materialsForm = new frmMaterials();
        public static frmShapes shapesForm = new frmShapes();
        public static frmPattern patternForm = new frmPattern();
        public static frmGeneral generalForm = new frmGeneral();

        public static frmWebpages webpageForm = new frmWebpages();

        public static frmLightVideo lightvideoForm = new frmLightVideo();

        /// <summary>
        /// The leading underscore is there because a C# identifier cannot begin with a digit.
        /// </summary>
        public static frm3DBox _3DBoxForm = new frm3DBox();
        
        public static frmAddImage addImageForm = new frmAddImage();

        /// <summary>
        /// Panels are created eagerly like the forms above. SetupPanelForm is typed EditPanel, so
        /// its name does not match its type.
        /// </summary>
        public static LeftPanel leftPanelForm = new LeftPanel();
        public static FiltersEffectsPanel filtersEffectsPanelForm = new FiltersEffectsPanel();
        public static FramesPanel framesPanelForm = new FramesPanel();
        public static ImagesPanel imagesPanelForm = new ImagesPanel();
        public static AdjustPanel AdjustPanelForm = new AdjustPanel();
        public static EditPanel SetupPanelForm = new EditPanel();
        public static TextureScreenPanel textureScreenPanelForm = new TextureScreenPanel();

        /// <summary>
        /// Declared without an access modifier, so it is private to CommonVariables and only
        /// members of this class can read or set it.
        /// </summary>
        static bool Display = false;

        /// <summary>
        /// Starts true, unlike most flags in this class, which start false.
        /// </summary>
        public static bool ViewBasicLayer = true;

        /// <summary>
        /// Eleven distinct numbers from 1 to 11. They are static fields, not const, so they cannot
        /// be used as case labels in a switch and any code can overwrite them; comparing against
        /// the field rather than the literal keeps a changed value matching.
        /// </summary>
        public static int WATERMARK_VALUE = 1, FRAMES_VALUE = 2, CLIPARTS_VALUE = 3,
                   TEXT_VALUE = 4, COMBINATIONS_VALUE = 5, MASKS_VALUE = 6, BORDERS_VALUE = 7,
                   SHAPES_VALUE = 8, STARS_VALUE = 9, SIGNS_VALUE = 10, CARTOONS_VALUE = 11;
        public static int ImageAdjuster = 0;

        /// <summary>
        /// -1 is never a valid index into a List or ArrayList, so callers must check for it before
        /// indexing; indexing with it throws ArgumentOutOfRangeException.
        /// </summary>
        public static int LayerIndex = -1;
        /// <summary>
        /// Also starts at -1, a value none of the *_VALUE numbers above (1 to 11) takes.
        /// </summary>
        public static int ValueSelected = -1;

        /// <summary>
        /// An untyped ArrayList accepts any object, so each item must be cast back to its real type
        /// when read, and a wrong cast fails only at run time with InvalidCastException.
        /// </summary>
        public static ArrayList arlLayers = new ArrayList();

        /// <summary>
        /// DockState is the DockPanelSuite enum; these fields only record a value, and assigning
        /// one has no side effect, so no window moves until other code applies it.
        /// </summary>
        public static DockState dksFileresize = DockState.DockLeftAutoHide;
        public static DockState dksViewer = DockState.DockRightAutoHide;
        public static DockState dksDestinationFiles = DockState.DockLeftAutoHide;


        public static DockState dksTextOverlay = DockState.DockLeftAutoHide;
        public static DockState dksImageOverlay = DockState.DockLeftAutoHide;
        public static DockState dksColors = DockState.DockLeftAutoHide;

        public static DockState dksEffects = DockState.DockLeftAutoHide;
        public static DockState dksFilters = DockState.DockLeftAutoHide;
        public static DockState dksFrames = DockState.DockLeftAutoHide;

        public static DockState dksCliparts = DockState.DockLeftAutoHide;

        public static DockState dksWebpages = DockState.DockLeftAutoHide;

        /// <summary>
        /// The 10 is the initial capacity, not a limit: the list starts empty (Count 0) and grows
        /// past 10 items when more are added.
        /// </summary>
        public static List<TransDialog> lstCurrentScreens = new List<TransDialog>(10);
        public static bool BackForward = false;
        /// <summary>
        /// Starts at 0, which is a valid index into lstCurrentScreens only once that list holds at
        /// least one item.
        /// </summary>
        public static int CurrentFormIndex = 0;
        public static DockState lastDockState = DockState.DockLeft;
        /// <summary>
        /// Created eagerly, so it is non-null once the type has initialized; it is a fresh
        /// TransDialog, not one of the items in lstCurrentScreens.
        /// </summary>
        public static TransDialog lastForm = new TransDialog();

        
        public static bool HtmlEnabled = false;
        /// <summary>
        /// Size is a struct, so reading this field gives a copy of 428 by 70; changing the copy
        /// leaves the field alone, while CommonVariables.UimageSize.Width = 500 changes the field
        /// itself.
        /// </summary>
        public static Size UimageSize = new Size(428, 70);

        /// <summary>
        /// A verbatim string, so both forward slashes are kept as written; the path is relative, so
        /// file APIs resolve it against the process's current directory.
        /// </summary>
        public static String ThumbsPath = @"Thumbnails//";
        /// <summary>
        /// 160 by 120 is a 4:3 ratio (160 / 120 = 1.333), the same ratio as AbsoluteDimValue's 800
        /// by 600 below.
        /// </summary>
        public static Size Thumbsize = new Size(160, 120);
        
        /// <summary>
        /// Four default names held as plain strings; the extension is stored without a leading dot.
        /// </summary>
        public static string lastok_pages = "Pages", lastok_thumbnails = "Thumbnails", lastok_image = "Images", lastok_extension = "htm";

        public static bool StretchImage = false;
        public static bool HeaderEnable = false, FooterEnable = false, HeaderImageEnable = false, FooterImageEnable = false;
        public static string Header = "", Footer = "";
        /// <summary>
        /// Image objects hold unmanaged GDI+ resources; assigning a new image here does not dispose
        /// the old one, and the static reference keeps the current image alive for the life of the
        /// process unless replaced.
        /// </summary>
        public static Image HeaderImage = null, FooterImage = null;
        public static string HeaderImageText = "", FooterImageText = "";
        
        /// <summary>
        /// Color.Transparent has an alpha of 0, so this default is fully see-through.
        /// </summary>
        public static Color BackColor = Color.Transparent;

        public static bool CompressPdfFiles = false;
        public static bool XlsNativeFormat = false;
        public static int Align = 0;

        /// <summary>
        /// Both fonts start null, so reading Size or Name from either before it is assigned throws
        /// NullReferenceException.
        /// </summary>
        public static Font HeaderTextFont = null;
        public static Font FooterTextFont = null;

        /// <summary>
        /// Inside this class the simple name DateTime binds to this bool field before the System
        /// type, so code here that needs the type must write System.DateTime in full.
        /// </summary>
        public static bool userName = false, DateTime = false, Number = false;

        /// <summary>
        /// Seven independent flags; nothing here keeps them mutually exclusive, so several can be
        /// true at once.
        /// </summary>
        public static bool ViewFile = false;
        public static bool ViewPdfFile = false;
        public static bool ViewHtmlFile = false;
        public static bool ViewMhtFile = false;
        public static bool ViewXlsFile = false;
        public static bool ViewRtfFile = false;
        public static bool ViewTextFile = false;

        public static String tag = "";

        public static bool saferesize = false, ResizeEnable = false;
        /// <summary>
        /// Size is a struct copied on read, as with UimageSize; MaxDimValue and PercentDimValue are
        /// separate ints, so setting one does not adjust the others.
        /// </summary>
        public static Size AbsoluteDimValue = new Size(800, 600);
        public static int PercentDimValue = 100;
        public static int MaxDimValue = 1024;
        public static int IconWidth = 1, IconHeight = 1, JPGValue = 95, ColorCount = 32;

        /// <summary>
        /// Shared, mutable lists that start empty; every caller works on the same instance.
        /// </summary>
        public static List<TextOverlayLayer> lstTextOverlayLayer = new List<TextOverlayLayer>();
        public static List<WatermarkLayer> lstWatermarkLayer = new List<WatermarkLayer>();
        
        public static String userDefinedCaption = "";
        
        /// <summary>
        /// Starts null; code drawing or copying it has to check first.
        /// </summary>
        public static Image userDefinedimage = null;
        
        
        public static bool invertenable = false;
        public static bool grayscaleenable = false;

        /// <summary>
        /// From here on each effect is an enable flag with its parameter fields on the same line.
        /// Flag and values are separate fields, so clearing the flag leaves the last values in
        /// place. The value types differ (double, int, float), so code writing them must convert to
        /// the matching type, e.g. a float slider value needs a cast before it fits redvalue.
        /// </summary>
        public static bool brightnessenable = false;        public static double brightnessvalue = 0;
        public static bool contrastenable = false;          public static double contrastvalue = 1.0;
        public static bool redenable = false;               public static int redvalue = 0;
        public static bool greenenable = false;             public static int greenvalue = 0;
        public static bool blueenable = false;              public static int bluevalue = 0;
        public static bool hueenable = false;               public static float huevalue = 0f;
        public static bool gammaenable = false;             public static float gammavalue = 1.0f;
        public static bool saturationenable = false;        public static double saturationvalue = 0;

        public static bool sepiaEnable = false;

        /// <summary>
        /// Nineteen separate extract flags, one per channel of RGB, HSL, YUV, YIQ and XYZ plus the
        /// four of CMYK (3 × 5 + 4 = 19); each is its own bool, so several channels can be enabled
        /// at once.
        /// </summary>
        public static bool extractRedEnable = false, extractGreenEnable = false, extractBlueEnable = false,
                           extractHSL_HEnable = false, extractHSL_SEnable = false, extractHSL_LEnable = false,
                           extractYUV_YEnable = false, extractYUV_UEnable = false, extractYUV_VEnable = false,
                           extractYIQ_YEnable = false, extractYIQ_IEnable = false, extractYIQ_QEnable = false,
                           extractXYZ_XEnable = false, extractXYZ_YEnable = false, extractXYZ_ZEnable = false,
                           extractCMYK_CEnable = false, extractCMYK_MEnable = false, extractCMYK_YEnable = false, extractCMYK_KEnable = false;

        public static bool rotateColorsEnable = false;        public static double rotateColorsValue = 2;
        public static bool cyanEnable = false;                public static double cyanValue = 255;
        public static bool magentaEnable = false;             public static double magentaValue = 255;
        public static bool yellowEnable = false;              public static double yellowValue = 255;
                
        public static bool replaceRedEnable = false;          
        public static bool replaceGreenEnable = false;
        public static bool replaceBlueEnable = false;

        /// <summary>
        /// Starts null; holding a Bitmap in a static field keeps it alive until the field is
        /// replaced, and replacing it does not dispose the previous one.
        /// </summary>
        public static Bitmap replacedImage = null;
        /// <summary>
        /// Color.White is opaque (alpha 255), unlike the transparent colour defaults elsewhere in
        /// this class.
        /// </summary>
        public static bool backgroundEnable = false;          public static Color backgroundColor = Color.White;

        public static bool flipEnable = false;                public static int flipValue = 0;
        public static bool rotateEnable = false;              public static float rotateValue = 10.0f;
        
        public static bool reproduceEnabled = false;          public static int reproduceWidth = 2;       public static int reproduceHeight = 2;
        /// <summary>
        /// swirlAlgorithm is a bool, so it can select between only two choices; swirlValue is the
        /// float amount.
        /// </summary>
        public static bool swirlEnable = false;               public static bool swirlAlgorithm = false;  public static float swirlValue = 0.01f;
        public static bool sphereEnable = false;              public static bool sphereValue = false;
        /// <summary>
        /// timeWrapValue is a byte, so it holds only 0 to 255; assigning an int needs an explicit
        /// cast, which in unchecked code keeps the low 8 bits (300 becomes 44). Its capital W
        /// differs from timewrapEnable, and C# names are case-sensitive.
        /// </summary>
        public static bool timewrapEnable = false;            public static bool timewrapAlgorithm = false; public static byte timeWrapValue = 12;
        public static bool moireEnable = false;               public static double moireValue = 0.015;
        public static bool JitterEnable = false;              public static int jitterValue = 0;
        /// <summary>
        /// waterValue is a short (-32768 to 32767); an unchecked cast from a larger int wraps, e.g.
        /// 40000 becomes -25536.
        /// </summary>
        public static bool waterEnable = false;               public static bool waterAlgorithm = false; public static short waterValue = 10;
        public static bool waterDropsEnable = false;          public static int waterDropsResize = 100;   public static int waterDropsBrightness = 0;   public static int waterDropsContrast = 0;

        /// <summary>
        /// Colour and grayscale noise keep separate values and flags, both valued 140 by default,
        /// so each can be tuned without affecting the other.
        /// </summary>
        public static int defaultColorNoiseValue = 140;
        public static bool defaultColorNoise = false;

        public static int defaultGrayscaleNoiseValue = 140;
        public static bool defaultGrayscaleNoise = false;

        /// <summary>
        /// The Perlin groups share one layout: an enable flag, a size or repeat count, and two
        /// float levels; marble, clouds, labyrinth, textile and rusty default to 0.7 and 0.3, wood
        /// to 0.7 and 0.4.
        /// </summary>
        public static bool perlinMarbleTextureEnable = false; public static float perlinMarbleTextureWidth = 96f, perlinMarbleTextureHeight = 48f;
                                                              public static float perlinMarblePreservelLevel = 0.7f, perlinMarbleFilterLevel = .3f;

        /// <summary>
        /// A double initialized from the float literal 4f; the implicit widening is exact, so it
        /// holds 4.0.
        /// </summary>
        public static bool perlinWoodTextureEnable = false; public static double perlinWoodTextureValue = 4f;
                                                            public static float perlinWoodTexturePreservelLevel = 0.7f, perlinWoodTextureFilterLevel = .4f;

        public static bool perlinCloudsEnable = false; public static int perlinCloudsTimes = 1;
                                                       public static float perlinCloudsPreservelLevel = 0.7f, perlinCloudsFilterLevel = .3f;

        public static bool perlinLabyrianthEnable = false; public static int perlinLabyrianthTimes = 1;
                                                           public static float perlinLabyrianthPreservelLevel = 0.7f, perlinLabyrianthFilterLevel = .3f;

        public static bool perlinTextileEnable = false; public static int perlinTextileTimes = 1;
                                                        public static float perlinTextilePreservelLevel = 0.7f, perlinTextileFilterLevel = .3f;

        public static bool perlinDirtyEnable = false; public static int perlinDirtyTimes = 1;

        public static bool perlinRustyEnable = false; public static int perlinRustyTimes = 1;
                                                      public static float perlinRustyPreservelLevel = 0.7f, perlinRustyFilterLevel = .3f;

        public static bool OilPainting = false;
        public static int OilPaintingValue = 1;

        /// <summary>
        /// pixelateValue is a bool, while the pixel block size lives in the two ints on the next
        /// line.
        /// </summary>
        public static bool pixelateEnable = false;            public static bool pixelateValue = false;
        public static int PixelHeight = 2;                    public static int PixelWidth = 2;

        public static bool skewEnabled = false;               
        public static int SkewX = 2;
        public static int SkewY = 2;

        public static bool RoundedEnabled = false;
        public static float RoundedValue = 10f;
        
        public static bool BoxEnabled = false;
        public static bool TopSolidEnable = false, SideSolidEnable = false;
        public static int boxDepth = 25;
        
        /// <summary>
        /// All six box colours start as Color.Transparent (alpha 0) until assigned.
        /// </summary>
        public static Color TopSolidColor = Color.Transparent;
		public static Color SideSolidColor = Color.Transparent;
        public static Color TopGradientColor1 = Color.Transparent;
		public static Color TopGradientColor2 = Color.Transparent;
        public static Color SideGradientColor1 = Color.Transparent;
		public static Color SideGradientColor2 = Color.Transparent;
        
        /// <summary>
        /// Start null; topColorEnable and sideColorEnable are separate flags, so a flag can be true
        /// while its image is still null.
        /// </summary>
        public static Image topImage = null;
        public static Image sideImage = null;
        public static bool topColorEnable = false;
		public static bool sideColorEnable = false;

        public static bool FishEnabled = false;
        public static float fishValue = 2f;

        public static bool FloorEnabled = false;
        public static float FloorAlphaStart = 120f;

        
        public static bool DropShadowEnabled = false;
        

        public static bool PFrameEnabled = false;
        public static bool PFrameDropShadow = false;
        public static String PFrameCaption = "";
        public static Color PFrameCaptionColor = Color.MediumTurquoise;
        public static Color PFrameBorderColor = Color.Red;
        /// <summary>
        /// PFrameBorderWidth starts at 0.02f and FrameBorderWidth at 2.0f, a factor of 100 apart.
        /// </summary>
        public static float PFrameBorderWidth = 0.02f;
        
        public static bool FrameBorderEnabled = false;
        public static Color FrameBorderColor = Color.Red;
        public static float FrameBorderWidth = 2.0f;
        
        public static bool CustomFilterEnable = false;
        /// <summary>
        /// Nine entries, one per cell of a CustomFilterBlock by CustomFilterBlock grid (3 × 3 = 9);
        /// the divisor 9 equals the sum of the entries (nine ones) and the bias is 0. Changing the
        /// block size or the kernel without updating the others breaks these relations. The array
        /// is shared and mutable, so writing an element changes it for every reader.
        /// </summary>
        public static int[] CustomFilterKernel = new int[] { 1,1,1, 1,1,1, 1,1,1 };
        public static int CustomFilterBlock = 3;
        public static int CustomFilterDivisor = 9;
        public static int CustomFilterBais = 0;

        public static bool moveenable = false;                public static int xMove = 0;            public static int yMove = 0;
        public static bool SmoothEnable = false;              public static int SmoothValue = 1;
        
        public static bool gradientEnable = false;            public static int gradientValue = 25;
        /// <summary>
        /// gradientSides and MotionBlurDirection below hold enum values; since enums accept any
        /// cast integer, a value outside the named members can still be stored.
        /// </summary>
        public static GradientSides gradientSides = GradientSides.Left;
        
        public static bool GaussianBlurEnable = false;        public static int GaussianBlurValue = 1;
        public static bool RadialBlurEnable = false;          public static int RadialBlurAngle = 15;
        public static bool ZoomBlurEnable = false;            public static int ZoomBlurLength = 2;
        public static bool BoxBlurEnable = false;             public static int BoxBlurValue = 5;
        public static bool MotionBlurEnable = false;          public static int MotionBlurValue = 20;
        
        public static DIRECT_SYS MotionBlurDirection = DIRECT_SYS.DIRECT_LEFT;
        
        public static bool MeanRemovalEnable = false;         public static int MeanRemovalValue = 1;
        public static bool SharpenEnable = false;             public static int SharpenValue = 1;
        public static bool EmbossEnable = false;              public static int EmbossValue = 2;

        public static bool LensFlareEnable = false;           public static int LensFlareX = 100;       public static int LensFlareY = 100;
        public static bool TileReflectionEnable = false;      public static int TileReflectionAngle = 45;
                                                              public static int TileReflectionSize = 20;
                                                              public static int TileReflectionCurvature = 8;
        
        /// <summary>
        /// Blinds settings span two lines plus BlindsColor, which defaults to opaque black.
        /// </summary>
        public static bool BlindsEnable = false;              public static BLIND_TYPE BlindsDirection = BLIND_TYPE.BLIND_X;
                                                              public static int BlindsWidth = 100;      public static int BlindsOpticity = 100;
        public static Color BlindsColor = Color.Black;

        public static bool SoftGlowEnable = false;
        public static int SoftGlowSmooth = 1;
        public static int SoftGlowBrightness = 100;
        public static int SoftGlowContrast = 100;
        
        public static List<TexturesProperties> lstTextures = new List<TexturesProperties>();
        
        /// <summary>
        /// Each texture and screen kind below pairs an enable flag with a Bitmap that starts null;
        /// the flag can be true while its bitmap is still null, so readers must check both.
        /// </summary>
        public static bool BricksTextureEnable = false;
        public static Bitmap BricksTextureImage = null;
        
        public static bool ClothTextureEnable = false;
        public static Bitmap ClothTextureImage = null;
        
        public static bool WoodTextureEnable = false;
        public static Bitmap WoodTextureImage = null;
        
        public static bool StoneTextureEnable = false;
        public static Bitmap StoneTextureImage = null;
        
        public static bool MozicTextureEnable = false;
        public static Bitmap MozicTextureImage = null;
        
        public static bool ArtTextureEnable = false;
        public static Bitmap ArtTextureImage = null;
        
        public static bool OccasionTextureEnable = false;
        public static Bitmap OccasionTextureImage = null;
        
        public static bool GeneralTextureEnable = false;
        public static Bitmap GeneralTextureImage = null;
        
        public static bool PaperTextureEnable = false;
        public static Bitmap PaperTextureImage = null;
        
        public static bool CeramicTextureEnable = false;
        public static Bitmap CeramicTextureImage = null;
        
        public static bool ArtisticScreensEnable = false;
        public static Bitmap ArtisticScreensImage = null;
        
        public static bool GeneralScreensEnable = false;
        public static Bitmap GeneralScreensImage = null;
        
        public static bool LinesShapesScreensEnable = false;
        public static Bitmap LinesShapesScreensImage = null;
        
        public static bool OccasionsHolidaysScreensEnable = false;
        public static Bitmap OccasionsHolidaysScreensImage = null;
        
        public static bool StarsFestivalsScreensEnable = false;
        public static Bitmap StarsFestivalsScreensImage = null;
        
        public static bool VideoScreensEnable = false;
        public static Bitmap VideoScreensImage = null;

        /// <summary>
        /// The underscore prefix is needed because identifiers cannot start with a digit.
        /// </summary>
        public static bool _3DGridEnable = false; public static int _3DGridSize = 100, _3DGridDepth = 100;
        public static bool SolarizeEnable = false; public static int SolarizeValue = 128;
        public static bool FillGridEnable = false; public static Color FillGridColor1 = Color.Black, FillGridColor2 = Color.White;
        /// <summary>
        /// FillGridAlpha is a byte, so its range is fixed at 0 to 255 by the type.
        /// </summary>
        public static int FillGridWidth = 20; public static byte FillGridAlpha = 40;
        public static bool PosterizeEnable = false; public static int PosterizeLevel = 3;
        public static bool ShiftEnable = false; public static int ShiftAmount = 20;
        public static bool StripeEnable = false; public static int StripeFrequency = 35, StripeSwing = 25;
        public static bool WhirlePinchEnable = false; public static double WhirleValue = 45.0, PinchValue = 45.0;
        public static bool CylinderEnable = false;
        public static bool FractaltraceEnable = false; public static int FractaltraceDepth = 1;
        public static bool IllusionEnable = false; public static int IllusionAmount = 3;
        /// <summary>
        /// RippleSinType starts true, unlike the enable flags around it.
        /// </summary>
        public static bool RippleEnable = false; public static int RippleWaveLength = 30, RippleAmplitude = 10; public static bool RippleSinType = true;
        public static bool WaveEnable = false; public static int WaveLength = 30, WaveAmplitude = 10;
        public static bool LensEnable = false; public static double LensReflection = 150.0; public static bool LensBackground = false;

        public static bool EdgeDetectQuickEnable = false;
        /// <summary>
        /// The algorithm is chosen by a string rather than an enum, so the compiler cannot check it
        /// and a misspelled value still compiles. EdgeDetectionValue is a byte (0 to 255).
        /// </summary>
        public static bool EdgeDetectionEnable = false; public static byte EdgeDetectionValue = 0; public static string EdgeDetectionAlgorithm = "Kirsch";
        public static bool BinarizationThresholdEnable = false;
        public static bool BinarizationSisThresholdEnable = false;
        public static bool DitherEnable = false; public static int DitherValue = 1;
        public static double Sigma = 0d; public static int MinThreshold = 0, MaxThreshold = 0, MaxBinarizationThreshold = 40, MinBinarizationThreshold = 100;
        public static bool NonLinearContourEnable = false;
        public static bool NonLinearEdgeEnable = false; public static int NonLinearEdgeValue = 2;
        public static bool LinearEdgeEnable = false;

        public static bool EllipseTransformEnable = false;
        public static bool PunchEnable = false;
        public static bool CircleCylinderEnable = false;
        public static bool BathroomEnable = false;

        /// <summary>
        /// These are separate bools, so nothing here stops both palette modes, or several of the 1,
        /// 4 and 8 flags below, from being true at once.
        /// </summary>
        public static bool DecreaseBppEnable = false;
        public static bool DecreaseBppStandardPallete = false;
        public static bool DecreaseBppOptimizedPallete = false;
        public static bool DecreaseBppErrorDiffusion = false;

        
        public static bool DecreaseBppLimitMaxColor = false;
        /// <summary>
        /// Stored as a long although it starts at 255.
        /// </summary>
        public static long DecreaseBppLimitMaxColorValue = 255;


        
        public static bool DecreaseBppPallete1 = false;
        public static bool DecreaseBppPallete4 = false;
        public static bool DecreaseBppPallete8 = false;
        
        /// <summary>
        /// RepairIterations and RepairColorspace are longs, RepairRadius a float starting at 0.25f.
        /// </summary>
        public static bool RepairEnable = false;
        public static float RepairRadius = 0.25f;
        public static long RepairIterations = 2;
        public static long RepairColorspace = 0;

        public static bool PixelVideoEnable = false;
        public static VIDEO_TYPE PixelVideoType = VIDEO_TYPE.VIDEO_3X3;

        public static bool InnerFrameEnable = false;
        public static int InnerFrameSmooth = 10;
        public static int InnerFrameWidth = 20;

        /// <summary>
        /// Four shared, empty lists, one per frame kind, each paired with its own enable flag
        /// below.
        /// </summary>
        public static List<FrameLayer> lstFramesLayer = new List<FrameLayer>();
        public static List<FrameLayer> lstCombinationsLayer = new List<FrameLayer>();
        public static List<FrameLayer> lstMasksLayer = new List<FrameLayer>();
        public static List<FrameLayer> lstBordersLayer = new List<FrameLayer>();

        public static bool framesenable = false;
        public static bool combinationsenable = false;
        public static bool masksenable = false;
        public static bool bordersenable = false;

        /// <summary>
        /// Five shared clipart lists, all empty at start and all of the same item type.
        /// </summary>
        public static List<ClipartLayer> lstClipartsLayer = new List<ClipartLayer>();
        public static List<ClipartLayer> lstCartoonsLayer = new List<ClipartLayer>();
        public static List<ClipartLayer> lstShapesLayer = new List<ClipartLayer>();
        public static List<ClipartLayer> lstSignsLayer = new List<ClipartLayer>();
        public static List<ClipartLayer> lstStarsLayer = new List<ClipartLayer>();
        

        public static bool ExportHtml = false;
        public static bool ExportPdf = false;
        public static bool ExportMht = false;        
        public static bool ExportText = false;
        public static bool ExportXls = false;
        public static bool ExportRtf = false;
        /// <summary>
        /// Six ints, one per export format, all starting at 1; they sit beside the Export bools
        /// above, so each format has both a flag and a number. Inside this class the name Text
        /// refers to this int field.
        /// </summary>
        public static int Html = 1, Pdf = 1, Xls = 1, Mht = 1, Text = 1, Rtf = 1;
        /// <summary>
        /// Starts as an empty string, not null, so a null check alone does not show whether a
        /// folder was chosen; string.IsNullOrEmpty covers both.
        /// </summary>
        public static String DestinationPath = "";
        public static bool OpenDestinationFolder = true;
        
        /// <summary>
        /// A separate flag from OpenDestinationFolder; both start true and neither updates the
        /// other.
        /// </summary>
        public static bool OpenDestinationFolderAfterProcessing = true;
        /// <summary>
        /// The six file names start empty, not null.
        /// </summary>
        public static String pdfFileName = "";
        public static String rtfFileName = "";
        public static String xlsFileName = "";
        public static String htmlFileName = "";
        public static String mhtFileName = "";
        public static String textFileName = "";


        /// <summary>
        /// Each pixel adjustment has its own ColorChannel, all starting at RGB, so one can target a
        /// single channel while the others stay on RGB.
        /// </summary>
        public static bool PixelBrightnessEnable = false; public static int PixelBrightnessValue = 0;
        public static Bradavan.ColorChannel PixelBrightnessChannel = Bradavan.ColorChannel.RGB;

        public static bool LightBrightnessEnable = false; public static int LightBrightnessValue = 100;
        public static Bradavan.ColorChannel LightBrightnessChannel = Bradavan.ColorChannel.RGB;

        public static bool PixelContrastEnable = false; public static int PixelContrastValue = 0;
        public static Bradavan.ColorChannel PixelContrastChannel = Bradavan.ColorChannel.RGB;

        public static bool PixelGammaEnable = false; public static double PixelGammaValue = 1;
        public static Bradavan.ColorChannel PixelGammaChannel = Bradavan.ColorChannel.RGB;

        public static bool HalftoneEnable = false;

        /// <summary>
        /// Hue and saturation share one flag, so enabling it applies to both values together.
        /// </summary>
        public static bool PixelHueSaturationEnable = false; public static int PixelHueValue = 100, PixelSaturationValue = 100;

        public static bool ColorToneEnable = false; public static Color ColorToneColor = Color.Red;

        public static bool PixelSharpEnable = false; public static int PixelSharpStep = 14;

        public static bool PixelAutoContrastEnable = false;

        public static bool PixelAutoColorEnhanceEnable = false;

        /// <summary>
        /// ColorBalancePreLum is a bool beside the tone region and three ints starting at 0.
        /// </summary>
        public static bool ColorBalanceEnable = false;
        public static bool ColorBalancePreLum = false;
        public static TONE_REGION ColorBalanceToneRegion = TONE_REGION.TONE_SHADOWS;
        public static int ColorBalanceRedCyan = 0, ColorBalanceGreenMagenta = 0, ColorBalanceBlueYellow = 0;

        public static bool ColorLevelEnable = false;
        /// <summary>
        /// The two levels start at the ends of the 0–255 byte range, with Down below Up.
        /// </summary>
        public static int ColorLevelDown = 0, ColorLevelUp = 255;
        public static Bradavan.ColorChannel ColorLevelChannel = Bradavan.ColorChannel.RGB;





                    public static bool buy = false;




                    public static string ftbIP = "203.0.113.81"; 
        		    public static string ftbUserName = "sample_user";
        		    public static string ftbPwd = "<PASSWORD>";
                    
                    private static int colorComponent=0;
    }
}
