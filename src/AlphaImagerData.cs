/*
 * Stores a large set of image-processing settings in one serializable object: a list of strings, a
 * list of bitmaps, an output path and sizing values, output-format flags, and, for each effect, an
 * on/off flag with its parameters. Almost every member is a private field behind a public get/set
 * pair that returns or stores the value unchanged. No setter checks its input, and none touches
 * another field, so turning a flag on never changes its parameters and the reverse also holds. A
 * new instance holds only the field initializer values. Fields without an initializer take their
 * type's default: false, 0, Size.Empty or null.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace Bradavan
{
	/// <summary>
	/// Marks every instance field of the class, including the bitmaps, images and enum-typed
	/// settings, for runtime serialization. Whether a whole instance serializes therefore depends
	/// on each stored value's type supporting it too.
	/// </summary>
	[System.Serializable]
	public class AlphaImagerData
	{
		/// <summary>
		/// The constructor body is empty, so the field initializers below decide the starting
		/// state. For example, a fresh instance has PercentDimValue 100, Contrastvalue 1.0 and
		/// every effect flag false.
		/// </summary>
		public AlphaImagerData()
		{
		}
		/// <summary>
		/// Starts as an empty list rather than null, so callers can add to it straight away. The
		/// class never reads the entries; it only holds them.
		/// </summary>
		private List<string> lstFunctions = new List<string>();
		/// <summary>
		/// The getter hands out the same list instance, so Add or Remove on the result changes this
		/// object's state. The setter swaps in the caller's list by reference and does not copy it,
		/// so null can be stored here.
		/// </summary>
		public List<string> LstFunctions
		{
			get
			{
				return lstFunctions;
			}
			set
			{
				lstFunctions = value;
			}
		}
		
		/// <summary>
		/// Starts empty rather than null. The bitmaps are held by reference, so a bitmap disposed
		/// elsewhere stays in this list as a disposed object.
		/// </summary>
		private List<Bitmap> viewerImages = new List<Bitmap>();
		/// <summary>
		/// As with LstFunctions, the getter returns the live list and the setter stores the given
		/// list itself, with no copy and no null check.
		/// </summary>
		public List<Bitmap> ViewerImages
		{
			get
			{
				return viewerImages;
			}
			set
			{
				viewerImages = value;
			}
		}
		
		#region request param
		/// <summary>
		/// The escaped literal holds the path C:\Output with a single backslash. The setter accepts
		/// any string, including null or empty.
		/// </summary>
		private string destinationPath = "C:\\Output";
		public string DestinationPath
		{
			get
			{
				return destinationPath;
			}
			set
			{
				destinationPath = value;
			}
		}

		/// <summary>
		/// Defaults to false. Nothing in the class ties this flag to the dimension values that
		/// follow.
		/// </summary>
		private bool saferesize = false;
		public bool Saferesize
		{
			get
			{
				return saferesize;
			}
			set
			{
				saferesize = value;
			}
		}

		/// <summary>
		/// Size is a struct, so the getter returns a copy. Changing Width on that result does not
		/// change the stored value; assign a whole new Size instead. The default is 800 by 600.
		/// </summary>
		private Size absoluteDimValue = new Size(800,600);
		public Size AbsoluteDimValue
		{
			get
			{
				return absoluteDimValue;
			}
			set
			{
				absoluteDimValue = value;
			}
		}

		/// <summary>
		/// The default is 100. The setter accepts any int, including zero or negative values.
		/// </summary>
		private int percentDimValue = 100;
		public int PercentDimValue
		{
			get
			{
				return percentDimValue;
			}
			set
			{
				percentDimValue = value;
			}
		}

		/// <summary>
		/// The default is 1024, stored as a single int rather than a Size.
		/// </summary>
		private int maxDimValue = 1024;
		public int MaxDimValue
		{
			get
			{
				return maxDimValue;
			}
			set
			{
				maxDimValue = value;
			}
		}

		/// <summary>
		/// Has no initializer, so it starts as Size.Empty (0 by 0) until something assigns it.
		/// </summary>
		private Size transformSize;
		public Size TransformSize
		{
			get
			{
				return transformSize;
			}
			set
			{
				transformSize = value;
			}
		}
		#endregion

		#region Icon size
		/// <summary>
		/// The icon fields have no initializers, so they start false, 0 or Size.Empty.
		/// </summary>
		private bool iconSizeEnable;
		public bool IconSizeEnable
		{
			get
			{
				return iconSizeEnable;
			}
			set
			{
				iconSizeEnable = value;
			}
		}

		/// <summary>
		/// IconSize, BasicIconSize and the separate IconWidth and IconHeight ints are stored
		/// independently. Setting IconSize leaves IconWidth and IconHeight unchanged, and the
		/// reverse also holds.
		/// </summary>
		private Size iconSize;
		public Size IconSize
		{
			get
			{
				return iconSize;
			}
			set
			{
				iconSize = value;
			}
		}

		private Size basicIconSize;
		public Size BasicIconSize
		{
			get
			{
				return basicIconSize;
			}
			set
			{
				basicIconSize = value;
			}
		}

		/// <summary>
		/// StandardIconSizeEnable and CustomIconSizeEnable are separate booleans. The class lets
		/// both be true, or both false, at once.
		/// </summary>
		private bool standardIconSizeEnable;
		public bool StandardIconSizeEnable
		{
			get
			{
				return standardIconSizeEnable;
			}
			set
			{
				standardIconSizeEnable = value;
			}
		}

		private bool customIconSizeEnable;
		public bool CustomIconSizeEnable
		{
			get
			{
				return customIconSizeEnable;
			}
			set
			{
				customIconSizeEnable = value;
			}
		}

		/// <summary>
		/// Starts at 0. Because IconWidth and IconHeight default to 0, any code that divides by
		/// them sees zero until they are set.
		/// </summary>
		private int iconWidth;
		public int IconWidth
		{
			get
			{
				return iconWidth;
			}
			set
			{
				iconWidth = value;
			}
		}

		private int iconHeight;
		public int IconHeight
		{
			get
			{
				return iconHeight;
			}
			set
			{
				iconHeight = value;
			}
		}

		/// <summary>
		/// Stores only the flag. The class does not make IconWidth equal IconHeight when this is
		/// true.
		/// </summary>
		private bool iconSizeSquare;
		public bool IconSizeSquare
		{
			get
			{
				return iconSizeSquare;
			}
			set
			{
				iconSizeSquare = value;
			}
		}
		#endregion

		#region output format

		#region JPG
		/// <summary>
		/// The output-format flags are independent booleans, all false by default, so any
		/// combination, including none, can be stored.
		/// </summary>
		private bool jpgEnable;
		public bool JPGEnable
		{
			get
			{
				return jpgEnable;
			}
			set
			{
				jpgEnable = value;
			}
		}

		/// <summary>
		/// Unlike the other numeric settings, JPGValue has no initializer and starts at 0. The
		/// setter applies no range, so values below 0 or above 100 are kept as given.
		/// </summary>
		private int jpgValue;
		public int JPGValue
		{
			get
			{
				return jpgValue;
			}
			set
			{
				jpgValue = value;
			}
		}
		#endregion

		#region GIF
		private bool gifEnable;
		public bool GIFEnable
		{
			get
			{
				return gifEnable;
			}
			set
			{
				gifEnable = value;
			}
		}
		#endregion

		#region BMP
		private bool bmpEnable;
		public bool BMPEnable
		{
			get
			{
				return bmpEnable;
			}
			set
			{
				bmpEnable = value;
			}
		}
		#endregion
	
		#region PNG
		private bool pngEnable;
		public bool PNGEnable
		{
			get
			{
				return pngEnable;
			}
			set
			{
				pngEnable = value;
			}
		}
		#endregion

		#region TIF
		private bool tifEnable;
		public bool TIFEnable
		{
			get
			{
				return tifEnable;
			}
			set
			{
				tifEnable = value;
			}
		}

		/// <summary>
		/// TIFNoCompression and TIFLZWCompression are separate flags. Both start false, and nothing
		/// stops both from being true together.
		/// </summary>
		private bool tifNoCompression;
		public bool TIFNoCompression
		{
			get
			{
				return tifNoCompression;
			}
			set
			{
				tifNoCompression = value;
			}
		}

		private bool tifLZWCompression;
		public bool TIFLZWCompression
		{
			get
			{
				return tifLZWCompression;
			}
			set
			{
				tifLZWCompression = value;
			}
		}
		#endregion
		
		#region PDF
		private bool pdfEnable;
		public bool PDFEnable
		{
			get
			{
				return pdfEnable;
			}
			set
			{
				pdfEnable = value;
			}
		}

		/// <summary>
		/// PDFOneFile and PDFSeparateFile behave the same way: both start false, and the class
		/// allows both to be set at once.
		/// </summary>
		private bool pdfOneFile;
		public bool PDFOneFile
		{
			get
			{
				return pdfOneFile;
			}
			set
			{
				pdfOneFile = value;
			}
		}

		private bool pdfSeparateFile;
		public bool PDFSeparateFile
		{
			get
			{
				return pdfSeparateFile;
			}
			set
			{
				pdfSeparateFile = value;
			}
		}
		#endregion
		#endregion

		#region other params
		#region UserDefinedLabelForm
		/// <summary>
		/// Starts as an empty string rather than null, so reading Length works on a fresh instance.
		/// The setter can still store null.
		/// </summary>
		private string userDefinedCaption = "";
		public string UserDefinedCaption
		{
			get
			{
				return userDefinedCaption;
			}
			set
			{
				userDefinedCaption = value;
			}
		}

		/// <summary>
		/// The image is kept by reference and starts as null.
		/// </summary>
		private System.Drawing.Image userDefinedimage = null;
		public System.Drawing.Image UserDefinedimage
		{
			get
			{
				return userDefinedimage;
			}
			set
			{
				userDefinedimage = value;
			}
		}
		#endregion

		#region InvertimageForm
		private bool invertenable = false;
		public bool Invertenable
		{
			get
			{
				return invertenable;
			}
			set
			{
				invertenable = value;
			}
		}
		#endregion
		
		#region GrayscaleimageForm
		private bool grayscaleenable = false;
		public bool Grayscaleenable
		{
			get
			{
				return grayscaleenable;
			}
			set
			{
				grayscaleenable = value;
			}
		}
		#endregion
		
		#region BrightnessForm
		/// <summary>
		/// Each effect below follows one pattern: a bool flag that starts false, then one or more
		/// values with their own defaults. Here the brightness default is 0.0.
		/// </summary>
		private bool brightnessenable = false;
		public bool Brightnessenable
		{
			get
			{
				return brightnessenable;
			}
			set
			{
				brightnessenable = value;
			}
		}

		private double brightnessvalue = 0.0;
		public double Brightnessvalue
		{
			get
			{
				return brightnessvalue;
			}
			set
			{
				brightnessvalue = value;
			}
		}
		#endregion

		#region ContrastimageForm
		private bool contrastenable = false;
		public bool Contrastenable
		{
			get
			{
				return contrastenable;
			}
			set
			{
				contrastenable = value;
			}
		}

		/// <summary>
		/// The contrast default is 1.0, not 0, unlike Brightnessvalue.
		/// </summary>
		private double contrastvalue = 1.0;
		public double Contrastvalue
		{
			get
			{
				return contrastvalue;
			}
			set
			{
				contrastvalue = value;
			}
		}
		#endregion

		#region AdjustcolorsForm
		/// <summary>
		/// The red, green and blue settings are each a flag plus an int that starts at 0. Any int
		/// is accepted, including ones outside 0 to 255.
		/// </summary>
		private bool redenable = false;
		public bool Redenable
		{
			get
			{
				return redenable;
			}
			set
			{
				redenable = value;
			}
		}

		private int redvalue = 0;
		public int Redvalue
		{
			get
			{
				return redvalue;
			}
			set
			{
				redvalue = value;
			}
		}
		
		private bool greenenable = false;
		public bool Greenenable
		{
			get
			{
				return greenenable;
			}
			set
			{
				greenenable = value;
			}
		}

		private int greenvalue = 0;
		public int Greenvalue
		{
			get
			{
				return greenvalue;
			}
			set
			{
				greenvalue = value;
			}
		}
		
		private bool blueenable = false;
		public bool Blueenable
		{
			get
			{
				return blueenable;
			}
			set
			{
				blueenable = value;
			}
		}

		private int bluevalue = 0;
		public int Bluevalue
		{
			get
			{
				return bluevalue;
			}
			set
			{
				bluevalue = value;
			}
		}
		private bool hueenable = false;
		public bool Hueenable
		{
			get
			{
				return hueenable;
			}
			set
			{
				hueenable = value;
			}
		}

		/// <summary>
		/// Hue and gamma are stored as float, while brightness, contrast and saturation are double.
		/// Callers must match the property types when assigning.
		/// </summary>
		private float huevalue = 0.0f;
		public float Huevalue
		{
			get
			{
				return huevalue;
			}
			set
			{
				huevalue = value;
			}
		}

		private bool gammaenable = false;
		public bool Gammaenable
		{
			get
			{
				return gammaenable;
			}
			set
			{
				gammaenable = value;
			}
		}

		/// <summary>
		/// The gamma default is 1.0f.
		/// </summary>
		private float gammavalue = 1.0f;
		public float Gammavalue
		{
			get
			{
				return gammavalue;
			}
			set
			{
				gammavalue = value;
			}
		}

		private bool saturationenable = false;
		public bool Saturationenable
		{
			get
			{
				return saturationenable;
			}
			set
			{
				saturationenable = value;
			}
		}

		/// <summary>
		/// The saturation default is 0.0.
		/// </summary>
		private double saturationvalue = 0.0;
		public double Saturationvalue
		{
			get
			{
				return saturationvalue;
			}
			set
			{
				saturationvalue = value;
			}
		}
		#endregion
		
		#region SepiatoneForm
		private bool sepiaEnable = false;
		public bool SepiaEnable
		{
			get
			{
				return sepiaEnable;
			}
			set
			{
				sepiaEnable = value;
			}
		}
		#endregion

		#region ExtractcolorsForm
		/// <summary>
		/// The three extract flags are independent and all start false.
		/// </summary>
		private bool extractRedEnable = false;
		public bool ExtractRedEnable
		{
			get
			{
				return extractRedEnable;
			}
			set
			{
				extractRedEnable = value;
			}
		}

		private bool extractGreenEnable = false;
		public bool ExtractGreenEnable
		{
			get
			{
				return extractGreenEnable;
			}
			set
			{
				extractGreenEnable = value;
			}
		}

		private bool extractBlueEnable = false;
		public bool ExtractBlueEnable
		{
			get
			{
				return extractBlueEnable;
			}
			set
			{
				extractBlueEnable = value;
			}
		}
		#endregion

		#region RotateColorsForm
		private bool rotateColorsEnable = false;
		public bool RotateColorsEnable
		{
			get
			{
				return rotateColorsEnable;
			}
			set
			{
				rotateColorsEnable = value;
			}
		}

		/// <summary>
		/// The default is 2.0.
		/// </summary>
		private double rotateColorsValue = 2.0;
		public double RotateColorsValue
		{
			get
			{
				return rotateColorsValue;
			}
			set
			{
				rotateColorsValue = value;
			}
		}
		#endregion

		#region SubtractcolorForm
		private bool cyanEnable = false;
		public bool CyanEnable
		{
			get
			{
				return cyanEnable;
			}
			set
			{
				cyanEnable = value;
			}
		}

		/// <summary>
		/// CyanValue, MagentaValue and YellowValue each default to 255.0 and are stored as double,
		/// although the colour-channel ints above are int.
		/// </summary>
		private double cyanValue = 255.0;
		public double CyanValue
		{
			get
			{
				return cyanValue;
			}
			set
			{
				cyanValue = value;
			}
		}

		private bool magentaEnable = false;
		public bool MagentaEnable
		{
			get
			{
				return magentaEnable;
			}
			set
			{
				magentaEnable = value;
			}
		}

		private double magentaValue = 255.0;
		public double MagentaValue
		{
			get
			{
				return magentaValue;
			}
			set
			{
				magentaValue = value;
			}
		}

		private bool yellowEnable = false;
		public bool YellowEnable
		{
			get
			{
				return yellowEnable;
			}
			set
			{
				yellowEnable = value;
			}
		}

		private double yellowValue = 255.0;
		public double YellowValue
		{
			get
			{
				return yellowValue;
			}
			set
			{
				yellowValue = value;
			}
		}
		#endregion

		#region ReplaceColorForm
		/// <summary>
		/// The three replace flags are independent of one another and of ReplacedImage.
		/// </summary>
		private bool replaceRedEnable = false;
		public bool ReplaceRedEnable
		{
			get
			{
				return replaceRedEnable;
			}
			set
			{
				replaceRedEnable = value;
			}
		}

		private bool replaceGreenEnable = false;
		public bool ReplaceGreenEnable
		{
			get
			{
				return replaceGreenEnable;
			}
			set
			{
				replaceGreenEnable = value;
			}
		}

		private bool replaceBlueEnable = false;
		public bool ReplaceBlueEnable
		{
			get
			{
				return replaceBlueEnable;
			}
			set
			{
				replaceBlueEnable = value;
			}
		}

		/// <summary>
		/// Holds whatever bitmap reference is assigned, starting from null, with no clone and no
		/// dispose here.
		/// </summary>
		private Bitmap replacedImage = null;
		public Bitmap ReplacedImage
		{
			get
			{
				return replacedImage;
			}
			set
			{
				replacedImage = value;
			}
		}

		/// <summary>
		/// The escaped literal holds c:\ with one backslash. The string is stored apart from
		/// ReplacedImage, so the two are not kept in step.
		/// </summary>
		private string replaceImageText = "c:\\";
		public string ReplaceImageText
		{
			get
			{
				return replaceImageText;
			}
			set
			{
				replaceImageText = value;
			}
		}
		#endregion

		#region BackgroundForm
		private bool backgroundEnable = false;
		public bool BackgroundEnable
		{
			get
			{
				return backgroundEnable;
			}
			set
			{
				backgroundEnable = value;
			}
		}

		/// <summary>
		/// Color is a struct, so reads return a copy. The default is Color.White.
		/// </summary>
		private Color backgroundColor = Color.White;
		public Color BackgroundColor
		{
			get
			{
				return backgroundColor;
			}
			set
			{
				backgroundColor = value;
			}
		}
		#endregion
		
		#region FlipForm
		private bool flipEnable = false;
		public bool FlipEnable
		{
			get
			{
				return flipEnable;
			}
			set
			{
				flipEnable = value;
			}
		}

		/// <summary>
		/// Stored as a plain int starting at 0, with no enumeration limiting its values.
		/// </summary>
		private int flipValue = 0;
		public int FlipValue
		{
			get
			{
				return flipValue;
			}
			set
			{
				flipValue = value;
			}
		}
		#endregion

		#region RotateForm
		private bool rotateEnable = false;
		public bool RotateEnable
		{
			get
			{
				return rotateEnable;
			}
			set
			{
				rotateEnable = value;
			}
		}

		/// <summary>
		/// The rotation amount is a float and starts at 0.0f.
		/// </summary>
		private float rotateValue = 0.0f;
		public float RotateValue
		{
			get
			{
				return rotateValue;
			}
			set
			{
				rotateValue = value;
			}
		}
		#endregion

		#region ReproduceForm
		private bool reproduceEnabled = false;
		public bool ReproduceEnabled
		{
			get
			{
				return reproduceEnabled;
			}
			set
			{
				reproduceEnabled = value;
			}
		}

		/// <summary>
		/// Width and height both default to 2 and are stored as separate ints, with no lower bound
		/// enforced.
		/// </summary>
		private int reproduceWidth = 2;
		public int ReproduceWidth
		{
			get
			{
				return reproduceWidth;
			}
			set
			{
				reproduceWidth = value;
			}
		}
		
		private int reproduceHeight = 2;
		public int ReproduceHeight
		{
			get
			{
				return reproduceHeight;
			}
			set
			{
				reproduceHeight = value;
			}
		}
		#endregion

		#region SwirlForm
		private bool swirlEnable = false;
		public bool SwirlEnable
		{
			get
			{
				return swirlEnable;
			}
			set
			{
				swirlEnable = value;
			}
		}

		/// <summary>
		/// SwirlAlgorithm is a second bool next to the flag, so the swirl settings hold two
		/// independent switches plus a float amount.
		/// </summary>
		private bool swirlAlgorithm = false;
		public bool SwirlAlgorithm
		{
			get
			{
				return swirlAlgorithm;
			}
			set
			{
				swirlAlgorithm = value;
			}
		}
		
		private float swirlValue = 0.0f;
		public float SwirlValue
		{
			get
			{
				return swirlValue;
			}
			set
			{
				swirlValue = value;
			}
		}
		#endregion
		
		#region SphereForm
		private bool sphereEnable = false;
		public bool SphereEnable
		{
			get
			{
				return sphereEnable;
			}
			set
			{
				sphereEnable = value;
			}
		}

		/// <summary>
		/// SphereValue is a bool rather than a number, and it starts false like SphereEnable.
		/// </summary>
		private bool sphereValue = false;
		public bool SphereValue
		{
			get
			{
				return sphereValue;
			}
			set
			{
				sphereValue = value;
			}
		}
		#endregion

		#region TimeWrapForm
		private bool timewrapEnable = false;
		public bool TimewrapEnable
		{
			get
			{
				return timewrapEnable;
			}
			set
			{
				timewrapEnable = value;
			}
		}

		/// <summary>
		/// TimewrapAlgorithm is a bool switch kept apart from the enable flag.
		/// </summary>
		private bool timewrapAlgorithm = false;
		public bool TimewrapAlgorithm
		{
			get
			{
					return timewrapAlgorithm;
			}
			set
			{
				timewrapAlgorithm = value;
			}
		}
	
		/// <summary>
		/// Declared as byte, so only 0 to 255 fit. Assigning an int needs an explicit cast, and an
		/// unchecked cast of 300 wraps to 44. The default is 3.
		/// </summary>
		private byte timeWrapValue = 3;
		public byte TimeWrapValue
		{
			get
			{
				return timeWrapValue;
			}
			set
			{
				timeWrapValue = value;
			}
		}
		#endregion
		
		#region MoireForm
		private bool moireEnable = false;
		public bool MoireEnable
		{
			get
			{
				return moireEnable;
			}
			set
			{
				moireEnable = value;
			}
		}

		/// <summary>
		/// The default is 0.015.
		/// </summary>
		private double moireValue = 0.015;
		public double MoireValue
		{
			get
			{
				return moireValue;
			}
			set
			{
				moireValue = value;
			}
		}
		#endregion
		
		#region JitterForm
		private bool jitterEnable = false;
		public bool JitterEnable
		{
			get
			{
				return jitterEnable;
			}
			set
			{
				jitterEnable = value;
			}
		}

		/// <summary>
		/// The default is 0, stored as int.
		/// </summary>
		private int jitterValue = 0;
		public int JitterValue
		{
			get
			{
				return jitterValue;
			}
			set
			{
				jitterValue = value;
			}
		}
		#endregion

		#region WaterForm
		private bool waterEnable = false;
		public bool WaterEnable
		{
			get
			{
				return waterEnable;
			}
			set
			{
				waterEnable = value;
			}
		}

		private bool waterAlgorithm = false;
		public bool WaterAlgorithm
		{
			get
			{
				return waterAlgorithm;
			}
			set
			{
				waterAlgorithm = value;
			}
		}
	
		/// <summary>
		/// Declared as short, so the range is -32768 to 32767, and an int needs an explicit cast.
		/// The default is 0.
		/// </summary>
		private short waterValue = 0;
		public short WaterValue
		{
			get
			{
				return waterValue;
			}
			set
			{
				waterValue = value;
			}
		}
		#endregion

		#region DefaultColorNoiseForm
		/// <summary>
		/// In this group the value field comes before its flag, which differs from most others. The
		/// default value is 10, and the flag DefaultColorNoise starts false.
		/// </summary>
		private int defaultColorNoiseValue = 10;
		public int DefaultColorNoiseValue
		{
			get
			{
				return defaultColorNoiseValue;
			}
			set
			{
				defaultColorNoiseValue = value;
			}
		}

		private bool defaultColorNoise = false;
		public bool DefaultColorNoise
		{
			get
			{
				return defaultColorNoise;
			}
			set
			{
				defaultColorNoise = value;
			}
		}
		#endregion
		
		#region DefaultGrayScaleNoiseForm
		/// <summary>
		/// Mirrors the colour-noise pair: the value defaults to 10 and the flag
		/// DefaultGrayscaleNoise starts false.
		/// </summary>
		private int defaultGrayscaleNoiseValue = 10;
		public int DefaultGrayscaleNoiseValue
		{
			get
			{
				return defaultGrayscaleNoiseValue;
			}
			set
			{
				defaultGrayscaleNoiseValue = value;
			}
		}

		private bool defaultGrayscaleNoise = false;
		public bool DefaultGrayscaleNoise
		{
			get
			{
				return defaultGrayscaleNoise;
			}
			set
			{
				defaultGrayscaleNoise = value;
			}
		}
		#endregion

		#region PerlinMarbleTextureForm
		/// <summary>
		/// Each Perlin group holds a flag, one or more size or count values, and a Preservel and
		/// Filter pair.
		/// </summary>
		private bool perlinMarbleTextureEnable = false;
		public bool PerlinMarbleTextureEnable
		{
			get
			{
				return perlinMarbleTextureEnable;
			}
			set
			{
				perlinMarbleTextureEnable = value;
			}
		}

		/// <summary>
		/// Width and height are floats with defaults 96.0 and 48.0.
		/// </summary>
		private float perlinMarbleTextureWidth = 96.0f;
		public float PerlinMarbleTextureWidth
		{
			get
			{
				return perlinMarbleTextureWidth;
			}
			set
			{
				perlinMarbleTextureWidth = value;
			}
		}

		private float perlinMarbleTextureHeight = 48.0f;
		public float PerlinMarbleTextureHeight
		{
			get
			{
				return perlinMarbleTextureHeight;
			}
			set
			{
				perlinMarbleTextureHeight = value;
			}
		}

		/// <summary>
		/// The defaults 0.7 and 0.3 add up to 1. The class does not keep the two in that relation,
		/// so after independent sets they can sum to anything.
		/// </summary>
		private float perlinMarblePreservelLevel = 0.7f;
		public float PerlinMarblePreservelLevel
		{
			get
			{
				return perlinMarblePreservelLevel;
			}
			set
			{
				perlinMarblePreservelLevel = value;
			}
		}
	
		private float perlinMarbleFilterLevel = 0.3f;
		public float PerlinMarbleFilterLevel
		{
			get
			{
				return perlinMarbleFilterLevel;
			}
			set
			{
				perlinMarbleFilterLevel = value;
			}
		}
		#endregion
		
		#region PerlinWoodTextureForm
		private bool perlinWoodTextureEnable = false;
		public bool PerlinWoodTextureEnable
		{
			get
			{
				return perlinWoodTextureEnable;
			}
			set
			{
				perlinWoodTextureEnable = value;
			}
		}

		/// <summary>
		/// The wood group stores its main value as a double, 1.0 by default, where the marble group
		/// uses float width and height.
		/// </summary>
		private double perlinWoodTextureValue = 1.0;
		public double PerlinWoodTextureValue
		{
			get
			{
				return perlinWoodTextureValue;
			}
			set
			{
				perlinWoodTextureValue = value;
			}
		}

		/// <summary>
		/// Same 0.7 and 0.3 defaults as the marble pair, again stored independently.
		/// </summary>
		private float perlinWoodTexturePreservelLevel = 0.7f;
		public float PerlinWoodTexturePreservelLevel
		{
			get
			{
				return perlinWoodTexturePreservelLevel;
			}
			set
			{
				perlinWoodTexturePreservelLevel = value;
			}
		}

		private float perlinWoodTextureFilterLevel = 0.3f;
		public float PerlinWoodTextureFilterLevel
		{
			get
			{
				return perlinWoodTextureFilterLevel;
			}
			set
			{
				perlinWoodTextureFilterLevel = value;
			}
		}
		#endregion

		#region PerlinCloudsTextureForm
		private bool perlinCloudsEnable = false;
		public bool PerlinCloudsEnable
		{
			get
			{
				return perlinCloudsEnable;
			}
			set
			{
				perlinCloudsEnable = value;
			}
		}

		/// <summary>
		/// The clouds, labyrianth, textile, dirty and rusty groups each use an int count that
		/// starts at 1. Zero or negative counts are accepted.
		/// </summary>
		private int perlinCloudsTimes = 1;
		public int PerlinCloudsTimes
		{
			get
			{
				return perlinCloudsTimes;
			}
			set
			{
				perlinCloudsTimes = value;
			}
		}
		
		/// <summary>
		/// Same 0.7 and 0.3 default pair as the other Perlin groups.
		/// </summary>
		private float perlinCloudsPreservelLevel = 0.7f;
		public float PerlinCloudsPreservelLevel
		{
			get
			{
				return perlinCloudsPreservelLevel;
			}
			set
			{
				perlinCloudsPreservelLevel = value;
			}
		}

		private float perlinCloudsFilterLevel = 0.3f;
		public float PerlinCloudsFilterLevel
		{
			get
			{
				return perlinCloudsFilterLevel;
			}
			set
			{
				perlinCloudsFilterLevel = value;
			}
		}
		#endregion

		#region PerlinLabyrianthTextureForm
		private bool perlinLabyrianthEnable = false;
		public bool PerlinLabyrianthEnable
		{
			get
			{
				return perlinLabyrianthEnable;
			}
			set
			{
				perlinLabyrianthEnable = value;
			}
		}

		/// <summary>
		/// Count defaults to 1, following the clouds group.
		/// </summary>
		private int perlinLabyrianthTimes = 1;
		public int PerlinLabyrianthTimes
		{
			get
			{
				return perlinLabyrianthTimes;
			}
			set
			{
				perlinLabyrianthTimes = value;
			}
		}
		
		/// <summary>
		/// Same 0.7 and 0.3 default pair, independent floats.
		/// </summary>
		private float perlinLabyrianthPreservelLevel = 0.7f;
		public float PerlinLabyrianthPreservelLevel
		{
			get
			{
				return perlinLabyrianthPreservelLevel;
			}
			set
			{
				perlinLabyrianthPreservelLevel = value;
			}
		}

		private float perlinLabyrianthFilterLevel = 0.3f;
		public float PerlinLabyrianthFilterLevel
		{
			get
			{
				return perlinLabyrianthFilterLevel;
			}
			set
			{
				perlinLabyrianthFilterLevel = value;
			}
		}
		#endregion
		
		#region PerlinTextileTextureForm
		private bool perlinTextileEnable = false;
		public bool PerlinTextileEnable
		{
			get
			{
				return perlinTextileEnable;
			}
			set
			{
				perlinTextileEnable = value;
			}
		}

		/// <summary>
		/// Count defaults to 1.
		/// </summary>
		private int perlinTextileTimes = 1;
		public int PerlinTextileTimes
		{
			get
			{
				return perlinTextileTimes;
			}
			set
			{
				perlinTextileTimes = value;
			}
		}

		/// <summary>
		/// Same 0.7 and 0.3 default pair.
		/// </summary>
		private float perlinTextilePreservelLevel = 0.7f;
		public float PerlinTextilePreservelLevel
		{
			get
			{
				return perlinTextilePreservelLevel;
			}
			set
			{
				perlinTextilePreservelLevel = value;
			}
		}

		private float perlinTextileFilterLevel = 0.3f;
		public float PerlinTextileFilterLevel
		{
			get
			{
				return perlinTextileFilterLevel;
			}
			set
			{
				perlinTextileFilterLevel = value;
			}
		}
		#endregion

		#region Perlin Dirty Texture Form
		/// <summary>
		/// Unlike its neighbours, the dirty group has only a flag and a count, with no Preservel or
		/// Filter pair.
		/// </summary>
		private bool perlinDirtyEnable = false;
		public bool PerlinDirtyEnable
		{
			get
			{
				return perlinDirtyEnable;
			}
			set
			{
				perlinDirtyEnable = value;
			}
		}

		private int perlinDirtyTimes = 1;
		public int PerlinDirtyTimes
		{
			get
			{
				return perlinDirtyTimes;
			}
			set
			{
				perlinDirtyTimes = value;
			}
		}
		#endregion

		#region Perlin Rusty Texture Form
		private bool perlinRustyEnable = false;
		public bool PerlinRustyEnable
		{
			get
			{
				return perlinRustyEnable;
			}
			set
			{
				perlinRustyEnable = value;
			}
		}

		/// <summary>
		/// Count defaults to 1.
		/// </summary>
		private int perlinRustyTimes = 1;
		public int PerlinRustyTimes
		{
			get
			{
				return perlinRustyTimes;
			}
			set
			{
				perlinRustyTimes = value;
			}
		}
		
		/// <summary>
		/// Same 0.7 and 0.3 default pair as the other Perlin groups.
		/// </summary>
		private float perlinRustyPreservelLevel = 0.7f;
		public float PerlinRustyPreservelLevel
		{
			get
			{
				return perlinRustyPreservelLevel;
			}
			set
			{
				perlinRustyPreservelLevel = value;
			}
		}

		private float perlinRustyFilterLevel = 0.3f;
		public float PerlinRustyFilterLevel
		{
			get
			{
				return perlinRustyFilterLevel;
			}
			set
			{
				perlinRustyFilterLevel = value;
			}
		}
		#endregion

		#region OilPaintingForm
		/// <summary>
		/// This is the on/off flag for the group even though its name has no Enable suffix.
		/// OilPaintingValue, which follows, holds the int setting and starts at 0.
		/// </summary>
		private bool oilPainting = false;
		public bool OilPainting
		{
			get
			{
				return oilPainting;
			}
			set
			{
				oilPainting = value;
			}
		}
	
		private int oilPaintingValue = 0;
		public int OilPaintingValue
		{
			get
			{
				return oilPaintingValue;
			}
			set
			{
				oilPaintingValue = value;
			}
		}
		#endregion

		#region PixelateForm
		private bool pixelateEnable = false;
		public bool PixelateEnable
		{
			get
			{
				return pixelateEnable;
			}
			set
			{
				pixelateEnable = value;
			}
		}

		/// <summary>
		/// PixelateValue is a bool switch, while the sizes sit in PixelHeight and PixelWidth.
		/// </summary>
		private bool pixelateValue = false;
		public bool PixelateValue
		{
			get
			{
				return pixelateValue;
			}
			set
			{
				pixelateValue = value;
			}
		}

		/// <summary>
		/// Both pixel sizes start at 0. Code that uses them as a block size needs them set first,
		/// since the class supplies no nonzero default.
		/// </summary>
		private int pixelHeight = 0;
		public int PixelHeight
		{
			get
			{
				return pixelHeight;
			}
			set
			{
				pixelHeight = value;
			}
		}

		private int pixelWidth = 0;
		public int PixelWidth
		{
			get
			{
				return pixelWidth;
			}
			set
			{
				pixelWidth = value;
			}
		}

		/// <summary>
		/// Stores only the flag. Setting it does not copy PixelWidth into PixelHeight or the
		/// reverse.
		/// </summary>
		private bool pixelateSync = false;
		public bool PixelateSync
		{
			get
			{
				return pixelateSync;
			}
			set
			{
				pixelateSync = value;
			}
		}
		#endregion
		
		#region SkewForm
		private bool skewEnabled = false;
		public bool SkewEnabled
		{
			get
			{
				return skewEnabled;
			}
			set
			{
				skewEnabled = value;
			}
		}

		/// <summary>
		/// SkewX and SkewY both default to 2.
		/// </summary>
		private int skewX = 2;
		public int SkewX
		{
			get
			{
				return skewX;
			}
			set
			{
				skewX = value;
			}
		}
		
		private int skewY = 2;
		public int SkewY
		{
			get
			{
				return skewY;
			}
			set
			{
				skewY = value;
			}
		}
		#endregion

		#region RoundedForm
		private bool roundedEnabled = false;
		public bool RoundedEnabled
		{
			get
			{
				return roundedEnabled;
			}
			set
			{
				roundedEnabled = value;
			}
		}

		/// <summary>
		/// The default is 1.0f.
		/// </summary>
		private float roundedValue = 1.0f;
		public float RoundedValue
		{
			get
			{
				return roundedValue;
			}
			set
			{
				roundedValue = value;
			}
		}
		#endregion

		#region BoxForm
		/// <summary>
		/// The box settings are a main flag, separate top and side flags for solid, background and
		/// colour, the depth, six colours and two images.
		/// </summary>
		private bool boxEnabled = false;
		public bool BoxEnabled
		{
			get
			{
				return boxEnabled;
			}
			set
			{
				boxEnabled = value;
			}
		}

		/// <summary>
		/// TopSolidEnable, SideSolidEnable, TopBackgroundEnable, SideBackgroundEnable,
		/// TopColorEnable and SideColorEnable are all independent and start false. The class lets
		/// several of them be true for the same face.
		/// </summary>
		private bool topSolidEnable = false;
		public bool TopSolidEnable
		{
			get
			{
				return topSolidEnable;
			}
			set
			{
				topSolidEnable = value;
			}
		}

		private bool sideSolidEnable = false;
		public bool SideSolidEnable
		{
			get
			{
				return sideSolidEnable;
			}
			set
			{
				sideSolidEnable = value;
			}
		}

		private bool topBackgroundEnable = false;
		public bool TopBackgroundEnable
		{
			get
			{
				return topBackgroundEnable;
			}
			set
			{
				topBackgroundEnable = value;
			}
		}

		private bool sideBackgroundEnable = false;
		public bool SideBackgroundEnable
		{
			get
			{
				return sideBackgroundEnable;
			}
			set
			{
				sideBackgroundEnable = value;
			}
		}
		
		/// <summary>
		/// The default depth is 25, stored as int.
		/// </summary>
		private int boxDepth = 25;
		public int BoxDepth
		{
			get
			{
				return boxDepth;
			}
			set
			{
				boxDepth = value;
			}
		}

		/// <summary>
		/// All six box colours default to Color.Transparent, so a colour left unset reads back with
		/// alpha 0.
		/// </summary>
		private Color topSolidColor = Color.Transparent;
		public Color TopSolidColor
		{
			get
			{
				return topSolidColor;
			}
			set
			{
				topSolidColor = value;
			}
		}
		
		private Color sideSolidColor = Color.Transparent;
		public Color SideSolidColor
		{
			get
			{
				return sideSolidColor;
			}
			set
			{
				sideSolidColor = value;
			}
		}
		
		/// <summary>
		/// The two top gradient colours are stored separately from TopSolidColor. Setting one
		/// leaves the others as they were.
		/// </summary>
		private Color topGradientColor1 = Color.Transparent;
		public Color TopGradientColor1
		{
			get
			{
				return topGradientColor1;
			}
			set
			{
				topGradientColor1 = value;
			}
		}
		
		private Color topGradientColor2 = Color.Transparent;
		public Color TopGradientColor2
		{
			get
			{
				return topGradientColor2;
			}
			set
			{
				topGradientColor2 = value;
			}
		}
		
		private Color sideGradientColor1 = Color.Transparent;
		public Color SideGradientColor1
		{
			get
			{
				return sideGradientColor1;
			}
			set
			{
				sideGradientColor1 = value;
			}
		}
		
		private Color sideGradientColor2 = Color.Transparent;
		public Color SideGradientColor2
		{
			get
			{
				return sideGradientColor2;
			}
			set
			{
				sideGradientColor2 = value;
			}
		}
		
		/// <summary>
		/// TopImage and SideImage use the general Image type rather than Bitmap and start as null
		/// references.
		/// </summary>
		private Image topImage = null;
		public Image TopImage
		{
			get
			{
				return topImage;
			}
			set
			{
				topImage = value;
			}
		}
		
		private Image sideImage = null;
		public Image SideImage
		{
			get
			{
				return sideImage;
			}
			set
			{
				sideImage = value;
			}
		}
		
		private bool topColorEnable = false;
		public bool TopColorEnable
		{
			get
			{
				return topColorEnable;
			}
			set
			{
				topColorEnable = value;
			}
		}

		private bool sideColorEnable = false;
		public bool SideColorEnable
		{
			get
			{
				return sideColorEnable;
			}
			set
			{
				sideColorEnable = value;
			}
		}
		#endregion

		#region FisheyeForm
		/// <summary>
		/// The default is 1.0f.
		/// </summary>
		private bool fishEnabled = false;
		public bool FishEnabled
		{
			get
			{
				return fishEnabled;
			}
			set
			{
				fishEnabled = value;
			}
		}

		private float fishValue = 1.0f;
		public float FishValue
		{
			get
			{
				return fishValue;
			}
			set
			{
				fishValue = value;
			}
		}
		#endregion

		#region FloorForm
		private bool floorEnabled = false;
		public bool FloorEnabled
		{
			get
			{
				return floorEnabled;
			}
			set
			{
				floorEnabled = value;
			}
		}

		/// <summary>
		/// The default is 120.0f, stored as a float.
		/// </summary>
		private float floorAlphaStart = 120.0f;
		public float FloorAlphaStart
		{
			get
			{
				return floorAlphaStart;
			}
			set
			{
				floorAlphaStart = value;
			}
		}
		
		/// <summary>
		/// DropShadowEnabled sits in the floor group but is a separate flag from FloorEnabled, and
		/// both start false.
		/// </summary>
		private bool dropShadowEnabled = false;
		public bool DropShadowEnabled
		{
			get
			{
				return dropShadowEnabled;
			}
			set
			{
				dropShadowEnabled = value;
			}
		}
		#endregion
		
		#region PolaroidFrameForm
		private bool pFrameEnabled = false;
		public bool PFrameEnabled
		{
			get
			{
				return pFrameEnabled;
			}
			set
			{
				pFrameEnabled = value;
			}
		}
		/// <summary>
		/// This drop-shadow flag is separate from DropShadowEnabled and from FrameBorderDropShadow,
		/// so each group keeps its own setting.
		/// </summary>
		private bool pFrameDropShadow = false;
		public bool PFrameDropShadow
		{
			get
			{
				return pFrameDropShadow;
			}
			set
			{
				pFrameDropShadow = value;
			}
		}

		/// <summary>
		/// Starts as an empty string rather than null.
		/// </summary>
		private string pFrameCaption = "";
		public string PFrameCaption
		{
			get
			{
				return pFrameCaption;
			}
			set
			{
				pFrameCaption = value;
			}
		}
		
		/// <summary>
		/// The caption colour defaults to Color.MediumTurquoise and the border colour below
		/// defaults to Color.Red.
		/// </summary>
		private Color pFrameCaptionColor = Color.MediumTurquoise;
		public Color PFrameCaptionColor
		{
			get
			{
				return pFrameCaptionColor;
			}
			set
			{
				pFrameCaptionColor = value;
			}
		}

		private Color pFrameBorderColor = Color.Red;
		public Color PFrameBorderColor
		{
			get
			{
				return pFrameBorderColor;
			}
			set
			{
				pFrameBorderColor = value;
			}
		}

		/// <summary>
		/// The default is 0.02f, while FrameBorderWidth in the next group defaults to 2.0f. The two
		/// widths are stored on different scales and are not linked.
		/// </summary>
		private float pFrameBorderWidth = 0.02f;
		public float PFrameBorderWidth
		{
			get
			{
				return pFrameBorderWidth;
			}
			set
			{
				pFrameBorderWidth = value;
			}
		}
		#endregion
		
		#region FrameBorderForm
		private bool frameBorderEnabled = false;
		public bool FrameBorderEnabled
		{
			get
			{
				return frameBorderEnabled;
			}
			set
			{
				frameBorderEnabled = value;
			}
		}

		/// <summary>
		/// The frame-border group keeps its own shadow flag, colour (Color.Red) and width,
		/// independent of the PFrame settings.
		/// </summary>
		private bool frameBorderDropShadow = false;
		public bool FrameBorderDropShadow
		{
			get
			{
				return frameBorderDropShadow;
			}
			set
			{
				frameBorderDropShadow = value;
			}
		}

		private Color frameBorderColor = Color.Red;
		public Color FrameBorderColor
		{
			get
			{
				return frameBorderColor;
			}
			set
			{
				frameBorderColor = value;
			}
		}

		private float frameBorderWidth = 2.0f;
		public float FrameBorderWidth
		{
			get
			{
				return frameBorderWidth;
			}
			set
			{
				frameBorderWidth = value;
			}
		}
		#endregion
		
		#region MoveImageForm

		/// <summary>
		/// The move flag starts false, and the two offsets, XMove and YMove, start at 0. Negative
		/// offsets are accepted.
		/// </summary>
		private bool moveenable = false;
		public bool Moveenable
		{
			get
			{
				return moveenable;
			}
			set
			{
				moveenable = value;
			}
		}

		private int xMove = 0;
		public int XMove
		{
			get
			{
				return xMove;
			}
			set
			{
				xMove = value;
			}
		}

		private int yMove = 0;
		public int YMove
		{
			get
			{
				return yMove;
			}
			set
			{
				yMove = value;
			}
		}
		#endregion
		
		#region SmoothForm
		private bool smoothEnable = false;
		public bool SmoothEnable
		{
			get
			{
				return smoothEnable;
			}
			set
			{
				smoothEnable = value;
			}
		}

		/// <summary>
		/// The smooth value and the Gaussian blur value below each default to 1.
		/// </summary>
		private int smoothValue = 1;
		public int SmoothValue
		{
			get
			{
				return smoothValue;
			}
			set
			{
				smoothValue = value;
			}
		}
		#endregion
		
		#region GaussianBlurForm
		private bool gaussianBlurEnable = false;
		public bool GaussianBlurEnable
		{
			get
			{
				return gaussianBlurEnable;
			}
			set
			{
				gaussianBlurEnable = value;
			}
		}

		private int gaussianBlurValue = 1;
		public int GaussianBlurValue
		{
			get
			{
				return gaussianBlurValue;
			}
			set
			{
				gaussianBlurValue = value;
			}
		}
		#endregion
		
		#region RadialZoomBlurForm
		/// <summary>
		/// The radial and zoom blurs each have their own flag. The angle defaults to 15 and
		/// ZoomBlurLength to 2.
		/// </summary>
		private bool radialBlurEnable = false;
		public bool RadialBlurEnable
		{
			get
			{
				return radialBlurEnable;
			}
			set
			{
				radialBlurEnable = value;
			}
		}

		private int radialBlurAngle = 15;
		public int RadialBlurAngle
		{
			get
			{
				return radialBlurAngle;
			}
			set
			{
				radialBlurAngle = value;
			}
		}

		private bool zoomBlurEnable = false;
		public bool ZoomBlurEnable
		{
			get
			{
				return zoomBlurEnable;
			}
			set
			{
				zoomBlurEnable = value;
			}
		}

		private int zoomBlurLength = 2;
		public int ZoomBlurLength
		{
			get
			{
				return zoomBlurLength;
			}
			set
			{
				zoomBlurLength = value;
			}
		}
		#endregion

		#region BoxBlurForm
		private bool boxBlurEnable = false;
		public bool BoxBlurEnable
		{
			get
			{
				return boxBlurEnable;
			}
			set
			{
				boxBlurEnable = value;
			}
		}

		/// <summary>
		/// The default is 5.
		/// </summary>
		private int boxBlurValue = 5;
		public int BoxBlurValue
		{
			get
			{
				return boxBlurValue;
			}
			set
			{
				boxBlurValue = value;
			}
		}
		#endregion

		#region MotionBlurForm
		private bool motionBlurEnable = false;
		public bool MotionBlurEnable
		{
			get
			{
				return motionBlurEnable;
			}
			set
			{
				motionBlurEnable = value;
			}
		}

		/// <summary>
		/// The length defaults to 20, and the direction is held in the DIRECT_SYS enum, starting at
		/// DIRECT_SYS.DIRECT_LEFT.
		/// </summary>
		private int motionBlurValue = 20;
		public int MotionBlurValue
		{
			get
			{
				return motionBlurValue;
			}
			set
			{
				motionBlurValue = value;
			}
		}

		/// <summary>
		/// Because this is an enum field, a cast from int can store a number with no named member.
		/// The setter does not check for that.
		/// </summary>
		private DIRECT_SYS motionBlurDirection = DIRECT_SYS.DIRECT_LEFT;
		public DIRECT_SYS MotionBlurDirection
		{
			get
			{
				return motionBlurDirection;
			}
			set
			{
				motionBlurDirection = value;
			}
		}
		#endregion

		#region MeanRemovalForm
		private bool meanRemovalEnable = false;
		public bool MeanRemovalEnable
		{
			get
			{
				return meanRemovalEnable;
			}
			set
			{
				meanRemovalEnable = value;
			}
		}

		/// <summary>
		/// Mean removal and sharpen both default to 1, and emboss to 2.
		/// </summary>
		private int meanRemovalValue = 1;
		public int MeanRemovalValue
		{
			get
			{
				return meanRemovalValue;
			}
			set
			{
				meanRemovalValue = value;
			}
		}
		#endregion
		
		#region SharpenForm
		private bool sharpenEnable = false;
		public bool SharpenEnable
		{
			get
			{
				return sharpenEnable;
			}
			set
			{
				sharpenEnable = value;
			}
		}

		private int sharpenValue = 1;
		public int SharpenValue
		{
			get
			{
				return sharpenValue;
			}
			set
			{
				sharpenValue = value;
			}
		}
		#endregion

		#region EmbossForm
		private bool embossEnable = false;
		public bool EmbossEnable
		{
			get
			{
				return embossEnable;
			}
			set
			{
				embossEnable = value;
			}
		}

		private int embossValue = 2;
		public int EmbossValue
		{
			get
			{
				return embossValue;
			}
			set
			{
				embossValue = value;
			}
		}
		#endregion

		#region LensFlareForm

		private bool lensFlareEnable = false;
		public bool LensFlareEnable
		{
			get
			{
				return lensFlareEnable;
			}
			set
			{
				lensFlareEnable = value;
			}
		}

		/// <summary>
		/// LensFlareX and LensFlareY start at 0, which is the origin of the point they describe. No
		/// bounds against any image size are applied here.
		/// </summary>
		private int lensFlareX = 0;
		public int LensFlareX
		{
			get
			{
				return lensFlareX;
			}
			set
			{
				lensFlareX = value;
			}
		}

		private int lensFlareY = 0;
		public int LensFlareY
		{
			get
			{
				return lensFlareY;
			}
			set
			{
				lensFlareY = value;
			}
		}
		#endregion

		#region TileReflectionForm
		private bool tileReflectionEnable = false;
		public bool TileReflectionEnable
		{
			get
			{
				return tileReflectionEnable;
			}
			set
			{
				tileReflectionEnable = value;
			}
		}

		/// <summary>
		/// The tile-reflection defaults are angle 45, size 20 and curvature 8, each stored as int.
		/// </summary>
		private int tileReflectionAngle = 45;
		public int TileReflectionAngle
		{
			get
			{
				return tileReflectionAngle;
			}
			set
			{
				tileReflectionAngle = value;
			}
		}

		private int tileReflectionSize = 20;
		public int TileReflectionSize
		{
			get
			{
				return tileReflectionSize;
			}
			set
			{
				tileReflectionSize = value;
			}
		}

		private int tileReflectionCurvature = 8;
		public int TileReflectionCurvature
		{
			get
			{
				return tileReflectionCurvature;
			}
			set
			{
				tileReflectionCurvature = value;
			}
		}
		#endregion

		#region BlindsForm
		private bool blindsEnable = false;
		public bool BlindsEnable
		{
			get
			{
				return blindsEnable;
			}
			set
			{
				blindsEnable = value;
			}
		}

		/// <summary>
		/// Starts at BLIND_TYPE.BLIND_X.
		/// </summary>
		private BLIND_TYPE blindsDirection = BLIND_TYPE.BLIND_X;
		public BLIND_TYPE BlindsDirection
		{
			get
			{
				return blindsDirection;
			}
			set
			{
				blindsDirection = value;
			}
		}

		private int blindsWidth = 100;
		public int BlindsWidth
		{
			get
			{
				return blindsWidth;
			}
			set
			{
				blindsWidth = value;
			}
		}

		/// <summary>
		/// Width and opticity both default to 100, and BlindsColor to Color.Black. Values above 100
		/// are accepted.
		/// </summary>
		private int blindsOpticity = 100;
		public int BlindsOpticity
		{
			get
			{
				return blindsOpticity;
			}
			set
			{
				blindsOpticity = value;
			}
		}

		private Color blindsColor = Color.Black;
		public Color BlindsColor
		{
			get
			{
				return blindsColor;
			}
			set
			{
				blindsColor = value;
			}
		}
		#endregion

		#region SoftGlowForm
		private bool softGlowEnable = false;
		public bool SoftGlowEnable
		{
			get
			{
				return softGlowEnable;
			}
			set
			{
				softGlowEnable = value;
			}
		}

		/// <summary>
		/// Smooth defaults to 1, and SoftGlowBrightness and SoftGlowContrast to 100.
		/// </summary>
		private int softGlowSmooth = 1;
		public int SoftGlowSmooth
		{
			get
			{
				return softGlowSmooth;
			}
			set
			{
				softGlowSmooth = value;
			}
		}

		private int softGlowBrightness = 100;
		public int SoftGlowBrightness
		{
			get
			{
				return softGlowBrightness;
			}
			set
			{
				softGlowBrightness = value;
			}
		}

		private int softGlowContrast = 100;
		public int SoftGlowContrast
		{
			get
			{
				return softGlowContrast;
			}
			set
			{
				softGlowContrast = value;
			}
		}
		#endregion

		#region FilterTextureForm
		/// <summary>
		/// Each texture below is a flag paired with a Bitmap that starts null. The flag and its
		/// bitmap are set separately, so a flag can be true while its bitmap is still null.
		/// </summary>
		private bool bricksTextureEnable = false;
		public bool BricksTextureEnable
		{
			get
			{
				return bricksTextureEnable;
			}
			set
			{
				bricksTextureEnable = value;
			}
		}

		private Bitmap bricksTextureImage = null;
		public Bitmap BricksTextureImage
		{
			get
			{
				return bricksTextureImage;
			}
			set
			{
				bricksTextureImage = value;
			}
		}
		
		/// <summary>
		/// Flag and bitmap pair for the cloth texture, both set independently.
		/// </summary>
		private bool clothTextureEnable = false;
		public bool ClothTextureEnable
		{
			get
			{
				return clothTextureEnable;
			}
			set
			{
				clothTextureEnable = value;
			}
		}

		private Bitmap clothTextureImage = null;
		public Bitmap ClothTextureImage
		{
			get
			{
				return clothTextureImage;
			}
			set
			{
				clothTextureImage = value;
			}
		}
		
		/// <summary>
		/// Flag and bitmap pair for the wood texture. This is distinct from the Perlin wood
		/// settings above.
		/// </summary>
		private bool woodTextureEnable = false;
		public bool WoodTextureEnable
		{
			get
			{
				return woodTextureEnable;
			}
			set
			{
				woodTextureEnable = value;
			}
		}
		
		private Bitmap woodTextureImage = null;
		public Bitmap WoodTextureImage
		{
			get
			{
				return woodTextureImage;
			}
			set
			{
				woodTextureImage = value;
			}
		}
		
		/// <summary>
		/// Flag and bitmap pair for the stone texture.
		/// </summary>
		private bool stoneTextureEnable = false;
		public bool StoneTextureEnable
		{
			get
			{
				return stoneTextureEnable;
			}
			set
			{
				stoneTextureEnable = value;
			}
		}
		
		private Bitmap stoneTextureImage = null;
		public Bitmap StoneTextureImage
		{
			get
			{
				return stoneTextureImage;
			}
			set
			{
				stoneTextureImage = value;
			}
		}
		
		/// <summary>
		/// Flag and bitmap pair for the mozic texture.
		/// </summary>
		private bool mozicTextureEnable = false;
		public bool MozicTextureEnable
		{
			get
			{
				return mozicTextureEnable;
			}
			set
			{
				mozicTextureEnable = value;
			}
		}
		
		private Bitmap mozicTextureImage = null;
		public Bitmap MozicTextureImage
		{
			get
			{
				return mozicTextureImage;
			}
			set
			{
				mozicTextureImage = value;
			}
		}
		
		/// <summary>
		/// Flag and bitmap pair for the art texture.
		/// </summary>
		private bool artTextureEnable = false;
		public bool ArtTextureEnable
		{
			get
			{
				return artTextureEnable;
			}
			set
			{
				artTextureEnable = value;
			}
		}
		
		private Bitmap artTextureImage = null;
		public Bitmap ArtTextureImage
		{
			get
			{
				return artTextureImage;
			}
			set
			{
				artTextureImage = value;
			}
		}
		
		/// <summary>
		/// Flag and bitmap pair for the occasion texture.
		/// </summary>
		private bool occasionTextureEnable = false;
		public bool OccasionTextureEnable
		{
			get
			{
				return occasionTextureEnable;
			}
			set
			{
				occasionTextureEnable = value;
			}
		}

		private Bitmap occasionTextureImage = null;
		public Bitmap OccasionTextureImage
		{
			get
			{
				return occasionTextureImage;
			}
			set
			{
				occasionTextureImage = value;
			}
		}

		/// <summary>
		/// Flag and bitmap pair for the general texture.
		/// </summary>
		private bool generalTextureEnable = false;
		public bool GeneralTextureEnable
		{
			get
			{
				return generalTextureEnable;
			}
			set
			{
				generalTextureEnable = value;
			}
		}

		private Bitmap generalTextureImage = null;
		public Bitmap GeneralTextureImage
		{
			get
			{
				return generalTextureImage;
			}
			set
			{
				generalTextureImage = value;
			}
		}
		
		/// <summary>
		/// Flag and bitmap pair for the paper texture.
		/// </summary>
		private bool paperTextureEnable = false;
		public bool PaperTextureEnable
		{
			get
			{
				return paperTextureEnable;
			}
			set
			{
				paperTextureEnable = value;
			}
		}

		private Bitmap paperTextureImage = null;
		public Bitmap PaperTextureImage
		{
			get
			{
				return paperTextureImage;
			}
			set
			{
				paperTextureImage = value;
			}
		}
		
		/// <summary>
		/// Flag and bitmap pair for the ceramic texture.
		/// </summary>
		private bool ceramicTextureEnable = false;
		public bool CeramicTextureEnable
		{
			get
			{
				return ceramicTextureEnable;
			}
			set
			{
				ceramicTextureEnable = value;
			}
		}
		
		private Bitmap ceramicTextureImage = null;
		public Bitmap CeramicTextureImage
		{
			get
			{
				return ceramicTextureImage;
			}
			set
			{
				ceramicTextureImage = value;
			}
		}
		#endregion

		#region FilterScreenForm
		/// <summary>
		/// The screens follow the same pattern as the textures: each flag starts false beside a
		/// Bitmap that starts null, and the two are not kept in step.
		/// </summary>
		private bool artisticScreensEnable = false;
		public bool ArtisticScreensEnable
		{
			get
			{
				return artisticScreensEnable;
			}
			set
			{
				artisticScreensEnable = value;
			}
		}

		private Bitmap artisticScreensImage = null;
		public Bitmap ArtisticScreensImage
		{
			get
			{
				return artisticScreensImage;
			}
			set
			{
				artisticScreensImage = value;
			}
		}
		
		private bool generalScreensEnable = false;
		public bool GeneralScreensEnable
		{
			get
			{
				return generalScreensEnable;
			}
			set
			{
				generalScreensEnable = value;
			}
		}

		private Bitmap generalScreensImage = null;
		public Bitmap GeneralScreensImage
		{
			get
			{
				return generalScreensImage;
			}
			set
			{
				generalScreensImage = value;
			}
		}
		
		private bool linesShapesScreensEnable = false;
		public bool LinesShapesScreensEnable
		{
			get
			{
				return linesShapesScreensEnable;
			}
			set
			{
				linesShapesScreensEnable = value;
			}
		}
		
		private Bitmap linesShapesScreensImage = null;
		public Bitmap LinesShapesScreensImage
		{
			get
			{
				return linesShapesScreensImage;
			}
			set
			{
				linesShapesScreensImage = value;
			}
		}
		
		private bool occasionsHolidaysScreensEnable = false;
		public bool OccasionsHolidaysScreensEnable
		{
			get
			{
				return occasionsHolidaysScreensEnable;
			}
			set
			{
				occasionsHolidaysScreensEnable = value;
			}
		}

		private Bitmap occasionsHolidaysScreensImage = null;
		public Bitmap OccasionsHolidaysScreensImage
		{
			get
			{
				return occasionsHolidaysScreensImage;
			}
			set
			{
				occasionsHolidaysScreensImage = value;
			}
		}
		
		private bool starsFestivalsScreensEnable = false;
		public bool StarsFestivalsScreensEnable
		{
			get
			{
				return starsFestivalsScreensEnable;
			}
			set
			{
				starsFestivalsScreensEnable = value;
			}
		}
		
		private Bitmap starsFestivalsScreensImage = null;
		public Bitmap StarsFestivalsScreensImage
		{
			get
			{
				return starsFestivalsScreensImage;
			}
			set
			{
				starsFestivalsScreensImage = value;
			}
		}
		
		private bool videoScreensEnable = false;
		public bool VideoScreensEnable
		{
			get
			{
				return videoScreensEnable;
			}
			set
			{
				videoScreensEnable = value;
			}
		}
		
		private Bitmap videoScreensImage = null;
		public Bitmap VideoScreensImage
		{
			get
			{
				return videoScreensImage;
			}
			set
			{
				videoScreensImage = value;
			}
		}
		#endregion

		#region 3DGridForm
		/// <summary>
		/// These names start with an underscore because a C# identifier cannot begin with a digit.
		/// The backing fields use a lowercase d and the properties an uppercase D.
		/// </summary>
		private bool _3dGridEnable = false;
		public bool _3DGridEnable
		{
			get
			{
				return _3dGridEnable;
			}
			set
			{
				_3dGridEnable = value;
			}
		}
		
		/// <summary>
		/// Size defaults to 100 and depth to 50.
		/// </summary>
		private int _3dGridSize = 100;
		public int _3DGridSize
		{
			get
			{
				return _3dGridSize;
			}
			set
			{
				_3dGridSize = value;
			}
		}
		
		private int _3dGridDepth = 50;
		public int _3DGridDepth
		{
			get
			{
				return _3dGridDepth;
			}
			set
			{
				_3dGridDepth = value;
			}
		}
		#endregion

		#region SolarizeForm
		private bool solarizeEnable = false;
		public bool SolarizeEnable
		{
			get
			{
				return solarizeEnable;
			}
			set
			{
				solarizeEnable = value;
			}
		}
		/// <summary>
		/// The default is 128, stored as int with no range limit.
		/// </summary>
		private int solarizeValue = 128;
		public int SolarizeValue
		{
			get
			{
				return solarizeValue;
			}
			set
			{
				solarizeValue = value;
			}
		}
		#endregion

		#region FillGridForm
		private bool fillGridEnable = false;
		public bool FillGridEnable
		{
			get
			{
				return fillGridEnable;
			}
			set
			{
				fillGridEnable = value;
			}
		}

		/// <summary>
		/// The two grid colours default to Color.Black and Color.White, and the width to 20.
		/// </summary>
		private Color fillGridColor1 = Color.Black;
		public Color FillGridColor1
		{
			get
			{
				return fillGridColor1;
			}
			set
			{
				fillGridColor1 = value;
			}
		}
		
		private Color fillGridColor2 = Color.White;
		public Color FillGridColor2
		{
			get
			{
				return fillGridColor2;
			}
			set
			{
				fillGridColor2 = value;
			}
		}
		
		private int fillGridWidth = 20;
		public int FillGridWidth
		{
			get
			{
				return fillGridWidth;
			}
			set
			{
				fillGridWidth = value;
			}
		}

		/// <summary>
		/// Declared as byte, so values run from 0 to 255 and an int needs a cast. The default is
		/// 150.
		/// </summary>
		private byte fillGridAlpha = 150;
		public byte FillGridAlpha
		{
			get
			{
				return fillGridAlpha;
			}
			set
			{
				fillGridAlpha = value;
			}
		}
		#endregion

		#region PosterizeForm
		private bool posterizeEnable = false;
		public bool PosterizeEnable
		{
			get
			{
				return posterizeEnable;
			}
			set
			{
				posterizeEnable = value;
			}
		}

		/// <summary>
		/// The default level is 3.
		/// </summary>
		private int posterizeLevel = 3;
		public int PosterizeLevel
		{
			get
			{
				return posterizeLevel;
			}
			set
			{
				posterizeLevel = value;
			}
		}
		#endregion

		#region ShiftForm
		private bool shiftEnable = false;
		public bool ShiftEnable
		{
			get
			{
				return shiftEnable;
			}
			set
			{
				shiftEnable = value;
			}
		}

		/// <summary>
		/// The default shift amount is 20.
		/// </summary>
		private int shiftAmount = 20;
		public int ShiftAmount
		{
			get
			{
				return shiftAmount;
			}
			set
			{
				shiftAmount = value;
			}
		}
		#endregion
		
		#region StripeForm
		private bool stripeEnable = false;
		public bool StripeEnable
		{
			get
			{
				return stripeEnable;
			}
			set
			{
				stripeEnable = value;
			}
		}

		/// <summary>
		/// Frequency defaults to 35 and swing to 25.
		/// </summary>
		private int stripeFrequency = 35;
		public int StripeFrequency
		{
			get
			{
				return stripeFrequency;
			}
			set
			{
				stripeFrequency = value;
			}
		}

		private int stripeSwing = 25;
		public int StripeSwing
		{
			get
			{
				return stripeSwing;
			}
			set
			{
				stripeSwing = value;
			}
		}
		#endregion

		#region WhirlePinchForm
		private bool whirlePinchEnable = false;
		public bool WhirlePinchEnable
		{
			get
			{
				return whirlePinchEnable;
			}
			set
			{
				whirlePinchEnable = value;
			}
		}

		/// <summary>
		/// WhirleValue and PinchValue are separate doubles, each defaulting to 45.0.
		/// </summary>
		private double whirleValue = 45.0;
		public double WhirleValue
		{
			get
			{
				return whirleValue;
			}
			set
			{
				whirleValue = value;
			}
		}

		private double pinchValue = 45.0;
		public double PinchValue
		{
			get
			{
				return pinchValue;
			}
			set
			{
				pinchValue = value;
			}
		}
		#endregion

		#region CylinderForm
		/// <summary>
		/// This group has only its flag and no parameters.
		/// </summary>
		private bool cylinderEnable = false;
		public bool CylinderEnable
		{
			get
			{
				return cylinderEnable;
			}
			set
			{
				cylinderEnable = value;
			}
		}
		#endregion

		#region FractaltraceForm
		private bool fractaltraceEnable = false;
		public bool FractaltraceEnable
		{
			get
			{
				return fractaltraceEnable;
			}
			set
			{
				fractaltraceEnable = value;
			}
		}
		
		/// <summary>
		/// The default depth is 3.
		/// </summary>
		private int fractaltraceDepth = 3;
		public int FractaltraceDepth
		{
			get
			{
				return fractaltraceDepth;
			}
			set
			{
				fractaltraceDepth = value;
			}
		}
		#endregion

		#region IIIusionIgForm
		private bool illusionEnable = false;
		public bool IllusionEnable
		{
			get
			{
				return illusionEnable;
			}
			set
			{
				illusionEnable = value;
			}
		}
		/// <summary>
		/// The default amount is 3.
		/// </summary>
		private int illusionAmount = 3;
		public int IllusionAmount
		{
			get
			{
				return illusionAmount;
			}
			set
			{
				illusionAmount = value;
			}
		}
		#endregion
		
		#region RippleForm
		private bool rippleEnable = false;
		public bool RippleEnable
		{
			get
			{
				return rippleEnable;
			}
			set
			{
				rippleEnable = value;
			}
		}

		/// <summary>
		/// Wavelength defaults to 30 and amplitude to 10. The wave group below uses the same
		/// defaults in its own fields.
		/// </summary>
		private int rippleWaveLength = 30;
		public int RippleWaveLength
		{
			get
			{
				return rippleWaveLength;
			}
			set
			{
				rippleWaveLength = value;
			}
		}

		private int rippleAmplitude = 10;
		public int RippleAmplitude
		{
			get
			{
				return rippleAmplitude;
			}
			set
			{
				rippleAmplitude = value;
			}
		}

		/// <summary>
		/// This is the only bool field in the class that starts true. Every other flag starts
		/// false.
		/// </summary>
		private bool rippleSinType = true;
		public bool RippleSinType
		{
			get
			{
				return rippleSinType;
			}
			set
			{
				rippleSinType = value;
			}
		}
		#endregion
		
		#region WaveForm
		private bool waveEnable = false;
		public bool WaveEnable
		{
			get
			{
				return waveEnable;
			}
			set
			{
				waveEnable = value;
			}
		}

		/// <summary>
		/// These are separate from the ripple fields, so changing one group's values leaves the
		/// other's unchanged.
		/// </summary>
		private int waveLength = 30;
		public int WaveLength
		{
			get
			{
				return waveLength;
			}
			set
			{
				waveLength = value;
			}
		}

		private int waveAmplitude = 10;
		public int WaveAmplitude
		{
			get
			{
				return waveAmplitude;
			}
			set
			{
				waveAmplitude = value;
			}
		}
		#endregion

		#region LensForm
		private bool lensEnable = false;
		public bool LensEnable
		{
			get
			{
				return lensEnable;
			}
			set
			{
				lensEnable = value;
			}
		}

		/// <summary>
		/// The default is 150.0. LensBackground is a separate bool that starts false.
		/// </summary>
		private double lensReflection = 150.0;
		public double LensReflection
		{
			get
			{
				return lensReflection;
			}
			set
			{
				lensReflection = value;
			}
		}

		private bool lensBackground = false;
		public bool LensBackground
		{
			get
			{
				return lensBackground;
			}
			set
			{
				lensBackground = value;
			}
		}
		#endregion
		
		#region EdgeDetectQuickForm
		private bool edgeDetectQuickEnable = false;
		public bool EdgeDetectQuickEnable
		{
			get
			{
				return edgeDetectQuickEnable;
			}
			set
			{
				edgeDetectQuickEnable = value;
			}
		}
		#endregion
		
		#region EdgeDetectionForm
		private bool edgeDetectionEnable = false;
		public bool EdgeDetectionEnable
		{
			get
			{
				return edgeDetectionEnable;
			}
			set
			{
				edgeDetectionEnable = value;
			}
		}

		/// <summary>
		/// Declared as byte, so the range is 0 to 255. The default is 0.
		/// </summary>
		private byte edgeDetectionValue = 0;
		public byte EdgeDetectionValue
		{
			get
			{
				return edgeDetectionValue;
			}
			set
			{
				edgeDetectionValue = value;
			}
		}

		/// <summary>
		/// Starts as the string "kirsch". The setter accepts any string, including null, so the
		/// stored name may match no known algorithm.
		/// </summary>
		private string edgeDetectionAlgorithm = "kirsch";
		public string EdgeDetectionAlgorithm
		{
			get
			{
				return edgeDetectionAlgorithm;
			}
			set
			{
				edgeDetectionAlgorithm = value;
			}
		}
		#endregion
		
		#region BinarizationThresholdForm
		/// <summary>
		/// The two binarization flags are independent and can both be true.
		/// </summary>
		private bool binarizationThresholdEnable = false;
		public bool BinarizationThresholdEnable
		{
			get
			{
				return binarizationThresholdEnable;
			}
			set
			{
				binarizationThresholdEnable = value;
			}
		}
		
		private bool binarizationSisThresholdEnable = false;
		public bool BinarizationSisThresholdEnable
		{
			get
			{
				return binarizationSisThresholdEnable;
			}
			set
			{
				binarizationSisThresholdEnable = value;
			}
		}
		#endregion
		
		#region DitherForm
		private bool ditherEnable = false;
		public bool DitherEnable
		{
			get
			{
				return ditherEnable;
			}
			set
			{
				ditherEnable = value;
			}
		}

		/// <summary>
		/// The default is 1.
		/// </summary>
		private int ditherValue = 1;
		public int DitherValue
		{
			get
			{
				return ditherValue;
			}
			set
			{
				ditherValue = value;
			}
		}
		#endregion
		
		#region NonLinearSegmentationForm
		/// <summary>
		/// This group has no enable flag of its own. Sigma starts at 0.0, MinThreshold and
		/// MaxThreshold both start at 0, and the two binarization thresholds both start at 11.
		/// </summary>
		private double sigma = 0.0;
		public double Sigma
		{
			get
			{
				return sigma;
			}
			set
			{
				sigma = value;
			}
		}

		private int minThreshold = 0;
		public int MinThreshold
		{
			get
			{
				return minThreshold;
			}
			set
			{
				minThreshold = value;
			}
		}

		private int maxThreshold = 0;
		public int MaxThreshold
		{
			get
			{
				return maxThreshold;
			}
			set
			{
				maxThreshold = value;
			}
		}

		/// <summary>
		/// MaxBinarizationThreshold and MinBinarizationThreshold are set independently, and the
		/// class allows min to exceed max.
		/// </summary>
		private int maxBinarizationThreshold = 11;
		public int MaxBinarizationThreshold
		{
			get
			{
				return maxBinarizationThreshold;
			}
			set
			{
				maxBinarizationThreshold = value;
			}
		}

		private int minBinarizationThreshold = 11;
		public int MinBinarizationThreshold
		{
			get
			{
				return minBinarizationThreshold;
			}
			set
			{
				minBinarizationThreshold = value;
			}
		}
		#endregion
		
		#region NonLinearContourForm

		private bool nonLinearContourEnable = false;
		public bool NonLinearContourEnable
		{
			get
			{
				return nonLinearContourEnable;
			}
			set
			{
				nonLinearContourEnable = value;
			}
		}
		#endregion

		#region NonLinearEdge
		private bool nonLinearEdgeEnable = false;
		public bool NonLinearEdgeEnable
		{
			get
			{
				return nonLinearEdgeEnable;
			}
			set
			{
				nonLinearEdgeEnable = value;
			}
		}

		/// <summary>
		/// The default is 2.
		/// </summary>
		private int nonLinearEdgeValue = 2;
		public int NonLinearEdgeValue
		{
			get
			{
				return nonLinearEdgeValue;
			}
			set
			{
				nonLinearEdgeValue = value;
			}
		}
		#endregion

		#region LinearEdgeForm

		private bool linearEdgeEnable = false;
		public bool LinearEdgeEnable
		{
			get
			{
				return linearEdgeEnable;
			}
			set
			{
				linearEdgeEnable = value;
			}
		}
		#endregion
		
		#region EllipseTransformForm
		private bool ellipseTransformEnable = false;
		public bool EllipseTransformEnable
		{
			get
			{
				return ellipseTransformEnable;
			}
			set
			{
				ellipseTransformEnable = value;
			}
		}
		#endregion
		
		#region PunchForm
		private bool punchEnable = false;
		public bool PunchEnable
		{
			get
			{
				return punchEnable;
			}
			set
			{
				punchEnable = value;
			}
		}
		#endregion

		#region CircleCylinderForm
		private bool circleCylinderEnable = false;
		public bool CircleCylinderEnable
		{
			get
			{
				return circleCylinderEnable;
			}
			set
			{
				circleCylinderEnable = value;
			}
		}
		#endregion

		#region BathroomForm
		private bool bathroomEnable = false;
		public bool BathroomEnable
		{
			get
			{
				return bathroomEnable;
			}
			set
			{
				bathroomEnable = value;
			}
		}
		#endregion

		#region PixelateVideoForm
		private bool pixelVideoEnable = false;
		public bool PixelVideoEnable
		{
			get
			{
				return pixelVideoEnable;
			}
			set
			{
				pixelVideoEnable = value;
			}
		}
		
		/// <summary>
		/// Starts at VIDEO_TYPE.VIDEO_3X3.
		/// </summary>
		private VIDEO_TYPE pixelVideoType = VIDEO_TYPE.VIDEO_3X3;
		public VIDEO_TYPE PixelVideoType
		{
			get
			{
				return pixelVideoType;
			}
			set
			{
				pixelVideoType = value;
			}
		}
		#endregion

		#region InnerFrameForm
		private bool innerFrameEnable = false;
		public bool InnerFrameEnable
		{
			get
			{
				return innerFrameEnable;
			}
			set
			{
				innerFrameEnable = value;
			}
		}

		/// <summary>
		/// Smooth defaults to 10 and width to 20.
		/// </summary>
		private int innerFrameSmooth = 10;
		public int InnerFrameSmooth
		{
			get
			{
				return innerFrameSmooth;
			}
			set
			{
				innerFrameSmooth = value;
			}
		}

		private int innerFrameWidth = 20;
		public int InnerFrameWidth
		{
			get
			{
				return innerFrameWidth;
			}
			set
			{
				innerFrameWidth = value;
			}
		}
		#endregion
		
		#region FrameForm
		private bool frameenable = false;
		public bool Frameenable
		{
			get
			{
				return frameenable;
			}
			set
			{
				frameenable = value;
			}
		}
		#endregion

		#region AdditionalParams
		/// <summary>
		/// Unlike the rest of the class, this property and OriginalImageHeight are private, so only
		/// this class can reach them. Their backing fields start at 0 and are still included when
		/// the object is serialized.
		/// </summary>
		private int originalImageWidth;
		private int OriginalImageWidth
		{
			get
			{
				return originalImageWidth;
			}
			set
			{
				originalImageWidth = value;
			}
		}

		private int originalImageHeight;
		private int OriginalImageHeight
		{
			get
			{
				return originalImageHeight;
			}
			set
			{
				originalImageHeight = value;
			}
		}
		#endregion

		#region RotateImageForm
		private bool rotateImageEnable = false;
		public bool RotateImageEnable
		{
			get
			{
				return rotateImageEnable;
			}
			set
			{
				rotateImageEnable = value;
			}
		}
		#endregion
		
		#region PixelBrightnessForm
		private bool pixelBrightnessEnable = false;
		public bool PixelBrightnessEnable
		{
			get
			{
				return pixelBrightnessEnable;
			}
			set
			{
				pixelBrightnessEnable = value;
			}
		}

		/// <summary>
		/// The pixel brightness, contrast and gamma groups each pair a value with a ColorChannel
		/// that starts at ColorChannel.RGB. Brightness and contrast default to 100.
		/// </summary>
		private int pixelBrightnessValue = 100;
		public int PixelBrightnessValue
		{
			get
			{
				return pixelBrightnessValue;
			}
			set
			{
				pixelBrightnessValue = value;
			}
		}

		private ColorChannel pixelBrightnessChannel = ColorChannel.RGB;
		public ColorChannel PixelBrightnessChannel
		{
			get
			{
				return pixelBrightnessChannel;
			}
			set
			{
				pixelBrightnessChannel = value;
			}
		}
		#endregion
		
		#region PixelContrastForm
		private bool pixelContrastEnable = false;
		public bool PixelContrastEnable
		{
			get
			{
				return pixelContrastEnable;
			}
			set
			{
				pixelContrastEnable = value;
			}
		}

		private int pixelContrastValue = 100;
		public int PixelContrastValue
		{
			get
			{
				return pixelContrastValue;
			}
			set
			{
				pixelContrastValue = value;
			}
		}
	
		/// <summary>
		/// The contrast channel is stored apart from the brightness channel, so each group picks
		/// its own channel.
		/// </summary>
		private ColorChannel pixelContrastChannel = ColorChannel.RGB;
		public ColorChannel PixelContrastChannel
		{
			get
			{
				return pixelContrastChannel;
			}
			set
			{
				pixelContrastChannel = value;
			}
		}
		#endregion
		
		#region PixelGammaForm
		private bool pixelGammaEnable = false;
		public bool PixelGammaEnable
		{
			get
			{
				return pixelGammaEnable;
			}
			set
			{
				pixelGammaEnable = value;
			}
		}

		/// <summary>
		/// This is a double that defaults to 1.0, separate from the float Gammavalue above, so the
		/// two gamma settings can differ.
		/// </summary>
		private double pixelGammaValue = 1.0;
		public double PixelGammaValue
		{
			get
			{
				return pixelGammaValue;
			}
			set
			{
				pixelGammaValue = value;
			}
		}

		private ColorChannel pixelGammaChannel = ColorChannel.RGB;
		public ColorChannel PixelGammaChannel
		{
			get
			{
				return pixelGammaChannel;
			}
			set
			{
				pixelGammaChannel = value;
			}
		}
		#endregion
		
		#region HalftoneForm
		private bool halftoneEnable = false;
		public bool HalftoneEnable
		{
			get
			{
				return halftoneEnable;
			}
			set
			{
				halftoneEnable = value;
			}
		}
		#endregion
		
		#region PixelHueSaturationForm
		private bool pixelHueSaturationEnable = false;
		public bool PixelHueSaturationEnable
		{
			get
			{
				return pixelHueSaturationEnable;
			}
			set
			{
				pixelHueSaturationEnable = value;
			}
		}

		/// <summary>
		/// Hue and saturation both default to 100.
		/// </summary>
		private int pixelHueValue = 100;
		public int PixelHueValue
		{
			get
			{
				return pixelHueValue;
			}
			set
			{
				pixelHueValue = value;
			}
		}
		private int pixelSaturationValue = 100;
		public int PixelSaturationValue
		{
			get
			{
				return pixelSaturationValue;
			}
			set
			{
				pixelSaturationValue = value;
			}
		}
		#endregion
		
		#region ColorToneForm
		private bool colorToneEnable = false;
		public bool ColorToneEnable
		{
			get
			{
				return colorToneEnable;
			}
			set
			{
				colorToneEnable = value;
			}
		}

		/// <summary>
		/// The default colour is Color.Red.
		/// </summary>
		private Color colorToneColor = Color.Red;
		public Color ColorToneColor
		{
			get
			{
				return colorToneColor;
			}
			set
			{
				colorToneColor = value;
			}
		}
		#endregion
		
		#region PixelSharpForm
		private bool pixelSharpEnable = false;
		public bool PixelSharpEnable
		{
			get
			{
				return pixelSharpEnable;
			}
			set
			{
				pixelSharpEnable = value;
			}
		}

		/// <summary>
		/// The default step is 14.
		/// </summary>
		private int pixelSharpStep = 14;
		public int PixelSharpStep
		{
			get
			{
				return pixelSharpStep;
			}
			set
			{
				pixelSharpStep = value;
			}
		}
		#endregion
		
		#region PixelAutoContrastForm
		private bool pixelAutoContrastEnable = false;
		public bool PixelAutoContrastEnable
		{
			get
			{
				return pixelAutoContrastEnable;
			}
			set
			{
				pixelAutoContrastEnable = value;
			}
		}
		#endregion

		#region PixelAutoColorEnhanceForm
		private bool pixelAutoColorEnhanceEnable = false;
		public bool PixelAutoColorEnhanceEnable
		{
			get
			{
				return pixelAutoColorEnhanceEnable;
			}
			set
			{
				pixelAutoColorEnhanceEnable = value;
			}
		}
		#endregion
		
		#region ColorBalanceForm
		private bool colorBalanceEnable = false;
		public bool ColorBalanceEnable
		{
			get
			{
				return colorBalanceEnable;
			}
			set
			{
				colorBalanceEnable = value;
			}
		}
		
		/// <summary>
		/// A bool that starts false, set independently of ColorBalanceEnable.
		/// </summary>
		private bool colorBalancePreLum = false;
		public bool ColorBalancePreLum
		{
			get
			{
				return colorBalancePreLum;
			}
			set
			{
				colorBalancePreLum = value;
			}
		}

		/// <summary>
		/// Starts at TONE_REGION.TONE_SHADOWS.
		/// </summary>
		private TONE_REGION colorBalanceToneRegion = TONE_REGION.TONE_SHADOWS;
		public TONE_REGION ColorBalanceToneRegion
		{
			get
			{
				return colorBalanceToneRegion;
			}
			set
			{
				colorBalanceToneRegion = value;
			}
		}
		
		/// <summary>
		/// The red-cyan, green-magenta and blue-yellow values all start at 0, with no bounds
		/// applied, so negative values are kept.
		/// </summary>
		private int colorBalanceRedCyan = 0;
		public int ColorBalanceRedCyan
		{
			get
			{
				return colorBalanceRedCyan;
			}
			set
			{
				colorBalanceRedCyan = value;
			}
		}
		
		private int colorBalanceGreenMagenta = 0;
		public int ColorBalanceGreenMagenta
		{
			get
			{
				return colorBalanceGreenMagenta;
			}
			set
			{
				colorBalanceGreenMagenta = value;
			}
		}
		
		private int colorBalanceBlueYellow = 0;
		public int ColorBalanceBlueYellow
		{
			get
			{
				return colorBalanceBlueYellow;
			}
			set
			{
				colorBalanceBlueYellow = value;
			}
		}
		#endregion
		
		#region ColorLevelForm
		private bool colorLevelEnable = false;
		public bool ColorLevelEnable
		{
			get
			{
				return colorLevelEnable;
			}
			set
			{
				colorLevelEnable = value;
			}
		}
		
		/// <summary>
		/// Down defaults to 0 and up to 255. The class does not check that down stays below up, so
		/// an inverted pair such as 200 and 100 is stored as given.
		/// </summary>
		private int colorLevelDown = 0;
		public int ColorLevelDown
		{
			get
			{
				return colorLevelDown;
			}
			set
			{
				colorLevelDown = value;
			}
		}

		private int colorLevelUp = 255;
		public int ColorLevelUp
		{
			get
			{
				return colorLevelUp;
			}
			set
			{
				colorLevelUp = value;
			}
		}
		
		/// <summary>
		/// Starts at ColorChannel.RGB, independent of the channels held by the pixel groups above.
		/// </summary>
		private ColorChannel colorLevelChannel = ColorChannel.RGB;
		public ColorChannel ColorLevelChannel
		{
			get
			{
				return colorLevelChannel;
			}
			set
			{
				colorLevelChannel = value;
			}
		}
	
		#endregion
		#endregion
	}
}
