namespace Bradavan
{
	/// <summary>
	/// Contiene la definizione della classe watermark layer
	/// </summary>
	public class WatermarkLayer
	{
		/********FILIGRANA**********/
		/// <summary>
		/// Tipo di filigrana
		/// </summary>
		private CImage.ImageOverlay _imageoverlay = new CImage.ImageOverlay();
		/// <summary>
		/// Abilitazione filigrana
		/// </summary>
		private bool _imageoverlayenable = false;
		/// <summary>
		/// Stringa di testo per filigrana
		/// </summary>
		private string _imageoverlayetext = "Watermark";
		/// <summary>
		/// Spostamento dell'asse x per la filigrana
		/// </summary>
		private int _xWatermarkMove = 0;
		/// <summary>
		/// Spostamento dell'asse y per la filigrana
		/// </summary>
		private int _yWatermarkMove = 0;
		/// <summary>
		/// Percentuale di dimensione della filigrana rispetto a quella del corpo del testo
		/// </summary>
		private int _percdim = 100;
		#region EffectMorph
		/// <summary>
		/// Valore di morphing della filigrana
		/// </summary>
		private double _morphvalue = 0.5;
		/// <summary>
		/// Valore di mossa della filigrana
		/// </summary>
		private int _movetowardsvalue = 50;
		#endregion
		#region EffectRotate
		/// <summary>
		/// Abilitazione rotazione della filigrana
		/// </summary>
		private bool _RotateWatermarkEnable = false;
		/// <summary>
		/// Angolo di rotazione della filigrana
		/// </summary>
		private int _RotateWatermarkAngle = 25;
		/// <summary>
		/// Macchina a stati indicante l'abilitazione degli effetti custom
		/// </summary>
		private int _UserDefinedNo = 0;
		#endregion
		#region EffectStretch
		/// <summary>
		/// Larghezza filigrana
		/// </summary>
		private int _watermarkWidth = 100;
		/// <summary>
		/// Altezza filigrana
		/// </summary>
		private int _watermarkHeight = 100;
		/// <summary>
		/// Larghezza massima filigrana
		/// </summary>
		private int _watermarkMaxWidth = 100;
		/// <summary>
		/// Altezza massima filigrana
		/// </summary>
		private int _watermarkMaxHeight = 100;
		/// <summary>
		/// Controllo della proprieta' dell'immagine
		/// </summary>
		private bool _constrainProportion = false;
		#endregion
		/// <summary>
		/// Macchina a stati per gestire il tipo di effetto da attuare nello strato
		/// </summary>
		private bool _UserDefined1 = false;
		/// <summary>
		/// Macchina a stati per gestire il tipo di effetto da attuare nello strato
		/// </summary>
		private bool _UserDefined2 = false;
		/// <summary>
		/// Macchina a stati per gestire il tipo di effetto da attuare nello strato
		/// </summary>
		private bool _UserDefined3 = false;
		/// <summary>
		/// Macchina a stati per gestire il tipo di effetto da attuare nello strato
		/// </summary>
		private bool _UserDefined4 = false;
		/// <summary>
		/// Indica se lo strato è attivo
		/// </summary>
		private bool _view = true;
		/// <summary>
		/// Indice dello strato
		/// </summary>
		private int _LayerIndex = -1;
		/********FILIGRANA**********/
		#region KeyStone
		/// <summary>
		/// Abilitazione skew della filigrana
		/// </summary>
		private bool _skewEnabled = false ;
		/// <summary>
		/// Offset in x di spostamento fattore di skew
		/// </summary>
		private int _SkewX = 2;
		/// <summary>
		/// Offset in y di spostamento fattore di skew
		/// </summary>
		private int _SkewY = 2;
		#endregion
		#region Reproduce
		/// <summary>
		/// Abilitazione riproduzione filigrana
		/// </summary>
		private bool _reproduceEnabled = false;
		/// <summary>
		/// Numero di filigrane da replicare in larghezza
		/// </summary>
		private int _reproduceWidth = 2;
		/// <summary>
		/// Numero di filigrane da replicare in altezza
		/// </summary>
		private int _reproduceHeight = 2;
		#endregion
		#region Floor
		/// <summary>
		/// Abilitazione pavimentazione filigrana
		/// </summary>
		private bool _FloorEnabled = false;
		/// <summary>
		/// Alpha iniziale associata alla pavimentazione
		/// </summary>
		private float _FloorAlphaStart = 120;
		#endregion
		#region Box
		/// <summary>
		/// Abilitazione filigrana 3D
		/// </summary>
		private bool _BoxEnabled = false;
		/// <summary>
		/// Profondità del box 3D
		/// </summary>
		private int _boxDepth = 25;
		#endregion
		#region flip
		/// <summary>
		/// Abilitazione effetto flip della filigrana
		/// </summary>
		private bool _flipEnable = false;
		/// <summary>
		/// Tipo di specchiamento
		/// </summary>
		private int _flipValue = 0;
		#endregion
		#region OrderReplace
		/// <summary>
		/// Riempimento di canale R
		/// </summary>
		private bool _WatermarkRed = false;
		/// <summary>
		/// Valore di riempimento del canale R
		/// </summary>
		private int _WatermarkRedValue = 0;
		/// <summary>
		/// Riempimento di canale G
		/// </summary>
		private bool _WatermarkGreen = false;
		/// <summary>
		/// Valore di riempimento del canale G
		/// </summary>
		private int _WatermarkGreenValue = 0;
		/// <summary>
		/// Riempimento di canale B
		/// </summary>
		private bool _WatermarkBlue = false;
		/// <summary>
		/// Valore di riempimento del canale B
		/// </summary>
		private int _WatermarkBlueValue = 0;
		#endregion
		#region OrderAdjust
		/// <summary>
		/// Modifica della luminosita'
		/// </summary>
		private bool _WatermarkPixelBrightness = false;
		/// <summary>
		/// Valore di modifica della brightness
		/// </summary>
		private long _WatermarkPixelBrightnessValue = 0;
		/// <summary>
		/// RGB channel
		/// </summary>
		private ColorChannel _WatermarkPixelBrightnessChannel = ColorChannel.RGB;
		/// <summary>
		/// Determina la variazione di colore
		/// </summary>
		private bool _WatermarkPixelContrast = false;
		/// <summary>
		/// Valore di modifica del contrasto
		/// </summary>
		private long _WatermarkPixelContrastValue = 0;
		/// <summary>
		/// Valore di modifica del contrasto di un canale
		/// </summary>
		private ColorChannel _WatermarkPixelContrastChannel = ColorChannel.RGB;
		/// <summary>
		/// Determina il negativo del'immagine
		/// </summary>
		private bool _WatermarkInvert = false ;
		/// <summary>
		/// Determina la scala di grigi delle immagini
		/// </summary>
		private bool _WatermarkGrayscale = false;
		/// <summary>
		/// Determina la seppia delle immagini
		/// </summary>
		private bool _WatermarkSepia = false;
		#endregion
		#region OrderArty
		/// <summary>
		/// Determina lo smooth dell'immagine
		/// </summary>
		private bool _WatermarkSmooth = false;
		/// <summary>
		/// Valore di smooth dell'immagine
		/// </summary>
		private int _WatermarkSmoothValue = 1 ;
		/// <summary>
		/// Determina lo sharpering del'immagine
		/// </summary>
		private bool _WatermarkPixelSharp = false ;
		/// <summary>
		/// Valore di sharpering dell'immagine
		/// </summary>
		private int _WatermarkPixelSharpStep = 14 ;
		#endregion
		#region OrderBlur
		/// <summary>
		/// Gaussian Blur
		/// </summary>
		private bool _WatermarkGaussianBlur = false ;
		/// <summary>
		/// Valore di determinazione del gaussiano
		/// </summary>
		private double _WatermarkGaussianBlurValue = 1 ;
		/// <summary>
		/// Radial Blur
		/// </summary>
		private bool _WatermarkRadialBlur = false ;
		/// <summary>
		/// Valore di determinazione del radial blur
		/// </summary>
		private int _WatermarkRadialBlurAngle = 15 ;
		/// <summary>
		/// ZoomBlur
		/// </summary>
		private bool _WatermarkZoomBlur = false ;
		/// <summary>
		/// Valore di determinazione dello zoom blur
		/// </summary>
		private int _WatermarkZoomBlurLength = 2 ;
		/// <summary>
		/// Box Blur
		/// </summary>
		private bool _WatermarkBoxBlur = false ;
		/// <summary>
		/// Valore di determinazione del box blur
		/// </summary>
		private int _WatermarkBoxBlurValue = 5 ;
		/// <summary>
		/// Motion Blur
		/// </summary>
		private bool _WatermarkMotionBlur = false ;
		/// <summary>
		/// Valore di determinazione del motion blur
		/// </summary>
		private int _WatermarkMotionBlurValue = 20 ;
		/// <summary>
		/// Direzione di determinazione del motion blur
		/// </summary>
		private DIRECT_SYS _WatermarkMotionBlurDirection = DIRECT_SYS.DIRECT_LEFT;
		#endregion
		#region OrderEmboss
		/// <summary>
		/// Determina la pixelizzazione dell'immagine ai bordi con blocks di pixel
		/// </summary>
		private bool _WatermarkPixelate = false ;
		/// <summary>
		/// Determina la sincronizzazione delle dimensioni dei pixel
		/// </summary>
		private bool _WatermarkSync = false ;
		/// <summary>
		/// Valore di dimensione del blocco di pixel in altezza
		/// </summary>
		private int _WatermarkPixelHeight = 2 ;
		/// <summary>
		/// Valore di dimensione del blocco di pixel in larghezza
		/// </summary>
		private int _WatermarkPixelWidth = 2;
		#endregion
		#region OrderStyle
		/// <summary>
		/// Determina se esiste un effetto oil painting
		/// </summary>
		private bool _WatermarkOilPainting = false ;
		/// <summary>
		/// Valore di intensità dell'effetto oil painting
		/// </summary>
		private int _WatermarkOilPaintingValue = 3 ;
		#endregion
		/// <summary>
		/// Thumbnail di filigrana
		/// </summary>
		private System.Drawing.Image _WatermarkSample = null;

		#region Generic Property Containers
		public CImage.ImageOverlay imageoverlay
		{
			get { return _imageoverlay; }
			set { _imageoverlay = value; }
		}
		public bool imageoverlayenable
		{
			get { return _imageoverlayenable; }
			set { _imageoverlayenable = value; }
		}
		public string imageoverlayetext
		{
			get { return _imageoverlayetext; }
			set { _imageoverlayetext = value; }
		}
		public int xWatermarkMove
		{
			get { return _xWatermarkMove; }
			set { _xWatermarkMove = value; }
		}
		public int yWatermarkMove
		{
			get { return _yWatermarkMove; }
			set { _yWatermarkMove = value; }
		}
		public int percdim
		{
			get { return _percdim; }
			set { _percdim = value; }
		}
		public double morphvalue
		{
			get { return _morphvalue; }
			set { _morphvalue = value; }
		}
		public int movetowardsvalue
		{
			get { return _movetowardsvalue; }
			set { _movetowardsvalue = value; }
		}
		#endregion
		#region Rotate Watermark
		public bool RotateWatermarkEnable
		{
			get { return _RotateWatermarkEnable; }
			set { _RotateWatermarkEnable = value; }
		}
		public int RotateWatermarkAngle
		{
			get { return _RotateWatermarkAngle; }
			set { _RotateWatermarkAngle = value; }
		}
		public int UserDefinedNo
		{
			get { return _UserDefinedNo; }
			set { _UserDefinedNo = value; }
		}
		#endregion
		#region Strecht Watermark
		public int watermarkWidth
		{
			get { return _watermarkWidth; }
			set { _watermarkWidth = value; }
		}
		public int watermarkHeight
		{
			get { return _watermarkHeight; }
			set { _watermarkHeight = value; }
		}
		public int watermarkMaxWidth
		{
			get { return _watermarkMaxWidth; }
			set { _watermarkMaxWidth = value; }
		}
		public int watermarkMaxHeight
		{
			get { return _watermarkMaxHeight; }
			set { _watermarkMaxHeight = value; }
		}
		public bool view
		{
			get { return _view; }
			set { _view = value; }
		}
		public int LayerIndex
		{
			get { return _LayerIndex; }
			set { _LayerIndex = value; }
		}
		public bool constrainProportion
		{
			get { return _constrainProportion; }
			set { _constrainProportion = value; }
		}
		#endregion
		public bool UserDefined1
		{
			get { return _UserDefined1; }
			set { _UserDefined1 = value; }
		}
		public bool UserDefined2
		{
			get { return _UserDefined2; }
			set { _UserDefined2 = value; }
		}
		public bool UserDefined3
		{
			get { return _UserDefined3; }
			set { _UserDefined3 = value; }
		}
		public bool UserDefined4
		{
			get { return _UserDefined4; }
			set { _UserDefined4 = value; }
		}
		#region WatermarkSkew
		public bool skewEnabled
		{
			get { return _skewEnabled; }
			set { _skewEnabled = value; }
		}
		public int SkewX
		{
			get { return _SkewX; }
			set { _SkewX = value; }
		}
		public int SkewY
		{
			get { return _SkewY; }
			set { _SkewY = value; }
		}
		#endregion
		#region WatermarkMultiple
		public bool reproduceEnabled
		{
			get { return _reproduceEnabled; }
			set { _reproduceEnabled = value; }
		}
		public int reproduceWidth
		{
			get { return _reproduceWidth; }
			set { _reproduceWidth = value; }
		}
		public int reproduceHeight
		{
			get { return _reproduceHeight; }
			set { _reproduceHeight = value; }
		}
		#endregion
		#region WatermarkFloor
		public bool FloorEnabled
		{
			get { return _FloorEnabled; }
			set { _FloorEnabled = value; }
		}
		public float FloorAlphaStart
		{
			get { return _FloorAlphaStart; }
			set { _FloorAlphaStart = value; }
		}
		#endregion
		#region WatermarkBox
		public bool BoxEnabled
		{
			get { return _BoxEnabled; }
			set { _BoxEnabled = value; }
		}
		public int boxDepth
		{
			get { return _boxDepth; }
			set { _boxDepth = value; }
		}
		#endregion
		#region WatermarkFlip
		public bool flipEnable
		{
			get { return _flipEnable; }
			set { _flipEnable = value; }
		}
		public int flipValue
		{
			get { return _flipValue; }
			set { _flipValue = value; }
		}
		#endregion
		#region OrderReplace
		public bool WatermarkRed
		{
			get { return _WatermarkRed; }
			set { _WatermarkRed = value; }
		}
		public int WatermarkRedValue
		{
			get { return _WatermarkRedValue; }
			set { _WatermarkRedValue = value; }
		}
		public bool WatermarkGreen
		{
			get { return _WatermarkGreen; }
			set { _WatermarkGreen = value; }
		}
		public int WatermarkGreenValue
		{
			get { return _WatermarkGreenValue; }
			set { _WatermarkGreenValue = value; }
		}
		public bool WatermarkBlue
		{
			get { return _WatermarkBlue; }
			set { _WatermarkBlue = value; }
		}
		public int WatermarkBlueValue
		{
			get { return _WatermarkBlueValue; }
			set { _WatermarkBlueValue = value; }
		}
		#endregion
		#region OrderAdjust
		public bool WatermarkPixelBrightness
		{
			get { return _WatermarkPixelBrightness; }
			set { _WatermarkPixelBrightness = value; }
		}
		public long WatermarkPixelBrightnessValue
		{
			get { return _WatermarkPixelBrightnessValue; }
			set { _WatermarkPixelBrightnessValue = value; }
		}
		public ColorChannel WatermarkPixelBrightnessChannel
		{
			get { return _WatermarkPixelBrightnessChannel; }
			set { _WatermarkPixelBrightnessChannel = value; }
		}
		public bool WatermarkPixelContrast
		{
			get { return _WatermarkPixelContrast; }
			set { _WatermarkPixelContrast = value; }
		}
		public long WatermarkPixelContrastValue
		{
			get { return _WatermarkPixelContrastValue; }
			set { _WatermarkPixelContrastValue = value; }
		}
		public ColorChannel WatermarkPixelContrastChannel
		{
			get { return _WatermarkPixelContrastChannel; }
			set { _WatermarkPixelContrastChannel = value; }
		}
		public bool WatermarkInvert
		{
			get { return _WatermarkInvert; }
			set { _WatermarkInvert = value; }
		}
		public bool WatermarkGrayscale
		{
			get { return _WatermarkGrayscale; }
			set { _WatermarkGrayscale = value; }
		}
		public bool WatermarkSepia
		{
			get { return _WatermarkSepia; }
			set { _WatermarkSepia = value; }
		}
		#endregion
		#region OrderArty
		public bool WatermarkSmooth
		{
			get { return _WatermarkSmooth; }
			set { _WatermarkSmooth = value; }
		}
		public int WatermarkSmoothValue
		{
			get { return _WatermarkSmoothValue; }
			set { _WatermarkSmoothValue = value; }
		}
		public bool WatermarkPixelSharp
		{
			get { return _WatermarkPixelSharp; }
			set { _WatermarkPixelSharp = value; }
		}
		public int WatermarkPixelSharpStep
		{
			get { return _WatermarkPixelSharpStep; }
			set { _WatermarkPixelSharpStep = value; }
		}
		#endregion
		#region OrderBlur
		public bool WatermarkGaussianBlur
		{
			get { return _WatermarkGaussianBlur; }
			set { _WatermarkGaussianBlur = value; }
		}
		public double WatermarkGaussianBlurValue
		{
			get { return _WatermarkGaussianBlurValue; }
			set { _WatermarkGaussianBlurValue = value; }
		}
		public bool WatermarkRadialBlur
		{
			get { return _WatermarkRadialBlur; }
			set { _WatermarkRadialBlur = value; }
		}
		public int WatermarkRadialBlurAngle
		{
			get { return _WatermarkRadialBlurAngle; }
			set { _WatermarkRadialBlurAngle = value; }
		}
		public bool WatermarkZoomBlur
		{
			get { return _WatermarkZoomBlur; }
			set { _WatermarkZoomBlur = value; }
		}
		public int WatermarkZoomBlurLength
		{
			get { return _WatermarkZoomBlurLength; }
			set { _WatermarkZoomBlurLength = value; }
		}
		public bool WatermarkBoxBlur
		{
			get { return _WatermarkBoxBlur; }
			set { _WatermarkBoxBlur = value; }
		}
		public int WatermarkBoxBlurValue
		{
			get { return _WatermarkBoxBlurValue; }
			set { _WatermarkBoxBlurValue = value; }
		}
		public bool WatermarkMotionBlur
		{
			get { return _WatermarkMotionBlur; }
			set { _WatermarkMotionBlur = value; }
		}
		public int WatermarkMotionBlurValue
		{
			get { return _WatermarkMotionBlurValue; }
			set { _WatermarkMotionBlurValue = value; }
		}
		public DIRECT_SYS WatermarkMotionBlurDirection
		{
			get { return _WatermarkMotionBlurDirection; }
			set { _WatermarkMotionBlurDirection = value; }
		}
		#endregion
		#region OrderEmboss
		public bool WatermarkPixelate
		{
			get { return _WatermarkPixelate; }
			set { _WatermarkPixelate = value; }
		}
		public bool WatermarkSync
		{
			get { return _WatermarkSync; }
			set { _WatermarkSync = value; }
		}
		public int WatermarkPixelHeight
		{
			get { return _WatermarkPixelHeight; }
			set { _WatermarkPixelHeight = value; }
		}
		public int WatermarkPixelWidth
		{
			get { return _WatermarkPixelWidth; }
			set { _WatermarkPixelWidth = value; }
		}
		#endregion
		#region OrderStyle
		public bool WatermarkOilPainting
		{
			get { return _WatermarkOilPainting; }
			set { _WatermarkOilPainting = value; }
		}
		public int WatermarkOilPaintingValue
		{
			get { return _WatermarkOilPaintingValue; }
			set { _WatermarkOilPaintingValue = value; }
		}
		#endregion
		#region Sample
		public System.Drawing.Image WatermarkSample
		{
			get { return _WatermarkSample; }
			set { _WatermarkSample = value; }
		}
		#endregion
		/// <summary>
		/// Copia del livello relativo alla filigrana
		/// </summary>
		/// <param name="objWatermark">Classe del livello di filigrana corrente</param>
		public void Copy(Bradavan.WatermarkLayer objWatermark)
		{
			// Copies every setting from this layer into objWatermark, so the argument is the
			// destination. LayerIndex is never copied, so the target keeps its own slot index.
			objWatermark.boxDepth = this.boxDepth;
			objWatermark.BoxEnabled = this.BoxEnabled;
			objWatermark.constrainProportion = this.constrainProportion;
			objWatermark.flipEnable = this.flipEnable;
			objWatermark.flipValue = this.flipValue;
			objWatermark.FloorAlphaStart = this.FloorAlphaStart;
			objWatermark.FloorEnabled = this.FloorEnabled;
			// Overlay fields are written into the target's existing imageoverlay object rather
			// than swapping the reference. This keeps the two layers from sharing one overlay
			// object, so later edits to one overlay don't show up in the other.
			objWatermark.imageoverlay.height = this.imageoverlay.height;
			// Only the reference is assigned here, so both layers point at the same image object
			// afterwards. Disposing it through one layer affects the other.
			objWatermark.imageoverlay.image = this.imageoverlay.image;
			objWatermark.imageoverlay.path = this.imageoverlay.path;
			objWatermark.imageoverlay.percdim = this.imageoverlay.percdim;
			objWatermark.imageoverlay.trasp = this.imageoverlay.trasp;
			objWatermark.imageoverlay.traspkey = this.imageoverlay.traspkey;
			objWatermark.imageoverlay.width = this.imageoverlay.width;
			objWatermark.imageoverlay.Xpos = this.imageoverlay.Xpos;
			objWatermark.imageoverlay.Ypos = this.imageoverlay.Ypos;
			objWatermark.imageoverlayenable = this.imageoverlayenable;
			objWatermark.imageoverlayetext = this.imageoverlayetext;
			objWatermark.morphvalue = this.morphvalue;
			objWatermark.movetowardsvalue = this.movetowardsvalue;
			objWatermark.percdim = this.percdim;
			objWatermark.reproduceEnabled = this.reproduceEnabled;
			objWatermark.reproduceHeight = this.reproduceHeight;
			objWatermark.reproduceWidth = this.reproduceWidth;
			objWatermark.RotateWatermarkAngle = this.RotateWatermarkAngle;
			objWatermark.RotateWatermarkEnable = this.RotateWatermarkEnable;
			objWatermark.skewEnabled = this.skewEnabled;
			objWatermark.SkewX = this.SkewX;
			objWatermark.SkewY = this.SkewY;
			objWatermark.UserDefined1 = this.UserDefined1;
			objWatermark.UserDefined2 = this.UserDefined2;
			objWatermark.UserDefined3 = this.UserDefined3;
			objWatermark.UserDefined4 = this.UserDefined4;
			objWatermark.UserDefinedNo = this.UserDefinedNo;
			objWatermark.view = this.view;
			objWatermark.watermarkHeight = this.watermarkHeight;
			objWatermark.watermarkMaxHeight = this.watermarkMaxHeight;
			objWatermark.watermarkMaxWidth = this.watermarkMaxWidth;
			objWatermark.watermarkWidth = this.watermarkWidth;
			objWatermark.xWatermarkMove = this.xWatermarkMove;
			objWatermark.yWatermarkMove = this.yWatermarkMove;
			objWatermark.WatermarkBoxBlur = this.WatermarkBoxBlur;
			objWatermark.WatermarkBoxBlurValue = this.WatermarkBoxBlurValue;
			objWatermark.WatermarkGreen = this.WatermarkGreen;
			objWatermark.WatermarkGreenValue = this.WatermarkGreenValue;
			objWatermark.WatermarkBlue = this.WatermarkBlue;
			objWatermark.WatermarkBlueValue = this.WatermarkBlueValue;
			objWatermark.WatermarkGaussianBlur = this.WatermarkGaussianBlur;
			objWatermark.WatermarkGaussianBlurValue = this.WatermarkGaussianBlurValue;
			objWatermark.WatermarkGrayscale = this.WatermarkGrayscale;
			objWatermark.WatermarkInvert = this.WatermarkInvert;
			objWatermark.WatermarkMotionBlur = this.WatermarkMotionBlur;
			objWatermark.WatermarkMotionBlurDirection = this.WatermarkMotionBlurDirection;
			objWatermark.WatermarkMotionBlurValue = this.WatermarkMotionBlurValue;
			objWatermark.WatermarkOilPainting = this.WatermarkOilPainting;
			objWatermark.WatermarkOilPaintingValue = this.WatermarkOilPaintingValue;
			objWatermark.WatermarkPixelate = this.WatermarkPixelate;
			objWatermark.WatermarkPixelBrightness = this.WatermarkPixelBrightness;
			objWatermark.WatermarkPixelBrightnessChannel = this.WatermarkPixelBrightnessChannel;
			objWatermark.WatermarkPixelBrightnessValue = this.WatermarkPixelBrightnessValue;
			objWatermark.WatermarkPixelContrast = this.WatermarkPixelContrast;
			objWatermark.WatermarkPixelContrastChannel = this.WatermarkPixelContrastChannel;
			objWatermark.WatermarkPixelContrastValue = this.WatermarkPixelContrastValue;
			objWatermark.WatermarkPixelHeight = this.WatermarkPixelHeight;
			objWatermark.WatermarkPixelSharp = this.WatermarkPixelSharp;
			objWatermark.WatermarkPixelSharpStep = this.WatermarkPixelSharpStep;
			objWatermark.WatermarkPixelWidth = this.WatermarkPixelWidth;
			objWatermark.WatermarkRadialBlur = this.WatermarkRadialBlur;
			objWatermark.WatermarkRadialBlurAngle = this.WatermarkRadialBlurAngle;
			objWatermark.WatermarkRed = this.WatermarkRed;
			objWatermark.WatermarkRedValue = this.WatermarkRedValue;
			// The thumbnail is shared by reference in the same way as imageoverlay.image.
			objWatermark.WatermarkSample = this.WatermarkSample;
			objWatermark.WatermarkSepia = this.WatermarkSepia;
			objWatermark.WatermarkSmooth = this.WatermarkSmooth;
			objWatermark.WatermarkSmoothValue = this.WatermarkSmoothValue;
			objWatermark.WatermarkSync = this.WatermarkSync;
            objWatermark.WatermarkZoomBlur = this.WatermarkZoomBlur;
            objWatermark.WatermarkZoomBlurLength = this.WatermarkZoomBlurLength;
		}
	}
}
