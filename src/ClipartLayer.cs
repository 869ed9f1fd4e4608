using Bradavan;

namespace Bradavan
{
	/// <summary>
	/// Classe que mantem as informações das logomarcas
	/// </summary>
	public class ClipartLayer{
        private bool _clipartEnable = false; // Mantem Habilitado o botão de logo
		/// <summary>
		/// A new layer starts with type 5. Copy passes the type on unchanged.
		/// </summary>
		private int _clipartType = 5; // Define qual o tipo de logo
		private string _clipart2SourcesText = "Watermark"; // Texto da Logo
		/// <summary>
		/// Each layer starts with its own overlay instance. Copy relies on this field not being
		/// null on both the source and the target.
		/// </summary>
		private CImage.ImageOverlay _imgClipartOvl = new CImage.ImageOverlay(); // Logo de Imagem
		/// <summary>
		/// The default of 50 is used until the caller sets another value.
		/// </summary>
		private int _clipartMovetowardsValue = 50; // Lado da Logomarca
		/// <summary>
		/// Stored as a double, unlike most of the other settings, so fractional values such as the
		/// default 0.5 are kept exactly as set.
		/// </summary>
		private double _clipartMorphValue = 0.5; // Morph da Logomarca
		private int _yClipartMove = 0; // Posição Y da logomarca
		private int _xClipartMove = 0; // Posição X da logomarca
		/// <summary>
		/// Width and height both start at 100, the same as the maximum width and height. A new
		/// layer therefore begins at its maximum size.
		/// </summary>
		private int _clipartWidth = 100; // Largura da logomarca
		private int _clipartHeight = 100; // Altura da logomarca
		private bool _clipartConstrainProportion = false; // Manter proporção logomarca
		private int _clipartMaxWidth = 100; // Largura Máxima logomarca
		private int _clipartMaxHeight = 100; // Altura Máxima logomarca
		private float _rotateClipart = 0f; // Rotação da logomarca
		private bool _skewEnabled = false; // Mantem habilitado o skew da logomarca
		private int _SkewX = 2; // Valor do Skew do eixo X da lgomarca
		private int _SkewY = 2; // Valor do Skew do eixo Y da lgomarca
		private bool _reproduceEnabled = false; // Mantem habilitado a reprodução da logomarca
		private int _reproduceWidth = 2; // Valor do eixo X que irá reprodizir a imagem da logomarca
		private int _reproduceHeight = 2; // Valor do eixo Y que irá reprodizir a imagem da logomarca
		private bool _FloorEnabled = false; // Mantem habilitado o chão da logomarca
		/// <summary>
		/// Stored as a float. The default is 120.
		/// </summary>
		private float _FloorAlphaStart = 120f; // Valor alfa do chão da Logomarca
		private bool _BoxEnabled = false; // Mantem habilitado sombra da logomarca
		private int _boxDepth = 25; // Valor da sombra da logomarca
		private bool _flipEnable = false; // Mantem habilitado o flip da logomarca
		private int _flipValue = 0; // Flip da Logomarca
		/// <summary>
		/// Starts as null, so code that draws the logo must allow for a layer that has no picture
		/// yet.
		/// </summary>
		private System.Drawing.Image _clipart = null; // Variavel que mantem a Logomarca
		private bool _clipartScale = true; // Variavel que mantem Scale da logomarca
		private Insets _newClipartInsets; // Variavel que mantem o ponto da moldura da logomarca capturado

		private bool _view = true; // Variavel que mantem a visibilidade da logomarca

		/// <summary>
		/// Stays at -1 until the layer is given a position. Copy leaves it unchanged on the target.
		/// </summary>
		private int _LayerIndex = -1; // Variavel que mantem qual posição do Layer que a logomarca se encontra
		#region Filters Variables Clipart Part
		private bool _ClipartRed = false; // Mantem habilitado o efeito red
		private int _ClipartRedValue = 0; // Mantem qual o valor de red será aplicado
		private bool _ClipartGreen = false; // Mantem habilitado o efeito green
		private int _ClipartGreenValue = 0; // Mantem qual o valor de green será aplicado
		private bool _ClipartBlue = false; // Mantem habilitado o efeito blue
		private int _ClipartBlueValue = 0; // Mantem qual o valor de blue será aplicado
		private bool _ClipartPixelBrightness = false; // Mantem habilitado o efeito brightness
		/// <summary>
		/// Brightness and contrast values are longs, wider than the other effect values, which are
		/// ints. Anything that reads them into an int must allow for values outside the int range.
		/// </summary>
		private long _ClipartPixelBrightnessValue = 0; // Mantem qual o valor de brightness será aplicado
		/// <summary>
		/// Brightness and contrast each keep their own channel, and both start on RGB. Copy copies
		/// them separately from their values.
		/// </summary>
		private ColorChannel _ClipartPixelBrightnessChannel = ColorChannel.RGB; // Brightness sobre que camada de cor será aplicado
		private bool _ClipartPixelContrast = false; // Mantem habilitado o efeito contrast
		private long _ClipartPixelContrastValue = 0; // Mantem qual o valor de contrast será aplicado
		private ColorChannel _ClipartPixelContrastChannel = ColorChannel.RGB; // Contrast sobre que camada de cor será aplicado
		private bool _ClipartInvert = false; // Mantem habilitado o efeito invert
		private bool _ClipartGrayscale = false; // Mantem habilitado o efeito grayscale
		private bool _ClipartSepia = false; // Mantem habilitado o efeito sepia
		private bool _ClipartSmooth = false; // Mantem habilitado o efeito smooth
		private int _ClipartSmoothValue = 1; // Mantem qual o valor de intensidade do smooth será aplicado
		private bool _ClipartPixelSharp = false; // Mantem habilitado o efeito sharp
		private int _ClipartPixelSharpStep = 14; // Mantem qual o valor de intensidade do sharp será aplicado
		private bool _ClipartGaussianBlur = false; // Mantem habilitado o efeito gaussian blur
		/// <summary>
		/// The only blur strength held as a double. Fractional values are kept as set.
		/// </summary>
		private double _ClipartGaussianBlurValue = 1; // Mantem qual o valor de intensidade do gaussian blur será aplicado
		private bool _ClipartRadialBlur = false; // Mantem habilitado o efeito radial blur
		private int _ClipartRadialBlurAngle = 15; // Mantem qual o valor de intensidade do radial blur será aplicado
		private bool _ClipartZoomBlur = false; // Mantem habilitado o efeito zoom blur
		private int _ClipartZoomBlurLength = 2; // Mantem qual o valor de intensidade do zoom blur será aplicado
		private bool _ClipartBoxBlur = false; // Mantem habilitado o efeito box blur
		private int _ClipartBoxBlurValue = 5; // Mantem qual o valor de intensidade do box blur será aplicado
		private bool _ClipartMotionBlur = false; // Mantem habilitado o efeito motion blur
		private int _ClipartMotionBlurValue = 20; // Mantem qual o valor de intensidade do motion blur será aplicado
		/// <summary>
		/// The direction is copied together with its strength in Copy. A new layer starts with
		/// DIRECT_LEFT.
		/// </summary>
		private DIRECT_SYS _ClipartMotionBlurDirection = DIRECT_SYS.DIRECT_LEFT; // Mantem qual o sentido do motion blur
		private bool _ClipartOilPainting = false; // Mantem habilitado o efeito oil painting
		private int _ClipartOilPaintingValue = 3; // Mantem qual o valor de intensidade do oil painting será aplicado
		private bool _ClipartPixelate = false; // Mantem habilitado o efeito pixelate
        /// <summary>
        /// Copied with the other filter settings, so a copied layer keeps the same sync state.
        /// </summary>
        private bool _ClipartSync = false; // Mantem habilitado o sync
        private int _ClipartPixelHeight = 2; // Mantem qual o valor de quantidade de pixeis na horizontal será aplicado o pixelate
        private int _ClipartPixelWidth = 2; // Mantem qual o valor de quantidade de pixeis na vertical será aplicado o pixelate
		/// <summary>
		/// Starts as null until a preview with the effects applied is assigned.
		/// </summary>
		private System.Drawing.Image _ClipartSample = null; // Mantem a amostra da AddIn com os efeitos
		#endregion
		/// <summary>
		/// All properties are plain pass-throughs to their fields. No range is checked, so negative
		/// sizes, zero dimensions and any flip or type number are stored as given.
		/// </summary>
		public bool clipartEnable{
			set{_clipartEnable = value;}
			get{return _clipartEnable;}
		}
        public int ClipartType{
			get{return _clipartType;}
			set{_clipartType = value;}
		}
		public string clipart2SourcesText{
			get{return _clipart2SourcesText;}
			set{_clipart2SourcesText = value;}
		}
        public CImage.ImageOverlay imgClipartOvl{
			get{return _imgClipartOvl;}
			set{_imgClipartOvl = value;}
		}
		public int clipartMovetowardsValue {
			get {return _clipartMovetowardsValue;}
			set {_clipartMovetowardsValue = value;}
		}	
		public double clipartMorphValue {
			get {return _clipartMorphValue;}
			set {_clipartMorphValue = value;}
		}
		public int yClipartMove{
			get {return _yClipartMove;}
			set {_yClipartMove = value;}
		}
		public int xClipartMove{
			get {return _xClipartMove;}
			set {_xClipartMove = value;}
		}
		public int clipartWidth {
			get {return _clipartWidth;}
			set {_clipartWidth = value;}
		}
		public int clipartHeight {
			get {return _clipartHeight;}
			set {_clipartHeight = value;}
		}
		public bool clipartConstrainProportion {
			get {return _clipartConstrainProportion;}
			set {_clipartConstrainProportion = value;}
		}
		public int clipartMaxWidth {
			get {return _clipartMaxWidth;}
			set {_clipartMaxWidth = value;}
		}
		public int clipartMaxHeight {
			get {return _clipartMaxHeight;}
			set {_clipartMaxHeight = value;}
		}
		public float rotateClipart {
			get {return _rotateClipart;}
			set {_rotateClipart = value;}
		}
		public bool skewEnabled {
			get {return _skewEnabled;}
			set {_skewEnabled = value;}
		}
		public int SkewX {
			get {return _SkewX;}
			set {_SkewX = value;}
		}
		public int SkewY {
			get {return _SkewY;}
			set {_SkewY = value;}
		}
		public bool reproduceEnabled {
			get {return _reproduceEnabled;}
			set {_reproduceEnabled = value;}
		}	
		public int reproduceWidth {
			get {return _reproduceWidth;}
			set {_reproduceWidth = value;}
		}
		public int reproduceHeight {
			get {return _reproduceHeight;}
			set {_reproduceHeight = value;}
		}	
		public bool FloorEnabled{
			get{return _FloorEnabled;}
			set{_FloorEnabled = value;}
		}
		public float FloorAlphaStart{
			get{return _FloorAlphaStart;}
			set{_FloorAlphaStart = value;}
		}
		public bool BoxEnabled{
			get{return _BoxEnabled;}
			set{_BoxEnabled = value;}
		}
		public int boxDepth{
			get{return _boxDepth;}
			set{_boxDepth = value;}
		}
		public bool flipEnable{
			get{return _flipEnable;}
			set{_flipEnable = value;}
		}
		public int flipValue{
			get{return _flipValue;}
			set{_flipValue = value;}
		}
		public System.Drawing.Image clipart{
			get{return _clipart;}
			set{_clipart = value;}
		}
		public bool clipartScale {
			get {return _clipartScale;}
			set {_clipartScale = value;}
		}
		public Insets newClipartInsets {
			set {_newClipartInsets = value;}
			get {return _newClipartInsets;}
		}
		public bool view{
			get{return _view;}
			set{_view = value;}
		}
		public int LayerIndex {
			get {return _LayerIndex;}
			set {_LayerIndex = value;}
		}
		#region get/set Filters Clipart Part
		public bool ClipartRed{
			get{return _ClipartRed;}
			set{_ClipartRed = value;}
		}
		public int ClipartRedValue{
			get{return _ClipartRedValue;}
			set{_ClipartRedValue = value;}
		}
		public bool ClipartGreen{
			get{return _ClipartGreen;}
			set{_ClipartGreen = value;}
		}
		public int ClipartGreenValue{
			get{return _ClipartGreenValue;}
			set{_ClipartGreenValue = value;}
		}
		public bool ClipartBlue{
			get{return _ClipartBlue;}
			set{_ClipartBlue = value;}
		}
		public int ClipartBlueValue{
			get{return _ClipartBlueValue;}
			set{_ClipartBlueValue = value;}
		}
		public bool ClipartPixelBrightness{
			get{return _ClipartPixelBrightness;}
			set{_ClipartPixelBrightness = value;}
		}
		public long ClipartPixelBrightnessValue{
			get{return _ClipartPixelBrightnessValue;}
			set{_ClipartPixelBrightnessValue = value;}
		}
		public ColorChannel ClipartPixelBrightnessChannel{
			get{return _ClipartPixelBrightnessChannel;}
			set{_ClipartPixelBrightnessChannel = value;}
		}
		public bool ClipartPixelContrast{
			get{return _ClipartPixelContrast;}
			set{_ClipartPixelContrast = value;}
		}
		public long ClipartPixelContrastValue{
			get{return _ClipartPixelContrastValue;}
			set{_ClipartPixelContrastValue = value;}
		}
		public ColorChannel ClipartPixelContrastChannel{
			get{return _ClipartPixelContrastChannel;}
			set{_ClipartPixelContrastChannel = value;}
		}
		public bool ClipartInvert{
			get{return _ClipartInvert;}
			set{_ClipartInvert = value;}
		}
		public bool ClipartGrayscale{
			get{return _ClipartGrayscale;}
			set{_ClipartGrayscale = value;}
		}
		public bool ClipartSepia{
			get{return _ClipartSepia;}
			set{_ClipartSepia = value;}
		}
		public bool ClipartSmooth{
			get{return _ClipartSmooth;}
			set{_ClipartSmooth = value;}
		}
		public int ClipartSmoothValue{
			get{return _ClipartSmoothValue;}
			set{_ClipartSmoothValue = value;}
		}
		public bool ClipartPixelSharp{
			get{return _ClipartPixelSharp;}
			set{_ClipartPixelSharp = value;}
		}
		public int ClipartPixelSharpStep{
			get{return _ClipartPixelSharpStep;}
			set{_ClipartPixelSharpStep = value;}
		}
		public bool ClipartGaussianBlur{
			get{return _ClipartGaussianBlur;}
			set{_ClipartGaussianBlur = value;}
		}
		public double ClipartGaussianBlurValue{
			get{return _ClipartGaussianBlurValue;}
			set{_ClipartGaussianBlurValue = value;}
		}
		public bool ClipartRadialBlur{
			get{return _ClipartRadialBlur;}
			set{_ClipartRadialBlur = value;}
		}
		public int ClipartRadialBlurAngle{
			get{return _ClipartRadialBlurAngle;}
			set{_ClipartRadialBlurAngle = value;}
		}
		public bool ClipartZoomBlur{
			get{return _ClipartZoomBlur;}
			set{_ClipartZoomBlur = value;}
		}
		public int ClipartZoomBlurLength{
			get{return _ClipartZoomBlurLength;}
			set{_ClipartZoomBlurLength = value;}
		}
		public bool ClipartBoxBlur{
			get{return _ClipartBoxBlur;}
			set{_ClipartBoxBlur = value;}
		}
		public int ClipartBoxBlurValue{
			get{return _ClipartBoxBlurValue;}
			set{_ClipartBoxBlurValue = value;}
		}
		public bool ClipartMotionBlur{
			get{return _ClipartMotionBlur;}
			set{_ClipartMotionBlur = value;}
		}
		public int ClipartMotionBlurValue{
			get{return _ClipartMotionBlurValue;}
			set{_ClipartMotionBlurValue = value;}
		}
		public DIRECT_SYS ClipartMotionBlurDirection{
			get{return _ClipartMotionBlurDirection;}
			set{_ClipartMotionBlurDirection = value;}
		}
		public bool ClipartOilPainting{
			get{return _ClipartOilPainting;}
			set{_ClipartOilPainting = value;}
		}
		public int ClipartOilPaintingValue{
			get{return _ClipartOilPaintingValue;}
			set{_ClipartOilPaintingValue = value;}
		}
        public bool ClipartPixelate {
            get { return _ClipartPixelate; }
            set { _ClipartPixelate = value; }
        }
        public bool ClipartSync {
            get { return _ClipartSync; }
            set { _ClipartSync = value; }
        }
		public int ClipartPixelHeight{
			get{return _ClipartPixelHeight;}
			set{_ClipartPixelHeight = value;}
		}
		public int ClipartPixelWidth{
			get{return _ClipartPixelWidth;}
			set{_ClipartPixelWidth = value;}
		}
		public System.Drawing.Image ClipartSample{
			get{return _ClipartSample;}
			set{_ClipartSample = value;}
		}
        #endregion

        /// <summary>
        /// Método para copiar o objeto Logomarca
        /// </summary>
        /// <param name="objClipart">Objeto do tipo ClipartLayer onde será copiado este objeto</param>
        public void Copy(ClipartLayer objClipart)
        {
            // Copies every setting of this layer onto objClipart, which must be an existing,
            // non-null layer, or the first assignment throws NullReferenceException. LayerIndex is
            // never copied, so the target keeps its own position in the layer list. Copying a
            // layer onto itself only rewrites each value with itself.
            objClipart.boxDepth = boxDepth;
            objClipart.BoxEnabled = BoxEnabled;
            // System.Drawing.Image is a reference type, so after this line both layers point at
            // the same Image object. Disposing or editing the picture through one layer changes
            // what the other one draws too.
            objClipart.clipart = clipart;
            objClipart.clipart2SourcesText = clipart2SourcesText;
            objClipart.clipartConstrainProportion = clipartConstrainProportion;
            objClipart.clipartEnable = clipartEnable;
            objClipart.clipartHeight = clipartHeight;
            objClipart.clipartMaxWidth = clipartMaxWidth;
            objClipart.clipartMaxHeight = clipartMaxHeight;
            objClipart.clipartMorphValue = clipartMorphValue;
            objClipart.clipartMovetowardsValue = clipartMovetowardsValue;
            // Like clipart, the effects sample is shared by reference and not duplicated.
            objClipart.ClipartSample = ClipartSample;
            objClipart.clipartScale = clipartScale;
            objClipart.clipartWidth = clipartWidth;
            objClipart.ClipartType = ClipartType;
            // The overlay is copied field by field into the target's own ImageOverlay instance
            // rather than by handing over this reference. The two layers keep separate overlay
            // objects, so later moves of one overlay do not move the other. Both imgClipartOvl
            // references must be non-null here, or this line throws.
            objClipart.imgClipartOvl.height = imgClipartOvl.height;
            // Only the reference to the overlay picture is copied, so both overlays share the same
            // image.
            objClipart.imgClipartOvl.image = imgClipartOvl.image;
            objClipart.imgClipartOvl.path = imgClipartOvl.path;
            objClipart.imgClipartOvl.percdim = imgClipartOvl.percdim;
            objClipart.imgClipartOvl.trasp = imgClipartOvl.trasp;
            objClipart.imgClipartOvl.traspkey = imgClipartOvl.traspkey;
            objClipart.imgClipartOvl.width = imgClipartOvl.width;
            objClipart.imgClipartOvl.Xpos = imgClipartOvl.Xpos;
            objClipart.imgClipartOvl.Ypos = imgClipartOvl.Ypos;
            // Insets is assigned as it stands. Whether the two layers then share one frame object
            // depends on Insets being a class or a struct.
            objClipart.newClipartInsets = newClipartInsets;
            objClipart.rotateClipart = rotateClipart;
            objClipart.view = view;
            objClipart.xClipartMove = xClipartMove;
            objClipart.yClipartMove = yClipartMove;
            objClipart.flipEnable = flipEnable;
            objClipart.flipValue = flipValue;
            objClipart.FloorAlphaStart = FloorAlphaStart;
            objClipart.FloorEnabled = FloorEnabled;
            objClipart.reproduceEnabled = reproduceEnabled;
            objClipart.reproduceHeight = reproduceHeight;
            objClipart.reproduceWidth = reproduceWidth;
            objClipart.skewEnabled = skewEnabled;
            objClipart.SkewX = SkewX;
            objClipart.SkewY = SkewY;
            // The effect flags and their strength values are copied in pairs. A copied layer
            // therefore shows the same effects at the same strengths, including effects that are
            // switched off but still hold a value.
            objClipart.ClipartBoxBlur = ClipartBoxBlur;
            objClipart.ClipartBoxBlurValue = ClipartBoxBlurValue;
            objClipart.ClipartGreen = ClipartGreen;
            objClipart.ClipartGreenValue = ClipartGreenValue;
            objClipart.ClipartBlue = ClipartBlue;
            objClipart.ClipartBlueValue = ClipartBlueValue;
            objClipart.ClipartGaussianBlur = ClipartGaussianBlur;
            objClipart.ClipartGaussianBlurValue = ClipartGaussianBlurValue;
            objClipart.ClipartGrayscale = ClipartGrayscale;
            objClipart.ClipartInvert = ClipartInvert;
            objClipart.ClipartMotionBlur = ClipartMotionBlur;
            objClipart.ClipartMotionBlurDirection = ClipartMotionBlurDirection;
            objClipart.ClipartMotionBlurValue = ClipartMotionBlurValue;
            objClipart.ClipartOilPainting = ClipartOilPainting;
            objClipart.ClipartOilPaintingValue = ClipartOilPaintingValue;
            objClipart.ClipartPixelate = ClipartPixelate;
            objClipart.ClipartPixelBrightness = ClipartPixelBrightness;
            objClipart.ClipartPixelBrightnessChannel = ClipartPixelBrightnessChannel;
            objClipart.ClipartPixelBrightnessValue = ClipartPixelBrightnessValue;
            objClipart.ClipartPixelContrast = ClipartPixelContrast;
            objClipart.ClipartPixelContrastChannel = ClipartPixelContrastChannel;
            objClipart.ClipartPixelContrastValue = ClipartPixelContrastValue;
            objClipart.ClipartPixelHeight = ClipartPixelHeight;
            objClipart.ClipartPixelSharp = ClipartPixelSharp;
            objClipart.ClipartPixelSharpStep = ClipartPixelSharpStep;
            objClipart.ClipartPixelWidth = ClipartPixelWidth;
            objClipart.ClipartRadialBlur = ClipartRadialBlur;
            objClipart.ClipartRadialBlurAngle = ClipartRadialBlurAngle;
            objClipart.ClipartRed = ClipartRed;
            objClipart.ClipartRedValue = ClipartRedValue;
            objClipart.ClipartSample = ClipartSample;
            objClipart.ClipartSepia = ClipartSepia;
            objClipart.ClipartSmooth = ClipartSmooth;
            objClipart.ClipartSmoothValue = ClipartSmoothValue;
            objClipart.ClipartSync = ClipartSync;
            objClipart.ClipartZoomBlur = ClipartZoomBlur;
            objClipart.ClipartZoomBlurLength = ClipartZoomBlurLength;
        }
	}	
}
