/*
 * Edits the color and filter settings of one clipart layer with a live preview, then keeps or
 * rolls back the edits when the dialog closes. On load it finds the layer, copies its image into
 * the preview and snapshots the shared list of active clipart functions. PrepareImage records
 * every setting in arrList and pushes it into the controls. Each control event lands in
 * VariablesSetup, which writes the change straight into the layer, switches the matching named
 * function on or off in CommonVariables, and re-renders the preview from the untouched source
 * image. Apply keeps the live values; any other close restores the function list and replays
 * arrList into the layer through CheckControlsApply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Bradavan
{
    public partial class ClipartSettings : Form
    {
        /// <summary>
        /// Snapshot of the layer's settings taken as the form opens, held as boxed values in one
        /// fixed order. CheckControlsApply reads them back by position, so both methods must add
        /// and read the same 36 entries in the same sequence.
        /// </summary>
        ArrayList arrList = new ArrayList();

        /// <summary>
        /// Set by the caller before the form is shown. Together with TableID and the count of
        /// lstCliparts it goes to CommonVariables.getLayerPosition to pick the layer this dialog
        /// edits.
        /// </summary>
        public int ClipartValue = 0;
        public int TableID = 0;

        /// <summary>
        /// Layers supplied by the caller. The dialog edits the element at index in place, so the
        /// caller sees every change directly, and this list must be filled before Load runs.
        /// </summary>
        public List<ClipartLayer> lstCliparts = new List<ClipartLayer>();
        /// <summary>
        /// Private copy of CommonVariables.lstClipartFunctions made at load, used to put the shared
        /// list back when the edits are discarded.
        /// </summary>
        List<string> lstFunctions = new List<string>();

        /// <summary>
        /// Most recently rendered preview image, written by Load and by every VariablesSetup call.
        /// </summary>
        Image basic;
        /// <summary>
        /// True while a mouse button is held on any slider, from trb_MouseDown to trb_MouseUp.
        /// trb_Scroll checks it to skip re-rendering during a drag.
        /// </summary>
        bool mouseDown = false;
        /// <summary>
        /// Set only by the Apply button. ClipartSettings_FormClosed reads it to decide whether to
        /// keep the live edits or roll them back.
        /// </summary>
        bool Apply = false;

        /// <summary>
        /// Position of the edited layer in lstCliparts, fixed at load and used by every method.
        /// </summary>
        int index;

        public ClipartSettings()
        {
            InitializeComponent();
        }

        void ClipartSettings_Load(object sender, EventArgs e)
        {
            // Maps the caller's identifiers to a list position. Every later method indexes
            // lstCliparts with this value.
            index = CommonVariables.getLayerPosition(lstCliparts.Count, this.ClipartValue, this.TableID);

            // The preview starts from a new Bitmap built from the layer's source clipart, so the
            // source itself is never drawn on. VariablesSetup always renders again from that
            // source.
            picClipart.Image = basic = lstCliparts[index].ClipartSample = new Bitmap(lstCliparts[index].clipart);

            // Copies the entries into a separate list object, so the snapshot is not the same list
            // that CommonVariables holds.
            for (int i = 0; i < CommonVariables.lstClipartFunctions.Count; i++)
                lstFunctions.Add(CommonVariables.lstClipartFunctions[i]);

            // Runs after the snapshot is taken, because loading the controls fires their change
            // events, and those edit the shared function list.
            this.PrepareImage();
        }

        /// <summary>
        /// Loads each setting of the layer into its controls, adding each value to arrList before
        /// touching a control. Assigning Checked, SelectedIndex or a radio button raises the wired
        /// events when the value changes, and VariablesSetup then rewrites layer fields, so the
        /// snapshot has to come first.
        /// </summary>
        void PrepareImage()
        {
            #region RGB Value Adjust
            arrList.Add(lstCliparts[index].ClipartRedValue);
            // Slider values are set before their check boxes, so the check handler, which reads
            // trbRed.Value, sees the loaded number. Assigning TrackBar.Value raises no Scroll
            // event, so nothing renders here. TrackBar.Value throws ArgumentOutOfRangeException
            // outside the designer range, here -255 to 255.
            lblRed.Text = (trbRed.Value = lstCliparts[index].ClipartRedValue).ToString();

            arrList.Add(lstCliparts[index].ClipartRed);
            chkRed.Checked = lstCliparts[index].ClipartRed;

            arrList.Add(lstCliparts[index].ClipartGreenValue);
            lblGreen.Text = (trbGreen.Value = lstCliparts[index].ClipartGreenValue).ToString();

            arrList.Add(lstCliparts[index].ClipartGreen);
            chkGreen.Checked = lstCliparts[index].ClipartGreen;

            arrList.Add(lstCliparts[index].ClipartBlueValue);
            lblBlue.Text = (trbBlue.Value = lstCliparts[index].ClipartBlueValue).ToString();

            arrList.Add(lstCliparts[index].ClipartBlue);
            chkBlue.Checked = lstCliparts[index].ClipartBlue;
            #endregion

            #region Pixel Brightness
            arrList.Add(lstCliparts[index].ClipartPixelBrightnessValue);
            // The stored value is cast to int for the slider. Brightness and contrast both allow
            // -255 to 255, and the stored number must fit that range.
            lblBrightness.Text = (trbBrightness.Value = (int)lstCliparts[index].ClipartPixelBrightnessValue).ToString();

            arrList.Add(lstCliparts[index].ClipartPixelBrightnessChannel);
            ColorChannel brightnessChannel = lstCliparts[index].ClipartPixelBrightnessChannel;
            // Exactly one of the four comparisons holds for any of the four channels, so one radio
            // button ends up checked. Each button that changes raises CheckedChanged and writes
            // the channel back.
            rdbPixelBrightnessRGB.Checked = brightnessChannel == ColorChannel.RGB;
            rdbPixelBrightnessRed.Checked = brightnessChannel == ColorChannel.Red;
            rdbPixelBrightnessGreen.Checked = brightnessChannel == ColorChannel.Green;
            rdbPixelBrightnessBlue.Checked = brightnessChannel == ColorChannel.Blue;

            arrList.Add(lstCliparts[index].ClipartPixelBrightness);
            chkPixelBrightness.Checked = lstCliparts[index].ClipartPixelBrightness;
            #endregion

            #region Pixel Contrast
            arrList.Add(lstCliparts[index].ClipartPixelContrastValue);
            lblPixelContrastValue.Text = (trbPixelContrastValue.Value = (int)lstCliparts[index].ClipartPixelContrastValue).ToString();

            arrList.Add(lstCliparts[index].ClipartPixelContrastChannel);
            ColorChannel contrastChannel = lstCliparts[index].ClipartPixelContrastChannel;
            rdbPixelContrastRGB.Checked = contrastChannel == ColorChannel.RGB;
            rdbPixelContrastRed.Checked = contrastChannel == ColorChannel.Red;
            rdbPixelContrastGreen.Checked = contrastChannel == ColorChannel.Green;
            rdbPixelContrastBlue.Checked = contrastChannel == ColorChannel.Blue;

            arrList.Add(lstCliparts[index].ClipartPixelContrast);
            chkPixelContrast.Checked = lstCliparts[index].ClipartPixelContrast;
            #endregion

            #region Effects
            chkInvert.Checked = lstCliparts[index].ClipartInvert;
            arrList.Add(lstCliparts[index].ClipartInvert);
            
            chkGrayScale.Checked = lstCliparts[index].ClipartGrayscale;
            arrList.Add(lstCliparts[index].ClipartGrayscale);

            chkSepia.Checked = lstCliparts[index].ClipartSepia;
            arrList.Add(lstCliparts[index].ClipartSepia);

            arrList.Add(lstCliparts[index].ClipartSmoothValue);
            // Ranges the stored values must respect, or the slider assignment throws: smooth 1 to
            // 200, oil painting 1 to 20, pixel width and height 2 to 100, Gaussian 1 to 50, radial
            // 1 to 90, zoom 1 to 30, box 2 to 36, motion 1 to 1000.
            lblSmooth.Text = (trbSmooth.Value = lstCliparts[index].ClipartSmoothValue).ToString();
            
            arrList.Add(lstCliparts[index].ClipartSmooth);
            chkSmooth.Checked = lstCliparts[index].ClipartSmooth;

            arrList.Add(lstCliparts[index].ClipartPixelSharpStep);
            // Maps the stored sharpen step to a combo entry: 14 selects the first item, 8 the
            // second and 4 the third. Any other number leaves the selection as it was, which is -1
            // on a fresh form.
            switch (lstCliparts[index].ClipartPixelSharpStep)
            {
                case 14:
                    cmbPixelSharpStep.SelectedIndex = 0;
                    break;

                case 8:
                    cmbPixelSharpStep.SelectedIndex = 1;
                    break;

                case 4:
                    cmbPixelSharpStep.SelectedIndex = 2;
                    break;
            }
            arrList.Add(lstCliparts[index].ClipartPixelSharp);
            chkPixelSharp.Checked = lstCliparts[index].ClipartPixelSharp;

            arrList.Add(lstCliparts[index].ClipartOilPaintingValue);
            lblOilPainting.Text = (trbOilPainting.Value = lstCliparts[index].ClipartOilPaintingValue).ToString();

            arrList.Add(lstCliparts[index].ClipartOilPainting);
            chkOilPainting.Checked = lstCliparts[index].ClipartOilPainting;

            // Width and height are loaded before sync and pixelate, because those check handlers
            // copy the slider width into the height.
            arrList.Add(lstCliparts[index].ClipartPixelWidth);
            lblPixelWidth.Text = (trbPixelWidth.Value = lstCliparts[index].ClipartPixelWidth).ToString();

            arrList.Add(lstCliparts[index].ClipartPixelHeight);
            lblPixelHeight.Text = (trbPixelHeight.Value = lstCliparts[index].ClipartPixelHeight).ToString();

            arrList.Add(lstCliparts[index].ClipartSync);
            chkSync.Checked = lstCliparts[index].ClipartSync;

            arrList.Add(lstCliparts[index].ClipartPixelate);
            chkPixelate.Checked = lstCliparts[index].ClipartPixelate;

            arrList.Add(lstCliparts[index].ClipartGaussianBlurValue);
            lblGaussianBlur.Text = (trbGaussianBlur.Value = (int)lstCliparts[index].ClipartGaussianBlurValue).ToString();

            arrList.Add(lstCliparts[index].ClipartGaussianBlur);
            chkGaussianBlur.Checked = lstCliparts[index].ClipartGaussianBlur;

            arrList.Add(lstCliparts[index].ClipartRadialBlurAngle);
            lblRadialBlur.Text = (trbRadialBlur.Value = lstCliparts[index].ClipartRadialBlurAngle).ToString();

            arrList.Add(lstCliparts[index].ClipartRadialBlur);
            chkRadialBlur.Checked = lstCliparts[index].ClipartRadialBlur;

            arrList.Add(lstCliparts[index].ClipartZoomBlurLength);
            lblZoomBlur.Text = (trbZoomBlur.Value = lstCliparts[index].ClipartZoomBlurLength).ToString();
            
            arrList.Add(lstCliparts[index].ClipartZoomBlur);
            chkZoomBlur.Checked = lstCliparts[index].ClipartZoomBlur;

            arrList.Add(lstCliparts[index].ClipartBoxBlurValue);
            lblBoxBlur.Text = (trbBoxBlur.Value = lstCliparts[index].ClipartBoxBlurValue).ToString();

            arrList.Add(lstCliparts[index].ClipartBoxBlur);
            chkBoxBlur.Checked = lstCliparts[index].ClipartBoxBlur;

            arrList.Add(lstCliparts[index].ClipartMotionBlurValue);
            lblMotionBlurValue.Text = (trbMotionBlurValue.Value = lstCliparts[index].ClipartMotionBlurValue).ToString();

            arrList.Add(lstCliparts[index].ClipartMotionBlurDirection);
            // Left selects the first combo item and right the second. Any other direction leaves
            // the combo without a selection.
            switch (lstCliparts[index].ClipartMotionBlurDirection)
            {
                case DIRECT_SYS.DIRECT_LEFT:
                    cmbMotionBlurDirection.SelectedIndex = 0;
                    break;

                case DIRECT_SYS.DIRECT_RIGHT:
                    cmbMotionBlurDirection.SelectedIndex = 1;
                    break;
            }

            arrList.Add(lstCliparts[index].ClipartMotionBlur);
            chkMotionBlur.Checked = lstCliparts[index].ClipartMotionBlur;
            #endregion
        }

        /// <summary>
        /// Writes the snapshot in arrList back into the layer, reading positions in exactly the
        /// order PrepareImage added them. Only the layer changes; the controls are not touched.
        /// Each unboxing cast must name the exact type that was boxed, since unboxing to another
        /// numeric type, even int to long, throws InvalidCastException.
        /// </summary>
        void CheckControlsApply()
        {
            int i = 0;

            lstCliparts[index].ClipartRedValue = (int)arrList[i++];
            lstCliparts[index].ClipartRed = (bool)arrList[i++];
            lstCliparts[index].ClipartGreenValue = (int)arrList[i++];
            lstCliparts[index].ClipartGreen = (bool)arrList[i++];
            lstCliparts[index].ClipartBlueValue = (int)arrList[i++];
            lstCliparts[index].ClipartBlue = (bool)arrList[i++];

            // The brightness and contrast values are unboxed as long and the Gaussian value as
            // double, so these casts must match the declared types of those layer fields.
            lstCliparts[index].ClipartPixelBrightnessValue = (long)arrList[i++];
            lstCliparts[index].ClipartPixelBrightnessChannel = (ColorChannel)arrList[i++];
            lstCliparts[index].ClipartPixelBrightness = (bool)arrList[i++];

            lstCliparts[index].ClipartPixelContrastValue = (long)arrList[i++];
            lstCliparts[index].ClipartPixelContrastChannel = (ColorChannel)arrList[i++];
            lstCliparts[index].ClipartPixelContrast = (bool)arrList[i++];

            lstCliparts[index].ClipartInvert = (bool)arrList[i++];
            lstCliparts[index].ClipartGrayscale = (bool)arrList[i++];
            lstCliparts[index].ClipartSepia = (bool)arrList[i++];

            lstCliparts[index].ClipartSmoothValue = (int)arrList[i++];
            lstCliparts[index].ClipartSmooth = (bool)arrList[i++];

            lstCliparts[index].ClipartPixelSharpStep = (int)arrList[i++];
            lstCliparts[index].ClipartPixelSharp = (bool)arrList[i++];

            lstCliparts[index].ClipartOilPaintingValue = (int)arrList[i++];
            lstCliparts[index].ClipartOilPainting = (bool)arrList[i++];

            lstCliparts[index].ClipartPixelWidth = (int)arrList[i++];
            lstCliparts[index].ClipartPixelHeight = (int)arrList[i++];
            lstCliparts[index].ClipartSync = (bool)arrList[i++];
            lstCliparts[index].ClipartPixelate = (bool)arrList[i++];
            
            lstCliparts[index].ClipartGaussianBlurValue = (double)arrList[i++];
            lstCliparts[index].ClipartGaussianBlur = (bool)arrList[i++];

            lstCliparts[index].ClipartRadialBlurAngle = (int)arrList[i++];
            lstCliparts[index].ClipartRadialBlur = (bool)arrList[i++];

            lstCliparts[index].ClipartZoomBlurLength = (int)arrList[i++];
            lstCliparts[index].ClipartZoomBlur = (bool)arrList[i++];

            lstCliparts[index].ClipartBoxBlurValue = (int)arrList[i++];
            lstCliparts[index].ClipartBoxBlur = (bool)arrList[i++];

            lstCliparts[index].ClipartMotionBlurValue = (int)arrList[i++];
            lstCliparts[index].ClipartMotionBlurDirection = (DIRECT_SYS)arrList[i++];
            lstCliparts[index].ClipartMotionBlur = (bool)arrList[i++];
        }

        /// <summary>
        /// Shared handler for every check box, radio button and combo box, and for sliders through
        /// trb_Scroll and trb_MouseUp. It identifies the sender by reference, applies that one
        /// change to the layer and to dependent controls, then re-renders the preview. The sender
        /// is cast to Control; e is never read.
        /// </summary>
        void VariablesSetup(Object sender, EventArgs e)
        {
            // A fresh copy of the untouched source is made on every call, so effects are computed
            // once from the original and do not stack on the previous preview.
            Bitmap tempImg = new Bitmap(lstCliparts[index].clipart);

            #region RGB Value Adjust
            if ((Control)sender == chkRed)
            {
                // The RGB function entry stays on while any of the three channels is checked. The
                // else branch is the exact complement, so it runs whenever the first test fails.
                // The same rule repeats for green and blue.
                if (chkRed.Checked || chkGreen.Checked || chkBlue.Checked)
                    CommonVariables.AddClipartFunctionInList("ClipartRGBFunction", true);
                else if (!chkRed.Checked && !chkGreen.Checked && !chkBlue.Checked)
                    CommonVariables.AddClipartFunctionInList("ClipartRGBFunction", false);

                lblRed.Enabled = trbRed.Enabled = lstCliparts[index].ClipartRed = chkRed.Checked;

                // An unchecked channel stores 0 while its slider keeps its position. For example,
                // a slider at 40 unchecked stores 0, and checking it again stores 40.
                lstCliparts[index].ClipartRedValue = lstCliparts[index].ClipartRed ? trbRed.Value : 0;
            }
            else if ((Control)sender == trbRed)
                lblRed.Text = (lstCliparts[index].ClipartRedValue = trbRed.Value).ToString();

            else if ((Control)sender == chkGreen)
            {
                if (chkRed.Checked || chkGreen.Checked || chkBlue.Checked)
                    CommonVariables.AddClipartFunctionInList("ClipartRGBFunction", true);
                else if (!chkRed.Checked && !chkGreen.Checked && !chkBlue.Checked)
                    CommonVariables.AddClipartFunctionInList("ClipartRGBFunction", false);

                lblGreen.Enabled = trbGreen.Enabled = lstCliparts[index].ClipartGreen = chkGreen.Checked;

                lstCliparts[index].ClipartGreenValue = lstCliparts[index].ClipartGreen ? trbGreen.Value : 0;
            }
            else if ((Control)sender == trbGreen)
                lblGreen.Text = (lstCliparts[index].ClipartGreenValue = trbGreen.Value).ToString();

            else if ((Control)sender == chkBlue)
            {
                if (chkRed.Checked || chkGreen.Checked || chkBlue.Checked)
                    CommonVariables.AddClipartFunctionInList("ClipartRGBFunction", true);
                else if (!chkRed.Checked && !chkGreen.Checked && !chkBlue.Checked)
                    CommonVariables.AddClipartFunctionInList("ClipartRGBFunction", false);

                lblBlue.Enabled = trbBlue.Enabled = lstCliparts[index].ClipartBlue = chkBlue.Checked;

                lstCliparts[index].ClipartBlueValue = lstCliparts[index].ClipartBlue ? trbBlue.Value : 0;
            }
            else if ((Control)sender == trbBlue)
                lblBlue.Text = (lstCliparts[index].ClipartBlueValue = trbBlue.Value).ToString();
            #endregion

            #region PixelBrightness
            // Each region is its own if-chain, so a sender that matches nothing here falls through
            // to the next region. The check box enables the slider and the channel panel together.
            if ((Control)sender == chkPixelBrightness)
            {
                CommonVariables.AddClipartFunctionInList("ClipartPixelBrightnessFunction", chkPixelBrightness.Checked);
                trbBrightness.Enabled = pnlPixelBrightnessChannel.Enabled = lstCliparts[index].ClipartPixelBrightness = chkPixelBrightness.Checked;
            }
            else if ((Control)sender == trbBrightness)
                lblBrightness.Text = (lstCliparts[index].ClipartPixelBrightnessValue = trbBrightness.Value).ToString();
            else if ((Control)sender == rdbPixelBrightnessRGB)
                lstCliparts[index].ClipartPixelBrightnessChannel = ColorChannel.RGB;
            else if ((Control)sender == rdbPixelBrightnessRed)
                lstCliparts[index].ClipartPixelBrightnessChannel = ColorChannel.Red;
            else if ((Control)sender == rdbPixelBrightnessGreen)
                lstCliparts[index].ClipartPixelBrightnessChannel = ColorChannel.Green;
            else if ((Control)sender == rdbPixelBrightnessBlue)
                lstCliparts[index].ClipartPixelBrightnessChannel = ColorChannel.Blue;
            #endregion

            #region PixelContrast
            if ((Control)sender == chkPixelContrast)
            {
                CommonVariables.AddClipartFunctionInList("ClipartPixelContrastFunction", chkPixelContrast.Checked);
                trbPixelContrastValue.Enabled = pnlPixelContrastChannel.Enabled = lstCliparts[index].ClipartPixelContrast = chkPixelContrast.Checked;
            }
            else if ((Control)sender == trbPixelContrastValue)
                lblPixelContrastValue.Text = (lstCliparts[index].ClipartPixelContrastValue = trbPixelContrastValue.Value).ToString();
            else if ((Control)sender == rdbPixelContrastRGB)
                lstCliparts[index].ClipartPixelContrastChannel = ColorChannel.RGB;
            else if ((Control)sender == rdbPixelContrastRed)
                lstCliparts[index].ClipartPixelContrastChannel = ColorChannel.Red;
            else if ((Control)sender == rdbPixelContrastGreen)
                lstCliparts[index].ClipartPixelContrastChannel = ColorChannel.Green;
            else if ((Control)sender == rdbPixelContrastBlue)
                lstCliparts[index].ClipartPixelContrastChannel = ColorChannel.Blue;
            #endregion

            #region Effects
            // Invert, grayscale and sepia have no parameter, so their boxes only toggle the named
            // function and the layer flag.
            if ((Control)sender == chkInvert)
            {
                CommonVariables.AddClipartFunctionInList("ClipartInvertFunction", chkInvert.Checked);
                lstCliparts[index].ClipartInvert = chkInvert.Checked;
            }
            else if ((Control)sender == chkGrayScale)
            {
                CommonVariables.AddClipartFunctionInList("ClipartGrayscaleFunction", chkGrayScale.Checked);
                lstCliparts[index].ClipartGrayscale = chkGrayScale.Checked;
            }
            else if ((Control)sender == chkSepia)
            {
                CommonVariables.AddClipartFunctionInList("ClipartSepiaFunction", chkSepia.Checked);
                lstCliparts[index].ClipartSepia = chkSepia.Checked;
            }
            else if ((Control)sender == chkSmooth)
            {
                CommonVariables.AddClipartFunctionInList("ClipartSmoothFunction", chkSmooth.Checked);
                trbSmooth.Enabled = lstCliparts[index].ClipartSmooth = chkSmooth.Checked;
            }
            else if ((Control)sender == trbSmooth)
                lblSmooth.Text = (lstCliparts[index].ClipartSmoothValue = trbSmooth.Value).ToString();
            else if ((Control)sender == chkPixelSharp)
            {
                CommonVariables.AddClipartFunctionInList("ClipartPixelSharpFunction", chkPixelSharp.Checked);
                cmbPixelSharpStep.Enabled = lstCliparts[index].ClipartPixelSharp = chkPixelSharp.Checked;
            }
            else if ((Control)sender == cmbPixelSharpStep)
            {
                // Reverse of the mapping in PrepareImage: first item 14, second 8, third 4. An
                // index of -1 changes nothing.
                switch (cmbPixelSharpStep.SelectedIndex)
                {
                    case 0:
                        lstCliparts[index].ClipartPixelSharpStep = 14;
                        break;

                    case 1:
                        lstCliparts[index].ClipartPixelSharpStep = 8;
                        break;

                    case 2:
                        lstCliparts[index].ClipartPixelSharpStep = 4;
                        break;
                }
            }
            else if ((Control)sender == chkOilPainting)
            {
                CommonVariables.AddClipartFunctionInList("ClipartOilPaintingFunction", chkOilPainting.Checked);
                lblOilPainting.Enabled = trbOilPainting.Enabled = lstCliparts[index].ClipartOilPainting = chkOilPainting.Checked;
            }
            else if ((Control)sender == trbOilPainting)
                lblOilPainting.Text = (lstCliparts[index].ClipartOilPaintingValue = trbOilPainting.Value).ToString();
            else if ((Control)sender == chkPixelate)
            {
                CommonVariables.AddClipartFunctionInList("ClipartPixelateFunction", chkPixelate.Checked);

                // When proportions are constrained, the height slider is first matched to the
                // width; otherwise this assignment leaves the height unchanged.
                trbPixelHeight.Value = chkSync.Checked ? trbPixelWidth.Value : trbPixelHeight.Value;

                chkSync.Enabled = trbPixelWidth.Enabled = lstCliparts[index].ClipartPixelate = chkPixelate.Checked;
                // Height can be edited only when pixelate is on and sync is off, because with sync
                // the height follows the width.
                trbPixelHeight.Enabled = !chkSync.Checked && chkPixelate.Checked;
            }
            else if ((Control)sender == chkSync)
            {
                lstCliparts[index].ClipartSync = chkSync.Checked;
                // Toggling sync copies the width into the height slider and into both layer
                // fields. For example, width 12 and height 30 become 12 and 12. The label text is
                // copied rather than recomputed.
                trbPixelHeight.Value = trbPixelWidth.Value;
                trbPixelHeight.Enabled = !chkSync.Checked && chkPixelate.Checked;
                lstCliparts[index].ClipartPixelWidth = lstCliparts[index].ClipartPixelHeight = trbPixelWidth.Value;
                lblPixelHeight.Text = lblPixelWidth.Text;
            }
            else if ((Control)sender == trbPixelWidth)
            {
                // With sync on, the width drives both sliders, both labels and both layer fields
                // in one step.
                if (chkSync.Checked)
                {
                    trbPixelHeight.Value = trbPixelWidth.Value;

                    lblPixelWidth.Text = lblPixelHeight.Text = (lstCliparts[index].ClipartPixelWidth = lstCliparts[index].ClipartPixelHeight = trbPixelWidth.Value).ToString();
                }
                else
                    lblPixelWidth.Text = (lstCliparts[index].ClipartPixelWidth = trbPixelWidth.Value).ToString();
            }
            else if ((Control)sender == trbPixelHeight)
                lblPixelHeight.Text = (lstCliparts[index].ClipartPixelHeight = trbPixelHeight.Value).ToString();
            else if ((Control)sender == chkGaussianBlur)
            {
                CommonVariables.AddClipartFunctionInList("ClipartGaussianBlurFunction", chkGaussianBlur.Checked);
                trbGaussianBlur.Enabled = lstCliparts[index].ClipartGaussianBlur = chkGaussianBlur.Checked;
            }
            else if ((Control)sender == trbGaussianBlur)
                lblGaussianBlur.Text = (lstCliparts[index].ClipartGaussianBlurValue = trbGaussianBlur.Value).ToString();
            else if ((Control)sender == chkRadialBlur)
            {
                CommonVariables.AddClipartFunctionInList("ClipartRadialBlurFunction", chkRadialBlur.Checked);
                trbRadialBlur.Enabled = lstCliparts[index].ClipartRadialBlur = chkRadialBlur.Checked;
            }
            else if ((Control)sender == trbRadialBlur)
                lblRadialBlur.Text = (lstCliparts[index].ClipartRadialBlurAngle = trbRadialBlur.Value).ToString();
            else if ((Control)sender == chkZoomBlur)
            {
                CommonVariables.AddClipartFunctionInList("ClipartZoomBlurFunction", chkZoomBlur.Checked);
                trbZoomBlur.Enabled = lstCliparts[index].ClipartZoomBlur = chkZoomBlur.Checked;
            }
            else if ((Control)sender == trbZoomBlur)
                lblZoomBlur.Text = (lstCliparts[index].ClipartZoomBlurLength = trbZoomBlur.Value).ToString();
            else if ((Control)sender == chkBoxBlur)
            {
                CommonVariables.AddClipartFunctionInList("ClipartBoxBlurFunction", chkBoxBlur.Checked);
                trbBoxBlur.Enabled = lstCliparts[index].ClipartBoxBlur = chkBoxBlur.Checked;
            }
            else if ((Control)sender == trbBoxBlur)
                lblBoxBlur.Text = (lstCliparts[index].ClipartBoxBlurValue = trbBoxBlur.Value).ToString();
            else if ((Control)sender == chkMotionBlur)
            {
                CommonVariables.AddClipartFunctionInList("ClipartMotionBlurFunction", chkMotionBlur.Checked);
                cmbMotionBlurDirection.Enabled = trbMotionBlurValue.Enabled = lstCliparts[index].ClipartMotionBlur = chkMotionBlur.Checked;
            }
            else if ((Control)sender == trbMotionBlurValue)
                lblMotionBlurValue.Text = (lstCliparts[index].ClipartMotionBlurValue = trbMotionBlurValue.Value).ToString();
            else if ((Control)sender == cmbMotionBlurDirection)
            {
                switch (cmbMotionBlurDirection.SelectedIndex)
                {
                    case 0:
                        lstCliparts[index].ClipartMotionBlurDirection = DIRECT_SYS.DIRECT_LEFT;
                        break;

                    case 1:
                        lstCliparts[index].ClipartMotionBlurDirection = DIRECT_SYS.DIRECT_RIGHT;
                        break;
                }
            }
            #endregion

            // Renders from the fresh copy with the updated layer settings, passing 1f, and stores
            // the result as the layer's sample, so the caller's layer always reflects the last
            // change.
            lstCliparts[index].ClipartSample = basic = tempImg = CommonVariables.ClipartAdjustment(tempImg, lstCliparts[index], 1f);

            picClipart.Image = tempImg;
        }

        /// <summary>
        /// Unchecks every CheckBox placed directly on the form or directly inside a GroupBox,
        /// matching by type name. Each change raises CheckedChanged, so VariablesSetup removes that
        /// function and re-renders once per box. Boxes nested deeper, such as chkSync inside a
        /// panel, keep their state. Slider positions, channels and combo selections are not reset.
        /// </summary>
        void btnRestoreDefaults_Click(Object sender, EventArgs e)
        {
            for (int i = 0; i < this.Controls.Count; i++)
                if (this.Controls[i].GetType().ToString().Contains("GroupBox"))
                {
                    for (int j = 0; j < this.Controls[i].Controls.Count; j++)
                        if (this.Controls[i].Controls[j].GetType().ToString().Contains("CheckBox"))
                            ((CheckBox)this.Controls[i].Controls[j]).Checked = false;
                }
                else if (this.Controls[i].GetType().ToString().Contains("CheckBox"))
                    ((CheckBox)this.Controls[i]).Checked = false;
        }

        void btnApply_Click(Object sender, EventArgs e)
        {
            // Marks the edits as kept before closing. The FormClosed handler does the saving.
            Apply = true;
            this.Close();
        }

        void btnCancel_Click(Object sender, EventArgs e)
        {
            // Puts back the function list snapshot. FormClosed repeats this, which also covers
            // closing through the title bar.
            CommonVariables.lstClipartFunctions = lstFunctions;
            Apply = false;
            this.Close();
        }

        /// <summary>
        /// On Apply, the current preview is stored as a separate Bitmap, so the sample does not
        /// share the picture box's image object.
        /// </summary>
        void ClipartSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close without Apply, including the close box or Esc, rolls back. It restores the
            // function list first, then every layer field from arrList, then a sample re-rendered
            // from the source with the restored settings.
            if (!Apply)
            {
                CommonVariables.lstClipartFunctions = lstFunctions;
                this.CheckControlsApply();
                lstCliparts[index].ClipartSample = CommonVariables.ClipartAdjustment(new Bitmap(lstCliparts[index].clipart), lstCliparts[index], 1f);
            }
            else
                lstCliparts[index].ClipartSample = new Bitmap(picClipart.Image);
        }

        #region Common functions for from/to settings
        /// <summary>
        /// Runs on every slider move. The label updates at once, but rendering happens here only
        /// for keyboard or wheel moves; during a mouse drag, trb_MouseUp renders once with the
        /// final value.
        /// </summary>
        void trb_Scroll(object sender, EventArgs e)
        {
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        void SetLabelValue(String value, Control parent, Control sender)
        {
            // Finds the label by swapping the prefix; for example, trbSmooth gives lblSmooth. It
            // looks only among the slider's siblings, and changes nothing if no name matches.
            String senderName = ((TrackBar)sender).Name.Replace("trb", "lbl");

            for (int i = 0; i < parent.Controls.Count; i++)

                if (parent.Controls[i].Name == senderName)
                {
                    parent.Controls[i].Text = value;
                    return;
                }
        }

        void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Renders with the final value before the flag is cleared. A plain click on the track
            // also ends here, because Scroll fired while mouseDown was true.
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        void trb_MouseDown(object sender, MouseEventArgs e)
        {
            // Suppresses rendering in trb_Scroll until the button is released.
            mouseDown = true;
        }
        #endregion
    }
}
