/*
 * Edits the image adjustment settings of one layer in a caller-supplied frame list through a
 * dialog, with a live preview. On load it finds the layer, takes a copy of the global frame
 * function list and a snapshot of every layer setting, then pushes the settings into the controls.
 * Each control change is routed to VariablesSetup, which writes the setting back to the layer,
 * turns the matching entry in the global function list on or off, and re-renders the preview from
 * the untouched source frame. Closing through Apply keeps the edits and the preview. Any other
 * close replays the snapshots, so the layer and the global list return to their state from before
 * the dialog opened.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;


namespace Bradavan
{
    /// <summary>
    /// The caller must fill lstFrames, FrameValue and TableID before the form loads, because the
    /// Load handler reads all three to find the layer it edits.
    /// </summary>
    public class FrameSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Most recent adjusted preview bitmap; the same object is also assigned to picFrame.Image
        /// and to the layer's FrameSample.
        /// </summary>
        private System.Drawing.Image basic;
        /// <summary>
        /// Set true only by the Apply button; FrameSettings_FormClosed reads it to choose between
        /// keeping the edits and rolling them back. Any other close, including the title bar
        /// button, leaves it false.
        /// </summary>
        private bool Apply;
        /// <summary>
        /// Boxed snapshot of the layer's 38 settings, taken in PrepareImage; CheckControlsApply
        /// reads it back in exactly the same order, so the two sequences must always change
        /// together.
        /// </summary>
        private ArrayList arrList = new ArrayList();
        /// <summary>
        /// Element copy of CommonVariables.lstFrameFunctions taken on load and put back on any
        /// close without Apply.
        /// </summary>
        private List<string> lstFunctions = new List<string>();
        /// <summary>
        /// Position of the edited layer in lstFrames, fixed at load time and used by every member.
        /// </summary>
        private int index;

        /// <summary>
        /// Inputs for locating the layer, passed with the list count to
        /// CommonVariables.getLayerPosition in FrameSettings_Load.
        /// </summary>
        public int FrameValue = 0;
        public int TableID = 0;

        /// <summary>
        /// Edited in place: the dialog writes settings and FrameSample straight into the caller's
        /// FrameLayer object.
        /// </summary>
        public List<FrameLayer> lstFrames = new List<FrameLayer>();

        public FrameSettings()
        {
            InitializeComponent();
        }
        private void FrameSettings_Load(object sender, EventArgs e)
        {
            // The returned position must be a valid index into lstFrames, since every later member
            // indexes the list with it.
            index = CommonVariables.getLayerPosition(lstFrames.Count, FrameValue, TableID);

            // Starts the preview from a fresh copy of the source frame, so FrameSample shows the
            // unadjusted image until a handler re-renders it.
            lstFrames[index].FrameSample = picFrame.Image = basic = new System.Drawing.Bitmap(lstFrames[index].Frame);
            // The function list is copied before PrepareImage runs, because setting the controls
            // there raises their change events and VariablesSetup then adds or removes entries in
            // the global list; the copy therefore holds the state from before the dialog opened.
            for (int i = 0; i < CommonVariables.lstFrameFunctions.Count; i++)
                lstFunctions.Add(CommonVariables.lstFrameFunctions[i]);
            PrepareImage();
        }
        /// <summary>
        /// For each setting, records the stored value in arrList first and only then sets the
        /// control. Setting a CheckBox, RadioButton or ComboBox raises its change event and so runs
        /// VariablesSetup, which may overwrite layer fields; recording first keeps the snapshot
        /// equal to the values present on entry. Trackbar values are assigned before their
        /// checkboxes because the checkbox branches read the trackbar, e.g. chkRed copies
        /// trbRed.Value into FrameRedValue. Assigning TrackBar.Value does not raise Scroll, so
        /// those lines alone do not re-render.
        /// </summary>
        private void PrepareImage()
        {
            arrList.Add(lstFrames[index].FrameRedValue);
            // The assignment expression yields the value, so the trackbar and its label get the
            // same number; a stored value outside the trackbar's -255 to 255 range makes TrackBar
            // throw ArgumentOutOfRangeException.
            this.lblRed.Text = (this.trbRed.Value = lstFrames[index].FrameRedValue).ToString();
            arrList.Add(lstFrames[index].FrameRed);
            this.chkRed.Checked = lstFrames[index].FrameRed;

            arrList.Add(lstFrames[index].FrameGreenValue);
            this.lblGreen.Text = (this.trbGreen.Value = lstFrames[index].FrameGreenValue).ToString();
            arrList.Add(lstFrames[index].FrameGreen);
            this.chkGreen.Checked = lstFrames[index].FrameGreen;

            arrList.Add((lstFrames[index].FrameBlueValue));
            this.lblBlue.Text = (this.trbBlue.Value = lstFrames[index].FrameBlueValue).ToString();
            arrList.Add(lstFrames[index].FrameBlue);
            this.chkBlue.Checked = lstFrames[index].FrameBlue;

            arrList.Add(lstFrames[index].FramePixelBrightnessValue);
            // The stored brightness value is a long and is narrowed to int for the trackbar, whose
            // range is -255 to 255.
            this.lblBrightness.Text = (this.trbBrightness.Value = (int)lstFrames[index].FramePixelBrightnessValue).ToString();
            arrList.Add(lstFrames[index].FramePixelBrightnessChannel);
            // Each radio's CheckedChanged branch sets the channel to that radio's colour whether
            // it was checked or unchecked, so the channel left in the layer comes from the last
            // radio whose state changes here; with Red stored, unchecking RGB writes RGB and
            // checking Red then writes Red back.
            ColorChannel brightnessChannel = lstFrames[index].FramePixelBrightnessChannel;
            this.rdbPixelBrightnessRGB.Checked = brightnessChannel == ColorChannel.RGB;
            this.rdbPixelBrightnessRed.Checked = brightnessChannel == ColorChannel.Red;
            this.rdbPixelBrightnessGreen.Checked = brightnessChannel == ColorChannel.Green;
            this.rdbPixelBrightnessBlue.Checked = brightnessChannel == ColorChannel.Blue;
            arrList.Add(lstFrames[index].FramePixelBrightness);
            this.chkPixelBrightness.Checked = lstFrames[index].FramePixelBrightness;

            arrList.Add(lstFrames[index].FramePixelContrastValue);
            this.lblPixelContrastValue.Text = (this.trbPixelContrastValue.Value = (int)lstFrames[index].FramePixelContrastValue).ToString();
            arrList.Add(lstFrames[index].FramePixelContrastChannel);
            ColorChannel contrastChannel = lstFrames[index].FramePixelContrastChannel;
            this.rdbPixelContrastRGB.Checked = contrastChannel == ColorChannel.RGB;
            this.rdbPixelContrastRed.Checked = contrastChannel == ColorChannel.Red;
            this.rdbPixelContrastGreen.Checked = contrastChannel == ColorChannel.Green;
            this.rdbPixelContrastBlue.Checked = contrastChannel == ColorChannel.Blue;
            arrList.Add(lstFrames[index].FramePixelContrast);
            this.chkPixelContrast.Checked = lstFrames[index].FramePixelContrast;

            // Invert, grayscale and sepia set the control before recording it, unlike the other
            // groups; their branches only write their own field with the same value, so the
            // recorded values are still the ones on entry.
            this.chkInvert.Checked = lstFrames[index].FrameInvert;
            arrList.Add(lstFrames[index].FrameInvert);
            this.chkGrayScale.Checked = lstFrames[index].FrameGrayscale;
            arrList.Add(lstFrames[index].FrameGrayscale);
            this.chkSepia.Checked = lstFrames[index].FrameSepia;
            arrList.Add(lstFrames[index].FrameSepia);

            arrList.Add(lstFrames[index].FrameSmoothValue);
            this.lblSmooth.Text = (this.trbSmooth.Value = lstFrames[index].FrameSmoothValue).ToString();
            arrList.Add(lstFrames[index].FrameSmooth);
            this.chkSmooth.Checked = lstFrames[index].FrameSmooth;

            arrList.Add(lstFrames[index].FramePixelSharpStep);
            // Maps the stored sharpen steps 14, 8 and 4 to combo items 0, 1 and 2; any other step
            // leaves the current selection as it is.
            switch (lstFrames[index].FramePixelSharpStep)
            {
                case 14: cmbPixelSharpStep.SelectedIndex = 0; break;
                case 08: cmbPixelSharpStep.SelectedIndex = 1; break;
                case 04: cmbPixelSharpStep.SelectedIndex = 2; break;
            }
            arrList.Add(lstFrames[index].FramePixelSharp);
            this.chkPixelSharp.Checked = lstFrames[index].FramePixelSharp;

            arrList.Add(lstFrames[index].FrameOilPaintingValue);
            this.lblOilPainting.Text = (this.trbOilPainting.Value = lstFrames[index].FrameOilPaintingValue).ToString();
            arrList.Add(lstFrames[index].FrameOilPainting);
            this.chkOilPainting.Checked = lstFrames[index].FrameOilPainting;

            // Width and height are recorded and set before chkSync and chkPixelate, whose branches
            // read the width trackbar and may copy it into the height trackbar and fields.
            arrList.Add(lstFrames[index].FramePixelWidth);
            this.lblPixelWidth.Text = (this.trbPixelWidth.Value = lstFrames[index].FramePixelWidth).ToString();
            arrList.Add(lstFrames[index].FramePixelHeight);
            this.lblPixelHeight.Text = (this.trbPixelHeight.Value = lstFrames[index].FramePixelHeight).ToString();
            arrList.Add(lstFrames[index].FrameSync);
            this.chkSync.Checked = lstFrames[index].FrameSync;
            arrList.Add(lstFrames[index].FramePixelate);
            this.chkPixelate.Checked = lstFrames[index].FramePixelate;

            arrList.Add(lstFrames[index].FrameGaussianBlurValue);
            this.lblGaussianBlur.Text = (this.trbGaussianBlur.Value = (int)lstFrames[index].FrameGaussianBlurValue).ToString();
            arrList.Add(lstFrames[index].FrameGaussianBlur);
            this.chkGaussianBlur.Checked = lstFrames[index].FrameGaussianBlur;

            arrList.Add(lstFrames[index].FrameRadialBlurAngle);
            this.lblRadialBlur.Text = (this.trbRadialBlur.Value = lstFrames[index].FrameRadialBlurAngle).ToString();
            arrList.Add(lstFrames[index].FrameRadialBlur);
            this.chkRadialBlur.Checked = lstFrames[index].FrameRadialBlur;

            arrList.Add(lstFrames[index].FrameZoomBlurLength);
            this.lblZoomBlur.Text = (this.trbZoomBlur.Value = lstFrames[index].FrameZoomBlurLength).ToString();
            arrList.Add(lstFrames[index].FrameZoomBlur);
            this.chkZoomBlur.Checked = lstFrames[index].FrameZoomBlur;

            arrList.Add(lstFrames[index].FrameBoxBlurValue);
            this.lblBoxBlur.Text = (this.trbBoxBlur.Value = lstFrames[index].FrameBoxBlurValue).ToString();
            arrList.Add(lstFrames[index].FrameBoxBlur);
            this.chkBoxBlur.Checked = lstFrames[index].FrameBoxBlur;

            arrList.Add(lstFrames[index].FrameMotionBlurValue);
            this.lblMotionBlurValue.Text = (this.trbMotionBlurValue.Value = lstFrames[index].FrameMotionBlurValue).ToString();
            arrList.Add(lstFrames[index].FrameMotionBlurDirection);
            // DIRECT_LEFT and DIRECT_RIGHT map to items 0 and 1, the "Left" and "Right" entries;
            // any other direction leaves the selection unchanged.
            switch (lstFrames[index].FrameMotionBlurDirection)
            {
                case DIRECT_SYS.DIRECT_LEFT: cmbMotionBlurDirection.SelectedIndex = 0; break;
                case DIRECT_SYS.DIRECT_RIGHT: cmbMotionBlurDirection.SelectedIndex = 1; break;
            }
            arrList.Add(lstFrames[index].FrameMotionBlur);
            this.chkMotionBlur.Checked = lstFrames[index].FrameMotionBlur;

            // Read into a local before chkFlip is checked, because the chkFlip branch of
            // VariablesSetup sets cmbFlip.Text from CommonVariables.flipValue, which can change
            // the selection and overwrite FrameFlipValue; the final assignment below then puts the
            // stored selection back.
            int flipValue = lstFrames[index].FrameFlipValue;
            arrList.Add(lstFrames[index].FrameFlipValue);
            arrList.Add(lstFrames[index].FrameFlip);
            this.chkFlip.Checked = lstFrames[index].FrameFlip;
            // SelectedIndex accepts only -1, 0, 1 or 2 for the three items Horz, Vert and Both;
            // any other stored value throws.
            this.cmbFlip.SelectedIndex = flipValue;
        }
        /// <summary>
        /// Rolls the layer back by reading arrList in the order PrepareImage filled it. Each entry
        /// is unboxed with a cast that must match the boxed type exactly: brightness and contrast
        /// values are long, the Gaussian value is double, the two channels are ColorChannel and the
        /// motion direction is DIRECT_SYS. Changing a FrameLayer field type without changing its
        /// cast throws InvalidCastException. It writes fields directly and touches no controls, so
        /// no change events fire.
        /// </summary>
        private void CheckControlsApply()
        {
            int arrIndex = 0;

                // arrIndex advances once per read; after the last read it equals 38, the number of
                // entries PrepareImage adds.
                lstFrames[index].FrameRedValue = (int)arrList[arrIndex++];
                lstFrames[index].FrameRed = (bool)arrList[arrIndex++];

                lstFrames[index].FrameGreenValue = (int)arrList[arrIndex++];
                lstFrames[index].FrameGreen = (bool)arrList[arrIndex++];

                lstFrames[index].FrameBlueValue = (int)arrList[arrIndex++];
                lstFrames[index].FrameBlue = (bool)arrList[arrIndex++];

                lstFrames[index].FramePixelBrightnessValue = (long)arrList[arrIndex++];
                lstFrames[index].FramePixelBrightnessChannel = (ColorChannel)arrList[arrIndex++];
                lstFrames[index].FramePixelBrightness = (bool)arrList[arrIndex++];

                lstFrames[index].FramePixelContrastValue = (long)arrList[arrIndex++];
                lstFrames[index].FramePixelContrastChannel = (ColorChannel)arrList[arrIndex++];
                lstFrames[index].FramePixelContrast = (bool)arrList[arrIndex++];

                lstFrames[index].FrameInvert = (bool)arrList[arrIndex++];
                lstFrames[index].FrameGrayscale = (bool)arrList[arrIndex++];
                lstFrames[index].FrameSepia = (bool)arrList[arrIndex++];

                lstFrames[index].FrameSmoothValue = (int)arrList[arrIndex++];
                lstFrames[index].FrameSmooth = (bool)arrList[arrIndex++];

                lstFrames[index].FramePixelSharpStep = (int)arrList[arrIndex++];
                lstFrames[index].FramePixelSharp = (bool)arrList[arrIndex++];

                lstFrames[index].FrameOilPaintingValue = (int)arrList[arrIndex++];
                lstFrames[index].FrameOilPainting = (bool)arrList[arrIndex++];

                lstFrames[index].FramePixelWidth = (int)arrList[arrIndex++];
                lstFrames[index].FramePixelHeight = (int)arrList[arrIndex++];
                lstFrames[index].FrameSync = (bool)arrList[arrIndex++];
                lstFrames[index].FramePixelate = (bool)arrList[arrIndex++];

                lstFrames[index].FrameGaussianBlurValue = (double)arrList[arrIndex++];
                lstFrames[index].FrameGaussianBlur = (bool)arrList[arrIndex++];

                lstFrames[index].FrameRadialBlurAngle = (int)arrList[arrIndex++];
                lstFrames[index].FrameRadialBlur = (bool)arrList[arrIndex++];

                lstFrames[index].FrameZoomBlurLength = (int)arrList[arrIndex++];
                lstFrames[index].FrameZoomBlur = (bool)arrList[arrIndex++];

                lstFrames[index].FrameBoxBlurValue = (int)arrList[arrIndex++];
                lstFrames[index].FrameBoxBlur = (bool)arrList[arrIndex++];

                lstFrames[index].FrameMotionBlurValue = (int)arrList[arrIndex++];
                lstFrames[index].FrameMotionBlurDirection = (DIRECT_SYS)arrList[arrIndex++];
                lstFrames[index].FrameMotionBlur = (bool)arrList[arrIndex++];      

                lstFrames[index].FrameFlipValue = (int)arrList[arrIndex++];
                lstFrames[index].FrameFlip = (bool)arrList[arrIndex++];    
        }
        /// <summary>
        /// Shared change handler for every control. One branch per sender writes the control's
        /// value into the layer and enables the dependent controls; on/off checkboxes also turn
        /// their named entry in CommonVariables.lstFrameFunctions on or off. After the branch it
        /// always re-renders the preview. It also runs during PrepareImage through the change
        /// events raised there, and from the trackbar scroll and mouse handlers with a null
        /// EventArgs, which it never reads.
        /// </summary>
        private void VariablesSetup(object sender, System.EventArgs e)
        {
            // Local copy of the untouched source frame, shadowing the field of the same name;
            // every call applies the full settings to the original, so repeated calls do not stack
            // effects.
            Bitmap basic = new Bitmap(lstFrames[index].Frame);

            if (sender == chkRed)
            {
                // The RGB entry stays on while any of the three channel boxes is checked and is
                // removed only when all three are clear; e.g. unchecking Red while Blue is still
                // checked keeps it.
                if (chkRed.Checked || chkGreen.Checked || chkBlue.Checked)
                    CommonVariables.AddFrameFunctionInList("FrameRGBFunction", true);
                else if (!chkRed.Checked && !chkGreen.Checked && !chkBlue.Checked)
                    CommonVariables.AddFrameFunctionInList("FrameRGBFunction", false);

                lstFrames[index].FrameRed = this.trbRed.Enabled = this.lblRed.Enabled = chkRed.Checked;
                // An unchecked channel stores 0 while the trackbar keeps its position, so checking
                // the box again restores the trackbar's value to the layer.
                this.lstFrames[index].FrameRedValue = this.lstFrames[index].FrameRed ? this.trbRed.Value : 0;
            }
            else if (sender == trbRed)
            {
                // Slider branches only store the value and update the label; they never touch the
                // function list.
                this.lblRed.Text = (this.lstFrames[index].FrameRedValue = this.trbRed.Value).ToString();
            }
            else if (sender == chkGreen)
            {
                if (chkRed.Checked || chkGreen.Checked || chkBlue.Checked)
                    CommonVariables.AddFrameFunctionInList("FrameRGBFunction", true);
                else if (!chkRed.Checked && !chkGreen.Checked && !chkBlue.Checked)
                    CommonVariables.AddFrameFunctionInList("FrameRGBFunction", false);

                lstFrames[index].FrameGreen = this.trbGreen.Enabled = this.lblGreen.Enabled = chkGreen.Checked;
                this.lstFrames[index].FrameGreenValue = this.lstFrames[index].FrameGreen ? this.trbGreen.Value : 0;
            }
            else if (sender == trbGreen)
            {
                this.lblGreen.Text = (this.lstFrames[index].FrameGreenValue = this.trbGreen.Value).ToString();
            }
            else if (sender == chkBlue)
            {
                if (chkRed.Checked || chkGreen.Checked || chkBlue.Checked)
                    CommonVariables.AddFrameFunctionInList("FrameRGBFunction", true);
                else if (!chkRed.Checked && !chkGreen.Checked && !chkBlue.Checked)
                    CommonVariables.AddFrameFunctionInList("FrameRGBFunction", false);

                lstFrames[index].FrameBlue = this.trbBlue.Enabled = this.lblBlue.Enabled = chkBlue.Checked;
                this.lstFrames[index].FrameBlueValue = this.lstFrames[index].FrameBlue ? this.trbBlue.Value : 0;
            }
            else if (sender == trbBlue)
            {
                this.lblBlue.Text = (this.lstFrames[index].FrameBlueValue = this.trbBlue.Value).ToString();
            }
            else if (sender == chkPixelBrightness)
            {
                CommonVariables.AddFrameFunctionInList("FramePixelBrightnessFunction", chkPixelBrightness.Checked);
                // The trackbar and the channel panel are enabled together with the brightness
                // function.
                lstFrames[index].FramePixelBrightness = this.trbBrightness.Enabled = this.pnlPixelBrightnessChannel.Enabled = chkPixelBrightness.Checked;
            }
            else if (sender == trbBrightness)
            {
                this.lblBrightness.Text = (this.lstFrames[index].FramePixelBrightnessValue = this.trbBrightness.Value).ToString();
            }
            else if (sender == rdbPixelBrightnessRGB) this.lstFrames[index].FramePixelBrightnessChannel = ColorChannel.RGB;
            else if (sender == rdbPixelBrightnessRed) this.lstFrames[index].FramePixelBrightnessChannel = ColorChannel.Red;
            else if (sender == rdbPixelBrightnessGreen) this.lstFrames[index].FramePixelBrightnessChannel = ColorChannel.Green;
            else if (sender == rdbPixelBrightnessBlue) this.lstFrames[index].FramePixelBrightnessChannel = ColorChannel.Blue;
            else if (sender == chkPixelContrast)
            {
                CommonVariables.AddFrameFunctionInList("FramePixelContrastFunction", chkPixelContrast.Checked);
                lstFrames[index].FramePixelContrast = this.trbPixelContrastValue.Enabled = this.pnlPixelContrastChannel.Enabled = chkPixelContrast.Checked;
            }
            else if (sender == trbPixelContrastValue)
            {
                this.lblPixelContrastValue.Text = (this.lstFrames[index].FramePixelContrastValue = this.trbPixelContrastValue.Value).ToString();
            }
            else if (sender == rdbPixelContrastRGB) this.lstFrames[index].FramePixelContrastChannel = ColorChannel.RGB;
            else if (sender == rdbPixelContrastRed) this.lstFrames[index].FramePixelContrastChannel = ColorChannel.Red;
            else if (sender == rdbPixelContrastGreen) this.lstFrames[index].FramePixelContrastChannel = ColorChannel.Green;
            else if (sender == rdbPixelContrastBlue) this.lstFrames[index].FramePixelContrastChannel = ColorChannel.Blue;
            else if (sender == chkInvert)
            {
                CommonVariables.AddFrameFunctionInList("FrameInvertFunction", chkInvert.Checked);
                this.lstFrames[index].FrameInvert = chkInvert.Checked;
            }
            else if (sender == chkGrayScale)
            {
                CommonVariables.AddFrameFunctionInList("FrameGrayscaleFunction", chkGrayScale.Checked);
                this.lstFrames[index].FrameGrayscale = chkGrayScale.Checked;
            }
            else if (sender == chkSepia)
            {
                CommonVariables.AddFrameFunctionInList("FrameSepiaFunction", chkSepia.Checked);
                this.lstFrames[index].FrameSepia = chkSepia.Checked;
            }
            else if (sender == chkSmooth)
            {
                CommonVariables.AddFrameFunctionInList("FrameSmoothFunction", chkSmooth.Checked);
                this.trbSmooth.Enabled = this.lstFrames[index].FrameSmooth = chkSmooth.Checked;
            }
            else if (sender == trbSmooth)
            {
                this.lblSmooth.Text = (this.lstFrames[index].FrameSmoothValue = this.trbSmooth.Value).ToString();
            }
            else if (sender == chkPixelSharp)
            {
                CommonVariables.AddFrameFunctionInList("FramePixelSharpFunction", chkPixelSharp.Checked);
                this.lstFrames[index].FramePixelSharp = this.cmbPixelSharpStep.Enabled = chkPixelSharp.Checked;
            }
            else if (sender == cmbPixelSharpStep)
            {
                // Inverse of the mapping in PrepareImage: items 0, 1 and 2 store steps 14, 8 and
                // 4.
                switch (cmbPixelSharpStep.SelectedIndex)
                {
                    case 0: lstFrames[index].FramePixelSharpStep = 14; break;
                    case 1: lstFrames[index].FramePixelSharpStep = 8; break;
                    case 2: lstFrames[index].FramePixelSharpStep = 4; break;
                }
            }
            else if (sender == chkOilPainting)
            {
                CommonVariables.AddFrameFunctionInList("FrameOilPaintingFunction", chkOilPainting.Checked);
                this.lstFrames[index].FrameOilPainting = this.lblOilPainting.Enabled = this.trbOilPainting.Enabled = chkOilPainting.Checked;
            }
            else if (sender == trbOilPainting)
            {
                this.lblOilPainting.Text = (this.lstFrames[index].FrameOilPaintingValue = this.trbOilPainting.Value).ToString();
            }
            else if (sender == chkPixelate)
            {
                CommonVariables.AddFrameFunctionInList("FramePixelateFunction", chkPixelate.Checked);
                // Lines the height trackbar up with the width when proportions are constrained;
                // otherwise it reassigns its own value, which changes nothing.
                this.trbPixelHeight.Value = this.chkSync.Checked ? this.trbPixelWidth.Value : this.trbPixelHeight.Value;
                this.lstFrames[index].FramePixelate = this.chkSync.Enabled = this.trbPixelWidth.Enabled =
                   chkPixelate.Checked;
                // The height trackbar is usable only when pixelate is on and sync is off.
                this.trbPixelHeight.Enabled = !chkSync.Checked && chkPixelate.Checked;
            }
            else if (sender == chkSync)
            {
                // Checking and unchecking both copy the width into the height trackbar and into
                // both layer fields, so the pair starts equal either way; e.g. width 10 and height
                // 30 both become 10.
                this.lstFrames[index].FrameSync = chkSync.Checked;
                this.trbPixelHeight.Value = this.trbPixelWidth.Value;
                this.trbPixelHeight.Enabled = !this.chkSync.Checked && this.chkPixelate.Checked;

                lstFrames[index].FramePixelWidth = lstFrames[index].FramePixelHeight =
                this.trbPixelWidth.Value;

                this.lblPixelHeight.Text = this.lblPixelWidth.Text;
            }
            else if (sender == trbPixelWidth)
            {
                // With sync on, one width move updates both trackbars, both labels and both
                // fields; the height trackbar is disabled then, so the two cannot drift apart.
                if (this.chkSync.Checked)
                {
                    this.trbPixelHeight.Value = this.trbPixelWidth.Value;
                    this.lblPixelHeight.Text =
                        this.lblPixelWidth.Text = (this.lstFrames[index].FramePixelHeight =
                    this.lstFrames[index].FramePixelWidth = this.trbPixelWidth.Value).ToString();
                }
                else
                {
                    this.lblPixelWidth.Text = (this.lstFrames[index].FramePixelWidth = this.trbPixelWidth.Value).ToString();
                }
            }
            else if (sender == trbPixelHeight)
            {
                this.lblPixelHeight.Text = (this.lstFrames[index].FramePixelHeight = this.trbPixelHeight.Value).ToString();
            }
            else if (sender == chkGaussianBlur)
            {
                CommonVariables.AddFrameFunctionInList("FrameGaussianBlurFunction", chkGaussianBlur.Checked);
                lstFrames[index].FrameGaussianBlur = trbGaussianBlur.Enabled = chkGaussianBlur.Checked;
            }
            else if (sender == trbGaussianBlur)
            {
                // The int trackbar value widens to the double Gaussian field.
                this.lblGaussianBlur.Text = (this.lstFrames[index].FrameGaussianBlurValue = this.trbGaussianBlur.Value).ToString();
            }
            else if (sender == chkRadialBlur)
            {
                CommonVariables.AddFrameFunctionInList("FrameRadialBlurFunction", chkRadialBlur.Checked);
                lstFrames[index].FrameRadialBlur = this.trbRadialBlur.Enabled = chkRadialBlur.Checked;
            }
            else if (sender == trbRadialBlur)
            {
                this.lblRadialBlur.Text = (this.lstFrames[index].FrameRadialBlurAngle = this.trbRadialBlur.Value).ToString();
            }
            else if (sender == chkZoomBlur)
            {
                CommonVariables.AddFrameFunctionInList("FrameZoomBlurFunction", chkZoomBlur.Checked);
                lstFrames[index].FrameZoomBlur = trbZoomBlur.Enabled = chkZoomBlur.Checked;
            }
            else if (sender == trbZoomBlur)
            {
                this.lblZoomBlur.Text = (this.lstFrames[index].FrameZoomBlurLength = this.trbZoomBlur.Value).ToString();
            }
            else if (sender == chkBoxBlur)
            {
                CommonVariables.AddFrameFunctionInList("FrameBoxBlurFunction", chkBoxBlur.Checked);
                this.lstFrames[index].FrameBoxBlur = this.trbBoxBlur.Enabled = chkBoxBlur.Checked;
            }
            else if (sender == trbBoxBlur)
            {
                this.lblBoxBlur.Text = (this.lstFrames[index].FrameBoxBlurValue = this.trbBoxBlur.Value).ToString();
            }
            else if (sender == chkMotionBlur)
            {
                CommonVariables.AddFrameFunctionInList("FrameMotionBlurFunction", chkMotionBlur.Checked);
                this.lstFrames[index].FrameMotionBlur = cmbMotionBlurDirection.Enabled =
                    this.trbMotionBlurValue.Enabled = chkMotionBlur.Checked;
            }
            else if (sender == trbMotionBlurValue)
            {
                this.lblMotionBlurValue.Text = (this.lstFrames[index].FrameMotionBlurValue =
                    this.trbMotionBlurValue.Value).ToString();
            }
            else if (sender == cmbMotionBlurDirection)
            {
                // Items 0 and 1 map to DIRECT_LEFT and DIRECT_RIGHT; no other index changes the
                // direction.
                switch (cmbMotionBlurDirection.SelectedIndex)
                {
                    case 0:
                        lstFrames[index].FrameMotionBlurDirection = DIRECT_SYS.DIRECT_LEFT;
                        break;
                    case 1:
                        lstFrames[index].FrameMotionBlurDirection = DIRECT_SYS.DIRECT_RIGHT;
                        break;
                }
            }
            else if (sender == chkFlip)
            {
                CommonVariables.AddFrameFunctionInList("FrameFlipFunction", chkFlip.Checked);
                // CommonVariables.flipValue must index one of the three items. On a DropDownList
                // combo, setting Text to an item's text selects that item, which can raise
                // SelectedIndexChanged and re-enter this method through the cmbFlip branch before
                // the flag below is written.
                this.cmbFlip.Text = this.cmbFlip.Items[CommonVariables.flipValue].ToString();
                this.lstFrames[index].FrameFlip = this.cmbFlip.Enabled = chkFlip.Checked;
            }
            else if (sender == cmbFlip)
            {
                this.lstFrames[index].FrameFlipValue = cmbFlip.SelectedIndex;
            }
            // Renders the current layer settings onto the fresh copy and shares the one result
            // between the layer's FrameSample, the preview box and the basic field.
            lstFrames[index].FrameSample = this.picFrame.Image =
                this.basic = CommonVariables.FrameAdjustment(basic, this.lstFrames[index], 1f);
        }

        #region 重置按钮
        /// <summary>
        /// Unchecks each CheckBox placed directly on the form or directly inside a top-level
        /// GroupBox, matching on the type name text. Each box that was checked raises
        /// CheckedChanged, so VariablesSetup switches the effect off, removes its function entry
        /// and re-renders. Controls nested deeper, such as chkSync inside panel7, are not reached,
        /// and trackbar positions, radio choices and combo selections stay as they are.
        /// </summary>
        private void btnRestoreDefaults_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().ToString().Contains("GroupBox"))
                {
                    for (int j = 0; j < this.Controls[i].Controls.Count; j++)
                    {
                        if (this.Controls[i].Controls[j].GetType().ToString().Contains("CheckBox"))
                            ((CheckBox)this.Controls[i].Controls[j]).Checked = false;
                    }
                }
                else if (this.Controls[i].GetType().ToString().Contains("CheckBox"))
                    ((CheckBox)this.Controls[i]).Checked = false;
            }
        }
        #endregion
        #region 应用按钮
        /// <summary>
        /// Marks the edits as accepted before closing, so FrameSettings_FormClosed keeps them.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            Apply = true;
            Close();
        }
        #endregion
        #region 取消按钮
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Puts the list copied on load back in place, undoing function toggles made while the
            // dialog was open. FormClosed does the same for every close without Apply.
            CommonVariables.lstFrameFunctions = lstFunctions;
            Apply = false;
            Close();
        }
        #endregion
        #region 工具窗体关闭
        /// <summary>
        /// Runs for every close. With Apply set, the layer already holds the edited settings
        /// written by VariablesSetup, so only the preview is kept. Otherwise the settings are
        /// restored from arrList, the global function list is replaced with the load-time copy, and
        /// FrameSample is rebuilt from the source frame with the restored settings, so closing from
        /// the title bar undoes edits the same way Cancel does.
        /// </summary>
        private void FrameSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Apply)
            {
                // A new Bitmap is built from the preview, so FrameSample holds its own image
                // rather than the object shown in picFrame.
                lstFrames[index].FrameSample = new Bitmap(this.picFrame.Image);
            }
            else
            {
                CheckControlsApply();
                CommonVariables.lstFrameFunctions = lstFunctions;
                lstFrames[index].FrameSample = CommonVariables.FrameAdjustment(new Bitmap(lstFrames[index].Frame), lstFrames[index], 1f);
            }
        }
        #endregion

        /// <summary>
        /// While a mouse button is down only the label follows the thumb, and the VariablesSetup
        /// re-render waits for trb_MouseUp; scrolls without a pressed button, such as arrow or Page
        /// keys, re-render at once.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the label by swapping the trb prefix for lbl in the trackbar's name and searching
        /// only the trackbar's own parent; e.g. trbBoxBlur updates lblBoxBlur in groupBox6. The
        /// first match ends the search, and with no match nothing changes.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
            }
        }

        /// <summary>
        /// True between MouseDown and MouseUp on any trackbar; one flag serves all of them.
        /// </summary>
        bool mouseDown = false;
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final thumb position once when the drag ends; it also runs after a click
            // that moved nothing, re-rendering with the same values.
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        /// <summary>
        /// Dispose releases this container when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds and places the controls and wires their events: every CheckBox, RadioButton and
        /// ComboBox raises VariablesSetup, and every TrackBar sends Scroll, MouseDown and MouseUp
        /// to the trackbar handlers. The ranges set here bound what PrepareImage may assign, e.g.
        /// -255 to 255 for the colour, brightness and contrast trackbars and 2 to 100 for pixel
        /// width and height. A new setting needs a control wired here, a branch in VariablesSetup
        /// and matching entries in PrepareImage and CheckControlsApply.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrameSettings));
            this.btnRestoreDefaults = new System.Windows.Forms.Button();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.picFrame = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.cmbMotionBlurDirection = new System.Windows.Forms.ComboBox();
            this.cmbPixelSharpStep = new System.Windows.Forms.ComboBox();
            this.trbBlue = new System.Windows.Forms.TrackBar();
            this.trbMotionBlurValue = new System.Windows.Forms.TrackBar();
            this.lblMotionBlurValue = new System.Windows.Forms.Label();
            this.trbGreen = new System.Windows.Forms.TrackBar();
            this.trbSmooth = new System.Windows.Forms.TrackBar();
            this.trbRed = new System.Windows.Forms.TrackBar();
            this.chkRed = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.trbPixelHeight = new System.Windows.Forms.TrackBar();
            this.lblPixelHeight = new System.Windows.Forms.Label();
            this.trbPixelWidth = new System.Windows.Forms.TrackBar();
            this.lblPixelWidth = new System.Windows.Forms.Label();
            this.lblPixelW = new System.Windows.Forms.Label();
            this.chkSync = new System.Windows.Forms.CheckBox();
            this.lblPixelH = new System.Windows.Forms.Label();
            this.trbZoomBlur = new System.Windows.Forms.TrackBar();
            this.trbRadialBlur = new System.Windows.Forms.TrackBar();
            this.trbGaussianBlur = new System.Windows.Forms.TrackBar();
            this.label31 = new System.Windows.Forms.Label();
            this.chkGreen = new System.Windows.Forms.CheckBox();
            this.trbBoxBlur = new System.Windows.Forms.TrackBar();
            this.lblBlue = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.lblZoomBlur = new System.Windows.Forms.Label();
            this.lblGreen = new System.Windows.Forms.Label();
            this.chkBlue = new System.Windows.Forms.CheckBox();
            this.lblRadialBlur = new System.Windows.Forms.Label();
            this.lblBoxBlur = new System.Windows.Forms.Label();
            this.lblGaussianBlur = new System.Windows.Forms.Label();
            this.chkBoxBlur = new System.Windows.Forms.CheckBox();
            this.chkZoomBlur = new System.Windows.Forms.CheckBox();
            this.chkMotionBlur = new System.Windows.Forms.CheckBox();
            this.chkRadialBlur = new System.Windows.Forms.CheckBox();
            this.chkGaussianBlur = new System.Windows.Forms.CheckBox();
            this.chkOilPainting = new System.Windows.Forms.CheckBox();
            this.chkGrayScale = new System.Windows.Forms.CheckBox();
            this.rdbPixelContrastRGB = new System.Windows.Forms.RadioButton();
            this.lblPixelContrastValue = new System.Windows.Forms.Label();
            this.trbPixelContrastValue = new System.Windows.Forms.TrackBar();
            this.pnlPixelContrastChannel = new System.Windows.Forms.Panel();
            this.rdbPixelContrastGreen = new System.Windows.Forms.RadioButton();
            this.rdbPixelContrastBlue = new System.Windows.Forms.RadioButton();
            this.rdbPixelContrastRed = new System.Windows.Forms.RadioButton();
            this.chkInvert = new System.Windows.Forms.CheckBox();
            this.gbxContrast = new System.Windows.Forms.GroupBox();
            this.chkPixelContrast = new System.Windows.Forms.CheckBox();
            this.chkSmooth = new System.Windows.Forms.CheckBox();
            this.chkPixelSharp = new System.Windows.Forms.CheckBox();
            this.lblOilPainting = new System.Windows.Forms.Label();
            this.chkPixelate = new System.Windows.Forms.CheckBox();
            this.rdbPixelBrightnessGreen = new System.Windows.Forms.RadioButton();
            this.gbxRGBValue = new System.Windows.Forms.GroupBox();
            this.lblRed = new System.Windows.Forms.Label();
            this.rdbPixelBrightnessBlue = new System.Windows.Forms.RadioButton();
            this.chkSepia = new System.Windows.Forms.CheckBox();
            this.chkPixelBrightness = new System.Windows.Forms.CheckBox();
            this.trbOilPainting = new System.Windows.Forms.TrackBar();
            this.rdbPixelBrightnessRed = new System.Windows.Forms.RadioButton();
            this.gbxPixelBrightness = new System.Windows.Forms.GroupBox();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.trbBrightness = new System.Windows.Forms.TrackBar();
            this.pnlPixelBrightnessChannel = new System.Windows.Forms.Panel();
            this.rdbPixelBrightnessRGB = new System.Windows.Forms.RadioButton();
            this.lblSmooth = new System.Windows.Forms.Label();
            this.chkFlip = new System.Windows.Forms.CheckBox();
            this.cmbFlip = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMotionBlurValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSmooth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRed)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomBlur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRadialBlur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGaussianBlur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxBlur)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelContrastValue)).BeginInit();
            this.pnlPixelContrastChannel.SuspendLayout();
            this.gbxContrast.SuspendLayout();
            this.gbxRGBValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOilPainting)).BeginInit();
            this.gbxPixelBrightness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBrightness)).BeginInit();
            this.pnlPixelBrightnessChannel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRestoreDefaults
            // 
            this.btnRestoreDefaults.Location = new System.Drawing.Point(239, 179);
            this.btnRestoreDefaults.Name = "btnRestoreDefaults";
            this.btnRestoreDefaults.Size = new System.Drawing.Size(219, 23);
            this.btnRestoreDefaults.TabIndex = 6;
            this.btnRestoreDefaults.Text = "Restore defaults";
            this.btnRestoreDefaults.UseVisualStyleBackColor = true;
            this.btnRestoreDefaults.Click += new System.EventHandler(this.btnRestoreDefaults_Click);
            // 
            // groupBox27
            // 
            this.groupBox27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox27.Controls.Add(this.picFrame);
            this.groupBox27.Location = new System.Drawing.Point(239, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(219, 170);
            this.groupBox27.TabIndex = 2;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Sample";
            // 
            // picFrame
            // 
            this.picFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picFrame.Image = ((System.Drawing.Image)(resources.GetObject("picFrame.Image")));
            this.picFrame.InitialImage = ((System.Drawing.Image)(resources.GetObject("picFrame.InitialImage")));
            this.picFrame.Location = new System.Drawing.Point(3, 16);
            this.picFrame.Name = "picFrame";
            this.picFrame.Size = new System.Drawing.Size(213, 151);
            this.picFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFrame.TabIndex = 24;
            this.picFrame.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(246, 538);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(145, 538);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // cmbMotionBlurDirection
            // 
            this.cmbMotionBlurDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotionBlurDirection.Enabled = false;
            this.cmbMotionBlurDirection.FormattingEnabled = true;
            this.cmbMotionBlurDirection.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cmbMotionBlurDirection.Location = new System.Drawing.Point(48, 25);
            this.cmbMotionBlurDirection.Name = "cmbMotionBlurDirection";
            this.cmbMotionBlurDirection.Size = new System.Drawing.Size(67, 21);
            this.cmbMotionBlurDirection.TabIndex = 164;
            this.cmbMotionBlurDirection.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // cmbPixelSharpStep
            // 
            this.cmbPixelSharpStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPixelSharpStep.Enabled = false;
            this.cmbPixelSharpStep.FormattingEnabled = true;
            this.cmbPixelSharpStep.Items.AddRange(new object[] {
            "Low Sharp",
            "Sharp",
            "High Sharp"});
            this.cmbPixelSharpStep.Location = new System.Drawing.Point(85, 12);
            this.cmbPixelSharpStep.Name = "cmbPixelSharpStep";
            this.cmbPixelSharpStep.Size = new System.Drawing.Size(114, 21);
            this.cmbPixelSharpStep.TabIndex = 274;
            this.cmbPixelSharpStep.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbBlue
            // 
            this.trbBlue.AutoSize = false;
            this.trbBlue.Enabled = false;
            this.trbBlue.Location = new System.Drawing.Point(60, 58);
            this.trbBlue.Maximum = 255;
            this.trbBlue.Minimum = -255;
            this.trbBlue.Name = "trbBlue";
            this.trbBlue.Size = new System.Drawing.Size(132, 22);
            this.trbBlue.TabIndex = 219;
            this.trbBlue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBlue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBlue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBlue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbMotionBlurValue
            // 
            this.trbMotionBlurValue.AutoSize = false;
            this.trbMotionBlurValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbMotionBlurValue.Location = new System.Drawing.Point(48, 2);
            this.trbMotionBlurValue.Maximum = 1000;
            this.trbMotionBlurValue.Minimum = 1;
            this.trbMotionBlurValue.Name = "trbMotionBlurValue";
            this.trbMotionBlurValue.Size = new System.Drawing.Size(87, 22);
            this.trbMotionBlurValue.TabIndex = 227;
            this.trbMotionBlurValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMotionBlurValue.Value = 20;
            this.trbMotionBlurValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMotionBlurValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMotionBlurValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblMotionBlurValue
            // 
            this.lblMotionBlurValue.AutoSize = true;
            this.lblMotionBlurValue.Location = new System.Drawing.Point(138, 5);
            this.lblMotionBlurValue.Name = "lblMotionBlurValue";
            this.lblMotionBlurValue.Size = new System.Drawing.Size(19, 13);
            this.lblMotionBlurValue.TabIndex = 226;
            this.lblMotionBlurValue.Text = "20";
            // 
            // trbGreen
            // 
            this.trbGreen.AutoSize = false;
            this.trbGreen.Enabled = false;
            this.trbGreen.Location = new System.Drawing.Point(60, 36);
            this.trbGreen.Maximum = 255;
            this.trbGreen.Minimum = -255;
            this.trbGreen.Name = "trbGreen";
            this.trbGreen.Size = new System.Drawing.Size(132, 22);
            this.trbGreen.TabIndex = 218;
            this.trbGreen.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGreen.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSmooth
            // 
            this.trbSmooth.AutoSize = false;
            this.trbSmooth.Enabled = false;
            this.trbSmooth.Location = new System.Drawing.Point(85, 11);
            this.trbSmooth.Maximum = 200;
            this.trbSmooth.Minimum = 1;
            this.trbSmooth.Name = "trbSmooth";
            this.trbSmooth.Size = new System.Drawing.Size(101, 22);
            this.trbSmooth.TabIndex = 277;
            this.trbSmooth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSmooth.Value = 1;
            this.trbSmooth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSmooth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSmooth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbRed
            // 
            this.trbRed.AutoSize = false;
            this.trbRed.Enabled = false;
            this.trbRed.Location = new System.Drawing.Point(60, 14);
            this.trbRed.Maximum = 255;
            this.trbRed.Minimum = -255;
            this.trbRed.Name = "trbRed";
            this.trbRed.Size = new System.Drawing.Size(132, 22);
            this.trbRed.TabIndex = 217;
            this.trbRed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRed.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // chkRed
            // 
            this.chkRed.AutoSize = true;
            this.chkRed.Location = new System.Drawing.Point(5, 18);
            this.chkRed.Name = "chkRed";
            this.chkRed.Size = new System.Drawing.Size(45, 17);
            this.chkRed.TabIndex = 3;
            this.chkRed.Text = "Red";
            this.chkRed.UseVisualStyleBackColor = true;
            this.chkRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.trbPixelHeight);
            this.panel7.Controls.Add(this.lblPixelHeight);
            this.panel7.Controls.Add(this.trbPixelWidth);
            this.panel7.Controls.Add(this.lblPixelWidth);
            this.panel7.Controls.Add(this.lblPixelW);
            this.panel7.Controls.Add(this.chkSync);
            this.panel7.Controls.Add(this.lblPixelH);
            this.panel7.Location = new System.Drawing.Point(13, 32);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(200, 60);
            this.panel7.TabIndex = 275;
            // 
            // trbPixelHeight
            // 
            this.trbPixelHeight.AutoSize = false;
            this.trbPixelHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPixelHeight.Enabled = false;
            this.trbPixelHeight.Location = new System.Drawing.Point(69, 26);
            this.trbPixelHeight.Maximum = 100;
            this.trbPixelHeight.Minimum = 2;
            this.trbPixelHeight.Name = "trbPixelHeight";
            this.trbPixelHeight.Size = new System.Drawing.Size(101, 22);
            this.trbPixelHeight.TabIndex = 216;
            this.trbPixelHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPixelHeight.Value = 2;
            this.trbPixelHeight.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPixelHeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPixelHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblPixelHeight
            // 
            this.lblPixelHeight.AutoSize = true;
            this.lblPixelHeight.Location = new System.Drawing.Point(174, 30);
            this.lblPixelHeight.Name = "lblPixelHeight";
            this.lblPixelHeight.Size = new System.Drawing.Size(13, 13);
            this.lblPixelHeight.TabIndex = 215;
            this.lblPixelHeight.Text = "2";
            // 
            // trbPixelWidth
            // 
            this.trbPixelWidth.AutoSize = false;
            this.trbPixelWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPixelWidth.Enabled = false;
            this.trbPixelWidth.Location = new System.Drawing.Point(69, 2);
            this.trbPixelWidth.Maximum = 100;
            this.trbPixelWidth.Minimum = 2;
            this.trbPixelWidth.Name = "trbPixelWidth";
            this.trbPixelWidth.Size = new System.Drawing.Size(101, 22);
            this.trbPixelWidth.TabIndex = 214;
            this.trbPixelWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPixelWidth.Value = 2;
            this.trbPixelWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPixelWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPixelWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblPixelWidth
            // 
            this.lblPixelWidth.AutoSize = true;
            this.lblPixelWidth.Location = new System.Drawing.Point(174, 6);
            this.lblPixelWidth.Name = "lblPixelWidth";
            this.lblPixelWidth.Size = new System.Drawing.Size(13, 13);
            this.lblPixelWidth.TabIndex = 213;
            this.lblPixelWidth.Text = "2";
            // 
            // lblPixelW
            // 
            this.lblPixelW.AutoSize = true;
            this.lblPixelW.Location = new System.Drawing.Point(3, 4);
            this.lblPixelW.Name = "lblPixelW";
            this.lblPixelW.Size = new System.Drawing.Size(60, 13);
            this.lblPixelW.TabIndex = 177;
            this.lblPixelW.Text = "Pixel Width";
            // 
            // chkSync
            // 
            this.chkSync.AutoSize = true;
            this.chkSync.Enabled = false;
            this.chkSync.Location = new System.Drawing.Point(5, 42);
            this.chkSync.Name = "chkSync";
            this.chkSync.Size = new System.Drawing.Size(130, 17);
            this.chkSync.TabIndex = 175;
            this.chkSync.Text = "Constrain proportions";
            this.chkSync.UseVisualStyleBackColor = true;
            this.chkSync.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblPixelH
            // 
            this.lblPixelH.AutoSize = true;
            this.lblPixelH.Location = new System.Drawing.Point(3, 26);
            this.lblPixelH.Name = "lblPixelH";
            this.lblPixelH.Size = new System.Drawing.Size(63, 13);
            this.lblPixelH.TabIndex = 176;
            this.lblPixelH.Text = "Pixel Height";
            // 
            // trbZoomBlur
            // 
            this.trbZoomBlur.AutoSize = false;
            this.trbZoomBlur.Enabled = false;
            this.trbZoomBlur.Location = new System.Drawing.Point(94, 10);
            this.trbZoomBlur.Maximum = 30;
            this.trbZoomBlur.Minimum = 1;
            this.trbZoomBlur.Name = "trbZoomBlur";
            this.trbZoomBlur.Size = new System.Drawing.Size(87, 22);
            this.trbZoomBlur.TabIndex = 273;
            this.trbZoomBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbZoomBlur.Value = 2;
            this.trbZoomBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbZoomBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbZoomBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbRadialBlur
            // 
            this.trbRadialBlur.AutoSize = false;
            this.trbRadialBlur.Enabled = false;
            this.trbRadialBlur.Location = new System.Drawing.Point(93, 10);
            this.trbRadialBlur.Maximum = 90;
            this.trbRadialBlur.Minimum = 1;
            this.trbRadialBlur.Name = "trbRadialBlur";
            this.trbRadialBlur.Size = new System.Drawing.Size(87, 22);
            this.trbRadialBlur.TabIndex = 272;
            this.trbRadialBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRadialBlur.Value = 15;
            this.trbRadialBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRadialBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRadialBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbGaussianBlur
            // 
            this.trbGaussianBlur.AutoSize = false;
            this.trbGaussianBlur.Enabled = false;
            this.trbGaussianBlur.Location = new System.Drawing.Point(93, 9);
            this.trbGaussianBlur.Maximum = 50;
            this.trbGaussianBlur.Minimum = 1;
            this.trbGaussianBlur.Name = "trbGaussianBlur";
            this.trbGaussianBlur.Size = new System.Drawing.Size(87, 22);
            this.trbGaussianBlur.TabIndex = 270;
            this.trbGaussianBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGaussianBlur.Value = 1;
            this.trbGaussianBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGaussianBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGaussianBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(0, 5);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 13);
            this.label31.TabIndex = 165;
            this.label31.Text = "Vlaue";
            // 
            // chkGreen
            // 
            this.chkGreen.AutoSize = true;
            this.chkGreen.Location = new System.Drawing.Point(5, 39);
            this.chkGreen.Name = "chkGreen";
            this.chkGreen.Size = new System.Drawing.Size(55, 17);
            this.chkGreen.TabIndex = 5;
            this.chkGreen.Text = "Green";
            this.chkGreen.UseVisualStyleBackColor = true;
            this.chkGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbBoxBlur
            // 
            this.trbBoxBlur.AutoSize = false;
            this.trbBoxBlur.Enabled = false;
            this.trbBoxBlur.Location = new System.Drawing.Point(94, 11);
            this.trbBoxBlur.Maximum = 36;
            this.trbBoxBlur.Minimum = 2;
            this.trbBoxBlur.Name = "trbBoxBlur";
            this.trbBoxBlur.Size = new System.Drawing.Size(87, 22);
            this.trbBoxBlur.TabIndex = 271;
            this.trbBoxBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBoxBlur.Value = 5;
            this.trbBoxBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBoxBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBoxBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblBlue
            // 
            this.lblBlue.AutoSize = true;
            this.lblBlue.Location = new System.Drawing.Point(196, 62);
            this.lblBlue.Name = "lblBlue";
            this.lblBlue.Size = new System.Drawing.Size(13, 13);
            this.lblBlue.TabIndex = 27;
            this.lblBlue.Text = "0";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.trbMotionBlurValue);
            this.panel5.Controls.Add(this.lblMotionBlurValue);
            this.panel5.Controls.Add(this.cmbMotionBlurDirection);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Location = new System.Drawing.Point(56, 31);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(164, 50);
            this.panel5.TabIndex = 269;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 13);
            this.label30.TabIndex = 166;
            this.label30.Text = "Direction";
            // 
            // lblZoomBlur
            // 
            this.lblZoomBlur.AutoSize = true;
            this.lblZoomBlur.Location = new System.Drawing.Point(184, 13);
            this.lblZoomBlur.Name = "lblZoomBlur";
            this.lblZoomBlur.Size = new System.Drawing.Size(13, 13);
            this.lblZoomBlur.TabIndex = 268;
            this.lblZoomBlur.Text = "2";
            // 
            // lblGreen
            // 
            this.lblGreen.AutoSize = true;
            this.lblGreen.Location = new System.Drawing.Point(196, 41);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Size = new System.Drawing.Size(13, 13);
            this.lblGreen.TabIndex = 26;
            this.lblGreen.Text = "0";
            // 
            // chkBlue
            // 
            this.chkBlue.AutoSize = true;
            this.chkBlue.Location = new System.Drawing.Point(5, 60);
            this.chkBlue.Name = "chkBlue";
            this.chkBlue.Size = new System.Drawing.Size(46, 17);
            this.chkBlue.TabIndex = 7;
            this.chkBlue.Text = "Blue";
            this.chkBlue.UseVisualStyleBackColor = true;
            this.chkBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblRadialBlur
            // 
            this.lblRadialBlur.AutoSize = true;
            this.lblRadialBlur.Location = new System.Drawing.Point(183, 13);
            this.lblRadialBlur.Name = "lblRadialBlur";
            this.lblRadialBlur.Size = new System.Drawing.Size(19, 13);
            this.lblRadialBlur.TabIndex = 267;
            this.lblRadialBlur.Text = "15";
            // 
            // lblBoxBlur
            // 
            this.lblBoxBlur.AutoSize = true;
            this.lblBoxBlur.Location = new System.Drawing.Point(184, 16);
            this.lblBoxBlur.Name = "lblBoxBlur";
            this.lblBoxBlur.Size = new System.Drawing.Size(13, 13);
            this.lblBoxBlur.TabIndex = 266;
            this.lblBoxBlur.Text = "5";
            // 
            // lblGaussianBlur
            // 
            this.lblGaussianBlur.AutoSize = true;
            this.lblGaussianBlur.Location = new System.Drawing.Point(183, 13);
            this.lblGaussianBlur.Name = "lblGaussianBlur";
            this.lblGaussianBlur.Size = new System.Drawing.Size(13, 13);
            this.lblGaussianBlur.TabIndex = 265;
            this.lblGaussianBlur.Text = "1";
            // 
            // chkBoxBlur
            // 
            this.chkBoxBlur.AutoSize = true;
            this.chkBoxBlur.Location = new System.Drawing.Point(5, 13);
            this.chkBoxBlur.Name = "chkBoxBlur";
            this.chkBoxBlur.Size = new System.Drawing.Size(65, 17);
            this.chkBoxBlur.TabIndex = 261;
            this.chkBoxBlur.Text = "Box blur";
            this.chkBoxBlur.UseVisualStyleBackColor = true;
            this.chkBoxBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkZoomBlur
            // 
            this.chkZoomBlur.AutoSize = true;
            this.chkZoomBlur.Location = new System.Drawing.Point(5, 13);
            this.chkZoomBlur.Name = "chkZoomBlur";
            this.chkZoomBlur.Size = new System.Drawing.Size(73, 17);
            this.chkZoomBlur.TabIndex = 263;
            this.chkZoomBlur.Text = "Zoom Blur";
            this.chkZoomBlur.UseVisualStyleBackColor = true;
            this.chkZoomBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkMotionBlur
            // 
            this.chkMotionBlur.AutoSize = true;
            this.chkMotionBlur.Location = new System.Drawing.Point(5, 12);
            this.chkMotionBlur.Name = "chkMotionBlur";
            this.chkMotionBlur.Size = new System.Drawing.Size(79, 17);
            this.chkMotionBlur.TabIndex = 264;
            this.chkMotionBlur.Text = "Motion blur";
            this.chkMotionBlur.UseVisualStyleBackColor = true;
            this.chkMotionBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkRadialBlur
            // 
            this.chkRadialBlur.AutoSize = true;
            this.chkRadialBlur.Location = new System.Drawing.Point(5, 13);
            this.chkRadialBlur.Name = "chkRadialBlur";
            this.chkRadialBlur.Size = new System.Drawing.Size(76, 17);
            this.chkRadialBlur.TabIndex = 262;
            this.chkRadialBlur.Text = "Radial Blur";
            this.chkRadialBlur.UseVisualStyleBackColor = true;
            this.chkRadialBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkGaussianBlur
            // 
            this.chkGaussianBlur.AutoSize = true;
            this.chkGaussianBlur.Location = new System.Drawing.Point(5, 13);
            this.chkGaussianBlur.Name = "chkGaussianBlur";
            this.chkGaussianBlur.Size = new System.Drawing.Size(90, 17);
            this.chkGaussianBlur.TabIndex = 260;
            this.chkGaussianBlur.Text = "Gaussian Blur";
            this.chkGaussianBlur.UseVisualStyleBackColor = true;
            this.chkGaussianBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkOilPainting
            // 
            this.chkOilPainting.AutoSize = true;
            this.chkOilPainting.Location = new System.Drawing.Point(5, 13);
            this.chkOilPainting.Name = "chkOilPainting";
            this.chkOilPainting.Size = new System.Drawing.Size(79, 17);
            this.chkOilPainting.TabIndex = 251;
            this.chkOilPainting.Text = "Oil Painting";
            this.chkOilPainting.UseVisualStyleBackColor = true;
            this.chkOilPainting.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkGrayScale
            // 
            this.chkGrayScale.AutoSize = true;
            this.chkGrayScale.Location = new System.Drawing.Point(244, 247);
            this.chkGrayScale.Name = "chkGrayScale";
            this.chkGrayScale.Size = new System.Drawing.Size(74, 17);
            this.chkGrayScale.TabIndex = 258;
            this.chkGrayScale.Text = "GrayScale";
            this.chkGrayScale.UseVisualStyleBackColor = true;
            this.chkGrayScale.CheckedChanged += new System.EventHandler(this.VariablesSetup);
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
            // lblPixelContrastValue
            // 
            this.lblPixelContrastValue.AutoSize = true;
            this.lblPixelContrastValue.Location = new System.Drawing.Point(196, 20);
            this.lblPixelContrastValue.Name = "lblPixelContrastValue";
            this.lblPixelContrastValue.Size = new System.Drawing.Size(13, 13);
            this.lblPixelContrastValue.TabIndex = 222;
            this.lblPixelContrastValue.Text = "0";
            // 
            // trbPixelContrastValue
            // 
            this.trbPixelContrastValue.AutoSize = false;
            this.trbPixelContrastValue.Enabled = false;
            this.trbPixelContrastValue.Location = new System.Drawing.Point(83, 16);
            this.trbPixelContrastValue.Maximum = 255;
            this.trbPixelContrastValue.Minimum = -255;
            this.trbPixelContrastValue.Name = "trbPixelContrastValue";
            this.trbPixelContrastValue.Size = new System.Drawing.Size(107, 22);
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
            this.pnlPixelContrastChannel.Size = new System.Drawing.Size(197, 25);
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
            // chkInvert
            // 
            this.chkInvert.AutoSize = true;
            this.chkInvert.Location = new System.Drawing.Point(244, 214);
            this.chkInvert.Name = "chkInvert";
            this.chkInvert.Size = new System.Drawing.Size(56, 17);
            this.chkInvert.TabIndex = 257;
            this.chkInvert.Text = "Invert";
            this.chkInvert.UseVisualStyleBackColor = true;
            this.chkInvert.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxContrast
            // 
            this.gbxContrast.Controls.Add(this.lblPixelContrastValue);
            this.gbxContrast.Controls.Add(this.trbPixelContrastValue);
            this.gbxContrast.Controls.Add(this.pnlPixelContrastChannel);
            this.gbxContrast.Controls.Add(this.chkPixelContrast);
            this.gbxContrast.Location = new System.Drawing.Point(5, 166);
            this.gbxContrast.Name = "gbxContrast";
            this.gbxContrast.Size = new System.Drawing.Size(223, 76);
            this.gbxContrast.TabIndex = 255;
            this.gbxContrast.TabStop = false;
            this.gbxContrast.Text = "Contrast";
            // 
            // chkPixelContrast
            // 
            this.chkPixelContrast.AutoSize = true;
            this.chkPixelContrast.Location = new System.Drawing.Point(5, 20);
            this.chkPixelContrast.Name = "chkPixelContrast";
            this.chkPixelContrast.Size = new System.Drawing.Size(68, 17);
            this.chkPixelContrast.TabIndex = 0;
            this.chkPixelContrast.Text = "Contrast";
            this.chkPixelContrast.UseVisualStyleBackColor = true;
            this.chkPixelContrast.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkSmooth
            // 
            this.chkSmooth.AutoSize = true;
            this.chkSmooth.Location = new System.Drawing.Point(5, 13);
            this.chkSmooth.Name = "chkSmooth";
            this.chkSmooth.Size = new System.Drawing.Size(62, 17);
            this.chkSmooth.TabIndex = 247;
            this.chkSmooth.Text = "Smooth";
            this.chkSmooth.UseVisualStyleBackColor = true;
            this.chkSmooth.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkPixelSharp
            // 
            this.chkPixelSharp.AutoSize = true;
            this.chkPixelSharp.Location = new System.Drawing.Point(5, 13);
            this.chkPixelSharp.Name = "chkPixelSharp";
            this.chkPixelSharp.Size = new System.Drawing.Size(66, 17);
            this.chkPixelSharp.TabIndex = 249;
            this.chkPixelSharp.Text = "Sharpen";
            this.chkPixelSharp.UseVisualStyleBackColor = true;
            this.chkPixelSharp.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblOilPainting
            // 
            this.lblOilPainting.AutoSize = true;
            this.lblOilPainting.Location = new System.Drawing.Point(187, 14);
            this.lblOilPainting.Name = "lblOilPainting";
            this.lblOilPainting.Size = new System.Drawing.Size(13, 13);
            this.lblOilPainting.TabIndex = 252;
            this.lblOilPainting.Text = "3";
            // 
            // chkPixelate
            // 
            this.chkPixelate.AutoSize = true;
            this.chkPixelate.Location = new System.Drawing.Point(5, 12);
            this.chkPixelate.Name = "chkPixelate";
            this.chkPixelate.Size = new System.Drawing.Size(64, 17);
            this.chkPixelate.TabIndex = 250;
            this.chkPixelate.Text = "Pixelate";
            this.chkPixelate.UseVisualStyleBackColor = true;
            this.chkPixelate.CheckedChanged += new System.EventHandler(this.VariablesSetup);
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
            // gbxRGBValue
            // 
            this.gbxRGBValue.Controls.Add(this.trbBlue);
            this.gbxRGBValue.Controls.Add(this.trbGreen);
            this.gbxRGBValue.Controls.Add(this.trbRed);
            this.gbxRGBValue.Controls.Add(this.chkRed);
            this.gbxRGBValue.Controls.Add(this.chkGreen);
            this.gbxRGBValue.Controls.Add(this.lblBlue);
            this.gbxRGBValue.Controls.Add(this.lblGreen);
            this.gbxRGBValue.Controls.Add(this.chkBlue);
            this.gbxRGBValue.Controls.Add(this.lblRed);
            this.gbxRGBValue.Location = new System.Drawing.Point(5, 6);
            this.gbxRGBValue.Name = "gbxRGBValue";
            this.gbxRGBValue.Size = new System.Drawing.Size(223, 84);
            this.gbxRGBValue.TabIndex = 253;
            this.gbxRGBValue.TabStop = false;
            this.gbxRGBValue.Text = "RGB Value Adjust";
            // 
            // lblRed
            // 
            this.lblRed.AutoSize = true;
            this.lblRed.Location = new System.Drawing.Point(196, 20);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(13, 13);
            this.lblRed.TabIndex = 25;
            this.lblRed.Text = "0";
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
            // chkSepia
            // 
            this.chkSepia.AutoSize = true;
            this.chkSepia.Location = new System.Drawing.Point(244, 280);
            this.chkSepia.Name = "chkSepia";
            this.chkSepia.Size = new System.Drawing.Size(52, 17);
            this.chkSepia.TabIndex = 259;
            this.chkSepia.Text = "Sepia";
            this.chkSepia.UseVisualStyleBackColor = true;
            this.chkSepia.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkPixelBrightness
            // 
            this.chkPixelBrightness.AutoSize = true;
            this.chkPixelBrightness.Location = new System.Drawing.Point(5, 20);
            this.chkPixelBrightness.Name = "chkPixelBrightness";
            this.chkPixelBrightness.Size = new System.Drawing.Size(76, 17);
            this.chkPixelBrightness.TabIndex = 0;
            this.chkPixelBrightness.Text = "Brightness";
            this.chkPixelBrightness.UseVisualStyleBackColor = true;
            this.chkPixelBrightness.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbOilPainting
            // 
            this.trbOilPainting.AutoSize = false;
            this.trbOilPainting.Enabled = false;
            this.trbOilPainting.Location = new System.Drawing.Point(86, 10);
            this.trbOilPainting.Maximum = 20;
            this.trbOilPainting.Minimum = 1;
            this.trbOilPainting.Name = "trbOilPainting";
            this.trbOilPainting.Size = new System.Drawing.Size(101, 22);
            this.trbOilPainting.TabIndex = 256;
            this.trbOilPainting.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbOilPainting.Value = 1;
            this.trbOilPainting.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbOilPainting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbOilPainting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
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
            // gbxPixelBrightness
            // 
            this.gbxPixelBrightness.Controls.Add(this.lblBrightness);
            this.gbxPixelBrightness.Controls.Add(this.trbBrightness);
            this.gbxPixelBrightness.Controls.Add(this.pnlPixelBrightnessChannel);
            this.gbxPixelBrightness.Controls.Add(this.chkPixelBrightness);
            this.gbxPixelBrightness.Location = new System.Drawing.Point(5, 90);
            this.gbxPixelBrightness.Name = "gbxPixelBrightness";
            this.gbxPixelBrightness.Size = new System.Drawing.Size(223, 76);
            this.gbxPixelBrightness.TabIndex = 254;
            this.gbxPixelBrightness.TabStop = false;
            this.gbxPixelBrightness.Text = "Brightness";
            // 
            // lblBrightness
            // 
            this.lblBrightness.AutoSize = true;
            this.lblBrightness.Location = new System.Drawing.Point(196, 20);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblBrightness.TabIndex = 220;
            this.lblBrightness.Text = "0";
            // 
            // trbBrightness
            // 
            this.trbBrightness.AutoSize = false;
            this.trbBrightness.Enabled = false;
            this.trbBrightness.Location = new System.Drawing.Point(83, 16);
            this.trbBrightness.Maximum = 255;
            this.trbBrightness.Minimum = -255;
            this.trbBrightness.Name = "trbBrightness";
            this.trbBrightness.Size = new System.Drawing.Size(107, 22);
            this.trbBrightness.TabIndex = 221;
            this.trbBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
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
            this.pnlPixelBrightnessChannel.Size = new System.Drawing.Size(197, 25);
            this.pnlPixelBrightnessChannel.TabIndex = 162;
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
            // lblSmooth
            // 
            this.lblSmooth.AutoSize = true;
            this.lblSmooth.Location = new System.Drawing.Point(186, 13);
            this.lblSmooth.Name = "lblSmooth";
            this.lblSmooth.Size = new System.Drawing.Size(13, 13);
            this.lblSmooth.TabIndex = 276;
            this.lblSmooth.Text = "1";
            // 
            // chkFlip
            // 
            this.chkFlip.AutoSize = true;
            this.chkFlip.Location = new System.Drawing.Point(5, 13);
            this.chkFlip.Name = "chkFlip";
            this.chkFlip.Size = new System.Drawing.Size(42, 17);
            this.chkFlip.TabIndex = 278;
            this.chkFlip.Text = "Flip";
            this.chkFlip.UseVisualStyleBackColor = true;
            this.chkFlip.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // cmbFlip
            // 
            this.cmbFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlip.Enabled = false;
            this.cmbFlip.FormattingEnabled = true;
            this.cmbFlip.Items.AddRange(new object[] {
            "Horz",
            "Vert",
            "Both"});
            this.cmbFlip.Location = new System.Drawing.Point(75, 11);
            this.cmbFlip.Name = "cmbFlip";
            this.cmbFlip.Size = new System.Drawing.Size(132, 21);
            this.cmbFlip.TabIndex = 279;
            this.cmbFlip.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkOilPainting);
            this.groupBox1.Controls.Add(this.trbOilPainting);
            this.groupBox1.Controls.Add(this.lblOilPainting);
            this.groupBox1.Location = new System.Drawing.Point(239, 304);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(219, 36);
            this.groupBox1.TabIndex = 280;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkPixelate);
            this.groupBox2.Controls.Add(this.panel7);
            this.groupBox2.Location = new System.Drawing.Point(239, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(219, 96);
            this.groupBox2.TabIndex = 281;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkSmooth);
            this.groupBox3.Controls.Add(this.lblSmooth);
            this.groupBox3.Controls.Add(this.trbSmooth);
            this.groupBox3.Location = new System.Drawing.Point(239, 436);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(219, 36);
            this.groupBox3.TabIndex = 282;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkPixelSharp);
            this.groupBox4.Controls.Add(this.cmbPixelSharpStep);
            this.groupBox4.Location = new System.Drawing.Point(239, 472);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(219, 36);
            this.groupBox4.TabIndex = 283;
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkGaussianBlur);
            this.groupBox5.Controls.Add(this.lblGaussianBlur);
            this.groupBox5.Controls.Add(this.trbGaussianBlur);
            this.groupBox5.Location = new System.Drawing.Point(5, 242);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(223, 36);
            this.groupBox5.TabIndex = 284;
            this.groupBox5.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkBoxBlur);
            this.groupBox6.Controls.Add(this.lblBoxBlur);
            this.groupBox6.Controls.Add(this.trbBoxBlur);
            this.groupBox6.Location = new System.Drawing.Point(5, 278);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(223, 36);
            this.groupBox6.TabIndex = 285;
            this.groupBox6.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkMotionBlur);
            this.groupBox7.Controls.Add(this.panel5);
            this.groupBox7.Location = new System.Drawing.Point(5, 314);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(223, 86);
            this.groupBox7.TabIndex = 286;
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkRadialBlur);
            this.groupBox8.Controls.Add(this.lblRadialBlur);
            this.groupBox8.Controls.Add(this.trbRadialBlur);
            this.groupBox8.Location = new System.Drawing.Point(5, 400);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(223, 36);
            this.groupBox8.TabIndex = 287;
            this.groupBox8.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkZoomBlur);
            this.groupBox9.Controls.Add(this.lblZoomBlur);
            this.groupBox9.Controls.Add(this.trbZoomBlur);
            this.groupBox9.Location = new System.Drawing.Point(5, 436);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(223, 36);
            this.groupBox9.TabIndex = 288;
            this.groupBox9.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.chkFlip);
            this.groupBox10.Controls.Add(this.cmbFlip);
            this.groupBox10.Location = new System.Drawing.Point(5, 472);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(223, 36);
            this.groupBox10.TabIndex = 289;
            this.groupBox10.TabStop = false;
            // 
            // FrameSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(467, 569);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkGrayScale);
            this.Controls.Add(this.chkInvert);
            this.Controls.Add(this.gbxContrast);
            this.Controls.Add(this.gbxRGBValue);
            this.Controls.Add(this.chkSepia);
            this.Controls.Add(this.gbxPixelBrightness);
            this.Controls.Add(this.btnRestoreDefaults);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.groupBox27);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrameSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frame Adjustment";
            this.Load += new System.EventHandler(this.FrameSettings_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrameSettings_FormClosed);
            this.groupBox27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMotionBlurValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSmooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRed)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomBlur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRadialBlur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGaussianBlur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxBlur)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelContrastValue)).EndInit();
            this.pnlPixelContrastChannel.ResumeLayout(false);
            this.pnlPixelContrastChannel.PerformLayout();
            this.gbxContrast.ResumeLayout(false);
            this.gbxContrast.PerformLayout();
            this.gbxRGBValue.ResumeLayout(false);
            this.gbxRGBValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOilPainting)).EndInit();
            this.gbxPixelBrightness.ResumeLayout(false);
            this.gbxPixelBrightness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBrightness)).EndInit();
            this.pnlPixelBrightnessChannel.ResumeLayout(false);
            this.pnlPixelBrightnessChannel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Controls created in InitializeComponent; SetLabelValue pairs each trb name with the lbl
        /// name that has the same suffix, so renaming must keep each pair in step.
        /// </summary>
        private System.Windows.Forms.Button btnRestoreDefaults;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.PictureBox picFrame;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ComboBox cmbMotionBlurDirection;
        private System.Windows.Forms.ComboBox cmbPixelSharpStep;
        private System.Windows.Forms.TrackBar trbBlue;
        private System.Windows.Forms.TrackBar trbMotionBlurValue;
        private System.Windows.Forms.Label lblMotionBlurValue;
        private System.Windows.Forms.TrackBar trbGreen;
        private System.Windows.Forms.TrackBar trbSmooth;
        private System.Windows.Forms.TrackBar trbRed;
        private System.Windows.Forms.CheckBox chkRed;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TrackBar trbPixelHeight;
        private System.Windows.Forms.Label lblPixelHeight;
        private System.Windows.Forms.TrackBar trbPixelWidth;
        private System.Windows.Forms.Label lblPixelWidth;
        private System.Windows.Forms.Label lblPixelW;
        /// <summary>
        /// The only control field declared public.
        /// </summary>
        public System.Windows.Forms.CheckBox chkSync;
        private System.Windows.Forms.Label lblPixelH;
        private System.Windows.Forms.TrackBar trbZoomBlur;
        private System.Windows.Forms.TrackBar trbRadialBlur;
        private System.Windows.Forms.TrackBar trbGaussianBlur;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chkGreen;
        private System.Windows.Forms.TrackBar trbBoxBlur;
        private System.Windows.Forms.Label lblBlue;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblZoomBlur;
        private System.Windows.Forms.Label lblGreen;
        private System.Windows.Forms.CheckBox chkBlue;
        private System.Windows.Forms.Label lblRadialBlur;
        private System.Windows.Forms.Label lblBoxBlur;
        private System.Windows.Forms.Label lblGaussianBlur;
        private System.Windows.Forms.CheckBox chkBoxBlur;
        private System.Windows.Forms.CheckBox chkZoomBlur;
        private System.Windows.Forms.CheckBox chkMotionBlur;
        private System.Windows.Forms.CheckBox chkRadialBlur;
        private System.Windows.Forms.CheckBox chkGaussianBlur;
        private System.Windows.Forms.CheckBox chkOilPainting;
        private System.Windows.Forms.CheckBox chkGrayScale;
        private System.Windows.Forms.RadioButton rdbPixelContrastRGB;
        private System.Windows.Forms.Label lblPixelContrastValue;
        private System.Windows.Forms.TrackBar trbPixelContrastValue;
        private System.Windows.Forms.Panel pnlPixelContrastChannel;
        private System.Windows.Forms.RadioButton rdbPixelContrastGreen;
        private System.Windows.Forms.RadioButton rdbPixelContrastBlue;
        private System.Windows.Forms.RadioButton rdbPixelContrastRed;
        private System.Windows.Forms.CheckBox chkInvert;
        private System.Windows.Forms.GroupBox gbxContrast;
        private System.Windows.Forms.CheckBox chkPixelContrast;
        private System.Windows.Forms.CheckBox chkSmooth;
        private System.Windows.Forms.CheckBox chkPixelSharp;
        private System.Windows.Forms.Label lblOilPainting;
        private System.Windows.Forms.CheckBox chkPixelate;
        private System.Windows.Forms.RadioButton rdbPixelBrightnessGreen;
        private System.Windows.Forms.GroupBox gbxRGBValue;
        private System.Windows.Forms.Label lblRed;
        private System.Windows.Forms.RadioButton rdbPixelBrightnessBlue;
        private System.Windows.Forms.CheckBox chkSepia;
        private System.Windows.Forms.CheckBox chkPixelBrightness;
        private System.Windows.Forms.TrackBar trbOilPainting;
        private System.Windows.Forms.RadioButton rdbPixelBrightnessRed;
        private System.Windows.Forms.GroupBox gbxPixelBrightness;
        private System.Windows.Forms.Label lblBrightness;
        private System.Windows.Forms.TrackBar trbBrightness;
        private System.Windows.Forms.Panel pnlPixelBrightnessChannel;
        private System.Windows.Forms.RadioButton rdbPixelBrightnessRGB;
        private System.Windows.Forms.Label lblSmooth;
        private System.Windows.Forms.CheckBox chkFlip;
        private System.Windows.Forms.ComboBox cmbFlip;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
    }
}
