/*
 * Turns a panel of color controls into shared image settings and rebuilds the preview after each
 * change. Each checkbox, radio button and track bar, plus the color-tone button, ends up in
 * VariablesSetup. That method finds which control sent the event and writes its state into the
 * static CommonVariables. It also registers or unregisters a named function through
 * AddFunctionInList, then stores a fresh CommonVariables.ImageSetup(true) result as the viewer
 * image. Track bars go through trb_Scroll, which updates the value label at once but holds back
 * VariablesSetup until trb_MouseUp while the mouse button is down.
 */
namespace Bradavan
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for frmColors.
	/// </summary>
	/// 
	public class frmColors : TransDialog
	{
		private System.Windows.Forms.CheckBox chkSepia;
		private System.Windows.Forms.CheckBox chkInvert;
		private System.Windows.Forms.CheckBox chkGrayScale;
		private System.Windows.Forms.CheckBox chkRotateColors;
		private System.Windows.Forms.CheckBox chkRed;
		#region Fields
		private System.Windows.Forms.Label lblRed;
		private System.Windows.Forms.CheckBox chkBlue;
		private System.Windows.Forms.Label lblGreen;
		private System.Windows.Forms.Label lblBlue;
		private System.Windows.Forms.CheckBox chkGreen;
		private System.Windows.Forms.GroupBox gbxRGBValue;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.RadioButton rdbColorLevelGreen;
		private System.Windows.Forms.RadioButton rdbColorLevelBlue;
		private System.Windows.Forms.RadioButton rdbColorLevelRGB;
		private System.Windows.Forms.RadioButton rdbColorLevelRed;
		private System.Windows.Forms.Panel pnlColorLevel;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label lblColorLevelUp;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label lblColorLevelDown;
		private System.Windows.Forms.CheckBox chkColorLevel;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Panel pnlColorBalance;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label lblColorBalanceBY;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label lblColorBalanceGM;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblColorBalanceRC;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.RadioButton rdbColorBalanceHighlight;
		private System.Windows.Forms.RadioButton rdbColorBalanceMidtone;
		private System.Windows.Forms.RadioButton rdbColorBalanceShadow;
		private System.Windows.Forms.CheckBox chkColorBalancePreserve;
		private System.Windows.Forms.CheckBox chkColorBalance;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Panel pnlColorTone;
		private System.Windows.Forms.Button btnColorTone;
		/// <summary>
		/// Swatch showing the current tone color; it starts red, and only the color-tone branch
		/// changes it, together with CommonVariables.ColorToneColor.
		/// </summary>
		private System.Windows.Forms.PictureBox picColorTone;
		private System.Windows.Forms.CheckBox chkColorTone;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkPixelHueSaturation;
		private System.Windows.Forms.GroupBox gbxGamma;
		private System.Windows.Forms.Panel pnlPixelGammaChannel;
		private System.Windows.Forms.RadioButton rdbPixelGammaGreen;
		private System.Windows.Forms.RadioButton rdbPixelGammaBlue;
		private System.Windows.Forms.RadioButton rdbPixelGammaRGB;
		private System.Windows.Forms.RadioButton rdbPixelGammaRed;
		private System.Windows.Forms.CheckBox chkPixelGamma;
		private System.Windows.Forms.GroupBox gbxContrast;
		private System.Windows.Forms.Panel pnlPixelContrastChannel;
		private System.Windows.Forms.RadioButton rdbPixelContrastGreen;
		private System.Windows.Forms.RadioButton rdbPixelContrastBlue;
		private System.Windows.Forms.RadioButton rdbPixelContrastRGB;
		private System.Windows.Forms.RadioButton rdbPixelContrastRed;
		private System.Windows.Forms.CheckBox chkPixelContrast;
		private System.Windows.Forms.GroupBox gbxPixelBrightness;
		private System.Windows.Forms.Panel pnlPixelBrightnessChannel;
		private System.Windows.Forms.RadioButton rdbPixelBrightnessGreen;
		private System.Windows.Forms.RadioButton rdbPixelBrightnessBlue;
		private System.Windows.Forms.RadioButton rdbPixelBrightnessRGB;
		private System.Windows.Forms.RadioButton rdbPixelBrightnessRed;
		private System.Windows.Forms.CheckBox chkPixelBrightness;
		/// <summary>
		/// Reused for each color-tone pick; VariablesSetup seeds it from the swatch before showing
		/// it.
		/// </summary>
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.RadioButton rdbRotate2;
		private System.Windows.Forms.RadioButton rdbRotate1;
		private System.Windows.Forms.RadioButton rdbRotateOriginal;
		private System.Windows.Forms.Panel pnlRotateColors;
		private System.Windows.Forms.Label lblSaturation;
		private System.Windows.Forms.Label lblHue;
		private System.Windows.Forms.Panel pnlHueSaturation;
		private System.Windows.Forms.GroupBox gbxColor;
		private System.Windows.Forms.CheckBox chkSisThreshold;
		private System.Windows.Forms.CheckBox chkThreshold;
		private System.Windows.Forms.Panel pnlThreshold;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label52;
		/// <summary>
		/// The three RGB sliders run from -255 to 255 and start disabled; their checkboxes enable
		/// them.
		/// </summary>
		private System.Windows.Forms.TrackBar trbRed;
		private System.Windows.Forms.TrackBar trbBlue;
		private System.Windows.Forms.TrackBar trbGreen;
		/// <summary>
		/// The color balance sliders run from -100 to 100 and are stored unscaled.
		/// </summary>
		private System.Windows.Forms.TrackBar trbColorBalanceRC;
		private System.Windows.Forms.TrackBar trbColorBalanceGM;
		private System.Windows.Forms.TrackBar trbColorBalanceBY;
		/// <summary>
		/// Contrast and brightness sliders run from -255 to 255 and start disabled until their
		/// checkbox is ticked.
		/// </summary>
		private System.Windows.Forms.TrackBar trbPixelContrastValue;
		private System.Windows.Forms.Label lblPixelContrastValue;
		private System.Windows.Forms.TrackBar trbPixelBrightnessValue;
		private System.Windows.Forms.Label lblPixelBrightnessValue;
		/// <summary>
		/// Binarization sliders run from 0 to 255; max starts at 40 and min at 100, and neither
		/// slider limits the other.
		/// </summary>
		private System.Windows.Forms.TrackBar trbMaxBinarization;
		private System.Windows.Forms.Label lblMaxBinarization;
		private System.Windows.Forms.TrackBar trbMinBinarization;
		private System.Windows.Forms.Label lblMinBinarization;
		/// <summary>
		/// Runs from 1 to 200 with 100 as default; VariablesSetup divides it by 100.0 before
		/// storing it.
		/// </summary>
		private System.Windows.Forms.TrackBar trbPixelGammaValue;
		private System.Windows.Forms.Label lblPixelGammaValue;
		/// <summary>
		/// Level sliders run from 0 to 255; Up starts at 255 and Down at 0.
		/// </summary>
		private System.Windows.Forms.TrackBar trbColorLevelDown;
		private System.Windows.Forms.TrackBar trbColorLevelUp;
		/// <summary>
		/// Hue and saturation both run from 0 to 200, start at 100 and are stored as read.
		/// </summary>
		private System.Windows.Forms.TrackBar trbSaturation;
		private System.Windows.Forms.TrackBar trbHue;
		private System.Windows.Forms.CheckBox chkAutoColorEnhance;
		private System.Windows.Forms.CheckBox chkAutoContrast;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button btnInformation;
		private System.Windows.Forms.Button btnGoHome;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Created on the components container, so it is disposed with that container.
		/// </summary>
		ToolTip ToolTip;

		#endregion

		/// <summary>
		/// True between a track bar's MouseDown and MouseUp. While it is set, trb_Scroll only
		/// refreshes the label, so a drag causes one image rebuild on release instead of one per
		/// step.
		/// </summary>
		private bool mouseDown = false;
		/// <summary>
		/// Holds the ToolTip; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#region Constructor and Dispose
		/// <summary>
		/// Controls start at their designer defaults, because nothing in this class copies existing
		/// CommonVariables values back into them.
		/// </summary>
		public frmColors() : base(true)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Controls Events
		private void frmColors_Load(object sender, System.EventArgs e)
		{
			// Load fires once before the form is first shown, so the viewer setup happens once per
			// form instance.
			CommonVariables.SetupViewer(DockPanel);
		}

		#region VariablesSetup
		/// <summary>
		/// Shared handler for every settings control. It compares sender by reference through one
		/// else-if chain, so at most one branch runs, and then it rebuilds the image. The event
		/// args are never read, so internal callers pass null.
		/// </summary>
		private void VariablesSetup(object sender, System.EventArgs e)
		{
			// Only the color-tone branch uses this, to hold the dialog result.
			DialogResult result;

			if (sender == chkRed)
			{
				// Registration follows all three channel boxes together. For example, with red and
				// green ticked, unticking red still passes true because green is ticked; only
				// clearing the last box passes false.
				if (chkRed.Checked || chkGreen.Checked || chkBlue.Checked) 
					CommonVariables.AddFunctionInList("RGBFunction",true);
				else if (!chkRed.Checked && !chkGreen.Checked && !chkBlue.Checked) 
					CommonVariables.AddFunctionInList("RGBFunction",false);

				// The chained assignment copies the checkbox state to the channel flag, to the
				// slider's Enabled and to the label's visibility in one step.
				lblRed.Visible = trbRed.Enabled = CommonVariables.redenable = (chkRed.Checked);
				// A disabled channel stores 0, but the slider keeps its position. For example,
				// with trbRed at 40, unticking stores 0 and re-ticking stores 40 again.
				CommonVariables.redvalue = (CommonVariables.redenable) ? trbRed.Value : 0;
			}
			else if (sender == trbRed)
				lblRed.Text = (CommonVariables.redvalue = trbRed.Value).ToString();
			else if (sender == chkGreen)
			{
				if (chkRed.Checked || chkGreen.Checked || chkBlue.Checked) 
					CommonVariables.AddFunctionInList("RGBFunction",true);
				else if (!chkRed.Checked && !chkGreen.Checked && !chkBlue.Checked) 
					CommonVariables.AddFunctionInList("RGBFunction",false);

				trbGreen.Enabled = lblGreen.Visible = CommonVariables.greenenable = (chkGreen.Checked);
				CommonVariables.greenvalue = (CommonVariables.greenenable) ? trbGreen.Value : 0;
			}
			else if (sender == trbGreen)
				lblGreen.Text = (CommonVariables.greenvalue = trbGreen.Value).ToString();
			else if (sender == chkBlue)
			{
				if (chkRed.Checked || chkGreen.Checked || chkBlue.Checked) 
					CommonVariables.AddFunctionInList("RGBFunction",true);
				else if (!chkRed.Checked && !chkGreen.Checked && !chkBlue.Checked) 
					CommonVariables.AddFunctionInList("RGBFunction",false);

				trbBlue.Enabled = lblBlue.Visible = CommonVariables.blueenable = (chkBlue.Checked);
				CommonVariables.bluevalue = (CommonVariables.blueenable) ? trbBlue.Value : 0;
			}
			else if (sender == trbBlue)
				lblBlue.Text = (CommonVariables.bluevalue = trbBlue.Value).ToString();
			else if (sender == chkRotateColors)
			{
				// The panel holds the three rotate radio buttons, so they can only be changed
				// while rotation is on. The radio branches below don't read Checked, so they also
				// run for the button being cleared, and each run rebuilds the image.
				pnlRotateColors.Enabled = CommonVariables.rotateColorsEnable = (chkRotateColors.Checked);
				CommonVariables.AddFunctionInList("RotateColorsFunction",chkRotateColors.Checked);
			}
			else if (sender == rdbRotateOriginal)
				CommonVariables.rotateColorsValue = 1; 
			else if (sender == rdbRotate1)
				CommonVariables.rotateColorsValue = 2;
			else if (sender == rdbRotate2)
				CommonVariables.rotateColorsValue = 3;
			else if (sender == chkInvert)
			{
				// Plain on/off effects register their function name with the checkbox state and
				// copy it into the matching flag; no other values go with them.
				CommonVariables.AddFunctionInList("InvertFunction",chkInvert.Checked);
				CommonVariables.invertenable = chkInvert.Checked;
			}
			else if (sender == chkGrayScale)
			{
				CommonVariables.AddFunctionInList("GrayscaleFunction",chkGrayScale.Checked);
				CommonVariables.grayscaleenable = chkGrayScale.Checked;
			}
			else if (sender == chkSepia)
			{
				CommonVariables.AddFunctionInList("SepiaFunction", chkSepia.Checked);
				CommonVariables.sepiaEnable = chkSepia.Checked;
			}
			#region Pixel AutoContrast
			else if (sender == chkAutoContrast)
			{
				CommonVariables.AddFunctionInList("PixelAutoContrastFunction", chkAutoContrast.Checked);
				CommonVariables.PixelAutoContrastEnable = chkAutoContrast.Checked;
			}
			#endregion
			#region Pixel AutoColorEnhance
			else if (sender == chkAutoColorEnhance)
			{
				CommonVariables.AddFunctionInList("PixelAutoColorEnhanceFunction",chkAutoColorEnhance.Checked);
				CommonVariables.PixelAutoColorEnhanceEnable = chkAutoColorEnhance.Checked;
			}
			#endregion
			#region Pixel Brightness
			else if (sender == chkPixelBrightness)
			{
				CommonVariables.AddFunctionInList("PixelBrightnessFunction",chkPixelBrightness.Checked);
				// Switching brightness off disables the channel buttons and slider, but the stored
				// value and channel stay as they were and are used again when it is switched back
				// on.
				pnlPixelBrightnessChannel.Enabled = trbPixelBrightnessValue.Enabled = CommonVariables.PixelBrightnessEnable = (chkPixelBrightness.Checked);
			}
			else if (sender == trbPixelBrightnessValue)
				lblPixelBrightnessValue.Text = (CommonVariables.PixelBrightnessValue = trbPixelBrightnessValue.Value).ToString();
			else if (sender == rdbPixelBrightnessRGB)
				CommonVariables.PixelBrightnessChannel = ColorChannel.RGB;
			else if (sender == rdbPixelBrightnessRed)
				CommonVariables.PixelBrightnessChannel = ColorChannel.Red;
			else if (sender == rdbPixelBrightnessGreen)
				CommonVariables.PixelBrightnessChannel = ColorChannel.Green;
			else if (sender == rdbPixelBrightnessBlue)
				CommonVariables.PixelBrightnessChannel = ColorChannel.Blue;
			#endregion
			#region Pixel Contrast
			else if (sender == chkPixelContrast)
			{
				CommonVariables.AddFunctionInList("PixelContrastFunction",chkPixelContrast.Checked);
				// Contrast follows the same gating as brightness: the checkbox enables its slider
				// and channel panel and keeps the last value.
				pnlPixelContrastChannel.Enabled = trbPixelContrastValue.Enabled = CommonVariables.PixelContrastEnable = chkPixelContrast.Checked;
			}
			else if (sender == trbPixelContrastValue)
				lblPixelContrastValue.Text = (CommonVariables.PixelContrastValue = trbPixelContrastValue.Value).ToString();
			else if (sender == rdbPixelContrastRGB)
				CommonVariables.PixelContrastChannel = ColorChannel.RGB;
			else if (sender == rdbPixelContrastRed)
				CommonVariables.PixelContrastChannel = ColorChannel.Red;
			else if (sender == rdbPixelContrastGreen)
				CommonVariables.PixelContrastChannel = ColorChannel.Green;
			else if (sender == rdbPixelContrastBlue)
				CommonVariables.PixelContrastChannel = ColorChannel.Blue;
			#endregion
			#region Pixel Gamma
			else if (sender == chkPixelGamma)
			{
				CommonVariables.AddFunctionInList("PixelGammaFunction",chkPixelGamma.Checked);
				// The gamma slider branch below divides by 100.0, so slider values 1 to 200 become
				// 0.01 to 2.0. At 150, trb_Scroll first writes "150" to the label, and this branch
				// then overwrites it with "1.5".
				pnlPixelGammaChannel.Enabled = trbPixelGammaValue.Enabled = CommonVariables.PixelGammaEnable = (chkPixelGamma.Checked);
			}
			else if (sender == trbPixelGammaValue)
				lblPixelGammaValue.Text = (CommonVariables.PixelGammaValue = trbPixelGammaValue.Value / 100.0).ToString();
			else if (sender == rdbPixelGammaRGB)
				CommonVariables.PixelGammaChannel = ColorChannel.RGB;
			else if (sender == rdbPixelGammaRed)
				CommonVariables.PixelGammaChannel = ColorChannel.Red;
			else if (sender == rdbPixelGammaGreen)
				CommonVariables.PixelGammaChannel = ColorChannel.Green;
			else if (sender == rdbPixelGammaBlue)
				CommonVariables.PixelGammaChannel = ColorChannel.Blue;
			#endregion
			#region Pixel Hue / Saturation
			else if (sender == chkPixelHueSaturation)
			{
				CommonVariables.AddFunctionInList("PixelHueSaturationFunction",chkPixelHueSaturation.Checked);
				// Both hue and saturation sliders sit inside pnlHueSaturation, so this one flag
				// gates them both.
				pnlHueSaturation.Enabled = CommonVariables.PixelHueSaturationEnable = (chkPixelHueSaturation.Checked);
			}
			else if (sender == trbHue)
				lblHue.Text = (CommonVariables.PixelHueValue = trbHue.Value).ToString();
			else if (sender == trbSaturation)
				lblSaturation.Text = (CommonVariables.PixelSaturationValue = trbSaturation.Value).ToString();
			#endregion
			#region Color Tone
			else if (sender == chkColorTone)
			{
				CommonVariables.AddFunctionInList("ColorToneFunction",chkColorTone.Checked);
				// The panel holds the pick button and the swatch, so a tone color can only be
				// chosen while the effect is ticked.
				pnlColorTone.Enabled = CommonVariables.ColorToneEnable = chkColorTone.Checked;
			}
			else if (sender == btnColorTone)
			{
				// Seeding the dialog with the swatch color makes it open on the tone currently in
				// use.
				colorDialog1.Color = picColorTone.BackColor;
				result = colorDialog1.ShowDialog();
				// Returning here also skips the ImageSetup call at the end, so a cancelled pick
				// changes nothing and does not rebuild the image.
				if (result != DialogResult.OK)
					return;
				// The chosen color goes to the swatch and the shared setting together, so the two
				// stay equal.
				CommonVariables.ColorToneColor = picColorTone.BackColor = colorDialog1.Color;
			}
			#endregion
			#region ColorBalance
			else if (sender == chkColorBalance)
			{
				// The function stays registered while either Color Balance or Preserve Luminosity
				// is ticked. Unticking Color Balance while Preserve stays ticked leaves it
				// registered with ColorBalanceEnable false.
				if (chkColorBalance.Checked || chkColorBalancePreserve.Checked) 
					CommonVariables.AddFunctionInList("ColorBalanceFunction",true);
				else if (!chkColorBalance.Checked && !chkColorBalancePreserve.Checked) 
					CommonVariables.AddFunctionInList("ColorBalanceFunction",false);

				// The enable flag follows only the main box. Preserve Luminosity sits inside
				// pnlColorBalance, so it can only be toggled while this box is ticked.
				pnlColorBalance.Enabled = CommonVariables.ColorBalanceEnable = (chkColorBalance.Checked);
			}
			else if (sender == chkColorBalancePreserve)
			{
				if (chkColorBalance.Checked || chkColorBalancePreserve.Checked) 
					CommonVariables.AddFunctionInList("ColorBalanceFunction",true);
				else if (!chkColorBalance.Checked && !chkColorBalancePreserve.Checked) 
					CommonVariables.AddFunctionInList("ColorBalanceFunction",false);

				// Mirrors the checkbox so ColorBalancePreLum is stored alongside the enable flag.
				CommonVariables.ColorBalancePreLum = (chkColorBalancePreserve.Checked);
			}
			else if (sender == trbColorBalanceRC)
				lblColorBalanceRC.Text = (CommonVariables.ColorBalanceRedCyan = trbColorBalanceRC.Value).ToString();
			else if (sender == trbColorBalanceGM)
				lblColorBalanceGM.Text = (CommonVariables.ColorBalanceGreenMagenta = trbColorBalanceGM.Value).ToString();
			else if (sender == trbColorBalanceBY)
				lblColorBalanceBY.Text = (CommonVariables.ColorBalanceBlueYellow = trbColorBalanceBY.Value).ToString();
			else if (sender == rdbColorBalanceShadow)
				CommonVariables.ColorBalanceToneRegion = TONE_REGION.TONE_SHADOWS;
			else if (sender == rdbColorBalanceHighlight)
				CommonVariables.ColorBalanceToneRegion = TONE_REGION.TONE_HIGHLIGHTS;
			else if (sender == rdbColorBalanceMidtone)
				CommonVariables.ColorBalanceToneRegion = TONE_REGION.TONE_MIDTONES;
			#endregion
			#region Color Level
			else if (sender == chkColorLevel)
			{
				CommonVariables.AddFunctionInList("ColorLevelFunction", chkColorLevel.Checked);
				// Both targets get the checkbox value, because the inner assignment yields the
				// value it assigned.
				CommonVariables.ColorLevelEnable = pnlColorLevel.Enabled = chkColorLevel.Checked;
			}
			else if (sender == trbColorLevelDown)
				lblColorLevelDown.Text = (CommonVariables.ColorLevelDown = trbColorLevelDown.Value).ToString();
			else if (sender == trbColorLevelUp)
				lblColorLevelUp.Text = (CommonVariables.ColorLevelUp = trbColorLevelUp.Value).ToString();
			else if (sender == rdbColorLevelRGB)
				CommonVariables.ColorLevelChannel = ColorChannel.RGB;
			else if (sender == rdbColorLevelRed)
				CommonVariables.ColorLevelChannel = ColorChannel.Red;
			else if (sender == rdbColorLevelGreen)
				CommonVariables.ColorLevelChannel = ColorChannel.Green;
			else if (sender == rdbColorLevelBlue)
				CommonVariables.ColorLevelChannel = ColorChannel.Blue;
			#endregion
			#region Binarization Threshold
			else if (sender == chkThreshold)
			{
				CommonVariables.AddFunctionInList("BinarizationThresholdFunction", chkThreshold.Checked);
				// Only the min/max panel is gated. The Sis Threshold checkbox sits outside
				// pnlThreshold and stays usable while Threshold is off.
				pnlThreshold.Enabled = CommonVariables.BinarizationThresholdEnable = chkThreshold.Checked;
			}
			else if (sender == trbMaxBinarization || sender == trbMinBinarization)
			{
				// Both thresholds are re-read whichever slider moved, so both labels and both
				// stored values match their sliders after any move.
				lblMinBinarization.Text = (CommonVariables.MinBinarizationThreshold = trbMinBinarization.Value).ToString();
				lblMaxBinarization.Text = (CommonVariables.MaxBinarizationThreshold = trbMaxBinarization.Value).ToString();
			}
			else if (sender == chkSisThreshold)
			{
				CommonVariables.AddFunctionInList("BinarizationSisThresholdFunction", chkSisThreshold.Checked);
				// Sis Threshold has no values of its own here; only its registration and flag
				// change.
				CommonVariables.BinarizationSisThresholdEnable = chkSisThreshold.Checked;
			}
			#endregion

			// Runs after every branch, and also when the sender matched none of them. Only the
			// cancelled color-tone dialog returns before it.
			CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
		}
		#endregion

		#region DockStateChanged
		/// <summary>
		/// Wired to DockStateChanged but empty, so dock changes cause no settings or image update.
		/// </summary>
		private void frmColors_DockStateChanged(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region LoadAlphaImagerData
		/// <summary>
		/// Public but empty, so calling it leaves every control and shared setting unchanged.
		/// </summary>
		public void LoadAlphaImagerData(AlphaImagerData data)
		{
		}
		#endregion

		private void frmColors_Enter(object sender, System.EventArgs e)
		{
			// Runs each time focus enters the form, not only the first time.
			CommonVariables.AddScreen(this);
		}

		#region trb_Scroll
		/// <summary>
		/// Wired only to track bars, which is what makes the TrackBar casts valid.
		/// </summary>
		private void trb_Scroll(object sender, System.EventArgs e)
		{
			// The label updates at once from the raw slider value, even in mid-drag.
			SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
			// Without a mouse drag, as with keyboard steps, each scroll step is applied and
			// rebuilt immediately.
			if (!mouseDown)
				VariablesSetup(sender, null);

		}

		/// <summary>
		/// Finds the label that shares the slider's name with "lbl" in place of "trb", searching
		/// only the slider's own parent.
		/// </summary>
		private void SetLabelValue(string value, Control parent, Control sender)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				// For example, "trbColorBalanceRC" becomes "lblColorBalanceRC", its sibling in
				// pnlColorBalance. If no sibling matches, nothing changes.
				if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
				{
					parent.Controls[i].Text = value;
					// Stops at the first match, since each label name appears once per parent.
					return;
				}
			}
		}
		#endregion

		private void trb_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Applies the slider's final value on release, and does so even after a plain click
			// that didn't move it, which still rebuilds the image.
			VariablesSetup(sender,null);
			// Clearing the flag lets later keyboard scrolls apply at once.
			mouseDown = false;
		}

		private void trb_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mouseDown = true;
		}

		private void btnGoHome_Click(object sender, System.EventArgs e)
		{
			// Hides this form instead of closing it, so its controls keep their state for the next
			// visit.
			Hide();
			CommonVariables.leftPanelForm.Show();
			// Clears the left panel's selection after it is shown again.
			CommonVariables.leftPanelForm.DeselectAll();
		}

		private void btnInformation_Click(object sender, System.EventArgs e)
		{
			// Opens the help topic by its page file name through the shared help opener.
			CommonVariables.OpenHelp("color_adjustment.htm");
		}
		#endregion

		#region Generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container holds the ToolTip, so it is disposed only on an explicit Dispose, not
			// during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmColors));
			this.chkSepia = new System.Windows.Forms.CheckBox();
			this.chkInvert = new System.Windows.Forms.CheckBox();
			this.chkGrayScale = new System.Windows.Forms.CheckBox();
			this.chkRotateColors = new System.Windows.Forms.CheckBox();
			this.chkRed = new System.Windows.Forms.CheckBox();
			this.lblRed = new System.Windows.Forms.Label();
			this.chkBlue = new System.Windows.Forms.CheckBox();
			this.lblGreen = new System.Windows.Forms.Label();
			this.lblBlue = new System.Windows.Forms.Label();
			this.chkGreen = new System.Windows.Forms.CheckBox();
			this.gbxRGBValue = new System.Windows.Forms.GroupBox();
			this.trbBlue = new System.Windows.Forms.TrackBar();
			this.trbGreen = new System.Windows.Forms.TrackBar();
			this.trbRed = new System.Windows.Forms.TrackBar();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.pnlRotateColors = new System.Windows.Forms.Panel();
			this.rdbRotate2 = new System.Windows.Forms.RadioButton();
			this.rdbRotate1 = new System.Windows.Forms.RadioButton();
			this.rdbRotateOriginal = new System.Windows.Forms.RadioButton();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.pnlColorLevel = new System.Windows.Forms.Panel();
			this.lblColorLevelUp = new System.Windows.Forms.Label();
			this.lblColorLevelDown = new System.Windows.Forms.Label();
			this.trbColorLevelUp = new System.Windows.Forms.TrackBar();
			this.trbColorLevelDown = new System.Windows.Forms.TrackBar();
			this.rdbColorLevelGreen = new System.Windows.Forms.RadioButton();
			this.label22 = new System.Windows.Forms.Label();
			this.rdbColorLevelBlue = new System.Windows.Forms.RadioButton();
			this.rdbColorLevelRGB = new System.Windows.Forms.RadioButton();
			this.rdbColorLevelRed = new System.Windows.Forms.RadioButton();
			this.label25 = new System.Windows.Forms.Label();
			this.chkColorLevel = new System.Windows.Forms.CheckBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.pnlColorBalance = new System.Windows.Forms.Panel();
			this.trbColorBalanceBY = new System.Windows.Forms.TrackBar();
			this.trbColorBalanceGM = new System.Windows.Forms.TrackBar();
			this.trbColorBalanceRC = new System.Windows.Forms.TrackBar();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.lblColorBalanceBY = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lblColorBalanceGM = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblColorBalanceRC = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.rdbColorBalanceHighlight = new System.Windows.Forms.RadioButton();
			this.rdbColorBalanceMidtone = new System.Windows.Forms.RadioButton();
			this.rdbColorBalanceShadow = new System.Windows.Forms.RadioButton();
			this.chkColorBalancePreserve = new System.Windows.Forms.CheckBox();
			this.chkColorBalance = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.pnlColorTone = new System.Windows.Forms.Panel();
			this.btnColorTone = new System.Windows.Forms.Button();
			this.picColorTone = new System.Windows.Forms.PictureBox();
			this.chkColorTone = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.pnlHueSaturation = new System.Windows.Forms.Panel();
			this.trbSaturation = new System.Windows.Forms.TrackBar();
			this.trbHue = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblSaturation = new System.Windows.Forms.Label();
			this.lblHue = new System.Windows.Forms.Label();
			this.chkPixelHueSaturation = new System.Windows.Forms.CheckBox();
			this.gbxGamma = new System.Windows.Forms.GroupBox();
			this.lblPixelGammaValue = new System.Windows.Forms.Label();
			this.trbPixelGammaValue = new System.Windows.Forms.TrackBar();
			this.pnlPixelGammaChannel = new System.Windows.Forms.Panel();
			this.rdbPixelGammaGreen = new System.Windows.Forms.RadioButton();
			this.rdbPixelGammaBlue = new System.Windows.Forms.RadioButton();
			this.rdbPixelGammaRGB = new System.Windows.Forms.RadioButton();
			this.rdbPixelGammaRed = new System.Windows.Forms.RadioButton();
			this.chkPixelGamma = new System.Windows.Forms.CheckBox();
			this.gbxContrast = new System.Windows.Forms.GroupBox();
			this.lblPixelContrastValue = new System.Windows.Forms.Label();
			this.trbPixelContrastValue = new System.Windows.Forms.TrackBar();
			this.pnlPixelContrastChannel = new System.Windows.Forms.Panel();
			this.rdbPixelContrastGreen = new System.Windows.Forms.RadioButton();
			this.rdbPixelContrastBlue = new System.Windows.Forms.RadioButton();
			this.rdbPixelContrastRGB = new System.Windows.Forms.RadioButton();
			this.rdbPixelContrastRed = new System.Windows.Forms.RadioButton();
			this.chkPixelContrast = new System.Windows.Forms.CheckBox();
			this.gbxPixelBrightness = new System.Windows.Forms.GroupBox();
			this.lblPixelBrightnessValue = new System.Windows.Forms.Label();
			this.trbPixelBrightnessValue = new System.Windows.Forms.TrackBar();
			this.pnlPixelBrightnessChannel = new System.Windows.Forms.Panel();
			this.rdbPixelBrightnessGreen = new System.Windows.Forms.RadioButton();
			this.rdbPixelBrightnessBlue = new System.Windows.Forms.RadioButton();
			this.rdbPixelBrightnessRGB = new System.Windows.Forms.RadioButton();
			this.rdbPixelBrightnessRed = new System.Windows.Forms.RadioButton();
			this.chkPixelBrightness = new System.Windows.Forms.CheckBox();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.gbxColor = new System.Windows.Forms.GroupBox();
			this.chkSisThreshold = new System.Windows.Forms.CheckBox();
			this.chkThreshold = new System.Windows.Forms.CheckBox();
			this.pnlThreshold = new System.Windows.Forms.Panel();
			this.trbMaxBinarization = new System.Windows.Forms.TrackBar();
			this.lblMaxBinarization = new System.Windows.Forms.Label();
			this.trbMinBinarization = new System.Windows.Forms.TrackBar();
			this.lblMinBinarization = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.chkAutoColorEnhance = new System.Windows.Forms.CheckBox();
			this.chkAutoContrast = new System.Windows.Forms.CheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnInformation = new System.Windows.Forms.Button();
			this.btnGoHome = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.gbxRGBValue.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbBlue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbRed)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.pnlRotateColors.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.pnlColorLevel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbColorLevelUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbColorLevelDown)).BeginInit();
			this.groupBox10.SuspendLayout();
			this.pnlColorBalance.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbColorBalanceBY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbColorBalanceGM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbColorBalanceRC)).BeginInit();
			this.groupBox11.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.pnlColorTone.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picColorTone)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.pnlHueSaturation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbHue)).BeginInit();
			this.gbxGamma.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelGammaValue)).BeginInit();
			this.pnlPixelGammaChannel.SuspendLayout();
			this.gbxContrast.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelContrastValue)).BeginInit();
			this.pnlPixelContrastChannel.SuspendLayout();
			this.gbxPixelBrightness.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelBrightnessValue)).BeginInit();
			this.pnlPixelBrightnessChannel.SuspendLayout();
			this.gbxColor.SuspendLayout();
			this.pnlThreshold.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbMaxBinarization)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbMinBinarization)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkSepia
			// 
			this.chkSepia.AutoSize = true;
			this.chkSepia.Location = new System.Drawing.Point(10, 135);
			this.chkSepia.Name = "chkSepia";
			this.chkSepia.Size = new System.Drawing.Size(52, 17);
			this.chkSepia.TabIndex = 36;
			this.chkSepia.Text = "Sepia";
			this.chkSepia.UseVisualStyleBackColor = true;
			this.chkSepia.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkInvert
			// 
			this.chkInvert.AutoSize = true;
			this.chkInvert.Location = new System.Drawing.Point(10, 77);
			this.chkInvert.Name = "chkInvert";
			this.chkInvert.Size = new System.Drawing.Size(56, 17);
			this.chkInvert.TabIndex = 1;
			this.chkInvert.Text = "Invert";
			this.chkInvert.UseVisualStyleBackColor = true;
			this.chkInvert.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkGrayScale
			// 
			this.chkGrayScale.AutoSize = true;
			this.chkGrayScale.Location = new System.Drawing.Point(10, 106);
			this.chkGrayScale.Name = "chkGrayScale";
			this.chkGrayScale.Size = new System.Drawing.Size(74, 17);
			this.chkGrayScale.TabIndex = 2;
			this.chkGrayScale.Text = "GrayScale";
			this.chkGrayScale.UseVisualStyleBackColor = true;
			this.chkGrayScale.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkRotateColors
			// 
			this.chkRotateColors.AutoSize = true;
			this.chkRotateColors.Location = new System.Drawing.Point(5, 18);
			this.chkRotateColors.Name = "chkRotateColors";
			this.chkRotateColors.Size = new System.Drawing.Size(92, 17);
			this.chkRotateColors.TabIndex = 34;
			this.chkRotateColors.Text = "Rotate Colors";
			this.chkRotateColors.UseVisualStyleBackColor = true;
			this.chkRotateColors.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkRed
			// 
			this.chkRed.AutoSize = true;
			this.chkRed.Location = new System.Drawing.Point(7, 18);
			this.chkRed.Name = "chkRed";
			this.chkRed.Size = new System.Drawing.Size(45, 17);
			this.chkRed.TabIndex = 3;
			this.chkRed.Text = "Red";
			this.chkRed.UseVisualStyleBackColor = true;
			this.chkRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// lblRed
			// 
			this.lblRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRed.AutoSize = true;
			this.lblRed.Location = new System.Drawing.Point(172, 20);
			this.lblRed.Name = "lblRed";
			this.lblRed.Size = new System.Drawing.Size(13, 13);
			this.lblRed.TabIndex = 25;
			this.lblRed.Text = "0";
			// 
			// chkBlue
			// 
			this.chkBlue.AutoSize = true;
			this.chkBlue.Location = new System.Drawing.Point(7, 60);
			this.chkBlue.Name = "chkBlue";
			this.chkBlue.Size = new System.Drawing.Size(46, 17);
			this.chkBlue.TabIndex = 7;
			this.chkBlue.Text = "Blue";
			this.chkBlue.UseVisualStyleBackColor = true;
			this.chkBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// lblGreen
			// 
			this.lblGreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGreen.AutoSize = true;
			this.lblGreen.Location = new System.Drawing.Point(172, 41);
			this.lblGreen.Name = "lblGreen";
			this.lblGreen.Size = new System.Drawing.Size(13, 13);
			this.lblGreen.TabIndex = 26;
			this.lblGreen.Text = "0";
			// 
			// lblBlue
			// 
			this.lblBlue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBlue.AutoSize = true;
			this.lblBlue.Location = new System.Drawing.Point(172, 62);
			this.lblBlue.Name = "lblBlue";
			this.lblBlue.Size = new System.Drawing.Size(13, 13);
			this.lblBlue.TabIndex = 27;
			this.lblBlue.Text = "0";
			// 
			// chkGreen
			// 
			this.chkGreen.AutoSize = true;
			this.chkGreen.Location = new System.Drawing.Point(7, 39);
			this.chkGreen.Name = "chkGreen";
			this.chkGreen.Size = new System.Drawing.Size(55, 17);
			this.chkGreen.TabIndex = 5;
			this.chkGreen.Text = "Green";
			this.chkGreen.UseVisualStyleBackColor = true;
			this.chkGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// gbxRGBValue
			// 
			this.gbxRGBValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxRGBValue.Controls.Add(this.trbBlue);
			this.gbxRGBValue.Controls.Add(this.trbGreen);
			this.gbxRGBValue.Controls.Add(this.trbRed);
			this.gbxRGBValue.Controls.Add(this.chkRed);
			this.gbxRGBValue.Controls.Add(this.chkGreen);
			this.gbxRGBValue.Controls.Add(this.lblBlue);
			this.gbxRGBValue.Controls.Add(this.lblGreen);
			this.gbxRGBValue.Controls.Add(this.chkBlue);
			this.gbxRGBValue.Controls.Add(this.lblRed);
			this.gbxRGBValue.Location = new System.Drawing.Point(222, 77);
			this.gbxRGBValue.Name = "gbxRGBValue";
			this.gbxRGBValue.Size = new System.Drawing.Size(201, 84);
			this.gbxRGBValue.TabIndex = 49;
			this.gbxRGBValue.TabStop = false;
			this.gbxRGBValue.Text = "RGB Value Adjust";
			// 
			// trbBlue
			// 
			this.trbBlue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbBlue.AutoSize = false;
			this.trbBlue.Enabled = false;
			this.trbBlue.Location = new System.Drawing.Point(60, 58);
			this.trbBlue.Maximum = 255;
			this.trbBlue.Minimum = -255;
			this.trbBlue.Name = "trbBlue";
			this.trbBlue.Size = new System.Drawing.Size(110, 22);
			this.trbBlue.TabIndex = 219;
			this.trbBlue.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbBlue.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbBlue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbBlue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbGreen
			// 
			this.trbGreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbGreen.AutoSize = false;
			this.trbGreen.Enabled = false;
			this.trbGreen.Location = new System.Drawing.Point(60, 36);
			this.trbGreen.Maximum = 255;
			this.trbGreen.Minimum = -255;
			this.trbGreen.Name = "trbGreen";
			this.trbGreen.Size = new System.Drawing.Size(110, 22);
			this.trbGreen.TabIndex = 218;
			this.trbGreen.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbGreen.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbGreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbGreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbRed
			// 
			this.trbRed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbRed.AutoSize = false;
			this.trbRed.Enabled = false;
			this.trbRed.Location = new System.Drawing.Point(60, 14);
			this.trbRed.Maximum = 255;
			this.trbRed.Minimum = -255;
			this.trbRed.Name = "trbRed";
			this.trbRed.Size = new System.Drawing.Size(110, 22);
			this.trbRed.TabIndex = 217;
			this.trbRed.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbRed.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbRed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbRed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.pnlRotateColors);
			this.groupBox2.Controls.Add(this.chkRotateColors);
			this.groupBox2.Location = new System.Drawing.Point(5, 280);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(205, 60);
			this.groupBox2.TabIndex = 50;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Rotate Colors";
			// 
			// pnlRotateColors
			// 
			this.pnlRotateColors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.pnlRotateColors.Controls.Add(this.rdbRotate2);
			this.pnlRotateColors.Controls.Add(this.rdbRotate1);
			this.pnlRotateColors.Controls.Add(this.rdbRotateOriginal);
			this.pnlRotateColors.Enabled = false;
			this.pnlRotateColors.Location = new System.Drawing.Point(4, 36);
			this.pnlRotateColors.Name = "pnlRotateColors";
			this.pnlRotateColors.Size = new System.Drawing.Size(197, 20);
			this.pnlRotateColors.TabIndex = 173;
			// 
			// rdbRotate2
			// 
			this.rdbRotate2.AutoSize = true;
			this.rdbRotate2.Location = new System.Drawing.Point(128, 1);
			this.rdbRotate2.Name = "rdbRotate2";
			this.rdbRotate2.Size = new System.Drawing.Size(64, 17);
			this.rdbRotate2.TabIndex = 172;
			this.rdbRotate2.Text = "Rotate2";
			this.rdbRotate2.UseVisualStyleBackColor = true;
			this.rdbRotate2.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbRotate1
			// 
			this.rdbRotate1.AutoSize = true;
			this.rdbRotate1.Checked = true;
			this.rdbRotate1.Location = new System.Drawing.Point(66, 1);
			this.rdbRotate1.Name = "rdbRotate1";
			this.rdbRotate1.Size = new System.Drawing.Size(64, 17);
			this.rdbRotate1.TabIndex = 171;
			this.rdbRotate1.TabStop = true;
			this.rdbRotate1.Text = "Rotate1";
			this.rdbRotate1.UseVisualStyleBackColor = true;
			this.rdbRotate1.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbRotateOriginal
			// 
			this.rdbRotateOriginal.AutoSize = true;
			this.rdbRotateOriginal.Location = new System.Drawing.Point(2, 1);
			this.rdbRotateOriginal.Name = "rdbRotateOriginal";
			this.rdbRotateOriginal.Size = new System.Drawing.Size(61, 17);
			this.rdbRotateOriginal.TabIndex = 170;
			this.rdbRotateOriginal.Text = "Original";
			this.rdbRotateOriginal.UseVisualStyleBackColor = true;
			this.rdbRotateOriginal.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// groupBox12
			// 
			this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox12.Controls.Add(this.pnlColorLevel);
			this.groupBox12.Controls.Add(this.chkColorLevel);
			this.groupBox12.Location = new System.Drawing.Point(222, 419);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(201, 114);
			this.groupBox12.TabIndex = 180;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Color Level";
			// 
			// pnlColorLevel
			// 
			this.pnlColorLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlColorLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.pnlColorLevel.Controls.Add(this.lblColorLevelUp);
			this.pnlColorLevel.Controls.Add(this.lblColorLevelDown);
			this.pnlColorLevel.Controls.Add(this.trbColorLevelUp);
			this.pnlColorLevel.Controls.Add(this.trbColorLevelDown);
			this.pnlColorLevel.Controls.Add(this.rdbColorLevelGreen);
			this.pnlColorLevel.Controls.Add(this.label22);
			this.pnlColorLevel.Controls.Add(this.rdbColorLevelBlue);
			this.pnlColorLevel.Controls.Add(this.rdbColorLevelRGB);
			this.pnlColorLevel.Controls.Add(this.rdbColorLevelRed);
			this.pnlColorLevel.Controls.Add(this.label25);
			this.pnlColorLevel.Enabled = false;
			this.pnlColorLevel.Location = new System.Drawing.Point(6, 35);
			this.pnlColorLevel.Name = "pnlColorLevel";
			this.pnlColorLevel.Size = new System.Drawing.Size(191, 74);
			this.pnlColorLevel.TabIndex = 110;
			// 
			// lblColorLevelUp
			// 
			this.lblColorLevelUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblColorLevelUp.AutoSize = true;
			this.lblColorLevelUp.Location = new System.Drawing.Point(162, 49);
			this.lblColorLevelUp.Name = "lblColorLevelUp";
			this.lblColorLevelUp.Size = new System.Drawing.Size(25, 13);
			this.lblColorLevelUp.TabIndex = 171;
			this.lblColorLevelUp.Text = "255";
			// 
			// lblColorLevelDown
			// 
			this.lblColorLevelDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblColorLevelDown.AutoSize = true;
			this.lblColorLevelDown.Location = new System.Drawing.Point(162, 23);
			this.lblColorLevelDown.Name = "lblColorLevelDown";
			this.lblColorLevelDown.Size = new System.Drawing.Size(13, 13);
			this.lblColorLevelDown.TabIndex = 167;
			this.lblColorLevelDown.Text = "0";
			// 
			// trbColorLevelUp
			// 
			this.trbColorLevelUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbColorLevelUp.AutoSize = false;
			this.trbColorLevelUp.Location = new System.Drawing.Point(39, 45);
			this.trbColorLevelUp.Maximum = 255;
			this.trbColorLevelUp.Name = "trbColorLevelUp";
			this.trbColorLevelUp.Size = new System.Drawing.Size(121, 22);
			this.trbColorLevelUp.TabIndex = 224;
			this.trbColorLevelUp.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbColorLevelUp.Value = 255;
			this.trbColorLevelUp.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbColorLevelUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbColorLevelUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbColorLevelDown
			// 
			this.trbColorLevelDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbColorLevelDown.AutoSize = false;
			this.trbColorLevelDown.Location = new System.Drawing.Point(39, 21);
			this.trbColorLevelDown.Maximum = 255;
			this.trbColorLevelDown.Name = "trbColorLevelDown";
			this.trbColorLevelDown.Size = new System.Drawing.Size(121, 22);
			this.trbColorLevelDown.TabIndex = 223;
			this.trbColorLevelDown.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbColorLevelDown.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbColorLevelDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbColorLevelDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// rdbColorLevelGreen
			// 
			this.rdbColorLevelGreen.AutoSize = true;
			this.rdbColorLevelGreen.Location = new System.Drawing.Point(91, 1);
			this.rdbColorLevelGreen.Name = "rdbColorLevelGreen";
			this.rdbColorLevelGreen.Size = new System.Drawing.Size(54, 17);
			this.rdbColorLevelGreen.TabIndex = 162;
			this.rdbColorLevelGreen.Text = "Green";
			this.rdbColorLevelGreen.UseVisualStyleBackColor = true;
			this.rdbColorLevelGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(5, 49);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(20, 13);
			this.label22.TabIndex = 172;
			this.label22.Text = "Up";
			// 
			// rdbColorLevelBlue
			// 
			this.rdbColorLevelBlue.AutoSize = true;
			this.rdbColorLevelBlue.Location = new System.Drawing.Point(146, 1);
			this.rdbColorLevelBlue.Name = "rdbColorLevelBlue";
			this.rdbColorLevelBlue.Size = new System.Drawing.Size(45, 17);
			this.rdbColorLevelBlue.TabIndex = 161;
			this.rdbColorLevelBlue.Text = "Blue";
			this.rdbColorLevelBlue.UseVisualStyleBackColor = true;
			this.rdbColorLevelBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbColorLevelRGB
			// 
			this.rdbColorLevelRGB.AutoSize = true;
			this.rdbColorLevelRGB.Checked = true;
			this.rdbColorLevelRGB.Location = new System.Drawing.Point(2, 1);
			this.rdbColorLevelRGB.Name = "rdbColorLevelRGB";
			this.rdbColorLevelRGB.Size = new System.Drawing.Size(45, 17);
			this.rdbColorLevelRGB.TabIndex = 159;
			this.rdbColorLevelRGB.TabStop = true;
			this.rdbColorLevelRGB.Text = "RGB";
			this.rdbColorLevelRGB.UseVisualStyleBackColor = true;
			this.rdbColorLevelRGB.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbColorLevelRed
			// 
			this.rdbColorLevelRed.AutoSize = true;
			this.rdbColorLevelRed.Location = new System.Drawing.Point(47, 1);
			this.rdbColorLevelRed.Name = "rdbColorLevelRed";
			this.rdbColorLevelRed.Size = new System.Drawing.Size(44, 17);
			this.rdbColorLevelRed.TabIndex = 160;
			this.rdbColorLevelRed.Text = "Red";
			this.rdbColorLevelRed.UseVisualStyleBackColor = true;
			this.rdbColorLevelRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(5, 23);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(34, 13);
			this.label25.TabIndex = 168;
			this.label25.Text = "Down";
			// 
			// chkColorLevel
			// 
			this.chkColorLevel.AutoSize = true;
			this.chkColorLevel.Location = new System.Drawing.Point(7, 18);
			this.chkColorLevel.Name = "chkColorLevel";
			this.chkColorLevel.Size = new System.Drawing.Size(79, 17);
			this.chkColorLevel.TabIndex = 109;
			this.chkColorLevel.Text = "Color Level";
			this.chkColorLevel.UseVisualStyleBackColor = true;
			this.chkColorLevel.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.pnlColorBalance);
			this.groupBox10.Controls.Add(this.chkColorBalance);
			this.groupBox10.Location = new System.Drawing.Point(5, 348);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(205, 170);
			this.groupBox10.TabIndex = 179;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Color Balance";
			// 
			// pnlColorBalance
			// 
			this.pnlColorBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.pnlColorBalance.Controls.Add(this.trbColorBalanceBY);
			this.pnlColorBalance.Controls.Add(this.trbColorBalanceGM);
			this.pnlColorBalance.Controls.Add(this.trbColorBalanceRC);
			this.pnlColorBalance.Controls.Add(this.label17);
			this.pnlColorBalance.Controls.Add(this.label18);
			this.pnlColorBalance.Controls.Add(this.lblColorBalanceBY);
			this.pnlColorBalance.Controls.Add(this.label14);
			this.pnlColorBalance.Controls.Add(this.label15);
			this.pnlColorBalance.Controls.Add(this.lblColorBalanceGM);
			this.pnlColorBalance.Controls.Add(this.label13);
			this.pnlColorBalance.Controls.Add(this.label7);
			this.pnlColorBalance.Controls.Add(this.lblColorBalanceRC);
			this.pnlColorBalance.Controls.Add(this.groupBox11);
			this.pnlColorBalance.Controls.Add(this.chkColorBalancePreserve);
			this.pnlColorBalance.Enabled = false;
			this.pnlColorBalance.Location = new System.Drawing.Point(8, 38);
			this.pnlColorBalance.Name = "pnlColorBalance";
			this.pnlColorBalance.Size = new System.Drawing.Size(194, 128);
			this.pnlColorBalance.TabIndex = 110;
			// 
			// trbColorBalanceBY
			// 
			this.trbColorBalanceBY.AutoSize = false;
			this.trbColorBalanceBY.Location = new System.Drawing.Point(22, 47);
			this.trbColorBalanceBY.Maximum = 100;
			this.trbColorBalanceBY.Minimum = -100;
			this.trbColorBalanceBY.Name = "trbColorBalanceBY";
			this.trbColorBalanceBY.Size = new System.Drawing.Size(118, 22);
			this.trbColorBalanceBY.TabIndex = 222;
			this.trbColorBalanceBY.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbColorBalanceBY.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbColorBalanceBY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbColorBalanceBY.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbColorBalanceGM
			// 
			this.trbColorBalanceGM.AutoSize = false;
			this.trbColorBalanceGM.Location = new System.Drawing.Point(22, 23);
			this.trbColorBalanceGM.Maximum = 100;
			this.trbColorBalanceGM.Minimum = -100;
			this.trbColorBalanceGM.Name = "trbColorBalanceGM";
			this.trbColorBalanceGM.Size = new System.Drawing.Size(118, 22);
			this.trbColorBalanceGM.TabIndex = 221;
			this.trbColorBalanceGM.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbColorBalanceGM.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbColorBalanceGM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbColorBalanceGM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbColorBalanceRC
			// 
			this.trbColorBalanceRC.AutoSize = false;
			this.trbColorBalanceRC.Location = new System.Drawing.Point(22, 1);
			this.trbColorBalanceRC.Maximum = 100;
			this.trbColorBalanceRC.Minimum = -100;
			this.trbColorBalanceRC.Name = "trbColorBalanceRC";
			this.trbColorBalanceRC.Size = new System.Drawing.Size(118, 22);
			this.trbColorBalanceRC.TabIndex = 220;
			this.trbColorBalanceRC.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbColorBalanceRC.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbColorBalanceRC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbColorBalanceRC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(142, 51);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(13, 13);
			this.label17.TabIndex = 177;
			this.label17.Text = "B";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(5, 51);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(13, 13);
			this.label18.TabIndex = 176;
			this.label18.Text = "Y";
			// 
			// lblColorBalanceBY
			// 
			this.lblColorBalanceBY.AutoSize = true;
			this.lblColorBalanceBY.Location = new System.Drawing.Point(160, 51);
			this.lblColorBalanceBY.Name = "lblColorBalanceBY";
			this.lblColorBalanceBY.Size = new System.Drawing.Size(13, 13);
			this.lblColorBalanceBY.TabIndex = 175;
			this.lblColorBalanceBY.Text = "0";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(142, 27);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(14, 13);
			this.label14.TabIndex = 173;
			this.label14.Text = "G";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(5, 27);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(15, 13);
			this.label15.TabIndex = 172;
			this.label15.Text = "M";
			// 
			// lblColorBalanceGM
			// 
			this.lblColorBalanceGM.AutoSize = true;
			this.lblColorBalanceGM.Location = new System.Drawing.Point(160, 27);
			this.lblColorBalanceGM.Name = "lblColorBalanceGM";
			this.lblColorBalanceGM.Size = new System.Drawing.Size(13, 13);
			this.lblColorBalanceGM.TabIndex = 171;
			this.lblColorBalanceGM.Text = "0";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(142, 4);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(14, 13);
			this.label13.TabIndex = 169;
			this.label13.Text = "R";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 4);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(14, 13);
			this.label7.TabIndex = 168;
			this.label7.Text = "C";
			// 
			// lblColorBalanceRC
			// 
			this.lblColorBalanceRC.AutoSize = true;
			this.lblColorBalanceRC.Location = new System.Drawing.Point(160, 4);
			this.lblColorBalanceRC.Name = "lblColorBalanceRC";
			this.lblColorBalanceRC.Size = new System.Drawing.Size(13, 13);
			this.lblColorBalanceRC.TabIndex = 167;
			this.lblColorBalanceRC.Text = "0";
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.rdbColorBalanceHighlight);
			this.groupBox11.Controls.Add(this.rdbColorBalanceMidtone);
			this.groupBox11.Controls.Add(this.rdbColorBalanceShadow);
			this.groupBox11.Location = new System.Drawing.Point(0, 83);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(194, 40);
			this.groupBox11.TabIndex = 165;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Range";
			// 
			// rdbColorBalanceHighlight
			// 
			this.rdbColorBalanceHighlight.AutoSize = true;
			this.rdbColorBalanceHighlight.Location = new System.Drawing.Point(124, 18);
			this.rdbColorBalanceHighlight.Name = "rdbColorBalanceHighlight";
			this.rdbColorBalanceHighlight.Size = new System.Drawing.Size(66, 17);
			this.rdbColorBalanceHighlight.TabIndex = 169;
			this.rdbColorBalanceHighlight.Text = "Highlight";
			this.rdbColorBalanceHighlight.UseVisualStyleBackColor = true;
			this.rdbColorBalanceHighlight.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbColorBalanceMidtone
			// 
			this.rdbColorBalanceMidtone.AutoSize = true;
			this.rdbColorBalanceMidtone.Location = new System.Drawing.Point(63, 17);
			this.rdbColorBalanceMidtone.Name = "rdbColorBalanceMidtone";
			this.rdbColorBalanceMidtone.Size = new System.Drawing.Size(63, 17);
			this.rdbColorBalanceMidtone.TabIndex = 168;
			this.rdbColorBalanceMidtone.Text = "Midtone";
			this.rdbColorBalanceMidtone.UseVisualStyleBackColor = true;
			this.rdbColorBalanceMidtone.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbColorBalanceShadow
			// 
			this.rdbColorBalanceShadow.AutoSize = true;
			this.rdbColorBalanceShadow.Checked = true;
			this.rdbColorBalanceShadow.Location = new System.Drawing.Point(3, 17);
			this.rdbColorBalanceShadow.Name = "rdbColorBalanceShadow";
			this.rdbColorBalanceShadow.Size = new System.Drawing.Size(63, 17);
			this.rdbColorBalanceShadow.TabIndex = 167;
			this.rdbColorBalanceShadow.TabStop = true;
			this.rdbColorBalanceShadow.Text = "Shadow";
			this.rdbColorBalanceShadow.UseVisualStyleBackColor = true;
			this.rdbColorBalanceShadow.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkColorBalancePreserve
			// 
			this.chkColorBalancePreserve.AutoSize = true;
			this.chkColorBalancePreserve.Location = new System.Drawing.Point(3, 68);
			this.chkColorBalancePreserve.Name = "chkColorBalancePreserve";
			this.chkColorBalancePreserve.Size = new System.Drawing.Size(122, 17);
			this.chkColorBalancePreserve.TabIndex = 1;
			this.chkColorBalancePreserve.Text = "Preserve Luminosity";
			this.chkColorBalancePreserve.UseVisualStyleBackColor = true;
			this.chkColorBalancePreserve.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkColorBalance
			// 
			this.chkColorBalance.AutoSize = true;
			this.chkColorBalance.Location = new System.Drawing.Point(5, 18);
			this.chkColorBalance.Name = "chkColorBalance";
			this.chkColorBalance.Size = new System.Drawing.Size(91, 17);
			this.chkColorBalance.TabIndex = 109;
			this.chkColorBalance.Text = "Color Balance";
			this.chkColorBalance.UseVisualStyleBackColor = true;
			this.chkColorBalance.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.pnlColorTone);
			this.groupBox3.Controls.Add(this.chkColorTone);
			this.groupBox3.Location = new System.Drawing.Point(5, 219);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(205, 49);
			this.groupBox3.TabIndex = 178;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Color Tone";
			// 
			// pnlColorTone
			// 
			this.pnlColorTone.Controls.Add(this.btnColorTone);
			this.pnlColorTone.Controls.Add(this.picColorTone);
			this.pnlColorTone.Enabled = false;
			this.pnlColorTone.Location = new System.Drawing.Point(92, 20);
			this.pnlColorTone.Name = "pnlColorTone";
			this.pnlColorTone.Size = new System.Drawing.Size(107, 21);
			this.pnlColorTone.TabIndex = 98;
			// 
			// btnColorTone
			// 
			this.btnColorTone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColorTone.BackgroundImage")));
			this.btnColorTone.Location = new System.Drawing.Point(2, 1);
			this.btnColorTone.Name = "btnColorTone";
			this.btnColorTone.Size = new System.Drawing.Size(75, 19);
			this.btnColorTone.TabIndex = 1;
			this.btnColorTone.UseVisualStyleBackColor = true;
			this.btnColorTone.Click += new System.EventHandler(this.VariablesSetup);
			// 
			// picColorTone
			// 
			this.picColorTone.BackColor = System.Drawing.Color.Red;
			this.picColorTone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picColorTone.Location = new System.Drawing.Point(81, 2);
			this.picColorTone.Name = "picColorTone";
			this.picColorTone.Size = new System.Drawing.Size(23, 18);
			this.picColorTone.TabIndex = 3;
			this.picColorTone.TabStop = false;
			// 
			// chkColorTone
			// 
			this.chkColorTone.AutoSize = true;
			this.chkColorTone.Location = new System.Drawing.Point(5, 22);
			this.chkColorTone.Name = "chkColorTone";
			this.chkColorTone.Size = new System.Drawing.Size(78, 17);
			this.chkColorTone.TabIndex = 0;
			this.chkColorTone.Text = "Color Tone";
			this.chkColorTone.UseVisualStyleBackColor = true;
			this.chkColorTone.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Controls.Add(this.pnlHueSaturation);
			this.groupBox5.Controls.Add(this.chkPixelHueSaturation);
			this.groupBox5.Location = new System.Drawing.Point(222, 541);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(201, 90);
			this.groupBox5.TabIndex = 177;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Hue/Saturation";
			// 
			// pnlHueSaturation
			// 
			this.pnlHueSaturation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlHueSaturation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.pnlHueSaturation.Controls.Add(this.trbSaturation);
			this.pnlHueSaturation.Controls.Add(this.trbHue);
			this.pnlHueSaturation.Controls.Add(this.label3);
			this.pnlHueSaturation.Controls.Add(this.label2);
			this.pnlHueSaturation.Controls.Add(this.lblSaturation);
			this.pnlHueSaturation.Controls.Add(this.lblHue);
			this.pnlHueSaturation.Enabled = false;
			this.pnlHueSaturation.Location = new System.Drawing.Point(13, 37);
			this.pnlHueSaturation.Name = "pnlHueSaturation";
			this.pnlHueSaturation.Size = new System.Drawing.Size(184, 50);
			this.pnlHueSaturation.TabIndex = 163;
			// 
			// trbSaturation
			// 
			this.trbSaturation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbSaturation.AutoSize = false;
			this.trbSaturation.Location = new System.Drawing.Point(57, 26);
			this.trbSaturation.Maximum = 200;
			this.trbSaturation.Name = "trbSaturation";
			this.trbSaturation.Size = new System.Drawing.Size(96, 22);
			this.trbSaturation.TabIndex = 225;
			this.trbSaturation.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbSaturation.Value = 100;
			this.trbSaturation.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbSaturation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbSaturation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbHue
			// 
			this.trbHue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbHue.AutoSize = false;
			this.trbHue.Location = new System.Drawing.Point(57, 1);
			this.trbHue.Maximum = 200;
			this.trbHue.Name = "trbHue";
			this.trbHue.Size = new System.Drawing.Size(96, 22);
			this.trbHue.TabIndex = 224;
			this.trbHue.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbHue.Value = 100;
			this.trbHue.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbHue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbHue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(2, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(26, 13);
			this.label3.TabIndex = 124;
			this.label3.Text = "Hue";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(2, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 125;
			this.label2.Text = "Saturation";
			// 
			// lblSaturation
			// 
			this.lblSaturation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSaturation.AutoSize = true;
			this.lblSaturation.Location = new System.Drawing.Point(156, 32);
			this.lblSaturation.Name = "lblSaturation";
			this.lblSaturation.Size = new System.Drawing.Size(25, 13);
			this.lblSaturation.TabIndex = 129;
			this.lblSaturation.Text = "100";
			// 
			// lblHue
			// 
			this.lblHue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblHue.AutoSize = true;
			this.lblHue.Location = new System.Drawing.Point(155, 5);
			this.lblHue.Name = "lblHue";
			this.lblHue.Size = new System.Drawing.Size(25, 13);
			this.lblHue.TabIndex = 127;
			this.lblHue.Text = "100";
			// 
			// chkPixelHueSaturation
			// 
			this.chkPixelHueSaturation.AutoSize = true;
			this.chkPixelHueSaturation.Location = new System.Drawing.Point(7, 20);
			this.chkPixelHueSaturation.Name = "chkPixelHueSaturation";
			this.chkPixelHueSaturation.Size = new System.Drawing.Size(99, 17);
			this.chkPixelHueSaturation.TabIndex = 0;
			this.chkPixelHueSaturation.Text = "Hue/Saturation";
			this.chkPixelHueSaturation.UseVisualStyleBackColor = true;
			this.chkPixelHueSaturation.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// gbxGamma
			// 
			this.gbxGamma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxGamma.Controls.Add(this.lblPixelGammaValue);
			this.gbxGamma.Controls.Add(this.trbPixelGammaValue);
			this.gbxGamma.Controls.Add(this.pnlPixelGammaChannel);
			this.gbxGamma.Controls.Add(this.chkPixelGamma);
			this.gbxGamma.Location = new System.Drawing.Point(222, 337);
			this.gbxGamma.Name = "gbxGamma";
			this.gbxGamma.Size = new System.Drawing.Size(201, 74);
			this.gbxGamma.TabIndex = 175;
			this.gbxGamma.TabStop = false;
			this.gbxGamma.Text = "Gamma";
			// 
			// lblPixelGammaValue
			// 
			this.lblPixelGammaValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPixelGammaValue.AutoSize = true;
			this.lblPixelGammaValue.Location = new System.Drawing.Point(163, 20);
			this.lblPixelGammaValue.Name = "lblPixelGammaValue";
			this.lblPixelGammaValue.Size = new System.Drawing.Size(25, 13);
			this.lblPixelGammaValue.TabIndex = 222;
			this.lblPixelGammaValue.Text = "100";
			// 
			// trbPixelGammaValue
			// 
			this.trbPixelGammaValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbPixelGammaValue.AutoSize = false;
			this.trbPixelGammaValue.Enabled = false;
			this.trbPixelGammaValue.Location = new System.Drawing.Point(75, 16);
			this.trbPixelGammaValue.Maximum = 200;
			this.trbPixelGammaValue.Minimum = 1;
			this.trbPixelGammaValue.Name = "trbPixelGammaValue";
			this.trbPixelGammaValue.Size = new System.Drawing.Size(90, 22);
			this.trbPixelGammaValue.TabIndex = 223;
			this.trbPixelGammaValue.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbPixelGammaValue.Value = 100;
			this.trbPixelGammaValue.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbPixelGammaValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbPixelGammaValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// pnlPixelGammaChannel
			// 
			this.pnlPixelGammaChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.pnlPixelGammaChannel.Controls.Add(this.rdbPixelGammaGreen);
			this.pnlPixelGammaChannel.Controls.Add(this.rdbPixelGammaBlue);
			this.pnlPixelGammaChannel.Controls.Add(this.rdbPixelGammaRGB);
			this.pnlPixelGammaChannel.Controls.Add(this.rdbPixelGammaRed);
			this.pnlPixelGammaChannel.Enabled = false;
			this.pnlPixelGammaChannel.Location = new System.Drawing.Point(2, 43);
			this.pnlPixelGammaChannel.Name = "pnlPixelGammaChannel";
			this.pnlPixelGammaChannel.Size = new System.Drawing.Size(186, 25);
			this.pnlPixelGammaChannel.TabIndex = 162;
			// 
			// rdbPixelGammaGreen
			// 
			this.rdbPixelGammaGreen.AutoSize = true;
			this.rdbPixelGammaGreen.Location = new System.Drawing.Point(87, 3);
			this.rdbPixelGammaGreen.Name = "rdbPixelGammaGreen";
			this.rdbPixelGammaGreen.Size = new System.Drawing.Size(54, 17);
			this.rdbPixelGammaGreen.TabIndex = 162;
			this.rdbPixelGammaGreen.Text = "Green";
			this.rdbPixelGammaGreen.UseVisualStyleBackColor = true;
			this.rdbPixelGammaGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPixelGammaBlue
			// 
			this.rdbPixelGammaBlue.AutoSize = true;
			this.rdbPixelGammaBlue.Location = new System.Drawing.Point(144, 3);
			this.rdbPixelGammaBlue.Name = "rdbPixelGammaBlue";
			this.rdbPixelGammaBlue.Size = new System.Drawing.Size(45, 17);
			this.rdbPixelGammaBlue.TabIndex = 161;
			this.rdbPixelGammaBlue.Text = "Blue";
			this.rdbPixelGammaBlue.UseVisualStyleBackColor = true;
			this.rdbPixelGammaBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPixelGammaRGB
			// 
			this.rdbPixelGammaRGB.AutoSize = true;
			this.rdbPixelGammaRGB.Checked = true;
			this.rdbPixelGammaRGB.Location = new System.Drawing.Point(1, 3);
			this.rdbPixelGammaRGB.Name = "rdbPixelGammaRGB";
			this.rdbPixelGammaRGB.Size = new System.Drawing.Size(45, 17);
			this.rdbPixelGammaRGB.TabIndex = 159;
			this.rdbPixelGammaRGB.TabStop = true;
			this.rdbPixelGammaRGB.Text = "RGB";
			this.rdbPixelGammaRGB.UseVisualStyleBackColor = true;
			this.rdbPixelGammaRGB.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPixelGammaRed
			// 
			this.rdbPixelGammaRed.AutoSize = true;
			this.rdbPixelGammaRed.Location = new System.Drawing.Point(46, 3);
			this.rdbPixelGammaRed.Name = "rdbPixelGammaRed";
			this.rdbPixelGammaRed.Size = new System.Drawing.Size(44, 17);
			this.rdbPixelGammaRed.TabIndex = 160;
			this.rdbPixelGammaRed.Text = "Red";
			this.rdbPixelGammaRed.UseVisualStyleBackColor = true;
			this.rdbPixelGammaRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkPixelGamma
			// 
			this.chkPixelGamma.AutoSize = true;
			this.chkPixelGamma.Location = new System.Drawing.Point(7, 20);
			this.chkPixelGamma.Name = "chkPixelGamma";
			this.chkPixelGamma.Size = new System.Drawing.Size(61, 17);
			this.chkPixelGamma.TabIndex = 0;
			this.chkPixelGamma.Text = "Gamma";
			this.chkPixelGamma.UseVisualStyleBackColor = true;
			this.chkPixelGamma.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// gbxContrast
			// 
			this.gbxContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxContrast.Controls.Add(this.lblPixelContrastValue);
			this.gbxContrast.Controls.Add(this.trbPixelContrastValue);
			this.gbxContrast.Controls.Add(this.pnlPixelContrastChannel);
			this.gbxContrast.Controls.Add(this.chkPixelContrast);
			this.gbxContrast.Location = new System.Drawing.Point(222, 253);
			this.gbxContrast.Name = "gbxContrast";
			this.gbxContrast.Size = new System.Drawing.Size(201, 76);
			this.gbxContrast.TabIndex = 176;
			this.gbxContrast.TabStop = false;
			this.gbxContrast.Text = "Contrast";
			// 
			// lblPixelContrastValue
			// 
			this.lblPixelContrastValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPixelContrastValue.AutoSize = true;
			this.lblPixelContrastValue.Location = new System.Drawing.Point(171, 20);
			this.lblPixelContrastValue.Name = "lblPixelContrastValue";
			this.lblPixelContrastValue.Size = new System.Drawing.Size(13, 13);
			this.lblPixelContrastValue.TabIndex = 222;
			this.lblPixelContrastValue.Text = "0";
			// 
			// trbPixelContrastValue
			// 
			this.trbPixelContrastValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbPixelContrastValue.AutoSize = false;
			this.trbPixelContrastValue.Enabled = false;
			this.trbPixelContrastValue.Location = new System.Drawing.Point(83, 16);
			this.trbPixelContrastValue.Maximum = 255;
			this.trbPixelContrastValue.Minimum = -255;
			this.trbPixelContrastValue.Name = "trbPixelContrastValue";
			this.trbPixelContrastValue.Size = new System.Drawing.Size(88, 22);
			this.trbPixelContrastValue.TabIndex = 223;
			this.trbPixelContrastValue.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbPixelContrastValue.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbPixelContrastValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbPixelContrastValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// pnlPixelContrastChannel
			// 
			this.pnlPixelContrastChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastGreen);
			this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastBlue);
			this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastRGB);
			this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastRed);
			this.pnlPixelContrastChannel.Enabled = false;
			this.pnlPixelContrastChannel.Location = new System.Drawing.Point(2, 43);
			this.pnlPixelContrastChannel.Name = "pnlPixelContrastChannel";
			this.pnlPixelContrastChannel.Size = new System.Drawing.Size(191, 25);
			this.pnlPixelContrastChannel.TabIndex = 162;
			// 
			// rdbPixelContrastGreen
			// 
			this.rdbPixelContrastGreen.AutoSize = true;
			this.rdbPixelContrastGreen.Location = new System.Drawing.Point(92, 3);
			this.rdbPixelContrastGreen.Name = "rdbPixelContrastGreen";
			this.rdbPixelContrastGreen.Size = new System.Drawing.Size(54, 17);
			this.rdbPixelContrastGreen.TabIndex = 162;
			this.rdbPixelContrastGreen.Text = "Green";
			this.rdbPixelContrastGreen.UseVisualStyleBackColor = true;
			this.rdbPixelContrastGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPixelContrastBlue
			// 
			this.rdbPixelContrastBlue.AutoSize = true;
			this.rdbPixelContrastBlue.Location = new System.Drawing.Point(147, 3);
			this.rdbPixelContrastBlue.Name = "rdbPixelContrastBlue";
			this.rdbPixelContrastBlue.Size = new System.Drawing.Size(45, 17);
			this.rdbPixelContrastBlue.TabIndex = 161;
			this.rdbPixelContrastBlue.Text = "Blue";
			this.rdbPixelContrastBlue.UseVisualStyleBackColor = true;
			this.rdbPixelContrastBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPixelContrastRGB
			// 
			this.rdbPixelContrastRGB.AutoSize = true;
			this.rdbPixelContrastRGB.Checked = true;
			this.rdbPixelContrastRGB.Location = new System.Drawing.Point(1, 3);
			this.rdbPixelContrastRGB.Name = "rdbPixelContrastRGB";
			this.rdbPixelContrastRGB.Size = new System.Drawing.Size(45, 17);
			this.rdbPixelContrastRGB.TabIndex = 159;
			this.rdbPixelContrastRGB.TabStop = true;
			this.rdbPixelContrastRGB.Text = "RGB";
			this.rdbPixelContrastRGB.UseVisualStyleBackColor = true;
			this.rdbPixelContrastRGB.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPixelContrastRed
			// 
			this.rdbPixelContrastRed.AutoSize = true;
			this.rdbPixelContrastRed.Location = new System.Drawing.Point(48, 3);
			this.rdbPixelContrastRed.Name = "rdbPixelContrastRed";
			this.rdbPixelContrastRed.Size = new System.Drawing.Size(44, 17);
			this.rdbPixelContrastRed.TabIndex = 160;
			this.rdbPixelContrastRed.Text = "Red";
			this.rdbPixelContrastRed.UseVisualStyleBackColor = true;
			this.rdbPixelContrastRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkPixelContrast
			// 
			this.chkPixelContrast.AutoSize = true;
			this.chkPixelContrast.Location = new System.Drawing.Point(7, 20);
			this.chkPixelContrast.Name = "chkPixelContrast";
			this.chkPixelContrast.Size = new System.Drawing.Size(68, 17);
			this.chkPixelContrast.TabIndex = 0;
			this.chkPixelContrast.Text = "Contrast";
			this.chkPixelContrast.UseVisualStyleBackColor = true;
			this.chkPixelContrast.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// gbxPixelBrightness
			// 
			this.gbxPixelBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxPixelBrightness.Controls.Add(this.lblPixelBrightnessValue);
			this.gbxPixelBrightness.Controls.Add(this.trbPixelBrightnessValue);
			this.gbxPixelBrightness.Controls.Add(this.pnlPixelBrightnessChannel);
			this.gbxPixelBrightness.Controls.Add(this.chkPixelBrightness);
			this.gbxPixelBrightness.Location = new System.Drawing.Point(222, 169);
			this.gbxPixelBrightness.Name = "gbxPixelBrightness";
			this.gbxPixelBrightness.Size = new System.Drawing.Size(201, 76);
			this.gbxPixelBrightness.TabIndex = 174;
			this.gbxPixelBrightness.TabStop = false;
			this.gbxPixelBrightness.Text = "Brightness";
			// 
			// lblPixelBrightnessValue
			// 
			this.lblPixelBrightnessValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPixelBrightnessValue.AutoSize = true;
			this.lblPixelBrightnessValue.Location = new System.Drawing.Point(171, 20);
			this.lblPixelBrightnessValue.Name = "lblPixelBrightnessValue";
			this.lblPixelBrightnessValue.Size = new System.Drawing.Size(13, 13);
			this.lblPixelBrightnessValue.TabIndex = 220;
			this.lblPixelBrightnessValue.Text = "0";
			// 
			// trbPixelBrightnessValue
			// 
			this.trbPixelBrightnessValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbPixelBrightnessValue.AutoSize = false;
			this.trbPixelBrightnessValue.Enabled = false;
			this.trbPixelBrightnessValue.Location = new System.Drawing.Point(83, 16);
			this.trbPixelBrightnessValue.Maximum = 255;
			this.trbPixelBrightnessValue.Minimum = -255;
			this.trbPixelBrightnessValue.Name = "trbPixelBrightnessValue";
			this.trbPixelBrightnessValue.Size = new System.Drawing.Size(88, 22);
			this.trbPixelBrightnessValue.TabIndex = 221;
			this.trbPixelBrightnessValue.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbPixelBrightnessValue.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbPixelBrightnessValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbPixelBrightnessValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// pnlPixelBrightnessChannel
			// 
			this.pnlPixelBrightnessChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessGreen);
			this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessBlue);
			this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessRGB);
			this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessRed);
			this.pnlPixelBrightnessChannel.Enabled = false;
			this.pnlPixelBrightnessChannel.Location = new System.Drawing.Point(4, 42);
			this.pnlPixelBrightnessChannel.Name = "pnlPixelBrightnessChannel";
			this.pnlPixelBrightnessChannel.Size = new System.Drawing.Size(191, 25);
			this.pnlPixelBrightnessChannel.TabIndex = 162;
			// 
			// rdbPixelBrightnessGreen
			// 
			this.rdbPixelBrightnessGreen.AutoSize = true;
			this.rdbPixelBrightnessGreen.Location = new System.Drawing.Point(86, 3);
			this.rdbPixelBrightnessGreen.Name = "rdbPixelBrightnessGreen";
			this.rdbPixelBrightnessGreen.Size = new System.Drawing.Size(54, 17);
			this.rdbPixelBrightnessGreen.TabIndex = 162;
			this.rdbPixelBrightnessGreen.Text = "Green";
			this.rdbPixelBrightnessGreen.UseVisualStyleBackColor = true;
			this.rdbPixelBrightnessGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPixelBrightnessBlue
			// 
			this.rdbPixelBrightnessBlue.AutoSize = true;
			this.rdbPixelBrightnessBlue.Location = new System.Drawing.Point(141, 3);
			this.rdbPixelBrightnessBlue.Name = "rdbPixelBrightnessBlue";
			this.rdbPixelBrightnessBlue.Size = new System.Drawing.Size(45, 17);
			this.rdbPixelBrightnessBlue.TabIndex = 161;
			this.rdbPixelBrightnessBlue.Text = "Blue";
			this.rdbPixelBrightnessBlue.UseVisualStyleBackColor = true;
			this.rdbPixelBrightnessBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPixelBrightnessRGB
			// 
			this.rdbPixelBrightnessRGB.AutoSize = true;
			this.rdbPixelBrightnessRGB.Checked = true;
			this.rdbPixelBrightnessRGB.Location = new System.Drawing.Point(1, 3);
			this.rdbPixelBrightnessRGB.Name = "rdbPixelBrightnessRGB";
			this.rdbPixelBrightnessRGB.Size = new System.Drawing.Size(45, 17);
			this.rdbPixelBrightnessRGB.TabIndex = 159;
			this.rdbPixelBrightnessRGB.TabStop = true;
			this.rdbPixelBrightnessRGB.Text = "RGB";
			this.rdbPixelBrightnessRGB.UseVisualStyleBackColor = true;
			this.rdbPixelBrightnessRGB.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPixelBrightnessRed
			// 
			this.rdbPixelBrightnessRed.AutoSize = true;
			this.rdbPixelBrightnessRed.Location = new System.Drawing.Point(46, 3);
			this.rdbPixelBrightnessRed.Name = "rdbPixelBrightnessRed";
			this.rdbPixelBrightnessRed.Size = new System.Drawing.Size(44, 17);
			this.rdbPixelBrightnessRed.TabIndex = 160;
			this.rdbPixelBrightnessRed.Text = "Red";
			this.rdbPixelBrightnessRed.UseVisualStyleBackColor = true;
			this.rdbPixelBrightnessRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkPixelBrightness
			// 
			this.chkPixelBrightness.AutoSize = true;
			this.chkPixelBrightness.Location = new System.Drawing.Point(7, 20);
			this.chkPixelBrightness.Name = "chkPixelBrightness";
			this.chkPixelBrightness.Size = new System.Drawing.Size(76, 17);
			this.chkPixelBrightness.TabIndex = 0;
			this.chkPixelBrightness.Text = "Brightness";
			this.chkPixelBrightness.UseVisualStyleBackColor = true;
			this.chkPixelBrightness.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// colorDialog1
			// 
			this.colorDialog1.AnyColor = true;
			this.colorDialog1.Color = System.Drawing.Color.White;
			// 
			// gbxColor
			// 
			this.gbxColor.Controls.Add(this.chkSisThreshold);
			this.gbxColor.Controls.Add(this.chkThreshold);
			this.gbxColor.Controls.Add(this.pnlThreshold);
			this.gbxColor.Location = new System.Drawing.Point(5, 526);
			this.gbxColor.Name = "gbxColor";
			this.gbxColor.Size = new System.Drawing.Size(205, 107);
			this.gbxColor.TabIndex = 183;
			this.gbxColor.TabStop = false;
			this.gbxColor.Text = "Color";
			// 
			// chkSisThreshold
			// 
			this.chkSisThreshold.AutoSize = true;
			this.chkSisThreshold.Location = new System.Drawing.Point(5, 85);
			this.chkSisThreshold.Name = "chkSisThreshold";
			this.chkSisThreshold.Size = new System.Drawing.Size(89, 17);
			this.chkSisThreshold.TabIndex = 74;
			this.chkSisThreshold.Text = "Sis Threshold";
			this.chkSisThreshold.UseVisualStyleBackColor = true;
			this.chkSisThreshold.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkThreshold
			// 
			this.chkThreshold.AutoSize = true;
			this.chkThreshold.Location = new System.Drawing.Point(5, 17);
			this.chkThreshold.Name = "chkThreshold";
			this.chkThreshold.Size = new System.Drawing.Size(73, 17);
			this.chkThreshold.TabIndex = 73;
			this.chkThreshold.Text = "Threshold";
			this.chkThreshold.UseVisualStyleBackColor = true;
			this.chkThreshold.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// pnlThreshold
			// 
			this.pnlThreshold.BackColor = System.Drawing.Color.Transparent;
			this.pnlThreshold.Controls.Add(this.trbMaxBinarization);
			this.pnlThreshold.Controls.Add(this.lblMaxBinarization);
			this.pnlThreshold.Controls.Add(this.trbMinBinarization);
			this.pnlThreshold.Controls.Add(this.lblMinBinarization);
			this.pnlThreshold.Controls.Add(this.label54);
			this.pnlThreshold.Controls.Add(this.label52);
			this.pnlThreshold.Enabled = false;
			this.pnlThreshold.Location = new System.Drawing.Point(51, 33);
			this.pnlThreshold.Name = "pnlThreshold";
			this.pnlThreshold.Size = new System.Drawing.Size(147, 48);
			this.pnlThreshold.TabIndex = 72;
			// 
			// trbMaxBinarization
			// 
			this.trbMaxBinarization.AutoSize = false;
			this.trbMaxBinarization.Location = new System.Drawing.Point(27, 25);
			this.trbMaxBinarization.Maximum = 255;
			this.trbMaxBinarization.Name = "trbMaxBinarization";
			this.trbMaxBinarization.Size = new System.Drawing.Size(92, 22);
			this.trbMaxBinarization.TabIndex = 224;
			this.trbMaxBinarization.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbMaxBinarization.Value = 40;
			this.trbMaxBinarization.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbMaxBinarization.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbMaxBinarization.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblMaxBinarization
			// 
			this.lblMaxBinarization.AutoSize = true;
			this.lblMaxBinarization.Location = new System.Drawing.Point(117, 28);
			this.lblMaxBinarization.Name = "lblMaxBinarization";
			this.lblMaxBinarization.Size = new System.Drawing.Size(19, 13);
			this.lblMaxBinarization.TabIndex = 223;
			this.lblMaxBinarization.Text = "40";
			// 
			// trbMinBinarization
			// 
			this.trbMinBinarization.AutoSize = false;
			this.trbMinBinarization.Location = new System.Drawing.Point(27, 3);
			this.trbMinBinarization.Maximum = 255;
			this.trbMinBinarization.Name = "trbMinBinarization";
			this.trbMinBinarization.Size = new System.Drawing.Size(92, 22);
			this.trbMinBinarization.TabIndex = 222;
			this.trbMinBinarization.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbMinBinarization.Value = 100;
			this.trbMinBinarization.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbMinBinarization.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbMinBinarization.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblMinBinarization
			// 
			this.lblMinBinarization.AutoSize = true;
			this.lblMinBinarization.Location = new System.Drawing.Point(117, 6);
			this.lblMinBinarization.Name = "lblMinBinarization";
			this.lblMinBinarization.Size = new System.Drawing.Size(25, 13);
			this.lblMinBinarization.TabIndex = 221;
			this.lblMinBinarization.Text = "100";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(3, 5);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(23, 13);
			this.label54.TabIndex = 1;
			this.label54.Text = "Min";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(3, 29);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(27, 13);
			this.label52.TabIndex = 2;
			this.label52.Text = "Max";
			// 
			// chkAutoColorEnhance
			// 
			this.chkAutoColorEnhance.AutoSize = true;
			this.chkAutoColorEnhance.Location = new System.Drawing.Point(10, 193);
			this.chkAutoColorEnhance.Name = "chkAutoColorEnhance";
			this.chkAutoColorEnhance.Size = new System.Drawing.Size(121, 17);
			this.chkAutoColorEnhance.TabIndex = 186;
			this.chkAutoColorEnhance.Text = "Auto Color Enhance";
			this.chkAutoColorEnhance.UseVisualStyleBackColor = true;
			this.chkAutoColorEnhance.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkAutoContrast
			// 
			this.chkAutoContrast.AutoSize = true;
			this.chkAutoContrast.Location = new System.Drawing.Point(10, 164);
			this.chkAutoContrast.Name = "chkAutoContrast";
			this.chkAutoContrast.Size = new System.Drawing.Size(94, 17);
			this.chkAutoContrast.TabIndex = 185;
			this.chkAutoContrast.Text = "Auto Contrast";
			this.chkAutoContrast.UseVisualStyleBackColor = true;
			this.chkAutoContrast.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(222, 327);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(207, 21);
			this.panel2.TabIndex = 198;
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.btnInformation);
			this.groupBox4.Controls.Add(this.btnGoHome);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Location = new System.Drawing.Point(5, -1);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(418, 71);
			this.groupBox4.TabIndex = 243;
			this.groupBox4.TabStop = false;
			// 
			// btnInformation
			// 
			this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
			this.btnInformation.Location = new System.Drawing.Point(317, 39);
			this.btnInformation.Name = "btnInformation";
			this.btnInformation.Size = new System.Drawing.Size(96, 26);
			this.btnInformation.TabIndex = 192;
			this.btnInformation.UseVisualStyleBackColor = false;
			this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
			// 
			// btnGoHome
			// 
			this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
			this.btnGoHome.Location = new System.Drawing.Point(220, 39);
			this.btnGoHome.Name = "btnGoHome";
			this.btnGoHome.Size = new System.Drawing.Size(96, 26);
			this.btnGoHome.TabIndex = 191;
			this.btnGoHome.UseVisualStyleBackColor = false;
			this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("Verdana", 8F);
			this.label1.ForeColor = System.Drawing.Color.Gray;
			this.label1.Location = new System.Drawing.Point(6, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(404, 51);
			this.label1.TabIndex = 0;
			this.label1.Text = "Mark the color commands check box that you want to apply to your images";
			// 
			// frmColors
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.ClientSize = new System.Drawing.Size(429, 646);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.chkAutoColorEnhance);
			this.Controls.Add(this.chkAutoContrast);
			this.Controls.Add(this.gbxColor);
			this.Controls.Add(this.groupBox12);
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.gbxGamma);
			this.Controls.Add(this.gbxContrast);
			this.Controls.Add(this.gbxPixelBrightness);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.gbxRGBValue);
			this.Controls.Add(this.chkSepia);
			this.Controls.Add(this.chkInvert);
			this.Controls.Add(this.chkGrayScale);
			this.Controls.Add(this.panel2);
			this.Name = "frmColors";
			this.TabText = "Color adjustments";
			this.Text = "Color adjustments";
			this.Load += new System.EventHandler(this.frmColors_Load);
			this.Enter += new System.EventHandler(this.frmColors_Enter);
			this.DockStateChanged += new System.EventHandler(this.frmColors_DockStateChanged);
			this.gbxRGBValue.ResumeLayout(false);
			this.gbxRGBValue.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbBlue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbRed)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.pnlRotateColors.ResumeLayout(false);
			this.pnlRotateColors.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.pnlColorLevel.ResumeLayout(false);
			this.pnlColorLevel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbColorLevelUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbColorLevelDown)).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.pnlColorBalance.ResumeLayout(false);
			this.pnlColorBalance.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbColorBalanceBY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbColorBalanceGM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbColorBalanceRC)).EndInit();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.pnlColorTone.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picColorTone)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.pnlHueSaturation.ResumeLayout(false);
			this.pnlHueSaturation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbHue)).EndInit();
			this.gbxGamma.ResumeLayout(false);
			this.gbxGamma.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelGammaValue)).EndInit();
			this.pnlPixelGammaChannel.ResumeLayout(false);
			this.pnlPixelGammaChannel.PerformLayout();
			this.gbxContrast.ResumeLayout(false);
			this.gbxContrast.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelContrastValue)).EndInit();
			this.pnlPixelContrastChannel.ResumeLayout(false);
			this.pnlPixelContrastChannel.PerformLayout();
			this.gbxPixelBrightness.ResumeLayout(false);
			this.gbxPixelBrightness.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelBrightnessValue)).EndInit();
			this.pnlPixelBrightnessChannel.ResumeLayout(false);
			this.pnlPixelBrightnessChannel.PerformLayout();
			this.gbxColor.ResumeLayout(false);
			this.gbxColor.PerformLayout();
			this.pnlThreshold.ResumeLayout(false);
			this.pnlThreshold.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbMaxBinarization)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbMinBinarization)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
			#endregion
		}
		# endregion
	}
}
