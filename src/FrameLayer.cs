/*
 * Holds the settings of one frame layer: images, sizes and size limits, offsets, rotations,
 * visibility, and a set of colour and filter options, each a boolean switch paired with its
 * parameters. Every property reads or writes its backing field directly with no checks, so the
 * class enforces no ranges and accepts null images. Copy pushes all of these settings except
 * LayerIndex from this layer onto another. Afterwards both layers hold the same Image references.
 */
using System;
using System.Drawing;

namespace Bradavan
{
    public class FrameLayer
    {
        /// <summary>
        /// A new layer starts with the frame switched off, and only the frameenable setter or Copy
        /// changes that.
        /// </summary>
        private bool _frameenable = false;
        private Image _Frame = null;
        /// <summary>
        /// Defaults to 1. FrameType stores any int it is given, so callers decide which types are
        /// valid.
        /// </summary>
        private int _frametype = 1;
        private Image _framedImage = null;
        private Image _framedframe = null;
        private Image _settingFrame = null;

        /// <summary>
        /// Both offsets default to 0 and may be set negative, since no property bounds them.
        /// </summary>
        private int _xFrameMove = 0;

        private int _yFrameMove = 0;

        /// <summary>
        /// autoFit is the only sizing switch that starts true. The proportion and scale switches
        /// all start false.
        /// </summary>
        private bool _autoFit = true;

        /// <summary>
        /// Image size starts at 100 by 100 while its max fields start at 50 by 50. The class never
        /// compares the two, so a width above its max is stored as is.
        /// </summary>
        private float _framedImageWidth = 100;

        private float _framedImageHeight = 100;

        private int _framedImageMaxWidth = 50;

        private int _framedImageMaxHeight = 50;

        /// <summary>
        /// The frame size fields mirror the image size fields, with the same 100 and 50 defaults
        /// and the same lack of cross-checks.
        /// </summary>
        private float _framedFrameWidth = 100;

        private float _framedFrameHeight = 100;

        private int _framedFrameMaxWidth = 50;

        private int _framedFrameMaxHeight = 50;

        /// <summary>
        /// Both proportion switches start off, so width and height are stored independently of each
        /// other.
        /// </summary>
        private bool _FramedFrameConstrainProportion = false; //边框等比缩放

        private bool _FramedImageConstrainProportion = false; //图片等比缩放

        /// <summary>
        /// Rotations are floats that default to 0 and are stored without wrapping, so 370 stays
        /// 370.
        /// </summary>
        private float _rotateImage = 0;

        private float _rotateFrame = 0;

        private bool _ImageScale = false;

        private bool _FrameScale = false;

        /// <summary>
        /// eimage and eframe start null and change only through their properties or through Copy.
        /// </summary>
        private EnhancedImage _eimage;
        private EnhancedImage _eframe;

        /// <summary>
        /// The two Insets fields keep their type's default value until they are assigned.
        /// </summary>
        private Insets _newFrameInsets;
        private Insets _newImageInsets;
        /// <summary>
        /// _view starts true and _LayerIndex starts at -1. LayerIndex keeps -1 until a caller
        /// assigns a value, and Copy never transfers it.
        /// </summary>
        private bool _view = true;
        private int _LayerIndex = -1;

        /// <summary>
        /// 层动作
        /// </summary>

        private bool _FrameRed = false;
        /// <summary>
        /// Each colour channel has a switch and an int amount defaulting to 0. The amount is kept
        /// while the switch is off, so turning the switch back on restores the last amount.
        /// </summary>
        private int _FrameRedValue = 0;

        private bool _FrameGreen = false;
        private int _FrameGreenValue = 0;

        private bool _FrameBlue = false;
        private int _FrameBlueValue = 0;

        private bool _FramePixelBrightness = false;
        /// <summary>
        /// Brightness and contrast amounts are Int64, while the other amounts are int. Each pairs
        /// with a ColorChannel that defaults to RGB.
        /// </summary>
        private Int64 _FramePixelBrightnessValue = 0L;
        private ColorChannel _FramePixelBrightnessChannel = ColorChannel.RGB;

        /// <summary>
        /// Contrast mirrors brightness: switch off, amount 0 and channel RGB by default.
        /// </summary>
        private bool _FramePixelContrast = false;
        private Int64 _FramePixelContrastValue = 0L;
        private ColorChannel _FramePixelContrastChannel = ColorChannel.RGB;

        /// <summary>
        /// Invert, grayscale and sepia are bare switches with no amount.
        /// </summary>
        private bool _FrameInvert = false;

        private bool _FrameGrayscale = false;


        private bool _FrameSepia = false;

        private bool _FrameSmooth = false;  //平滑
        /// <summary>
        /// The smoothing amount defaults to 1 and the sharpen step to 14. Neither is range-checked.
        /// </summary>
        private int _FrameSmoothValue = 1;

        private bool _FramePixelSharp = false; //锐化
        private int _FramePixelSharpStep = 14;

        private bool _FrameGaussianBlur = false; //高斯模糊
        /// <summary>
        /// The Gaussian amount is the only double among the filter parameters, and it defaults to
        /// 1.
        /// </summary>
        private double _FrameGaussianBlurValue = 1;

        private bool _FrameRadialBlur = false;  //径向模糊
        /// <summary>
        /// The radial angle defaults to 15, the zoom length to 2 and the box amount to 5.
        /// </summary>
        private int _FrameRadialBlurAngle = 15;

        private bool _FrameZoomBlur = false;//缩放模糊
        private int _FrameZoomBlurLength = 2;

        private bool _FrameBoxBlur = false;//方向模糊
        private int _FrameBoxBlurValue = 5;

        /// <summary>
        /// Motion blur carries two parameters, an amount of 20 and a direction starting at
        /// DIRECT_LEFT. Copy transfers both.
        /// </summary>
        private bool _FrameMotionBlur = false;//动态模糊
        private int _FrameMotionBlurValue = 20;       //动态模糊度
        private DIRECT_SYS _FrameMotionBlurDirection = DIRECT_SYS.DIRECT_LEFT;//模糊方向

        private bool _FrameOilPainting = false;
        /// <summary>
        /// The oil painting amount defaults to 3, and like every amount here it accepts any int.
        /// </summary>
        private int _FrameOilPaintingValue = 3;

        private bool _FramePixelate = false;//画面分块
        private bool _FrameSync = false;//层间同步
        /// <summary>
        /// Block height and width both start at 2 and are stored separately, so they can differ.
        /// </summary>
        private int _FramePixelHeight = 2;
        private int _FramePixelWidth = 2;

        private bool _FrameFlip = false;
        /// <summary>
        /// The flip amount is a plain int starting at 0, and the class assigns no meaning to any of
        /// its values.
        /// </summary>
        private int _FrameFlipValue = 0;

        /// <summary>
        /// _FrameSample has no initialiser, so it is null until set.
        /// </summary>
        private Image _FrameSample;

        /// <summary>
        /// Each property below passes straight through to its field. The setter runs no checks,
        /// raises no notification and has no side effects, so reading a property back returns the
        /// last value written.
        /// </summary>
        public int xFrameMove
        {
            set { _xFrameMove = value; }
            get { return _xFrameMove; }
        }

        public int yFrameMove
        {
            set { _yFrameMove = value; }
            get { return _yFrameMove; }
        }

        public bool frameenable
        {
            set { _frameenable = value; }
            get { return _frameenable; }
        }

        /// <summary>
        /// Frame, framedImage, framedframe and settingFrame each hold a caller's Image reference.
        /// This class neither clones nor disposes them.
        /// </summary>
        public Image Frame
        {
            set { _Frame = value; }
            get { return _Frame; }
        }

        public int FrameType
        {
            set { _frametype = value; }
            get { return _frametype; }
        }

        public Image framedImage
        {
            set { _framedImage = value; }
            get { return _framedImage; }
        }

        public Image framedframe
        {
            set { _framedframe = value; }
            get { return _framedframe; }
        }

        public Image settingFrame
        {
            set { _settingFrame = value; }
            get { return _settingFrame; }
        }

        /// <summary>
        /// Setting autoFit changes no stored size. It only records the flag.
        /// </summary>
        public bool autoFit
        {
            set { _autoFit = value; }
            get { return _autoFit; }
        }

        /// <summary>
        /// The size properties are floats, while the matching max properties are ints.
        /// </summary>
        public float framedImageWidth
        {
            set { _framedImageWidth = value; }
            get { return _framedImageWidth; }
        }

        public float framedImageHeight
        {
            set { _framedImageHeight = value; }
            get { return _framedImageHeight; }
        }

        public int framedImageMaxWidth
        {
            set { _framedImageMaxWidth = value; }
            get { return _framedImageMaxWidth; }
        }

        public int framedImageMaxHeight
        {
            set { _framedImageMaxHeight = value; }
            get { return _framedImageMaxHeight; }
        }

        public float framedFrameWidth
        {
            set { _framedFrameWidth = value; }
            get { return _framedFrameWidth; }
        }

        public float framedFrameHeight
        {
            set { _framedFrameHeight = value; }
            get { return _framedFrameHeight; }
        }

        public int framedFrameMaxWidth
        {
            set { _framedFrameMaxWidth = value; }
            get { return _framedFrameMaxWidth; }
        }

        public int framedFrameMaxHeight
        {
            set { _framedFrameMaxHeight = value; }
            get { return _framedFrameMaxHeight; }
        }

        /// <summary>
        /// Turning a proportion switch on does not rescale the stored width or height. The switch
        /// is only recorded.
        /// </summary>
        public bool FramedFrameConstrainProportion
        {
            set { _FramedFrameConstrainProportion = value; }
            get { return _FramedFrameConstrainProportion; }
        }

        public bool FramedImageConstrainProportion
        {
            set { _FramedImageConstrainProportion = value; }
            get { return _FramedImageConstrainProportion; }
        }

        public float rotateImage
        {
            set { _rotateImage = value; }
            get { return _rotateImage; }
        }

        public float rotateFrame
        {
            set { _rotateFrame = value; }
            get { return _rotateFrame; }
        }

        /// <summary>
        /// ImageScale and FrameScale start false and are stored without touching any size value.
        /// </summary>
        public bool ImageScale
        {
            set { _ImageScale = value; }
            get { return _ImageScale; }
        }

        public bool FrameScale
        {
            set { _FrameScale = value; }
            get { return _FrameScale; }
        }

        public EnhancedImage eimage
        {
            set { _eimage = value; }
            get { return _eimage; }
        }

        public EnhancedImage eframe
        {
            set { _eframe = value; }
            get { return _eframe; }
        }

        public Insets newFrameInsets
        {
            set { _newFrameInsets = value; }
            get { return _newFrameInsets; }
        }

        public Insets newImageInsets
        {
            set { _newImageInsets = value; }
            get { return _newImageInsets; }
        }

        /// <summary>
        /// view only records the flag. Changing it does not alter any image or any other setting.
        /// </summary>
        public bool view
        {
            set { _view = value; }
            get { return _view; }
        }

        public int LayerIndex {
            get { return _LayerIndex; }
            set { _LayerIndex = value; }
        }

        #region 颜色微调

        public bool FrameRed
        {
            set { _FrameRed = value; }
            get { return _FrameRed; }
        }

        public int FrameRedValue
        {
            set { _FrameRedValue = value; }
            get { return _FrameRedValue; }
        }

        public bool FrameGreen
        {
            set { _FrameGreen = value; }
            get { return _FrameGreen; }
        }

        public int FrameGreenValue
        {
            set { _FrameGreenValue = value; }
            get { return _FrameGreenValue; }
        }

        public bool FrameBlue
        {
            set { _FrameBlue = value; }
            get { return _FrameBlue; }
        }

        public int FrameBlueValue
        {
            set { _FrameBlueValue = value; }
            get { return _FrameBlueValue; }
        }

        /// <summary>
        /// Brightness uses three properties, the switch, an Int64 amount and a channel, and Copy
        /// transfers all three.
        /// </summary>
        public bool FramePixelBrightness//调整曝光
        {
            set { _FramePixelBrightness = value; }
            get { return _FramePixelBrightness; }
        }

        public Int64 FramePixelBrightnessValue
        {
            set { _FramePixelBrightnessValue = value; }
            get { return _FramePixelBrightnessValue; }
        }

        /// <summary>
        /// The channel setter takes any ColorChannel value. RGB is the default for both brightness
        /// and contrast.
        /// </summary>
        public ColorChannel FramePixelBrightnessChannel {
            set { _FramePixelBrightnessChannel = value; }
            get { return _FramePixelBrightnessChannel; }
        }

        public bool FramePixelContrast
        {
            set { _FramePixelContrast = value; }
            get { return _FramePixelContrast; }
        }

        public Int64 FramePixelContrastValue
        {
            set { _FramePixelContrastValue = value; }
            get { return _FramePixelContrastValue; }
        }

        public ColorChannel FramePixelContrastChannel
        {
            set { _FramePixelContrastChannel = value; }
            get { return _FramePixelContrastChannel; }
        }

        //==================================================================

        public bool FrameInvert
        {
            set { _FrameInvert = value; }
            get { return _FrameInvert; }
        }

        public bool FrameGrayscale
        {
            set { _FrameGrayscale = value; }
            get { return _FrameGrayscale; }
        }

        public bool FrameSepia
        {
            set { _FrameSepia = value; }
            get { return _FrameSepia; }
        }

        public bool FrameSmooth
        {
            set { _FrameSmooth = value; }
            get { return _FrameSmooth; }
        }

        public int FrameSmoothValue
        {
            set { _FrameSmoothValue = value; }
            get { return _FrameSmoothValue; }
        }

        public bool FramePixelSharp
        {
            set { _FramePixelSharp = value; }
            get { return _FramePixelSharp; }
        }

        public int FramePixelSharpStep
        {
            set { _FramePixelSharpStep = value; }
            get { return _FramePixelSharpStep; }
        }

        public bool FrameGaussianBlur
        {
            set { _FrameGaussianBlur = value; }
            get { return _FrameGaussianBlur; }
        }

        /// <summary>
        /// The Gaussian amount accepts fractional and negative doubles alike, because nothing here
        /// validates it.
        /// </summary>
        public double FrameGaussianBlurValue
        {
            set { _FrameGaussianBlurValue = value; }
            get { return _FrameGaussianBlurValue; }
        }

        public bool FrameRadialBlur
        {
            set { _FrameRadialBlur = value; }
            get { return _FrameRadialBlur; }
        }

        public int FrameRadialBlurAngle
        {
            set { _FrameRadialBlurAngle = value; }
            get { return _FrameRadialBlurAngle; }
        }

        public bool FrameZoomBlur
        {
            set { _FrameZoomBlur = value; }
            get { return _FrameZoomBlur; }
        }

        public int FrameZoomBlurLength
        {
            set { _FrameZoomBlurLength = value; }
            get { return _FrameZoomBlurLength; }
        }

        public bool FrameBoxBlur
        {
            set { _FrameBoxBlur = value; }
            get { return _FrameBoxBlur; }
        }

        public int FrameBoxBlurValue
        {
            set { _FrameBoxBlurValue = value; }
            get { return _FrameBoxBlurValue; }
        }

        public bool FrameMotionBlur
        {
            set { _FrameMotionBlur = value; }
            get { return _FrameMotionBlur; }
        }

        public int FrameMotionBlurValue
        {
            set { _FrameMotionBlurValue = value; }
            get { return _FrameMotionBlurValue; }
        }

        public DIRECT_SYS FrameMotionBlurDirection
        {
            set { _FrameMotionBlurDirection = value; }
            get { return _FrameMotionBlurDirection; }
        }

        public bool FramePixelate
        {
            set { _FramePixelate = value; }
            get { return _FramePixelate; }
        }

        /// <summary>
        /// FrameSync is copied like any other switch. The class itself holds no link to other
        /// layers.
        /// </summary>
        public bool FrameSync
        {
            set { _FrameSync = value; }
            get { return _FrameSync; }
        }

        public int FramePixelHeight
        {
            set { _FramePixelHeight = value; }
            get { return _FramePixelHeight; }
        }

        public int FramePixelWidth
        {
            set { _FramePixelWidth = value; }
            get { return _FramePixelWidth; }
        }

        public bool FrameOilPainting
        {
            set { _FrameOilPainting = value; }
            get { return _FrameOilPainting; }
        }

        public int FrameOilPaintingValue
        {
            set { _FrameOilPaintingValue = value; }
            get { return _FrameOilPaintingValue; }
        }

        public bool FrameFlip
        {
            set { _FrameFlip = value; }
            get { return _FrameFlip; }
        }

        /// <summary>
        /// The flip amount has no enumerated set of values, and any int is accepted.
        /// </summary>
        public int FrameFlipValue
        {
            set { _FrameFlipValue = value; }
            get { return _FrameFlipValue; }
        }

        /// <summary>
        /// FrameSample sits among the filter settings but holds an Image reference, which Copy
        /// shares rather than duplicates.
        /// </summary>
        public Image FrameSample
        {
            set { _FrameSample = value; }
            get { return _FrameSample; }
        }

        #endregion

        /// <summary>
        /// 拷贝FrameSet
        /// </summary>
        /// <param name="objFrame"></param>
        public void Copy(FrameLayer objFrame)
        {
            // Values flow from this layer into objFrame and overwrite what objFrame held. A null
            // objFrame throws NullReferenceException here, before anything is copied. Image values
            // are assigned by reference, so afterwards both layers point at the same Image
            // objects, and a change to one image is seen through both layers.
            objFrame.eframe = this.eframe;
            objFrame.eimage = this.eimage;
            objFrame.Frame = this.Frame;
            objFrame.framedframe = this.framedframe;
            objFrame.FramedFrameConstrainProportion = this.FramedFrameConstrainProportion;
            objFrame.framedFrameHeight = this.framedFrameHeight;
            objFrame.framedFrameMaxHeight = this.framedFrameMaxHeight;
            objFrame.framedFrameMaxWidth = this.framedFrameMaxWidth;
            objFrame.framedFrameWidth = this.framedFrameWidth;
            objFrame.framedImage = this.framedImage;
            objFrame.FramedImageConstrainProportion = this.FramedImageConstrainProportion;
            objFrame.framedImageHeight = this.framedImageHeight;
            objFrame.framedImageMaxHeight = this.framedImageMaxHeight;
            objFrame.framedImageMaxWidth = this.framedImageMaxWidth;
            objFrame.framedImageWidth = this.framedImageWidth;
            // The order of these assignments does not matter, because every setter writes only its
            // own field.
            objFrame.frameenable = this.frameenable;
            objFrame.FrameSample = this.FrameSample;
            objFrame.FrameScale = this.FrameScale;
            objFrame.ImageScale = this.ImageScale;
            objFrame.newFrameInsets = this.newFrameInsets;
            objFrame.newImageInsets = this.newImageInsets;
            objFrame.rotateFrame = this.rotateFrame;
            objFrame.rotateImage = this.rotateImage;
            objFrame.settingFrame = this.settingFrame;
            objFrame.view = this.view;
            objFrame.xFrameMove = this.xFrameMove;
            objFrame.yFrameMove = this.yFrameMove;
            objFrame.FrameType = this.FrameType;
            objFrame.autoFit = this.autoFit;

            // Each filter switch is copied together with its parameters, so the target cannot keep
            // a stale amount alongside a new switch state.
            objFrame.FrameBoxBlur = this.FrameBoxBlur;
            objFrame.FrameBoxBlurValue = this.FrameBoxBlurValue;

            objFrame.FrameGreen = this.FrameGreen;
            objFrame.FrameGreenValue = this.FrameGreenValue;

            objFrame.FrameBlue = this.FrameBlue;
            objFrame.FrameBlueValue = this.FrameBlueValue;

            objFrame.FrameGaussianBlur = this.FrameGaussianBlur;
            objFrame.FrameGaussianBlurValue = this.FrameGaussianBlurValue;

            objFrame.FrameGrayscale = this.FrameGrayscale;

            objFrame.FrameInvert = this.FrameInvert;

            objFrame.FrameMotionBlur = this.FrameMotionBlur;
            objFrame.FrameMotionBlurDirection = this.FrameMotionBlurDirection;
            objFrame.FrameMotionBlurValue = this.FrameMotionBlurValue;

            objFrame.FrameOilPainting = this.FrameOilPainting;
            objFrame.FrameOilPaintingValue = this.FrameOilPaintingValue;

            objFrame.FramePixelate = this.FramePixelate;
            objFrame.FramePixelBrightness = this.FramePixelBrightness;
            objFrame.FramePixelBrightnessChannel = this.FramePixelBrightnessChannel;
            objFrame.FramePixelBrightnessValue = this.FramePixelBrightnessValue;
            objFrame.FramePixelContrast = this.FramePixelContrast;
            objFrame.FramePixelContrastChannel = this.FramePixelContrastChannel;
            objFrame.FramePixelContrastValue = this.FramePixelContrastValue;
            objFrame.FramePixelHeight = this.FramePixelHeight;
            objFrame.FramePixelSharp = this.FramePixelSharp;
            objFrame.FramePixelSharpStep = this.FramePixelSharpStep;
            objFrame.FramePixelWidth = this.FramePixelWidth;

            objFrame.FrameRadialBlur = this.FrameRadialBlur;
            objFrame.FrameRadialBlurAngle = this.FrameRadialBlurAngle;

            objFrame.FrameRed = this.FrameRed;
            objFrame.FrameRedValue = this.FrameRedValue;

            objFrame.FrameSample = this.FrameSample;
            objFrame.FrameSepia = this.FrameSepia;

            objFrame.FrameSmooth = this.FrameSmooth;
            objFrame.FrameSmoothValue = this.FrameSmoothValue;

            objFrame.FrameSync = this.FrameSync;

            objFrame.FrameZoomBlur = this.FrameZoomBlur;
            objFrame.FrameZoomBlurLength = this.FrameZoomBlurLength;

            // The flip settings are the last pair. LayerIndex is never assigned here, so the
            // target keeps its own index.
            objFrame.FrameFlip = this.FrameFlip;
            objFrame.FrameFlipValue = this.FrameFlipValue;
        }
    }
}
