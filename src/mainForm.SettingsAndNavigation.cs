/*
 * Copies the editor's effect settings between the shared CommonVariables store and an
 * AlphaImagerData object, clears the settings dialogs' checkboxes, and handles the toolbar's
 * navigation, slide show and print commands. FillAlphaImagerData takes a snapshot of the current
 * values into a new AlphaImagerData. LoadAlphaImagerData hands such an object to each settings
 * form in turn and then rebuilds the viewer's image, so the two form a pair. Back, forward and
 * home move through CommonVariables.lstCurrentScreens by CurrentFormIndex, showing forms in
 * BasicDockPanel with the last dock state. Printing and previewing share printDocument1 and the
 * printError flag, and most methods here swallow or report their own exceptions instead of passing
 * them up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Bradavan.Properties;
using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan
{
	public partial class mainForm : Form
	{
		/// <summary>
		/// Fills the alpha imager data.
		/// </summary>
		/// <returns>
		/// The alpha imager data.
		/// </returns>
		private AlphaImagerData FillAlphaImagerData()
		{
			// The object is created before the try block so it can be returned even if a later
			// read throws; any field not reached keeps the value its constructor gave it.
			AlphaImagerData alphaImagerData = new AlphaImagerData();
			// Every assignment sits in one try block with an empty catch: the first read that
			// throws ends the copy silently, and the caller gets a partly filled object with no
			// sign that anything failed.
			try
			{
				// Fields are copied one to one, mostly under the same name with its first letter
				// raised, e.g. CommonVariables.bluevalue goes to Bluevalue; a setting left out of
				// this list is absent from the snapshot that LoadAlphaImagerData later passes to
				// the forms.
				alphaImagerData._3DGridDepth = CommonVariables._3DGridDepth;
				alphaImagerData._3DGridEnable = CommonVariables._3DGridEnable;
				alphaImagerData._3DGridSize = CommonVariables._3DGridSize;
				alphaImagerData.AbsoluteDimValue = CommonVariables.AbsoluteDimValue;
				alphaImagerData.ArtisticScreensEnable = CommonVariables.ArtisticScreensEnable;
				alphaImagerData.ArtisticScreensImage = CommonVariables.ArtisticScreensImage;
				alphaImagerData.ArtTextureEnable = CommonVariables.ArtTextureEnable;
				alphaImagerData.ArtTextureImage = CommonVariables.ArtTextureImage;
				alphaImagerData.BackgroundColor = CommonVariables.backgroundColor;
				alphaImagerData.BackgroundEnable = CommonVariables.backgroundEnable;
				alphaImagerData.BasicIconSize = CommonVariables.BasicIconSize;
				alphaImagerData.BathroomEnable = CommonVariables.BathroomEnable;
				alphaImagerData.BinarizationSisThresholdEnable = CommonVariables.BinarizationSisThresholdEnable;
				alphaImagerData.BinarizationThresholdEnable = CommonVariables.BinarizationThresholdEnable;
				alphaImagerData.BlindsColor = CommonVariables.BlindsColor;
				alphaImagerData.BlindsDirection = CommonVariables.BlindsDirection;
				alphaImagerData.BlindsEnable = CommonVariables.BlindsEnable;
				alphaImagerData.BlindsOpticity = CommonVariables.BlindsOpticity;
				alphaImagerData.BlindsWidth = CommonVariables.BlindsWidth;
				alphaImagerData.Blueenable = CommonVariables.blueenable;
				alphaImagerData.Bluevalue = CommonVariables.bluevalue;
				alphaImagerData.BoxBlurEnable = CommonVariables.BoxBlurEnable;
				alphaImagerData.BoxBlurValue = CommonVariables.BoxBlurValue;
				alphaImagerData.BoxDepth = CommonVariables.boxDepth;
				alphaImagerData.BoxEnabled = CommonVariables.BoxEnabled;
				alphaImagerData.BricksTextureEnable = CommonVariables.BricksTextureEnable;
				alphaImagerData.BricksTextureImage = CommonVariables.BricksTextureImage;
				alphaImagerData.Brightnessenable = CommonVariables.brightnessenable;
				alphaImagerData.Brightnessvalue = CommonVariables.brightnessvalue;
				alphaImagerData.CeramicTextureEnable = CommonVariables.CeramicTextureEnable;
				alphaImagerData.CeramicTextureImage = CommonVariables.CeramicTextureImage;
				alphaImagerData.CircleCylinderEnable = CommonVariables.CircleCylinderEnable;
				alphaImagerData.ClothTextureEnable = CommonVariables.ClothTextureEnable;
				alphaImagerData.ClothTextureImage = CommonVariables.ClothTextureImage;
				alphaImagerData.ColorBalanceBlueYellow = CommonVariables.ColorBalanceBlueYellow;
				alphaImagerData.ColorBalanceEnable = CommonVariables.ColorBalanceEnable;
				alphaImagerData.ColorBalanceGreenMagenta = CommonVariables.ColorBalanceGreenMagenta;
				alphaImagerData.ColorBalancePreLum = CommonVariables.ColorBalancePreLum;
				alphaImagerData.ColorBalanceRedCyan = CommonVariables.ColorBalanceRedCyan;
				alphaImagerData.ColorBalanceToneRegion = CommonVariables.ColorBalanceToneRegion;
				alphaImagerData.ColorLevelChannel = CommonVariables.ColorLevelChannel;
				alphaImagerData.ColorLevelDown = CommonVariables.ColorLevelDown;
				alphaImagerData.ColorLevelEnable = CommonVariables.ColorLevelEnable;
				alphaImagerData.ColorLevelUp = CommonVariables.ColorLevelUp;
				alphaImagerData.ColorToneColor = CommonVariables.ColorToneColor;
				alphaImagerData.ColorToneEnable = CommonVariables.ColorToneEnable;
				alphaImagerData.Contrastenable = CommonVariables.contrastenable;
				alphaImagerData.Contrastvalue = CommonVariables.contrastvalue;
				alphaImagerData.CyanEnable = CommonVariables.cyanEnable;
				alphaImagerData.CyanValue = CommonVariables.cyanValue;
				alphaImagerData.CylinderEnable = CommonVariables.CylinderEnable;
				alphaImagerData.DefaultColorNoise = CommonVariables.defaultColorNoise;
				alphaImagerData.DefaultColorNoiseValue = CommonVariables.defaultColorNoiseValue;
				alphaImagerData.DefaultGrayscaleNoise = CommonVariables.defaultGrayscaleNoise;
				alphaImagerData.DefaultGrayscaleNoiseValue = CommonVariables.defaultGrayscaleNoiseValue;
				alphaImagerData.DitherEnable = CommonVariables.DitherEnable;
				alphaImagerData.DitherValue = CommonVariables.DitherValue;
				alphaImagerData.DropShadowEnabled = CommonVariables.DropShadowEnabled;
				alphaImagerData.EdgeDetectionAlgorithm = CommonVariables.EdgeDetectionAlgorithm;
				alphaImagerData.EdgeDetectionEnable = CommonVariables.EdgeDetectionEnable;
				alphaImagerData.EdgeDetectionValue = CommonVariables.EdgeDetectionValue;
				alphaImagerData.EdgeDetectQuickEnable = CommonVariables.EdgeDetectQuickEnable;
				alphaImagerData.EllipseTransformEnable = CommonVariables.EllipseTransformEnable;
				alphaImagerData.EmbossEnable = CommonVariables.EmbossEnable;
				alphaImagerData.EmbossValue = CommonVariables.EmbossValue;
				alphaImagerData.ExtractBlueEnable = CommonVariables.extractBlueEnable;
				alphaImagerData.ExtractGreenEnable = CommonVariables.extractGreenEnable;
				alphaImagerData.ExtractRedEnable = CommonVariables.extractRedEnable;
				alphaImagerData.FillGridAlpha = CommonVariables.FillGridAlpha;
				alphaImagerData.FillGridColor1 = CommonVariables.FillGridColor1;
				alphaImagerData.FillGridColor2 = CommonVariables.FillGridColor2;
				alphaImagerData.FillGridEnable = CommonVariables.FillGridEnable;
				alphaImagerData.FillGridWidth = CommonVariables.FillGridWidth;
				alphaImagerData.FishEnabled = CommonVariables.FishEnabled;
				alphaImagerData.FishValue = CommonVariables.fishValue;
				alphaImagerData.FlipEnable = CommonVariables.flipEnable;
				alphaImagerData.FlipValue = CommonVariables.flipValue;
				alphaImagerData.FloorAlphaStart = CommonVariables.FloorAlphaStart;
				alphaImagerData.FloorEnabled = CommonVariables.FloorEnabled;
				alphaImagerData.FractaltraceDepth = CommonVariables.FractaltraceDepth;
				alphaImagerData.FractaltraceEnable = CommonVariables.FractaltraceEnable;
				alphaImagerData.FrameBorderColor = CommonVariables.FrameBorderColor;
				alphaImagerData.FrameBorderEnabled = CommonVariables.FrameBorderEnabled;
				alphaImagerData.FrameBorderWidth = CommonVariables.FrameBorderWidth;
				alphaImagerData.Gammaenable = CommonVariables.gammaenable;
				alphaImagerData.Gammavalue = CommonVariables.gammavalue;
				alphaImagerData.GaussianBlurEnable = CommonVariables.GaussianBlurEnable;
				alphaImagerData.GaussianBlurValue = CommonVariables.GaussianBlurValue;
				alphaImagerData.GeneralScreensEnable = CommonVariables.GeneralScreensEnable;
				alphaImagerData.GeneralScreensImage = CommonVariables.GeneralScreensImage;
				alphaImagerData.GeneralTextureEnable = CommonVariables.GeneralTextureEnable;
				alphaImagerData.GeneralTextureImage = CommonVariables.GeneralTextureImage;
				alphaImagerData.Grayscaleenable = CommonVariables.grayscaleenable;
				alphaImagerData.Greenenable = CommonVariables.greenenable;
				alphaImagerData.Greenvalue = CommonVariables.greenvalue;
				alphaImagerData.HalftoneEnable = CommonVariables.HalftoneEnable;
				alphaImagerData.Hueenable = CommonVariables.hueenable;
				alphaImagerData.Huevalue = CommonVariables.huevalue;
				alphaImagerData.IconSize = CommonVariables.IconSize;
				alphaImagerData.IconSizeEnable = CommonVariables.iconSizeEnable;
				alphaImagerData.StandardIconSizeEnable = CommonVariables.StandardIconSizeEnable;
				alphaImagerData.CustomIconSizeEnable = CommonVariables.CustomIconSizeEnable;
				alphaImagerData.IconWidth = CommonVariables.IconWidth;
				alphaImagerData.IconHeight = CommonVariables.IconHeight;
				alphaImagerData.IconSizeSquare = CommonVariables.IconSizeSquare;
				alphaImagerData.JPGEnable = CommonVariables.JPGEnable;
				alphaImagerData.JPGValue = CommonVariables.JPGValue;
				alphaImagerData.GIFEnable = CommonVariables.GIFEnable;
				alphaImagerData.BMPEnable = CommonVariables.BMPEnable;
				alphaImagerData.PNGEnable = CommonVariables.PNGEnable;
				alphaImagerData.TIFEnable = CommonVariables.TIFEnable;
				alphaImagerData.TIFNoCompression = CommonVariables.TIFNoCompression;
				// The LZW flag is not read from its own variable but derived as the opposite of
				// TIFNoCompression, so exactly one of the two is true: NoCompression true gives
				// LZW false, and the reverse.
				alphaImagerData.TIFLZWCompression = !CommonVariables.TIFNoCompression;
				// PDFEnable is taken from ExportPdf, a source name that does not follow the Enable
				// pattern of the other fields.
				alphaImagerData.PDFEnable = CommonVariables.ExportPdf;
				// The single Pdf number is split into two flags: 0 gives PDFOneFile true and
				// PDFSeparateFile false, 1 gives the reverse, and any other value, such as 2,
				// leaves both false.
				alphaImagerData.PDFOneFile = CommonVariables.Pdf == 0;
				alphaImagerData.PDFSeparateFile = CommonVariables.Pdf == 1;
				alphaImagerData.IllusionAmount = CommonVariables.IllusionAmount;
				alphaImagerData.IllusionEnable = CommonVariables.IllusionEnable;
				alphaImagerData.InnerFrameEnable = CommonVariables.InnerFrameEnable;
				alphaImagerData.InnerFrameSmooth = CommonVariables.InnerFrameSmooth;
				alphaImagerData.InnerFrameWidth = CommonVariables.InnerFrameWidth;
				alphaImagerData.Invertenable = CommonVariables.invertenable;
				alphaImagerData.JitterEnable = CommonVariables.JitterEnable;
				alphaImagerData.JitterValue = CommonVariables.jitterValue;
				alphaImagerData.LensBackground = CommonVariables.LensBackground;
				alphaImagerData.LensEnable = CommonVariables.LensEnable;
				alphaImagerData.LensFlareEnable = CommonVariables.LensFlareEnable;
				alphaImagerData.LensFlareX = CommonVariables.LensFlareX;
				alphaImagerData.LensFlareY = CommonVariables.LensFlareY;
				alphaImagerData.LensReflection = CommonVariables.LensReflection;
				alphaImagerData.LinearEdgeEnable = CommonVariables.LinearEdgeEnable;
				alphaImagerData.LinesShapesScreensEnable = CommonVariables.LinesShapesScreensEnable;
				alphaImagerData.LinesShapesScreensImage = CommonVariables.LinesShapesScreensImage;
				alphaImagerData.MagentaEnable = CommonVariables.magentaEnable;
				alphaImagerData.MagentaValue = CommonVariables.magentaValue;
				alphaImagerData.MaxBinarizationThreshold = CommonVariables.MaxBinarizationThreshold;
				alphaImagerData.MaxDimValue = CommonVariables.MaxDimValue;
				alphaImagerData.MaxThreshold = CommonVariables.MaxThreshold;
				alphaImagerData.MeanRemovalEnable = CommonVariables.MeanRemovalEnable;
				alphaImagerData.MeanRemovalValue = CommonVariables.MeanRemovalValue;
				alphaImagerData.MinBinarizationThreshold = CommonVariables.MinBinarizationThreshold;
				alphaImagerData.MinThreshold = CommonVariables.MinThreshold;
				alphaImagerData.MoireEnable = CommonVariables.moireEnable;
				alphaImagerData.MoireValue = CommonVariables.moireValue;
				alphaImagerData.MotionBlurDirection = CommonVariables.MotionBlurDirection;
				alphaImagerData.MotionBlurEnable = CommonVariables.MotionBlurEnable;
				alphaImagerData.MotionBlurValue = CommonVariables.MotionBlurValue;
				alphaImagerData.Moveenable = CommonVariables.moveenable;
				alphaImagerData.MozicTextureEnable = CommonVariables.MozicTextureEnable;
				alphaImagerData.MozicTextureImage = CommonVariables.MozicTextureImage;
				alphaImagerData.NonLinearContourEnable = CommonVariables.NonLinearContourEnable;
				alphaImagerData.NonLinearEdgeEnable = CommonVariables.NonLinearEdgeEnable;
				alphaImagerData.NonLinearEdgeValue = CommonVariables.NonLinearEdgeValue;
				alphaImagerData.OccasionsHolidaysScreensEnable = CommonVariables.OccasionsHolidaysScreensEnable;
				alphaImagerData.OccasionsHolidaysScreensImage = CommonVariables.OccasionsHolidaysScreensImage;
				alphaImagerData.OccasionTextureEnable = CommonVariables.OccasionTextureEnable;
				alphaImagerData.OccasionTextureImage = CommonVariables.OccasionTextureImage;
				alphaImagerData.OilPainting = CommonVariables.OilPainting;
				alphaImagerData.OilPaintingValue = CommonVariables.OilPaintingValue;
				alphaImagerData.PaperTextureEnable = CommonVariables.PaperTextureEnable;
				alphaImagerData.PaperTextureImage = CommonVariables.PaperTextureImage;
				alphaImagerData.PercentDimValue = CommonVariables.PercentDimValue;
				alphaImagerData.PerlinCloudsEnable = CommonVariables.perlinCloudsEnable;
				alphaImagerData.PerlinCloudsFilterLevel = CommonVariables.perlinCloudsFilterLevel;
				alphaImagerData.PerlinCloudsPreservelLevel = CommonVariables.perlinCloudsPreservelLevel;
				alphaImagerData.PerlinCloudsTimes = CommonVariables.perlinCloudsTimes;
				alphaImagerData.PerlinDirtyEnable = CommonVariables.perlinDirtyEnable;
				alphaImagerData.PerlinDirtyTimes = CommonVariables.perlinDirtyTimes;
				alphaImagerData.PerlinLabyrianthEnable = CommonVariables.perlinLabyrianthEnable;
				alphaImagerData.PerlinLabyrianthFilterLevel = CommonVariables.perlinLabyrianthFilterLevel;
				alphaImagerData.PerlinLabyrianthPreservelLevel = CommonVariables.perlinLabyrianthPreservelLevel;
				alphaImagerData.PerlinLabyrianthTimes = CommonVariables.perlinLabyrianthTimes;
				alphaImagerData.PerlinMarbleFilterLevel = CommonVariables.perlinMarbleFilterLevel;
				alphaImagerData.PerlinMarblePreservelLevel = CommonVariables.perlinMarblePreservelLevel;
				alphaImagerData.PerlinMarbleTextureEnable = CommonVariables.perlinMarbleTextureEnable;
				alphaImagerData.PerlinMarbleTextureHeight = CommonVariables.perlinMarbleTextureHeight;
				alphaImagerData.PerlinMarbleTextureWidth = CommonVariables.perlinMarbleTextureWidth;
				alphaImagerData.PerlinRustyEnable = CommonVariables.perlinRustyEnable;
				alphaImagerData.PerlinRustyFilterLevel = CommonVariables.perlinRustyFilterLevel;
				alphaImagerData.PerlinRustyPreservelLevel = CommonVariables.perlinRustyPreservelLevel;
				alphaImagerData.PerlinRustyTimes = CommonVariables.perlinRustyTimes;
				alphaImagerData.PerlinTextileEnable = CommonVariables.perlinTextileEnable;
				alphaImagerData.PerlinTextileFilterLevel = CommonVariables.perlinTextileFilterLevel;
				alphaImagerData.PerlinTextilePreservelLevel = CommonVariables.perlinTextilePreservelLevel;
				alphaImagerData.PerlinTextileTimes = CommonVariables.perlinTextileTimes;
				alphaImagerData.PerlinWoodTextureEnable = CommonVariables.perlinWoodTextureEnable;
				alphaImagerData.PerlinWoodTextureFilterLevel = CommonVariables.perlinWoodTextureFilterLevel;
				alphaImagerData.PerlinWoodTexturePreservelLevel = CommonVariables.perlinWoodTexturePreservelLevel;
				alphaImagerData.PerlinWoodTextureValue = CommonVariables.perlinWoodTextureValue;
				alphaImagerData.PFrameBorderColor = CommonVariables.PFrameBorderColor;
				alphaImagerData.PFrameBorderWidth = CommonVariables.PFrameBorderWidth;
				alphaImagerData.PFrameCaption = CommonVariables.PFrameCaption;
				alphaImagerData.PFrameCaptionColor = CommonVariables.PFrameCaptionColor;
				alphaImagerData.PFrameDropShadow = CommonVariables.PFrameDropShadow;
				alphaImagerData.PFrameEnabled = CommonVariables.PFrameEnabled;
				alphaImagerData.PinchValue = CommonVariables.PinchValue;
				alphaImagerData.PixelateEnable = CommonVariables.pixelateEnable;
				alphaImagerData.PixelateValue = CommonVariables.pixelateValue;
				// Unlike its neighbours this value is read from the checkbox on stylizeForm rather
				// than from CommonVariables, so that form must already exist when this runs; if
				// reading it throws, every field from here down is left unset.
				alphaImagerData.PixelateSync = CommonVariables.stylizeForm.chkSync.Checked;
				alphaImagerData.PixelAutoColorEnhanceEnable = CommonVariables.PixelAutoColorEnhanceEnable;
				alphaImagerData.PixelAutoContrastEnable = CommonVariables.PixelAutoContrastEnable;
				alphaImagerData.PixelBrightnessChannel = CommonVariables.PixelBrightnessChannel;
				alphaImagerData.PixelBrightnessEnable = CommonVariables.PixelBrightnessEnable;
				alphaImagerData.PixelBrightnessValue = CommonVariables.PixelBrightnessValue;
				alphaImagerData.PixelContrastChannel = CommonVariables.PixelContrastChannel;
				alphaImagerData.PixelContrastEnable = CommonVariables.PixelContrastEnable;
				alphaImagerData.PixelContrastValue = CommonVariables.PixelContrastValue;
				alphaImagerData.PixelGammaChannel = CommonVariables.PixelGammaChannel;
				alphaImagerData.PixelGammaEnable = CommonVariables.PixelGammaEnable;
				alphaImagerData.PixelGammaValue = CommonVariables.PixelGammaValue;
				alphaImagerData.PixelHeight = CommonVariables.PixelHeight;
				alphaImagerData.PixelHueSaturationEnable = CommonVariables.PixelHueSaturationEnable;
				alphaImagerData.PixelHueValue = CommonVariables.PixelHueValue;
				alphaImagerData.PixelSaturationValue = CommonVariables.PixelSaturationValue;
				alphaImagerData.PixelSharpEnable = CommonVariables.PixelSharpEnable;
				alphaImagerData.PixelSharpStep = CommonVariables.PixelSharpStep;
				alphaImagerData.PixelVideoEnable = CommonVariables.PixelVideoEnable;
				alphaImagerData.PixelVideoType = CommonVariables.PixelVideoType;
				alphaImagerData.PixelWidth = CommonVariables.PixelWidth;
				alphaImagerData.PosterizeEnable = CommonVariables.PosterizeEnable;
				alphaImagerData.PosterizeLevel = CommonVariables.PosterizeLevel;
				alphaImagerData.PunchEnable = CommonVariables.PunchEnable;
				alphaImagerData.RadialBlurAngle = CommonVariables.RadialBlurAngle;
				alphaImagerData.RadialBlurEnable = CommonVariables.RadialBlurEnable;
				alphaImagerData.Redenable = CommonVariables.redenable;
				alphaImagerData.Redvalue = CommonVariables.redvalue;
				alphaImagerData.ReplaceBlueEnable = CommonVariables.replaceBlueEnable;
				alphaImagerData.ReplacedImage = CommonVariables.replacedImage;
				alphaImagerData.ReplaceGreenEnable = CommonVariables.replaceGreenEnable;
				alphaImagerData.ReplaceRedEnable = CommonVariables.replaceRedEnable;
				alphaImagerData.ReproduceEnabled = CommonVariables.reproduceEnabled;
				// The replace-image path likewise comes straight from the text box on
				// replaceColorsForm, not from a shared variable, so it captures whatever text the
				// box holds at this moment.
				alphaImagerData.ReplaceImageText = CommonVariables.replaceColorsForm.txtReplaceImagePath.Text;
				alphaImagerData.ReproduceHeight = CommonVariables.reproduceHeight;
				alphaImagerData.ReproduceWidth = CommonVariables.reproduceWidth;
				alphaImagerData.RippleAmplitude = CommonVariables.RippleAmplitude;
				alphaImagerData.RippleEnable = CommonVariables.RippleEnable;
				alphaImagerData.RippleSinType = CommonVariables.RippleSinType;
				alphaImagerData.RippleWaveLength = CommonVariables.RippleWaveLength;
				alphaImagerData.RotateColorsEnable = CommonVariables.rotateColorsEnable;
				alphaImagerData.RotateColorsValue = CommonVariables.rotateColorsValue;
				alphaImagerData.RotateEnable = CommonVariables.rotateEnable;
				alphaImagerData.RotateValue = CommonVariables.rotateValue;
				alphaImagerData.RoundedEnabled = CommonVariables.RoundedEnabled;
				alphaImagerData.RoundedValue = CommonVariables.RoundedValue;
				alphaImagerData.Saferesize = CommonVariables.saferesize;
				alphaImagerData.Saturationenable = CommonVariables.saturationenable;
				alphaImagerData.Saturationvalue = CommonVariables.saturationvalue;
				alphaImagerData.SepiaEnable = CommonVariables.sepiaEnable;
				alphaImagerData.SharpenEnable = CommonVariables.SharpenEnable;
				alphaImagerData.SharpenValue = CommonVariables.SharpenValue;
				alphaImagerData.ShiftAmount = CommonVariables.ShiftAmount;
				alphaImagerData.ShiftEnable = CommonVariables.ShiftEnable;
				alphaImagerData.SideColorEnable = CommonVariables.sideColorEnable;
				alphaImagerData.SideGradientColor1 = CommonVariables.SideGradientColor1;
				alphaImagerData.SideGradientColor2 = CommonVariables.SideGradientColor2;
				alphaImagerData.SideImage = CommonVariables.sideImage;
				alphaImagerData.SideSolidColor = CommonVariables.SideSolidColor;
				alphaImagerData.SideSolidEnable = CommonVariables.SideSolidEnable;
				alphaImagerData.Sigma = CommonVariables.Sigma;
				alphaImagerData.SkewEnabled = CommonVariables.skewEnabled;
				alphaImagerData.SkewX = CommonVariables.SkewX;
				alphaImagerData.SkewY = CommonVariables.SkewY;
				alphaImagerData.SmoothEnable = CommonVariables.SmoothEnable;
				alphaImagerData.SmoothValue = CommonVariables.SmoothValue;
				alphaImagerData.SoftGlowBrightness = CommonVariables.SoftGlowBrightness;
				alphaImagerData.SoftGlowContrast = CommonVariables.SoftGlowContrast;
				alphaImagerData.SoftGlowEnable = CommonVariables.SoftGlowEnable;
				alphaImagerData.SoftGlowSmooth = CommonVariables.SoftGlowSmooth;
				alphaImagerData.SolarizeEnable = CommonVariables.SolarizeEnable;
				alphaImagerData.SolarizeValue = CommonVariables.SolarizeValue;
				alphaImagerData.SphereEnable = CommonVariables.sphereEnable;
				alphaImagerData.SphereValue = CommonVariables.sphereValue;
				alphaImagerData.StarsFestivalsScreensEnable = CommonVariables.StarsFestivalsScreensEnable;
				alphaImagerData.StarsFestivalsScreensImage = CommonVariables.StarsFestivalsScreensImage;
				alphaImagerData.StoneTextureEnable = CommonVariables.StoneTextureEnable;
				alphaImagerData.StoneTextureImage = CommonVariables.StoneTextureImage;
				alphaImagerData.StripeEnable = CommonVariables.StripeEnable;
				alphaImagerData.StripeFrequency = CommonVariables.StripeFrequency;
				alphaImagerData.StripeSwing = CommonVariables.StripeSwing;
				alphaImagerData.SwirlAlgorithm = CommonVariables.swirlAlgorithm;
				alphaImagerData.SwirlEnable = CommonVariables.swirlEnable;
				alphaImagerData.SwirlValue = CommonVariables.swirlValue;
				alphaImagerData.TileReflectionAngle = CommonVariables.TileReflectionAngle;
				alphaImagerData.TileReflectionCurvature = CommonVariables.TileReflectionCurvature;
				alphaImagerData.TileReflectionEnable = CommonVariables.TileReflectionEnable;
				alphaImagerData.TileReflectionSize = CommonVariables.TileReflectionSize;
				alphaImagerData.TimewrapAlgorithm = CommonVariables.timewrapAlgorithm;
				alphaImagerData.TimewrapEnable = CommonVariables.timewrapEnable;
				alphaImagerData.TimeWrapValue = CommonVariables.timeWrapValue;
				alphaImagerData.TopGradientColor1 = CommonVariables.TopGradientColor1;
				alphaImagerData.TopGradientColor2 = CommonVariables.TopGradientColor2;
				alphaImagerData.TopImage = CommonVariables.topImage;
				alphaImagerData.TopSolidColor = CommonVariables.TopSolidColor;
				alphaImagerData.TopSolidEnable = CommonVariables.TopSolidEnable;
				alphaImagerData.TransformSize = CommonVariables.TransformSize;
				alphaImagerData.UserDefinedCaption = CommonVariables.userDefinedCaption;
				alphaImagerData.UserDefinedimage = CommonVariables.userDefinedimage;
				alphaImagerData.VideoScreensEnable = CommonVariables.VideoScreensEnable;
				alphaImagerData.VideoScreensImage = CommonVariables.VideoScreensImage;
				alphaImagerData.WaterAlgorithm = CommonVariables.waterAlgorithm;
				alphaImagerData.WaterEnable = CommonVariables.waterEnable;
				alphaImagerData.WaterValue = CommonVariables.waterValue;
				alphaImagerData.WaveAmplitude = CommonVariables.WaveAmplitude;
				alphaImagerData.WaveEnable = CommonVariables.WaveEnable;
				alphaImagerData.WaveLength = CommonVariables.WaveLength;
				alphaImagerData.WhirlePinchEnable = CommonVariables.WhirlePinchEnable;
				alphaImagerData.WhirleValue = CommonVariables.WhirleValue;
				alphaImagerData.WoodTextureEnable = CommonVariables.WoodTextureEnable;
				alphaImagerData.WoodTextureImage = CommonVariables.WoodTextureImage;
				alphaImagerData.XMove = CommonVariables.xMove;
				alphaImagerData.YellowEnable = CommonVariables.yellowEnable;
				alphaImagerData.YellowValue = CommonVariables.yellowValue;
				alphaImagerData.YMove = CommonVariables.yMove;
				alphaImagerData.ZoomBlurEnable = CommonVariables.ZoomBlurEnable;
				alphaImagerData.ZoomBlurLength = CommonVariables.ZoomBlurLength;
				// The function list is the last item copied, so it is the first to be lost if any
				// earlier read throws.
				alphaImagerData.LstFunctions = CommonVariables.lstFunctions;
			}
			catch (Exception)
			{
			}
			// The result is never null, whether the copy finished or stopped part way.
			return alphaImagerData;
		}

		/// <summary>
		/// Loads the alpha imager data.
		/// </summary>
		/// <param name="data">
		/// The data.
		/// </param>
		private void LoadAlphaImagerData(AlphaImagerData data)
		{
			// An exception from any form's load is swallowed, and since the calls run in sequence
			// it also skips every later form, the function list assignment and the image rebuild.
			try
			{
				// Each settings form receives the same data object, one after another in the order
				// listed here.
				CommonVariables._3DBoxForm.LoadAlphaImagerData(data);
				CommonVariables.addImageForm.LoadAlphaImagerData(data);
				CommonVariables.borderFrameForm.LoadAlphaImagerData(data);
				CommonVariables.colorsForm.LoadAlphaImagerData(data);
				CommonVariables.destinationFormatsForm.LoadAlphaImagerData(data);
				CommonVariables.imageEffectsForm.LoadAlphaImagerData(data);
				CommonVariables.extractColorsForm.LoadAlphaImagerData(data);
				CommonVariables.stylizeForm.LoadAlphaImagerData(data);
				CommonVariables.imageoverlayForm.LoadAlphaImagerData(data);
				CommonVariables.innerFrameForm.LoadAlphaImagerData(data);
				CommonVariables.lightvideoForm.LoadAlphaImagerData(data);
				CommonVariables.polaroidFrameForm.LoadAlphaImagerData(data);
				CommonVariables.replaceColorsForm.LoadAlphaImagerData(data);
				CommonVariables.fabricForm.LoadAlphaImagerData(data);
				CommonVariables.textoverlayForm.LoadAlphaImagerData(data);
				CommonVariables.textureEffectsForm.LoadAlphaImagerData(data);
				// The function list is replaced only after all the forms have loaded, and it is
				// set directly on CommonVariables rather than through a form.
				CommonVariables.lstFunctions = data.LstFunctions;
				// The viewer's image is rebuilt last, once the forms and the function list hold
				// the loaded values, by assigning the result of ImageSetup(true) to
				// viewerForm.image.
				CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The ts b_ home_ click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		public void tsbHome_Click(object sender, EventArgs e)
		{
			// Shows the left panel and hides one screen from the history, without changing
			// CurrentFormIndex or the history list itself.
			try
			{
				// The left panel is docked into BasicDockPanel using lastDockState, the same dock
				// state the back and forward handlers use.
				CommonVariables.leftPanelForm.Show(BasicDockPanel, CommonVariables.lastDockState);
				// A screen is hidden only when the history holds more than one screen and
				// CurrentFormIndex is above zero; for example with three screens and index 2 the
				// screen at position 1 is hidden, while index 0 hides nothing.
				if (CommonVariables.lstCurrentScreens.Count > 1)
				{
					if (CommonVariables.CurrentFormIndex > 0)
						CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The tsb back_ click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void tsbBack_Click(object sender, EventArgs e)
		{
			// Steps one place back in the screen history; any exception is swallowed, so a failure
			// part way leaves whatever had already been shown or hidden.
			try
			{
				// The check only guards an empty history; the code below treats CurrentFormIndex
				// as the position of the screen being shown now.
				if (CommonVariables.lstCurrentScreens.Count > 0)
				{
					// BackForward is set before the Show call, so it is already true while the
					// target screen is being shown.
					CommonVariables.BackForward = true;
					// The previous screen is shown first and the current one hidden second, so the
					// target is on screen before the current one goes away.
					CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Show(BasicDockPanel, CommonVariables.lastDockState);
					// The postfix decrement reads CurrentFormIndex before lowering it: with index
					// 2, screen 1 has just been shown, screen 2 is hidden, and the index ends at
					// 1, pointing at the screen now visible.
					CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex--].Hide();
				}
				// This runs after the move, and also when the history is empty, on every click
				// that reaches this point.
				CommonVariables.EnabelBackNaxt();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The tsb forward_ click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void tsbForward_Click(object sender, EventArgs e)
		{
			// Mirror of tsbBack_Click, stepping one place forward in the same history with the
			// same error handling.
			try
			{
				// As with back, only an empty history is guarded, and CurrentFormIndex is taken as
				// the position of the visible screen.
				if (CommonVariables.lstCurrentScreens.Count > 0)
				{
					// Set before Show, exactly as in the back handler.
					CommonVariables.BackForward = true;
					// The next screen is shown before the current one is hidden, docked with the
					// same lastDockState.
					CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex + 1].Show(BasicDockPanel, CommonVariables.lastDockState);
					// The postfix increment hides the screen at the old index before raising it:
					// with index 1, screen 2 is shown, screen 1 is hidden, and the index becomes
					// 2.
					CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex++].Hide();
				}
				// Called after the move, and also when the history is empty, just as in the back
				// handler.
				CommonVariables.EnabelBackNaxt();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Restores the defaults.
		/// </summary>
		private void RestoreDefaults()
		{
			// Clears every CheckBox it can reach on a fixed set of dialogs; only the Checked state
			// changes, and text boxes, sliders and other controls keep their values.
			try
			{
				// The list fixes which dialogs are reset: 35 dialogs here, a different and larger
				// set than the 16 forms LoadAlphaImagerData updates, and a dialog left out keeps
				// its checkboxes.
				List<TransDialog> forms = new List<TransDialog>();
				forms.Add(CommonVariables._3DBoxForm);
				forms.Add(CommonVariables.borderFrameForm);
				forms.Add(CommonVariables.clipartsForm);
				forms.Add(CommonVariables.clipartsCartoonsForm);
				forms.Add(CommonVariables.clipartsShapesForm);
				forms.Add(CommonVariables.clipartsSignsForm);
				forms.Add(CommonVariables.clipartsStarsForm);
				forms.Add(CommonVariables.SharpnessSoftnessForm);
				forms.Add(CommonVariables.BlurForm);
				forms.Add(CommonVariables.colorsForm);
				forms.Add(CommonVariables.imageEffectsForm);
				forms.Add(CommonVariables.extractColorsForm);
				forms.Add(CommonVariables.stylizeForm);
				forms.Add(CommonVariables.distortForm);
				forms.Add(CommonVariables.artisticForm);
				forms.Add(CommonVariables.noiseForm);
				forms.Add(CommonVariables.transformForm);
				forms.Add(CommonVariables.customForm);
				forms.Add(CommonVariables.framesFrom);
				forms.Add(CommonVariables.framesCombinationsFrom);
				forms.Add(CommonVariables.framesMasksFrom);
				forms.Add(CommonVariables.framesBordersFrom);
				forms.Add(CommonVariables.imageoverlayForm);
				forms.Add(CommonVariables.innerFrameForm);
				forms.Add(CommonVariables.lightvideoForm);
				forms.Add(CommonVariables.polaroidFrameForm);
				forms.Add(CommonVariables.replaceColorsForm);
				forms.Add(CommonVariables.textureEffectsForm);
				forms.Add(CommonVariables.fabricForm);
				forms.Add(CommonVariables.tilesForm);
				forms.Add(CommonVariables.materialsForm);
				forms.Add(CommonVariables.shapesForm);
				forms.Add(CommonVariables.patternForm);
				forms.Add(CommonVariables.generalForm);
				forms.Add(CommonVariables.textoverlayForm);
				// Each dialog's direct children are scanned, and only GroupBox and Panel children
				// are searched one level deeper; a checkbox nested further down, or inside another
				// container type such as a TabControl, is not reached.
				for (int dialog = 0; dialog < forms.Count; dialog++)
				{
					// Types are matched by exact class name, so a control whose class derives from
					// CheckBox under another name is skipped; the GroupBox and Panel tests are
					// joined with the non-short-circuit |, which compares both names each time but
					// gives the same result as ||. Setting Checked to false raises CheckedChanged
					// only for boxes that were checked.
					for (int i = 0; i < forms[dialog].Controls.Count; i++)
						if (forms[dialog].Controls[i].GetType().Name == "CheckBox")
							((CheckBox) forms[dialog].Controls[i]).Checked = false;
						else if (forms[dialog].Controls[i].GetType().Name == "GroupBox" | forms[dialog].Controls[i].GetType().Name == "Panel")
						{
							// Only the immediate children of the GroupBox or Panel are examined.
							for (int j = 0; j < forms[dialog].Controls[i].Controls.Count; j++)
								if (forms[dialog].Controls[i].Controls[j].GetType().Name == "CheckBox")
								{
									// The inner try keeps one failing nested checkbox from
									// stopping the rest; a failure on a top-level checkbox has no
									// such guard and falls to the outer catch, which abandons all
									// remaining dialogs.
									try
									{
										((CheckBox) forms[dialog].Controls[i].Controls[j]).Checked = false;
									}
									catch
									{
									}
								}
						}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The tsb add files_ button click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void tsbAddFiles_ButtonClick(object sender, EventArgs e)
		{
			// Forwards to Addfiles with no exception handling of its own.
			Addfiles();
		}

		/// <summary>
		/// The tsb add folder_ click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void tsbAddFolder_Click(object sender, EventArgs e)
		{
			// Forwards to AddDir, the folder counterpart of Addfiles, also without a try block.
			AddDir();
		}

		/// <summary>
		/// The tsb slide show_ button click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void tsbSlideShow_ButtonClick(object sender, EventArgs e)
		{
			// The toolbar button and the setup menu item both pass true to SlideShow, while the
			// play item passes false, so the button behaves like setup rather than play.
			CommonVariables.viewerForm.imageViewer.SlideShow(true);
		}

		/// <summary>
		/// The play tool strip menu item 1_ click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void playToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Passes false, the only one of the three slide show handlers to do so.
			CommonVariables.viewerForm.imageViewer.SlideShow(false);
		}

		/// <summary>
		/// The setup tool strip menu item 1_ click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void setupToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Same call as the toolbar button.
			CommonVariables.viewerForm.imageViewer.SlideShow(true);
		}

		/// <summary>
		/// The print tool strip menu item_ click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Print handles its own exceptions, so this outer catch only sees what escapes from
			// Print, such as an exception thrown while showing its message box.
			try
			{
				Print();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Print this instance.
		/// </summary>
		private void Print()
		{
			try
			{
				// printError is checked before any dialog is built; when it is set the user gets a
				// message and no dialog appears.
				if (printError)
				{
					MessageBox.Show("Size of printing is not valid");
					return;
				}
				// The dialog is bound to printDocument1, so the printer and settings the user
				// picks are applied to that document.
				PrintDialog pd = new PrintDialog();
				pd.Document = printDocument1;
				// UseEXDialog asks for the newer Windows print dialog style instead of the older
				// one.
				pd.UseEXDialog = true;
				// Mono's dialog wraps the document's print controller on OK; the one it found is
				// put back after printing, so a later preview can put its own on.
				PrintController controller = printDocument1.PrintController;
				// Nothing is printed or restored unless the user confirms with OK; Cancel returns
				// without printing.
				if (DialogResult.OK == pd.ShowDialog())
				{
					// The name becomes the job name while printing; the preview path sets a
					// different one.
					printDocument1.DocumentName = "Printing";
					// Print runs synchronously here, so the controller line after it runs only
					// once the job has been sent.
					printDocument1.Print();
					// The controller is put back only on the OK path, after Print returns.
					printDocument1.PrintController = controller;
				}
			}
			catch (Exception ex)
			{
				// Errors from the dialog or the print job are shown to the user as their message
				// text.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// The print preview tool strip menu item_ click.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Shares printError and printDocument1 with Print, but shows a preview before anything
			// is printed.
			try
			{
				if (printError)
				{
					MessageBox.Show("Size of printing is not valid");
					return;
				}
				// A new preview dialog is built for each request and bound to the same
				// printDocument1 that Print uses, so both show and print the same document with
				// the same settings.
				PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
				printPreviewDialog1.Document = printDocument1;
				// FindForm on a Form returns the form itself, so these two lines set the preview
				// window's own layout and open it maximized.
				printPreviewDialog1.FindForm().RightToLeftLayout = true;
				printPreviewDialog1.FindForm().WindowState = FormWindowState.Maximized;
				// The page is sent to the printer only when the preview dialog returns OK, and it
				// is printed with printDocument1's current settings.
				// Mono's preview leaves its own print controller on the document; the one it found
				// is put back before anything is printed.
				PrintController controller = printDocument1.PrintController;
				// The result is kept in a variable so the controller can be restored before the
				// result is tested.
				DialogResult result = printPreviewDialog1.ShowDialog();
				printDocument1.PrintController = controller;
				if (DialogResult.OK == result)
				{
					// A different job name from the one Print uses, so the two paths give their
					// jobs different names.
					printDocument1.DocumentName = "Printing photos";
					printDocument1.Print();
				}
			}
			catch (Exception ex)
			{
				// As in Print, errors are reported in a message box instead of being passed up.
				MessageBox.Show(ex.Message);
			}
		}
	}
}
