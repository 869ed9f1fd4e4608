/*
 * Edits the effect settings of one watermark layer held in CommonVariables and previews them live.
 * The constructor picks the layer, copies its overlay image into the preview and snapshots the
 * shared function list. PrepareImage then records each layer setting into arrList and pushes it
 * into the controls. Every checkbox, radio, combo and settled trackbar change goes through
 * VariablesSetup, which writes the layer field, passes the effect's on/off state under its
 * function name to CommonVariables, and re-renders a fresh copy of the overlay. On close, Apply
 * keeps the rendered sample; any other close puts back the function list and, through
 * CheckControlsApply, every recorded field.
 */
namespace Bradavan
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Watermark settings form.
    /// </summary>
    public class WaterMarkSettings : Form
    {
        #region Constants

        /// <summary>
        /// To check watermark.
        /// </summary>
        private const int WATERMARK_VALUE = 1;

        #endregion

        /// <summary>
        /// Control array.
        /// </summary>
        private ArrayList arrList = new ArrayList();

        /// <summary>
        /// List of water mark functions.
        /// </summary>
        private List<string> lstFunctions = new List<string>();

        /// <summary>
        /// Mouse Down.
        /// </summary>
        private bool mouseDown = false;

        /// <summary>
        /// Sample image.
        /// </summary>
        private Image basic;

        /// <summary>
        /// Apply settings on close.
        /// </summary>
        private bool Apply;

        /// <summary>
        /// Layer index.
        /// </summary>
        private int index;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Each effect is a CheckBox that switches it on, plus a TrackBar or ComboBox that sets its
        /// amount. Most trackbars have a value label whose name is the trackbar's with trb replaced
        /// by lbl, which SetLabelValue depends on. The designer leaves most amount controls
        /// disabled until their checkbox is set.
        /// </summary>
        private TrackBar trbSmooth;
        private Panel panel7;
        private TrackBar trbPixelHeight;
        private Label lblPixelHeight;
        private TrackBar trbPixelWidth;
        private Label lblPixelWidth;
        private Label lblPixelW;
        public CheckBox chkSync;
        private Label lblPixelH;
        private ComboBox cmbPixelSharpStep;
        private TrackBar trbZoomBlur;
        private TrackBar trbRadialBlur;
        private TrackBar trbBoxBlur;
        private TrackBar trbGaussianBlur;
        private Panel panel5;
        private TrackBar trbMotionBlurValue;
        private Label lblMotionBlurValue;
        private ComboBox cmbMotionBlurDirection;
        private Label label31;
        private Label label30;
        private Label lblZoomBlur;
        private Label lblBlue;
        private Label lblRadialBlur;
        private Label lblBoxBlur;
        private Label lblGaussianBlur;
        private CheckBox chkMotionBlur;
        private TrackBar trbBlue;
        private CheckBox chkGreen;
        private CheckBox chkBoxBlur;
        private CheckBox chkZoomBlur;
        private CheckBox chkRadialBlur;
        private TrackBar trbRed;
        private CheckBox chkRed;
        private TrackBar trbGreen;
        private CheckBox chkGaussianBlur;
        private CheckBox chkInvert;
        private CheckBox chkGrayScale;
        private CheckBox chkSepia;
        private GroupBox groupBox27;
        private PictureBox picWatermark;
        private RadioButton rdbPixelContrastGreen;
        private TrackBar trbOilPainting;
        private Label lblPixelContrastValue;
        private TrackBar trbPixelContrastValue;
        private Panel pnlPixelContrastChannel;
        private RadioButton rdbPixelContrastBlue;
        private RadioButton rdbPixelContrastRGB;
        private RadioButton rdbPixelContrastRed;
        private Button btnRestoreDefaults;
        private GroupBox gbxContrast;
        private CheckBox chkPixelContrast;
        private CheckBox chkSmooth;
        private CheckBox chkPixelSharp;
        private Button btnCancel;
        private Button btnApply;
        private CheckBox chkOilPainting;
        private Label lblOilPainting;
        private CheckBox chkPixelate;
        private CheckBox chkPixelBrightness;
        private GroupBox gbxRGBValue;
        private Label lblGreen;
        private CheckBox chkBlue;
        private Label lblRed;
        private RadioButton rdbPixelBrightnessGreen;
        private RadioButton rdbPixelBrightnessBlue;
        private GroupBox gbxPixelBrightness;
        private Label lblBrightness;
        private TrackBar trbBrightness;
        private Panel pnlPixelBrightnessChannel;
        private RadioButton rdbPixelBrightnessRGB;
        private RadioButton rdbPixelBrightnessRed;
        private Label lblSmooth;

        /// <summary>
        /// Initialize component.
        /// </summary>
        public WaterMarkSettings()
        {
            // Runs first because it wires VariablesSetup and the trackbar handlers, and the
            // control changes PrepareImage makes below depend on those handlers firing.
            InitializeComponent();
            // Picks which entry of lstWatermarkLayer this form edits; every later read and write
            // goes through this.index, so it must stay valid while the form is open.
            this.index = CommonVariables.getLayerPosition(CommonVariables.lstWatermarkLayer.Count, WATERMARK_VALUE, 0);
            // One new Bitmap copied from the layer's overlay image becomes the preview, the
            // layer's WatermarkSample and the basic field at once, so the preview shows the
            // unadjusted overlay until a checkbox change in PrepareImage re-renders it.
            this.picWatermark.Image = CommonVariables.lstWatermarkLayer[this.index].WatermarkSample = 
                this.basic = new Bitmap(CommonVariables.lstWatermarkLayer[this.index].imageoverlay.image);
            
            // Copies the shared function names element by element, so Cancel or a plain close can
            // put the list back as it was before this form passed any function state.
            for (int i = 0; i < CommonVariables.lstWatermarkFunctions.Count; i++)
            {
                this.lstFunctions.Add(CommonVariables.lstWatermarkFunctions[i]);
            }
            // Must follow the snapshot above, since the checkbox changes PrepareImage makes fire
            // VariablesSetup, which edits the shared function list.
            this.PrepareImage();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps this from
            // throwing; base.Dispose still runs either way.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WaterMarkSettings));
            this.trbSmooth = new TrackBar();
            this.panel7 = new Panel();
            this.trbPixelHeight = new TrackBar();
            this.lblPixelHeight = new Label();
            this.trbPixelWidth = new TrackBar();
            this.lblPixelWidth = new Label();
            this.lblPixelW = new Label();
            this.chkSync = new CheckBox();
            this.lblPixelH = new Label();
            this.cmbPixelSharpStep = new ComboBox();
            this.trbZoomBlur = new TrackBar();
            this.trbRadialBlur = new TrackBar();
            this.trbBoxBlur = new TrackBar();
            this.trbGaussianBlur = new TrackBar();
            this.panel5 = new Panel();
            this.trbMotionBlurValue = new TrackBar();
            this.lblMotionBlurValue = new Label();
            this.cmbMotionBlurDirection = new ComboBox();
            this.label31 = new Label();
            this.label30 = new Label();
            this.lblZoomBlur = new Label();
            this.lblBlue = new Label();
            this.lblRadialBlur = new Label();
            this.lblBoxBlur = new Label();
            this.lblGaussianBlur = new Label();
            this.chkMotionBlur = new CheckBox();
            this.trbBlue = new TrackBar();
            this.chkGreen = new CheckBox();
            this.chkBoxBlur = new CheckBox();
            this.chkZoomBlur = new CheckBox();
            this.chkRadialBlur = new CheckBox();
            this.trbRed = new TrackBar();
            this.chkRed = new CheckBox();
            this.trbGreen = new TrackBar();
            this.chkGaussianBlur = new CheckBox();
            this.chkInvert = new CheckBox();
            this.chkGrayScale = new CheckBox();
            this.chkSepia = new CheckBox();
            this.groupBox27 = new GroupBox();
            this.picWatermark = new PictureBox();
            this.rdbPixelContrastGreen = new RadioButton();
            this.trbOilPainting = new TrackBar();
            this.lblPixelContrastValue = new Label();
            this.trbPixelContrastValue = new TrackBar();
            this.pnlPixelContrastChannel = new Panel();
            this.rdbPixelContrastBlue = new RadioButton();
            this.rdbPixelContrastRGB = new RadioButton();
            this.rdbPixelContrastRed = new RadioButton();
            this.btnRestoreDefaults = new Button();
            this.gbxContrast = new GroupBox();
            this.chkPixelContrast = new CheckBox();
            this.chkSmooth = new CheckBox();
            this.chkPixelSharp = new CheckBox();
            this.btnCancel = new Button();
            this.btnApply = new Button();
            this.chkOilPainting = new CheckBox();
            this.lblOilPainting = new Label();
            this.chkPixelate = new CheckBox();
            this.chkPixelBrightness = new CheckBox();
            this.gbxRGBValue = new GroupBox();
            this.lblGreen = new Label();
            this.chkBlue = new CheckBox();
            this.lblRed = new Label();
            this.rdbPixelBrightnessGreen = new RadioButton();
            this.rdbPixelBrightnessBlue = new RadioButton();
            this.gbxPixelBrightness = new GroupBox();
            this.lblBrightness = new Label();
            this.trbBrightness = new TrackBar();
            this.pnlPixelBrightnessChannel = new Panel();
            this.rdbPixelBrightnessRGB = new RadioButton();
            this.rdbPixelBrightnessRed = new RadioButton();
            this.lblSmooth = new Label();
            ((ISupportInitialize)this.trbSmooth).BeginInit();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)this.trbPixelHeight).BeginInit();
            ((ISupportInitialize)this.trbPixelWidth).BeginInit();
            ((ISupportInitialize)this.trbZoomBlur).BeginInit();
            ((ISupportInitialize)this.trbRadialBlur).BeginInit();
            ((ISupportInitialize)this.trbBoxBlur).BeginInit();
            ((ISupportInitialize)this.trbGaussianBlur).BeginInit();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)this.trbMotionBlurValue).BeginInit();
            ((ISupportInitialize)this.trbBlue).BeginInit();
            ((ISupportInitialize)this.trbRed).BeginInit();
            ((ISupportInitialize)this.trbGreen).BeginInit();
            this.groupBox27.SuspendLayout();
            ((ISupportInitialize)this.picWatermark).BeginInit();
            ((ISupportInitialize)this.trbOilPainting).BeginInit();
            ((ISupportInitialize)this.trbPixelContrastValue).BeginInit();
            this.pnlPixelContrastChannel.SuspendLayout();
            this.gbxContrast.SuspendLayout();
            this.gbxRGBValue.SuspendLayout();
            this.gbxPixelBrightness.SuspendLayout();
            ((ISupportInitialize)this.trbBrightness).BeginInit();
            this.pnlPixelBrightnessChannel.SuspendLayout();
            this.SuspendLayout();
            // 
            // trbSmooth
            // 
            this.trbSmooth.AutoSize = false;
            this.trbSmooth.Enabled = false;
            this.trbSmooth.Location = new Point(376, 381);
            this.trbSmooth.Maximum = 200;
            this.trbSmooth.Minimum = 1;
            this.trbSmooth.Name = "trbSmooth";
            this.trbSmooth.Size = new Size(101, 22);
            this.trbSmooth.TabIndex = 279;
            this.trbSmooth.TickStyle = TickStyle.None;
            this.trbSmooth.Value = 1;
            this.trbSmooth.Scroll += new EventHandler(this.trb_Scroll);
            this.trbSmooth.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbSmooth.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.Transparent;
            this.panel7.Controls.Add(this.trbPixelHeight);
            this.panel7.Controls.Add(this.lblPixelHeight);
            this.panel7.Controls.Add(this.trbPixelWidth);
            this.panel7.Controls.Add(this.lblPixelWidth);
            this.panel7.Controls.Add(this.lblPixelW);
            this.panel7.Controls.Add(this.chkSync);
            this.panel7.Controls.Add(this.lblPixelH);
            this.panel7.Location = new Point(303, 245);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(200, 60);
            this.panel7.TabIndex = 277;
            // 
            // trbPixelHeight
            // 
            this.trbPixelHeight.AutoSize = false;
            this.trbPixelHeight.BackColor = Color.WhiteSmoke;
            this.trbPixelHeight.Enabled = false;
            this.trbPixelHeight.Location = new Point(69, 26);
            this.trbPixelHeight.Maximum = 100;
            this.trbPixelHeight.Minimum = 2;
            this.trbPixelHeight.Name = "trbPixelHeight";
            this.trbPixelHeight.Size = new Size(101, 22);
            this.trbPixelHeight.TabIndex = 216;
            this.trbPixelHeight.TickStyle = TickStyle.None;
            this.trbPixelHeight.Value = 2;
            this.trbPixelHeight.Scroll += new EventHandler(this.trb_Scroll);
            this.trbPixelHeight.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbPixelHeight.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // lblPixelHeight
            // 
            this.lblPixelHeight.AutoSize = true;
            this.lblPixelHeight.Location = new Point(174, 30);
            this.lblPixelHeight.Name = "lblPixelHeight";
            this.lblPixelHeight.Size = new Size(13, 13);
            this.lblPixelHeight.TabIndex = 215;
            this.lblPixelHeight.Text = "2";
            // 
            // trbPixelWidth
            // 
            this.trbPixelWidth.AutoSize = false;
            this.trbPixelWidth.BackColor = Color.WhiteSmoke;
            this.trbPixelWidth.Enabled = false;
            this.trbPixelWidth.Location = new Point(69, 2);
            this.trbPixelWidth.Maximum = 100;
            this.trbPixelWidth.Minimum = 2;
            this.trbPixelWidth.Name = "trbPixelWidth";
            this.trbPixelWidth.Size = new Size(101, 22);
            this.trbPixelWidth.TabIndex = 214;
            this.trbPixelWidth.TickStyle = TickStyle.None;
            this.trbPixelWidth.Value = 2;
            this.trbPixelWidth.Scroll += new EventHandler(this.trb_Scroll);
            this.trbPixelWidth.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbPixelWidth.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // lblPixelWidth
            // 
            this.lblPixelWidth.AutoSize = true;
            this.lblPixelWidth.Location = new Point(174, 6);
            this.lblPixelWidth.Name = "lblPixelWidth";
            this.lblPixelWidth.Size = new Size(13, 13);
            this.lblPixelWidth.TabIndex = 213;
            this.lblPixelWidth.Text = "2";
            // 
            // lblPixelW
            // 
            this.lblPixelW.AutoSize = true;
            this.lblPixelW.Location = new Point(3, 4);
            this.lblPixelW.Name = "lblPixelW";
            this.lblPixelW.Size = new Size(60, 13);
            this.lblPixelW.TabIndex = 177;
            this.lblPixelW.Text = "Pixel Width";
            // 
            // chkSync
            // 
            this.chkSync.AutoSize = true;
            this.chkSync.Enabled = false;
            this.chkSync.Location = new Point(5, 42);
            this.chkSync.Name = "chkSync";
            this.chkSync.Size = new Size(49, 17);
            this.chkSync.TabIndex = 175;
            this.chkSync.Text = "Constrain proportions";
            this.chkSync.UseVisualStyleBackColor = true;
            this.chkSync.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // lblPixelH
            // 
            this.lblPixelH.AutoSize = true;
            this.lblPixelH.Location = new Point(3, 26);
            this.lblPixelH.Name = "lblPixelH";
            this.lblPixelH.Size = new Size(63, 13);
            this.lblPixelH.TabIndex = 176;
            this.lblPixelH.Text = "Pixel Height";
            // 
            // cmbPixelSharpStep
            // 
            this.cmbPixelSharpStep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPixelSharpStep.Enabled = false;
            this.cmbPixelSharpStep.FormattingEnabled = true;
            this.cmbPixelSharpStep.Items.AddRange(new object[] {
            "Low Sharp",
            "Sharp",
            "High Sharp"});
            this.cmbPixelSharpStep.Location = new Point(376, 410);
            this.cmbPixelSharpStep.Name = "cmbPixelSharpStep";
            this.cmbPixelSharpStep.Size = new Size(114, 21);
            this.cmbPixelSharpStep.TabIndex = 276;
            this.cmbPixelSharpStep.SelectedIndexChanged += new EventHandler(this.VariablesSetup);
            // 
            // trbZoomBlur
            // 
            this.trbZoomBlur.AutoSize = false;
            this.trbZoomBlur.Enabled = false;
            this.trbZoomBlur.Location = new Point(97, 409);
            this.trbZoomBlur.Maximum = 30;
            this.trbZoomBlur.Minimum = 1;
            this.trbZoomBlur.Name = "trbZoomBlur";
            this.trbZoomBlur.Size = new Size(87, 22);
            this.trbZoomBlur.TabIndex = 275;
            this.trbZoomBlur.TickStyle = TickStyle.None;
            this.trbZoomBlur.Value = 2;
            this.trbZoomBlur.Scroll += new EventHandler(this.trb_Scroll);
            this.trbZoomBlur.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbZoomBlur.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbRadialBlur
            // 
            this.trbRadialBlur.AutoSize = false;
            this.trbRadialBlur.Enabled = false;
            this.trbRadialBlur.Location = new Point(97, 384);
            this.trbRadialBlur.Maximum = 90;
            this.trbRadialBlur.Minimum = 1;
            this.trbRadialBlur.Name = "trbRadialBlur";
            this.trbRadialBlur.Size = new Size(87, 22);
            this.trbRadialBlur.TabIndex = 274;
            this.trbRadialBlur.TickStyle = TickStyle.None;
            this.trbRadialBlur.Value = 15;
            this.trbRadialBlur.Scroll += new EventHandler(this.trb_Scroll);
            this.trbRadialBlur.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbRadialBlur.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbBoxBlur
            // 
            this.trbBoxBlur.AutoSize = false;
            this.trbBoxBlur.Enabled = false;
            this.trbBoxBlur.Location = new Point(97, 282);
            this.trbBoxBlur.Maximum = 36;
            this.trbBoxBlur.Minimum = 2;
            this.trbBoxBlur.Name = "trbBoxBlur";
            this.trbBoxBlur.Size = new Size(87, 22);
            this.trbBoxBlur.TabIndex = 273;
            this.trbBoxBlur.TickStyle = TickStyle.None;
            this.trbBoxBlur.Value = 5;
            this.trbBoxBlur.Scroll += new EventHandler(this.trb_Scroll);
            this.trbBoxBlur.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbBoxBlur.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbGaussianBlur
            // 
            this.trbGaussianBlur.AutoSize = false;
            this.trbGaussianBlur.Enabled = false;
            this.trbGaussianBlur.Location = new Point(97, 255);
            this.trbGaussianBlur.Maximum = 50;
            this.trbGaussianBlur.Minimum = 1;
            this.trbGaussianBlur.Name = "trbGaussianBlur";
            this.trbGaussianBlur.Size = new Size(87, 22);
            this.trbGaussianBlur.TabIndex = 272;
            this.trbGaussianBlur.TickStyle = TickStyle.None;
            this.trbGaussianBlur.Value = 1;
            this.trbGaussianBlur.Scroll += new EventHandler(this.trb_Scroll);
            this.trbGaussianBlur.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbGaussianBlur.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.Transparent;
            this.panel5.Controls.Add(this.trbMotionBlurValue);
            this.panel5.Controls.Add(this.lblMotionBlurValue);
            this.panel5.Controls.Add(this.cmbMotionBlurDirection);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Location = new Point(61, 330);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(164, 50);
            this.panel5.TabIndex = 271;
            // 
            // trbMotionBlurValue
            // 
            this.trbMotionBlurValue.AutoSize = false;
            this.trbMotionBlurValue.BackColor = Color.WhiteSmoke;
            this.trbMotionBlurValue.Location = new Point(48, 2);
            this.trbMotionBlurValue.Maximum = 1000;
            this.trbMotionBlurValue.Minimum = 1;
            this.trbMotionBlurValue.Name = "trbMotionBlurValue";
            this.trbMotionBlurValue.Size = new Size(87, 22);
            this.trbMotionBlurValue.TabIndex = 227;
            this.trbMotionBlurValue.TickStyle = TickStyle.None;
            this.trbMotionBlurValue.Value = 20;
            this.trbMotionBlurValue.Scroll += new EventHandler(this.trb_Scroll);
            this.trbMotionBlurValue.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbMotionBlurValue.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // lblMotionBlurValue
            // 
            this.lblMotionBlurValue.AutoSize = true;
            this.lblMotionBlurValue.Location = new Point(138, 5);
            this.lblMotionBlurValue.Name = "lblMotionBlurValue";
            this.lblMotionBlurValue.Size = new Size(19, 13);
            this.lblMotionBlurValue.TabIndex = 226;
            this.lblMotionBlurValue.Text = "20";
            // 
            // cmbMotionBlurDirection
            // 
            this.cmbMotionBlurDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMotionBlurDirection.Enabled = false;
            this.cmbMotionBlurDirection.FormattingEnabled = true;
            this.cmbMotionBlurDirection.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cmbMotionBlurDirection.Location = new Point(48, 25);
            this.cmbMotionBlurDirection.Name = "cmbMotionBlurDirection";
            this.cmbMotionBlurDirection.Size = new Size(67, 21);
            this.cmbMotionBlurDirection.TabIndex = 164;
            this.cmbMotionBlurDirection.SelectedIndexChanged += new EventHandler(this.VariablesSetup);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(0, 5);
            this.label31.Name = "label31";
            this.label31.Size = new Size(33, 13);
            this.label31.TabIndex = 165;
            this.label31.Text = "Vlaue";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(0, 25);
            this.label30.Name = "label30";
            this.label30.Size = new Size(49, 13);
            this.label30.TabIndex = 166;
            this.label30.Text = "Direction";
            // 
            // lblZoomBlur
            // 
            this.lblZoomBlur.AutoSize = true;
            this.lblZoomBlur.Location = new Point(187, 412);
            this.lblZoomBlur.Name = "lblZoomBlur";
            this.lblZoomBlur.Size = new Size(13, 13);
            this.lblZoomBlur.TabIndex = 270;
            this.lblZoomBlur.Text = "2";
            // 
            // lblBlue
            // 
            this.lblBlue.AutoSize = true;
            this.lblBlue.Location = new Point(196, 62);
            this.lblBlue.Name = "lblBlue";
            this.lblBlue.Size = new Size(13, 13);
            this.lblBlue.TabIndex = 27;
            this.lblBlue.Text = "0";
            // 
            // lblRadialBlur
            // 
            this.lblRadialBlur.AutoSize = true;
            this.lblRadialBlur.Location = new Point(187, 387);
            this.lblRadialBlur.Name = "lblRadialBlur";
            this.lblRadialBlur.Size = new Size(19, 13);
            this.lblRadialBlur.TabIndex = 269;
            this.lblRadialBlur.Text = "15";
            // 
            // lblBoxBlur
            // 
            this.lblBoxBlur.AutoSize = true;
            this.lblBoxBlur.Location = new Point(187, 285);
            this.lblBoxBlur.Name = "lblBoxBlur";
            this.lblBoxBlur.Size = new Size(13, 13);
            this.lblBoxBlur.TabIndex = 268;
            this.lblBoxBlur.Text = "5";
            // 
            // lblGaussianBlur
            // 
            this.lblGaussianBlur.AutoSize = true;
            this.lblGaussianBlur.Location = new Point(187, 259);
            this.lblGaussianBlur.Name = "lblGaussianBlur";
            this.lblGaussianBlur.Size = new Size(13, 13);
            this.lblGaussianBlur.TabIndex = 267;
            this.lblGaussianBlur.Text = "1";
            // 
            // chkMotionBlur
            // 
            this.chkMotionBlur.AutoSize = true;
            this.chkMotionBlur.Location = new Point(9, 310);
            this.chkMotionBlur.Name = "chkMotionBlur";
            this.chkMotionBlur.Size = new Size(79, 17);
            this.chkMotionBlur.TabIndex = 266;
            this.chkMotionBlur.Text = "Motion blur";
            this.chkMotionBlur.UseVisualStyleBackColor = true;
            this.chkMotionBlur.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // trbBlue
            // 
            this.trbBlue.AutoSize = false;
            this.trbBlue.Enabled = false;
            this.trbBlue.Location = new Point(60, 58);
            this.trbBlue.Maximum = 255;
            this.trbBlue.Minimum = -255;
            this.trbBlue.Name = "trbBlue";
            this.trbBlue.Size = new Size(132, 22);
            this.trbBlue.TabIndex = 219;
            this.trbBlue.TickStyle = TickStyle.None;
            this.trbBlue.Scroll += new EventHandler(this.trb_Scroll);
            this.trbBlue.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbBlue.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // chkGreen
            // 
            this.chkGreen.AutoSize = true;
            this.chkGreen.Location = new Point(4, 39);
            this.chkGreen.Name = "chkGreen";
            this.chkGreen.Size = new Size(55, 17);
            this.chkGreen.TabIndex = 5;
            this.chkGreen.Text = "Green";
            this.chkGreen.UseVisualStyleBackColor = true;
            this.chkGreen.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkBoxBlur
            // 
            this.chkBoxBlur.AutoSize = true;
            this.chkBoxBlur.Location = new Point(9, 285);
            this.chkBoxBlur.Name = "chkBoxBlur";
            this.chkBoxBlur.Size = new Size(65, 17);
            this.chkBoxBlur.TabIndex = 263;
            this.chkBoxBlur.Text = "Box blur";
            this.chkBoxBlur.UseVisualStyleBackColor = true;
            this.chkBoxBlur.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkZoomBlur
            // 
            this.chkZoomBlur.AutoSize = true;
            this.chkZoomBlur.Location = new Point(9, 412);
            this.chkZoomBlur.Name = "chkZoomBlur";
            this.chkZoomBlur.Size = new Size(73, 17);
            this.chkZoomBlur.TabIndex = 265;
            this.chkZoomBlur.Text = "Zoom Blur";
            this.chkZoomBlur.UseVisualStyleBackColor = true;
            this.chkZoomBlur.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkRadialBlur
            // 
            this.chkRadialBlur.AutoSize = true;
            this.chkRadialBlur.Location = new Point(9, 387);
            this.chkRadialBlur.Name = "chkRadialBlur";
            this.chkRadialBlur.Size = new Size(76, 17);
            this.chkRadialBlur.TabIndex = 264;
            this.chkRadialBlur.Text = "Radial Blur";
            this.chkRadialBlur.UseVisualStyleBackColor = true;
            this.chkRadialBlur.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // trbRed
            // 
            this.trbRed.AutoSize = false;
            this.trbRed.Enabled = false;
            this.trbRed.Location = new Point(60, 14);
            this.trbRed.Maximum = 255;
            this.trbRed.Minimum = -255;
            this.trbRed.Name = "trbRed";
            this.trbRed.Size = new Size(132, 22);
            this.trbRed.TabIndex = 217;
            this.trbRed.TickStyle = TickStyle.None;
            this.trbRed.Scroll += new EventHandler(this.trb_Scroll);
            this.trbRed.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbRed.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // chkRed
            // 
            this.chkRed.AutoSize = true;
            this.chkRed.Location = new Point(4, 18);
            this.chkRed.Name = "chkRed";
            this.chkRed.Size = new Size(45, 17);
            this.chkRed.TabIndex = 3;
            this.chkRed.Text = "Red";
            this.chkRed.UseVisualStyleBackColor = true;
            this.chkRed.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // trbGreen
            // 
            this.trbGreen.AutoSize = false;
            this.trbGreen.Enabled = false;
            this.trbGreen.Location = new Point(60, 36);
            this.trbGreen.Maximum = 255;
            this.trbGreen.Minimum = -255;
            this.trbGreen.Name = "trbGreen";
            this.trbGreen.Size = new Size(132, 22);
            this.trbGreen.TabIndex = 218;
            this.trbGreen.TickStyle = TickStyle.None;
            this.trbGreen.Scroll += new EventHandler(this.trb_Scroll);
            this.trbGreen.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbGreen.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // chkGaussianBlur
            // 
            this.chkGaussianBlur.AutoSize = true;
            this.chkGaussianBlur.Location = new Point(9, 259);
            this.chkGaussianBlur.Name = "chkGaussianBlur";
            this.chkGaussianBlur.Size = new Size(90, 17);
            this.chkGaussianBlur.TabIndex = 262;
            this.chkGaussianBlur.Text = "Gaussian Blur";
            this.chkGaussianBlur.UseVisualStyleBackColor = true;
            this.chkGaussianBlur.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkInvert
            // 
            this.chkInvert.AutoSize = true;
            this.chkInvert.Location = new Point(296, 311);
            this.chkInvert.Name = "chkInvert";
            this.chkInvert.Size = new Size(56, 17);
            this.chkInvert.TabIndex = 259;
            this.chkInvert.Text = "Invert";
            this.chkInvert.UseVisualStyleBackColor = true;
            this.chkInvert.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkGrayScale
            // 
            this.chkGrayScale.AutoSize = true;
            this.chkGrayScale.Location = new Point(296, 334);
            this.chkGrayScale.Name = "chkGrayScale";
            this.chkGrayScale.Size = new Size(74, 17);
            this.chkGrayScale.TabIndex = 260;
            this.chkGrayScale.Text = "GrayScale";
            this.chkGrayScale.UseVisualStyleBackColor = true;
            this.chkGrayScale.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkSepia
            // 
            this.chkSepia.AutoSize = true;
            this.chkSepia.Location = new Point(296, 358);
            this.chkSepia.Name = "chkSepia";
            this.chkSepia.Size = new Size(52, 17);
            this.chkSepia.TabIndex = 261;
            this.chkSepia.Text = "Sepia";
            this.chkSepia.UseVisualStyleBackColor = true;
            this.chkSepia.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // groupBox27
            // 
            this.groupBox27.BackgroundImageLayout = ImageLayout.None;
            this.groupBox27.Controls.Add(this.picWatermark);
            this.groupBox27.Location = new Point(290, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new Size(200, 149);
            this.groupBox27.TabIndex = 246;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Sample";
            // 
            // picWatermark
            // 
            this.picWatermark.Dock = DockStyle.Fill;
            this.picWatermark.Image = (Image)resources.GetObject("picWatermark.Image");
            this.picWatermark.InitialImage = (Image)resources.GetObject("picWatermark.InitialImage");
            this.picWatermark.Location = new Point(3, 16);
            this.picWatermark.Name = "picWatermark";
            this.picWatermark.Size = new Size(194, 130);
            this.picWatermark.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picWatermark.TabIndex = 24;
            this.picWatermark.TabStop = false;
            // 
            // rdbPixelContrastGreen
            // 
            this.rdbPixelContrastGreen.AutoSize = true;
            this.rdbPixelContrastGreen.Location = new Point(92, 3);
            this.rdbPixelContrastGreen.Name = "rdbPixelContrastGreen";
            this.rdbPixelContrastGreen.Size = new Size(54, 17);
            this.rdbPixelContrastGreen.TabIndex = 162;
            this.rdbPixelContrastGreen.Text = "Green";
            this.rdbPixelContrastGreen.UseVisualStyleBackColor = true;
            this.rdbPixelContrastGreen.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // trbOilPainting
            // 
            this.trbOilPainting.AutoSize = false;
            this.trbOilPainting.Enabled = false;
            this.trbOilPainting.Location = new Point(376, 199);
            this.trbOilPainting.Maximum = 20;
            this.trbOilPainting.Minimum = 1;
            this.trbOilPainting.Name = "trbOilPainting";
            this.trbOilPainting.Size = new Size(101, 22);
            this.trbOilPainting.TabIndex = 258;
            this.trbOilPainting.TickStyle = TickStyle.None;
            this.trbOilPainting.Value = 1;
            this.trbOilPainting.Scroll += new EventHandler(this.trb_Scroll);
            this.trbOilPainting.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbOilPainting.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // lblPixelContrastValue
            // 
            this.lblPixelContrastValue.AutoSize = true;
            this.lblPixelContrastValue.Location = new Point(197, 20);
            this.lblPixelContrastValue.Name = "lblPixelContrastValue";
            this.lblPixelContrastValue.Size = new Size(13, 13);
            this.lblPixelContrastValue.TabIndex = 222;
            this.lblPixelContrastValue.Text = "0";
            // 
            // trbPixelContrastValue
            // 
            this.trbPixelContrastValue.AutoSize = false;
            this.trbPixelContrastValue.Enabled = false;
            this.trbPixelContrastValue.Location = new Point(83, 16);
            this.trbPixelContrastValue.Maximum = 255;
            this.trbPixelContrastValue.Minimum = -255;
            this.trbPixelContrastValue.Name = "trbPixelContrastValue";
            this.trbPixelContrastValue.Size = new Size(107, 22);
            this.trbPixelContrastValue.TabIndex = 223;
            this.trbPixelContrastValue.TickStyle = TickStyle.None;
            this.trbPixelContrastValue.Scroll += new EventHandler(this.trb_Scroll);
            this.trbPixelContrastValue.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbPixelContrastValue.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // pnlPixelContrastChannel
            // 
            this.pnlPixelContrastChannel.BackColor = Color.FromArgb(235, 235, 235);
            this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastGreen);
            this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastBlue);
            this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastRGB);
            this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastRed);
            this.pnlPixelContrastChannel.Enabled = false;
            this.pnlPixelContrastChannel.Location = new Point(2, 43);
            this.pnlPixelContrastChannel.Name = "pnlPixelContrastChannel";
            this.pnlPixelContrastChannel.Size = new Size(197, 25);
            this.pnlPixelContrastChannel.TabIndex = 162;
            // 
            // rdbPixelContrastBlue
            // 
            this.rdbPixelContrastBlue.AutoSize = true;
            this.rdbPixelContrastBlue.Location = new Point(147, 3);
            this.rdbPixelContrastBlue.Name = "rdbPixelContrastBlue";
            this.rdbPixelContrastBlue.Size = new Size(45, 17);
            this.rdbPixelContrastBlue.TabIndex = 161;
            this.rdbPixelContrastBlue.Text = "Blue";
            this.rdbPixelContrastBlue.UseVisualStyleBackColor = true;
            this.rdbPixelContrastBlue.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // rdbPixelContrastRGB
            // 
            this.rdbPixelContrastRGB.AutoSize = true;
            this.rdbPixelContrastRGB.Checked = true;
            this.rdbPixelContrastRGB.Location = new Point(1, 3);
            this.rdbPixelContrastRGB.Name = "rdbPixelContrastRGB";
            this.rdbPixelContrastRGB.Size = new Size(45, 17);
            this.rdbPixelContrastRGB.TabIndex = 159;
            this.rdbPixelContrastRGB.TabStop = true;
            this.rdbPixelContrastRGB.Text = "RGB";
            this.rdbPixelContrastRGB.UseVisualStyleBackColor = true;
            this.rdbPixelContrastRGB.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // rdbPixelContrastRed
            // 
            this.rdbPixelContrastRed.AutoSize = true;
            this.rdbPixelContrastRed.Location = new Point(48, 3);
            this.rdbPixelContrastRed.Name = "rdbPixelContrastRed";
            this.rdbPixelContrastRed.Size = new Size(44, 17);
            this.rdbPixelContrastRed.TabIndex = 160;
            this.rdbPixelContrastRed.Text = "Red";
            this.rdbPixelContrastRed.UseVisualStyleBackColor = true;
            this.rdbPixelContrastRed.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // btnRestoreDefaults
            // 
            this.btnRestoreDefaults.Location = new Point(292, 162);
            this.btnRestoreDefaults.Name = "btnRestoreDefaults";
            this.btnRestoreDefaults.Size = new Size(195, 23);
            this.btnRestoreDefaults.TabIndex = 247;
            this.btnRestoreDefaults.Text = "Restore defaults";
            this.btnRestoreDefaults.UseVisualStyleBackColor = true;
            this.btnRestoreDefaults.Click += new EventHandler(this.btnRestoreDefaults_Click);
            // 
            // gbxContrast
            // 
            this.gbxContrast.Controls.Add(this.lblPixelContrastValue);
            this.gbxContrast.Controls.Add(this.trbPixelContrastValue);
            this.gbxContrast.Controls.Add(this.pnlPixelContrastChannel);
            this.gbxContrast.Controls.Add(this.chkPixelContrast);
            this.gbxContrast.Location = new Point(9, 173);
            this.gbxContrast.Name = "gbxContrast";
            this.gbxContrast.Size = new Size(223, 76);
            this.gbxContrast.TabIndex = 257;
            this.gbxContrast.TabStop = false;
            this.gbxContrast.Text = "Contrast";
            // 
            // chkPixelContrast
            // 
            this.chkPixelContrast.AutoSize = true;
            this.chkPixelContrast.Location = new Point(11, 20);
            this.chkPixelContrast.Name = "chkPixelContrast";
            this.chkPixelContrast.Size = new Size(68, 17);
            this.chkPixelContrast.TabIndex = 0;
            this.chkPixelContrast.Text = "Contrast";
            this.chkPixelContrast.UseVisualStyleBackColor = true;
            this.chkPixelContrast.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkSmooth
            // 
            this.chkSmooth.AutoSize = true;
            this.chkSmooth.Location = new Point(296, 385);
            this.chkSmooth.Name = "chkSmooth";
            this.chkSmooth.Size = new Size(62, 17);
            this.chkSmooth.TabIndex = 249;
            this.chkSmooth.Text = "Smooth";
            this.chkSmooth.UseVisualStyleBackColor = true;
            this.chkSmooth.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkPixelSharp
            // 
            this.chkPixelSharp.AutoSize = true;
            this.chkPixelSharp.Location = new Point(296, 412);
            this.chkPixelSharp.Name = "chkPixelSharp";
            this.chkPixelSharp.Size = new Size(66, 17);
            this.chkPixelSharp.TabIndex = 251;
            this.chkPixelSharp.Text = "Sharpen";
            this.chkPixelSharp.UseVisualStyleBackColor = true;
            this.chkPixelSharp.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(287, 462);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 250;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new Point(150, 462);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(75, 23);
            this.btnApply.TabIndex = 248;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // chkOilPainting
            // 
            this.chkOilPainting.AutoSize = true;
            this.chkOilPainting.Location = new Point(296, 199);
            this.chkOilPainting.Name = "chkOilPainting";
            this.chkOilPainting.Size = new Size(79, 17);
            this.chkOilPainting.TabIndex = 253;
            this.chkOilPainting.Text = "Oil Painting";
            this.chkOilPainting.UseVisualStyleBackColor = true;
            this.chkOilPainting.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // lblOilPainting
            // 
            this.lblOilPainting.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOilPainting.AutoSize = true;
            this.lblOilPainting.Location = new Point(477, 202);
            this.lblOilPainting.Name = "lblOilPainting";
            this.lblOilPainting.Size = new Size(13, 13);
            this.lblOilPainting.TabIndex = 254;
            this.lblOilPainting.Text = "3";
            // 
            // chkPixelate
            // 
            this.chkPixelate.AutoSize = true;
            this.chkPixelate.Location = new Point(296, 229);
            this.chkPixelate.Name = "chkPixelate";
            this.chkPixelate.Size = new Size(64, 17);
            this.chkPixelate.TabIndex = 252;
            this.chkPixelate.Text = "Pixelate";
            this.chkPixelate.UseVisualStyleBackColor = true;
            this.chkPixelate.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkPixelBrightness
            // 
            this.chkPixelBrightness.AutoSize = true;
            this.chkPixelBrightness.Location = new Point(11, 20);
            this.chkPixelBrightness.Name = "chkPixelBrightness";
            this.chkPixelBrightness.Size = new Size(76, 17);
            this.chkPixelBrightness.TabIndex = 0;
            this.chkPixelBrightness.Text = "Brightness";
            this.chkPixelBrightness.UseVisualStyleBackColor = true;
            this.chkPixelBrightness.CheckedChanged += new EventHandler(this.VariablesSetup);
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
            this.gbxRGBValue.Location = new Point(9, 6);
            this.gbxRGBValue.Name = "gbxRGBValue";
            this.gbxRGBValue.Size = new Size(223, 84);
            this.gbxRGBValue.TabIndex = 255;
            this.gbxRGBValue.TabStop = false;
            this.gbxRGBValue.Text = "RGB Value Adjust";
            // 
            // lblGreen
            // 
            this.lblGreen.AutoSize = true;
            this.lblGreen.Location = new Point(196, 41);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Size = new Size(13, 13);
            this.lblGreen.TabIndex = 26;
            this.lblGreen.Text = "0";
            // 
            // chkBlue
            // 
            this.chkBlue.AutoSize = true;
            this.chkBlue.Location = new Point(4, 60);
            this.chkBlue.Name = "chkBlue";
            this.chkBlue.Size = new Size(46, 17);
            this.chkBlue.TabIndex = 7;
            this.chkBlue.Text = "Blue";
            this.chkBlue.UseVisualStyleBackColor = true;
            this.chkBlue.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // lblRed
            // 
            this.lblRed.AutoSize = true;
            this.lblRed.Location = new Point(196, 20);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new Size(13, 13);
            this.lblRed.TabIndex = 25;
            this.lblRed.Text = "0";
            // 
            // rdbPixelBrightnessGreen
            // 
            this.rdbPixelBrightnessGreen.AutoSize = true;
            this.rdbPixelBrightnessGreen.Location = new Point(86, 3);
            this.rdbPixelBrightnessGreen.Name = "rdbPixelBrightnessGreen";
            this.rdbPixelBrightnessGreen.Size = new Size(54, 17);
            this.rdbPixelBrightnessGreen.TabIndex = 162;
            this.rdbPixelBrightnessGreen.Text = "Green";
            this.rdbPixelBrightnessGreen.UseVisualStyleBackColor = true;
            this.rdbPixelBrightnessGreen.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // rdbPixelBrightnessBlue
            // 
            this.rdbPixelBrightnessBlue.AutoSize = true;
            this.rdbPixelBrightnessBlue.Location = new Point(141, 3);
            this.rdbPixelBrightnessBlue.Name = "rdbPixelBrightnessBlue";
            this.rdbPixelBrightnessBlue.Size = new Size(45, 17);
            this.rdbPixelBrightnessBlue.TabIndex = 161;
            this.rdbPixelBrightnessBlue.Text = "Blue";
            this.rdbPixelBrightnessBlue.UseVisualStyleBackColor = true;
            this.rdbPixelBrightnessBlue.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // gbxPixelBrightness
            // 
            this.gbxPixelBrightness.Controls.Add(this.lblBrightness);
            this.gbxPixelBrightness.Controls.Add(this.trbBrightness);
            this.gbxPixelBrightness.Controls.Add(this.pnlPixelBrightnessChannel);
            this.gbxPixelBrightness.Controls.Add(this.chkPixelBrightness);
            this.gbxPixelBrightness.Location = new Point(9, 93);
            this.gbxPixelBrightness.Name = "gbxPixelBrightness";
            this.gbxPixelBrightness.Size = new Size(223, 76);
            this.gbxPixelBrightness.TabIndex = 256;
            this.gbxPixelBrightness.TabStop = false;
            this.gbxPixelBrightness.Text = "Brightness";
            // 
            // lblBrightness
            // 
            this.lblBrightness.AutoSize = true;
            this.lblBrightness.Location = new Point(196, 20);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new Size(13, 13);
            this.lblBrightness.TabIndex = 220;
            this.lblBrightness.Text = "0";
            // 
            // trbBrightness
            // 
            this.trbBrightness.AutoSize = false;
            this.trbBrightness.Enabled = false;
            this.trbBrightness.Location = new Point(83, 16);
            this.trbBrightness.Maximum = 255;
            this.trbBrightness.Minimum = -255;
            this.trbBrightness.Name = "trbBrightness";
            this.trbBrightness.Size = new Size(107, 22);
            this.trbBrightness.TabIndex = 221;
            this.trbBrightness.TickStyle = TickStyle.None;
            this.trbBrightness.Scroll += new EventHandler(this.trb_Scroll);
            this.trbBrightness.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbBrightness.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // pnlPixelBrightnessChannel
            // 
            this.pnlPixelBrightnessChannel.BackColor = Color.FromArgb(235, 235, 235);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessGreen);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessBlue);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessRGB);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessRed);
            this.pnlPixelBrightnessChannel.Enabled = false;
            this.pnlPixelBrightnessChannel.Location = new Point(4, 42);
            this.pnlPixelBrightnessChannel.Name = "pnlPixelBrightnessChannel";
            this.pnlPixelBrightnessChannel.Size = new Size(197, 25);
            this.pnlPixelBrightnessChannel.TabIndex = 162;
            // 
            // rdbPixelBrightnessRGB
            // 
            this.rdbPixelBrightnessRGB.AutoSize = true;
            this.rdbPixelBrightnessRGB.Checked = true;
            this.rdbPixelBrightnessRGB.Location = new Point(1, 3);
            this.rdbPixelBrightnessRGB.Name = "rdbPixelBrightnessRGB";
            this.rdbPixelBrightnessRGB.Size = new Size(45, 17);
            this.rdbPixelBrightnessRGB.TabIndex = 159;
            this.rdbPixelBrightnessRGB.TabStop = true;
            this.rdbPixelBrightnessRGB.Text = "RGB";
            this.rdbPixelBrightnessRGB.UseVisualStyleBackColor = true;
            this.rdbPixelBrightnessRGB.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // rdbPixelBrightnessRed
            // 
            this.rdbPixelBrightnessRed.AutoSize = true;
            this.rdbPixelBrightnessRed.Location = new Point(46, 3);
            this.rdbPixelBrightnessRed.Name = "rdbPixelBrightnessRed";
            this.rdbPixelBrightnessRed.Size = new Size(44, 17);
            this.rdbPixelBrightnessRed.TabIndex = 160;
            this.rdbPixelBrightnessRed.Text = "Red";
            this.rdbPixelBrightnessRed.UseVisualStyleBackColor = true;
            this.rdbPixelBrightnessRed.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // lblSmooth
            // 
            this.lblSmooth.AutoSize = true;
            this.lblSmooth.Location = new Point(483, 387);
            this.lblSmooth.Name = "lblSmooth";
            this.lblSmooth.Size = new Size(13, 13);
            this.lblSmooth.TabIndex = 278;
            this.lblSmooth.Text = "1";
            // 
            // WaterMarkSettings
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(517, 508);
            this.Controls.Add(this.trbSmooth);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.cmbPixelSharpStep);
            this.Controls.Add(this.trbZoomBlur);
            this.Controls.Add(this.trbRadialBlur);
            this.Controls.Add(this.trbBoxBlur);
            this.Controls.Add(this.trbGaussianBlur);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.lblZoomBlur);
            this.Controls.Add(this.lblRadialBlur);
            this.Controls.Add(this.lblBoxBlur);
            this.Controls.Add(this.lblGaussianBlur);
            this.Controls.Add(this.chkMotionBlur);
            this.Controls.Add(this.chkBoxBlur);
            this.Controls.Add(this.chkZoomBlur);
            this.Controls.Add(this.chkRadialBlur);
            this.Controls.Add(this.chkGaussianBlur);
            this.Controls.Add(this.chkInvert);
            this.Controls.Add(this.chkGrayScale);
            this.Controls.Add(this.chkSepia);
            this.Controls.Add(this.groupBox27);
            this.Controls.Add(this.trbOilPainting);
            this.Controls.Add(this.btnRestoreDefaults);
            this.Controls.Add(this.gbxContrast);
            this.Controls.Add(this.chkSmooth);
            this.Controls.Add(this.chkPixelSharp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.chkOilPainting);
            this.Controls.Add(this.lblOilPainting);
            this.Controls.Add(this.chkPixelate);
            this.Controls.Add(this.gbxRGBValue);
            this.Controls.Add(this.gbxPixelBrightness);
            this.Controls.Add(this.lblSmooth);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "WaterMarkSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Image overlay settings";
            this.FormClosed += new FormClosedEventHandler(this.WatermarkSettings_FormClosed);
            ((ISupportInitialize)this.trbSmooth).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((ISupportInitialize)this.trbPixelHeight).EndInit();
            ((ISupportInitialize)this.trbPixelWidth).EndInit();
            ((ISupportInitialize)this.trbZoomBlur).EndInit();
            ((ISupportInitialize)this.trbRadialBlur).EndInit();
            ((ISupportInitialize)this.trbBoxBlur).EndInit();
            ((ISupportInitialize)this.trbGaussianBlur).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((ISupportInitialize)this.trbMotionBlurValue).EndInit();
            ((ISupportInitialize)this.trbBlue).EndInit();
            ((ISupportInitialize)this.trbRed).EndInit();
            ((ISupportInitialize)this.trbGreen).EndInit();
            this.groupBox27.ResumeLayout(false);
            ((ISupportInitialize)this.picWatermark).EndInit();
            ((ISupportInitialize)this.trbOilPainting).EndInit();
            ((ISupportInitialize)this.trbPixelContrastValue).EndInit();
            this.pnlPixelContrastChannel.ResumeLayout(false);
            this.pnlPixelContrastChannel.PerformLayout();
            this.gbxContrast.ResumeLayout(false);
            this.gbxContrast.PerformLayout();
            this.gbxRGBValue.ResumeLayout(false);
            this.gbxRGBValue.PerformLayout();
            this.gbxPixelBrightness.ResumeLayout(false);
            this.gbxPixelBrightness.PerformLayout();
            ((ISupportInitialize)this.trbBrightness).EndInit();
            this.pnlPixelBrightnessChannel.ResumeLayout(false);
            this.pnlPixelBrightnessChannel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Prepare image.
        /// </summary>
        private void PrepareImage()
        {
            // Records each layer setting in arrList before the matching control is touched, in a
            // fixed order that CheckControlsApply reads back by position. Adding, removing or
            // reordering an entry here needs the same change there, with the same boxed type, or a
            // cancel restores the wrong field or throws on unboxing.
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkRedValue);
            // Setting Value in code does not raise Scroll, so this only moves the trackbar and
            // label without re-rendering. A stored value outside the designer range of -255..255
            // makes the TrackBar setter throw ArgumentOutOfRangeException.
            this.lblRed.Text = (this.trbRed.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkRedValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkRed);
            // Changing Checked raises CheckedChanged and so VariablesSetup, which writes
            // WatermarkRed, may reset WatermarkRedValue to 0 and re-renders. The values were
            // recorded above, so that change cannot alter the snapshot. If the stored flag is
            // false and the box is already clear, no event fires.
            this.chkRed.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkRed;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkGreenValue);
            this.lblGreen.Text = (this.trbGreen.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkGreenValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkGreen);
            this.chkGreen.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkGreen;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkBlueValue);
            this.lblBlue.Text = (this.trbBlue.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkBlueValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkBlue);
            this.chkBlue.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkBlue;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessValue);
            // The stored brightness is a long, as its unboxing in CheckControlsApply shows; the
            // cast to int suits the trackbar, which accepts -255..255.
            this.lblBrightness.Text = (this.trbBrightness.Value = (int)CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessChannel);
            ColorChannel brightnessChannel = CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessChannel;
            // The designer starts with the RGB button checked. Clearing it first fires its
            // handler, which writes RGB; checking the stored button then fires its handler last,
            // so the layer ends with the stored channel. For a Blue channel, RGB is written and
            // then Blue.
            this.rdbPixelBrightnessRGB.Checked = brightnessChannel == Bradavan.ColorChannel.RGB;
            this.rdbPixelBrightnessRed.Checked = brightnessChannel == Bradavan.ColorChannel.Red;
            this.rdbPixelBrightnessGreen.Checked = brightnessChannel == Bradavan.ColorChannel.Green;
            this.rdbPixelBrightnessBlue.Checked = brightnessChannel == Bradavan.ColorChannel.Blue;
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightness);
            this.chkPixelBrightness.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightness;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastValue);
            this.lblPixelContrastValue.Text = (this.trbPixelContrastValue.Value = (int)CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastChannel);
            ColorChannel contrastChannel = CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastChannel;
            this.rdbPixelContrastRGB.Checked = contrastChannel == Bradavan.ColorChannel.RGB;
            this.rdbPixelContrastRed.Checked = contrastChannel == Bradavan.ColorChannel.Red;
            this.rdbPixelContrastGreen.Checked = contrastChannel == Bradavan.ColorChannel.Green;
            this.rdbPixelContrastBlue.Checked = contrastChannel == Bradavan.ColorChannel.Blue;
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrast);
            this.chkPixelContrast.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrast;

            // For these three the checkbox is set before recording. Their CheckedChanged branches
            // only copy Checked back into the same field, so the recorded value still equals the
            // stored one.
            this.chkInvert.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkInvert;
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkInvert);
            this.chkGrayScale.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkGrayscale;
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkGrayscale);
            this.chkSepia.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkSepia;
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkSepia);

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkSmoothValue);
            // trbSmooth accepts 1..200. The trackbars below have their own designer ranges: oil
            // painting 1..20, pixel size 2..100, Gaussian 1..50, radial 1..90, zoom 1..30, box
            // 2..36 and motion 1..1000. A stored value outside its range throws when assigned.
            this.lblSmooth.Text = (this.trbSmooth.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkSmoothValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkSmooth);
            this.chkSmooth.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkSmooth;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharpStep);
            // Maps the stored step to a combo row: 14 is row 0, 8 is row 1 and 4 is row 2, the
            // inverse of the mapping in VariablesSetup. Any other step leaves the combo without a
            // selection.
            switch (CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharpStep)
            {
                case 14:
                    this.cmbPixelSharpStep.SelectedIndex = 0;
                    break;
                case 8:
                    this.cmbPixelSharpStep.SelectedIndex = 1;
                    break;
                case 4:
                    this.cmbPixelSharpStep.SelectedIndex = 2;
                    break;
            }
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharp);
            this.chkPixelSharp.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharp;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkOilPaintingValue);
            this.lblOilPainting.Text = (this.trbOilPainting.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkOilPaintingValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkOilPainting);
            this.chkOilPainting.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkOilPainting;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelWidth);
            // Width and height are recorded as separate entries ahead of WatermarkSync and
            // WatermarkPixelate, matching the read order in CheckControlsApply.
            this.lblPixelWidth.Text = (this.trbPixelWidth.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelWidth).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelHeight);
            this.lblPixelHeight.Text = (this.trbPixelHeight.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelHeight).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkSync);
            // chkSync is set before chkPixelate. When its change fires VariablesSetup, the layer
            // height is set to the width and the height trackbar stays disabled because pixelate
            // is still clear. A stored width of 6 and height of 10 with sync on become 6 and 6,
            // while the snapshot keeps 10.
            this.chkSync.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkSync;
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelate);
            this.chkPixelate.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelate;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkGaussianBlurValue);
            // The stored Gaussian value is a double; the int cast drops any fraction, so 2.7 shows
            // as 2, but the recorded entry keeps the double for restore.
            this.lblGaussianBlur.Text = (this.trbGaussianBlur.Value = (int)CommonVariables.lstWatermarkLayer[this.index].WatermarkGaussianBlurValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkGaussianBlur);
            this.chkGaussianBlur.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkGaussianBlur;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkRadialBlurAngle);
            this.lblRadialBlur.Text = (this.trbRadialBlur.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkRadialBlurAngle).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkRadialBlur);
            this.chkRadialBlur.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkRadialBlur;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkZoomBlurLength);
            this.lblZoomBlur.Text = (this.trbZoomBlur.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkZoomBlurLength).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkZoomBlur);
            this.chkZoomBlur.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkZoomBlur;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkBoxBlurValue);
            this.lblBoxBlur.Text = (this.trbBoxBlur.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkBoxBlurValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkBoxBlur);
            this.chkBoxBlur.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkBoxBlur;

            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlurValue);
            this.lblMotionBlurValue.Text = (this.trbMotionBlurValue.Value = CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlurValue).ToString();
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlurDirection);
            // DIRECT_LEFT selects row 0 and DIRECT_RIGHT row 1; any other direction leaves the
            // combo unselected. The SelectedIndexChanged this raises writes the same direction
            // back and re-renders.
            switch (CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlurDirection)
            {
                case DIRECT_SYS.DIRECT_LEFT:
                    this.cmbMotionBlurDirection.SelectedIndex = 0;
                    break;
                case DIRECT_SYS.DIRECT_RIGHT:
                    this.cmbMotionBlurDirection.SelectedIndex = 1;
                    break;
            }
            this.arrList.Add(CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlur);
            // Motion blur is recorded last, matching the last read in CheckControlsApply.
            this.chkMotionBlur.Checked = CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlur;
        }

        /// <summary>
        /// Check effect apply or not.
        /// </summary>
        private void CheckControlsApply()
        {
            // This local index is the read position in arrList and hides the field of the same
            // name; this.index still picks the layer.
            int index = 0;

            // Each entry is unboxed with the exact type it was boxed with in PrepareImage.
            // Unboxing a boxed int as long, for example, throws InvalidCastException, so these
            // casts must track the field types.
            CommonVariables.lstWatermarkLayer[this.index].WatermarkRedValue = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkRed = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkGreenValue = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkGreen = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkBlueValue = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkBlue = (bool)arrList[index++];
            // Brightness and contrast values come back as long, matching how they were boxed.
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessValue = (long)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessChannel = (ColorChannel)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightness = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastValue = (long)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastChannel = (ColorChannel)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrast = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkInvert = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkGrayscale = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkSepia = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkSmoothValue = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkSmooth = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharpStep = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharp = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkOilPaintingValue = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkOilPainting = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelWidth = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelHeight = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkSync = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelate = (bool)arrList[index++];
            // The Gaussian value is restored as the recorded double, so any fraction that the
            // trackbar dropped on load comes back.
            CommonVariables.lstWatermarkLayer[this.index].WatermarkGaussianBlurValue = (double)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkGaussianBlur = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkRadialBlurAngle = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkRadialBlur = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkZoomBlurLength = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkZoomBlur = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkBoxBlurValue = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkBoxBlur = (bool)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlurValue = (int)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlurDirection = (DIRECT_SYS)arrList[index++];
            CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlur = (bool)arrList[index++];
        }

        /// <summary>
        /// Setting Variables.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event args.</param>
        private void VariablesSetup(object sender, EventArgs e)
        {
            // A fresh copy of the layer's overlay image is made on every call. Each render
            // therefore starts from the unadjusted image and applies all enabled settings, rather
            // than stacking on the previous preview. This local hides the basic field.
            Bitmap basic = new Bitmap(CommonVariables.lstWatermarkLayer[this.index].imageoverlay.image);

            if (sender == this.chkRed)
            {
                // The RGB function is passed true while at least one of the three channel boxes is
                // checked and false once all three are clear; the Green and Blue branches repeat
                // the same test.
                if (this.chkRed.Checked | this.chkGreen.Checked | this.chkBlue.Checked)
                    CommonVariables.AddWatermarkFunctionInList("WatermarkRGBFunction", true);
                else if (!this.chkRed.Checked & !this.chkGreen.Checked & !this.chkBlue.Checked)
                    CommonVariables.AddWatermarkFunctionInList("WatermarkRGBFunction", false);

                // The checkbox drives the label, the trackbar's Enabled state and the layer flag
                // in one chained assignment.
                CommonVariables.lstWatermarkLayer[this.index].WatermarkRed = this.lblRed.Enabled = this.trbRed.Enabled = this.chkRed.Checked;
                // Unchecking stores 0 but leaves the trackbar where it was, so rechecking restores
                // it. With trbRed at 40, clearing Red stores 0, and checking it again stores 40.
                CommonVariables.lstWatermarkLayer[this.index].WatermarkRedValue = CommonVariables.lstWatermarkLayer[this.index].WatermarkRed ? this.trbRed.Value : 0;
            }
            else if (sender == this.trbRed)
                this.lblRed.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkRedValue = this.trbRed.Value).ToString();
            else if (sender == this.chkGreen)
            {
                if (this.chkRed.Checked | this.chkGreen.Checked | this.chkBlue.Checked)
                    CommonVariables.AddWatermarkFunctionInList("WatermarkRGBFunction", true);
                else if (!this.chkRed.Checked & !this.chkGreen.Checked & !this.chkBlue.Checked)
                    CommonVariables.AddWatermarkFunctionInList("WatermarkRGBFunction", false);

                CommonVariables.lstWatermarkLayer[this.index].WatermarkGreen = this.lblGreen.Enabled = this.trbGreen.Enabled = this.chkGreen.Checked;
                CommonVariables.lstWatermarkLayer[this.index].WatermarkGreenValue = CommonVariables.lstWatermarkLayer[this.index].WatermarkGreen ? this.trbGreen.Value : 0;
            }
            else if (sender == this.trbGreen)
                this.lblGreen.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkGreenValue = this.trbGreen.Value).ToString();
            else if (sender == this.chkBlue)
            {
                if (this.chkRed.Checked | this.chkGreen.Checked | this.chkBlue.Checked)
                    CommonVariables.AddWatermarkFunctionInList("WatermarkRGBFunction", true);
                else if (!this.chkRed.Checked & !this.chkGreen.Checked & !this.chkBlue.Checked)
                    CommonVariables.AddWatermarkFunctionInList("WatermarkRGBFunction", false);

                CommonVariables.lstWatermarkLayer[this.index].WatermarkBlue = this.lblBlue.Enabled = this.trbBlue.Enabled = this.chkBlue.Checked;
                CommonVariables.lstWatermarkLayer[this.index].WatermarkBlueValue = CommonVariables.lstWatermarkLayer[this.index].WatermarkBlue ? this.trbBlue.Value : 0;
            }
            else if (sender == this.trbBlue)
                this.lblBlue.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkBlueValue = this.trbBlue.Value).ToString();
            else if (sender == this.chkPixelBrightness)
            {
                // Passes the brightness function the box's state, then enables the channel panel
                // and trackbar to match.
                CommonVariables.AddWatermarkFunctionInList("WatermarkPixelBrightnessFunction", this.chkPixelBrightness.Checked);
                // The channel radio branches below do not test Checked, so they also run for the
                // button that loses the check; the channel written last is the one kept.
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightness = this.pnlPixelBrightnessChannel.Enabled = this.trbBrightness.Enabled = this.chkPixelBrightness.Checked;
            }
            else if (sender == this.trbBrightness)
                this.lblBrightness.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessValue = this.trbBrightness.Value).ToString();
            else if (sender == this.rdbPixelBrightnessRGB)
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessChannel = ColorChannel.RGB;
            else if (sender == this.rdbPixelBrightnessRed)
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessChannel = ColorChannel.Red;
            else if (sender == this.rdbPixelBrightnessGreen)
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessChannel = ColorChannel.Green;
            else if (sender == this.rdbPixelBrightnessBlue)
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelBrightnessChannel = ColorChannel.Blue;
            else if (sender == this.chkPixelContrast)
            {
                // Contrast mirrors brightness: the function gets the box's state, and the channel
                // panel and value trackbar follow it.
                CommonVariables.AddWatermarkFunctionInList("WatermarkPixelContrastFunction", this.chkPixelContrast.Checked);
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrast = this.pnlPixelContrastChannel.Enabled = this.trbPixelContrastValue.Enabled = this.chkPixelContrast.Checked;
            }
            else if (sender == this.trbPixelContrastValue)
                this.lblPixelContrastValue.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastValue = this.trbPixelContrastValue.Value).ToString();
            else if (sender == this.rdbPixelContrastRGB)
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastChannel = ColorChannel.RGB;
            else if (sender == this.rdbPixelContrastRed)
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastChannel = ColorChannel.Red;
            else if (sender == this.rdbPixelContrastGreen)
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastChannel = ColorChannel.Green;
            else if (sender == this.rdbPixelContrastBlue)
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelContrastChannel = ColorChannel.Blue;
            else if (sender == this.chkInvert)
            {
                // Invert, grayscale and sepia have no amount control, so only the function state
                // and the layer flag change.
                CommonVariables.AddWatermarkFunctionInList("WatermarkInvertFunction", this.chkInvert.Checked);
                CommonVariables.lstWatermarkLayer[this.index].WatermarkInvert = this.chkInvert.Checked;
            }
            else if (sender == this.chkGrayScale)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkGrayscaleFunction", this.chkGrayScale.Checked);
                CommonVariables.lstWatermarkLayer[this.index].WatermarkGrayscale = this.chkGrayScale.Checked;
            }
            else if (sender == this.chkSepia)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkSepiaFunction", this.chkSepia.Checked);
                CommonVariables.lstWatermarkLayer[this.index].WatermarkSepia = this.chkSepia.Checked;

            }
            else if (sender == this.chkSmooth)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkSmoothFunction", this.chkSmooth.Checked);
                this.trbSmooth.Enabled = CommonVariables.lstWatermarkLayer[this.index].WatermarkSmooth = this.chkSmooth.Checked;
            }
            else if (sender == this.trbSmooth)
                this.lblSmooth.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkSmoothValue = this.trbSmooth.Value).ToString();
            else if (sender == this.chkPixelSharp)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkPixelSharpFunction", this.chkPixelSharp.Checked);
                // Sharpen's amount is the step combo, which is enabled together with the box.
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharp = this.cmbPixelSharpStep.Enabled = this.chkPixelSharp.Checked;
            }
            else if (sender == this.cmbPixelSharpStep)
            {
                // Row 0 stores step 14, row 1 step 8 and row 2 step 4. PrepareImage maps these
                // back the same way, so the two switches must change together.
                switch (this.cmbPixelSharpStep.SelectedIndex)
                {
                    case 0:
                        CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharpStep = 14;
                        break;
                    case 1:
                        CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharpStep = 8;
                        break;
                    case 2:
                        CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelSharpStep = 4;
                        break;
                }
            }
            else if (sender == this.chkOilPainting)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkOilPaintingFunction", this.chkOilPainting.Checked);
                CommonVariables.lstWatermarkLayer[this.index].WatermarkOilPainting = this.lblOilPainting.Enabled = this.trbOilPainting.Enabled = this.chkOilPainting.Checked;
            }
            else if (sender == this.trbOilPainting)
                this.lblOilPainting.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkOilPaintingValue = this.trbOilPainting.Value).ToString();
            else if (sender == this.chkPixelate)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkPixelateFunction", this.chkPixelate.Checked);
                // With sync on, the height trackbar is moved to the width before pixelate is
                // enabled. This moves only the trackbar, not WatermarkPixelHeight or
                // lblPixelHeight.
                this.trbPixelHeight.Value = this.chkSync.Checked ? this.trbPixelWidth.Value : this.trbPixelHeight.Value;

                // Pixelate enables chkSync and the width trackbar along with its own flag.
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelate = this.chkSync.Enabled = this.trbPixelWidth.Enabled = this.chkPixelate.Checked;
                // Height can be edited only with pixelate on and sync off; with sync on it follows
                // the width instead.
                this.trbPixelHeight.Enabled = !this.chkSync.Checked && this.chkPixelate.Checked;
            }
            else if (sender == this.chkSync)
            {
                // Runs on both checking and clearing sync. Either way, height is set to width, so
                // width 6 and height 10 become 6 and 6. The height trackbar becomes editable only
                // if sync is now off and pixelate is on.
                CommonVariables.lstWatermarkLayer[this.index].WatermarkSync = this.chkSync.Checked;
                this.trbPixelHeight.Value = this.trbPixelWidth.Value;
                this.trbPixelHeight.Enabled = !this.chkSync.Checked && this.chkPixelate.Checked;
                this.lblPixelHeight.Text = this.lblPixelWidth.Text;

                int value;
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelWidth = value = this.trbPixelWidth.Value;
                CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelHeight = value;
            }
            else if (sender == this.trbPixelWidth)
            {
                // With sync on, a width change also moves the height trackbar and writes the same
                // value to both layer fields and both labels; dragging width to 12 stores 12 and
                // 12.
                if (this.chkSync.Checked)
                {
                    int value;
                    this.trbPixelHeight.Value = this.trbPixelWidth.Value;
                    this.lblPixelWidth.Text = this.lblPixelHeight.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelWidth =
                        CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelHeight = value = this.trbPixelWidth.Value).ToString();
                }
                else
                    this.lblPixelWidth.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelWidth = this.trbPixelWidth.Value).ToString();
            }
            else if (sender == this.trbPixelHeight)
                this.lblPixelHeight.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkPixelHeight = this.trbPixelHeight.Value).ToString();
            else if (sender == this.chkGaussianBlur)
            {
                // The Gaussian box enables only its trackbar. That trackbar's int value is stored
                // into the double Gaussian field below, and its ToString shows no fraction, so 5
                // appears as 5.
                CommonVariables.AddWatermarkFunctionInList("WatermarkGaussianBlurFunction", this.chkGaussianBlur.Checked);
                CommonVariables.lstWatermarkLayer[this.index].WatermarkGaussianBlur = this.trbGaussianBlur.Enabled = this.chkGaussianBlur.Checked;
            }
            else if (sender == this.trbGaussianBlur)
                this.lblGaussianBlur.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkGaussianBlurValue = this.trbGaussianBlur.Value).ToString();
            else if (sender == this.chkRadialBlur)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkRadialBlurFunction", this.chkRadialBlur.Checked);
                CommonVariables.lstWatermarkLayer[this.index].WatermarkRadialBlur = this.trbRadialBlur.Enabled = this.chkRadialBlur.Checked;
            }
            else if (sender == this.trbRadialBlur)
                this.lblRadialBlur.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkRadialBlurAngle = this.trbRadialBlur.Value).ToString();
            else if (sender == this.chkZoomBlur)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkZoomBlurFunction", this.chkZoomBlur.Checked);
                CommonVariables.lstWatermarkLayer[this.index].WatermarkZoomBlur = this.trbZoomBlur.Enabled = this.chkZoomBlur.Checked;
            }
            else if (sender == this.trbZoomBlur)
                this.lblZoomBlur.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkZoomBlurLength = this.trbZoomBlur.Value).ToString();
            else if (sender == this.chkBoxBlur)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkBoxBlurFunction", this.chkBoxBlur.Checked);
                CommonVariables.lstWatermarkLayer[this.index].WatermarkBoxBlur = this.trbBoxBlur.Enabled = this.chkBoxBlur.Checked;
            }
            else if (sender == this.trbBoxBlur)
                this.lblBoxBlur.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkBoxBlurValue = this.trbBoxBlur.Value).ToString();
            else if (sender == this.chkMotionBlur)
            {
                CommonVariables.AddWatermarkFunctionInList("WatermarkMotionBlurFunction", this.chkMotionBlur.Checked);
                // Motion blur enables both its amount trackbar and its direction combo.
                CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlur = this.cmbMotionBlurDirection.Enabled = this.trbMotionBlurValue.Enabled = this.chkMotionBlur.Checked;
            }
            else if (sender == this.trbMotionBlurValue)
                this.lblMotionBlurValue.Text = (CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlurValue = this.trbMotionBlurValue.Value).ToString();
            else if (sender == this.cmbMotionBlurDirection)
            {
                // Row 0 is DIRECT_LEFT and row 1 is DIRECT_RIGHT, matching PrepareImage; a cleared
                // selection changes nothing.
                switch (cmbMotionBlurDirection.SelectedIndex)
                {
                    case 0:
                        CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlurDirection = DIRECT_SYS.DIRECT_LEFT;
                        break;
                    case 1:
                        CommonVariables.lstWatermarkLayer[this.index].WatermarkMotionBlurDirection = DIRECT_SYS.DIRECT_RIGHT;
                        break;
                }
            }
            
            // Every branch falls through to here, so any change re-renders. The fresh copy and the
            // layer's current settings go to WatermarkAdjustment with 1 as its third argument. The
            // result becomes the preview, the layer's WatermarkSample and the basic field. A
            // sender not matched above still re-renders with unchanged settings.
            this.picWatermark.Image = CommonVariables.lstWatermarkLayer[this.index].WatermarkSample = this.basic = basic =
                CommonVariables.WatermarkAdjustment(basic, CommonVariables.lstWatermarkLayer[this.index], 1);
        }

        /// <summary>
        /// Restore default settings.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event args.</param>
        private void btnRestoreDefaults_Click(object sender, EventArgs e)
        {
            // Clears every CheckBox placed directly on the form or directly inside a GroupBox,
            // matched by type name. Checkboxes inside Panels, such as chkSync, are not reached,
            // and radio buttons, trackbars and combos keep their values. Each box that actually
            // changes raises CheckedChanged, so its function is passed false and the preview
            // re-renders once per box.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().ToString().Contains("GroupBox"))
                {
                    for (int j = 0; j < this.Controls[i].Controls.Count; j++)
                        if (this.Controls[i].Controls[j].GetType().ToString().Contains("CheckBox"))
                            ((CheckBox)this.Controls[i].Controls[j]).Checked = false;
                }
                else if (this.Controls[i].GetType().ToString().Contains("CheckBox"))
                    ((CheckBox)this.Controls[i]).Checked = false;
            }
        }

        /// <summary>
        /// Apply settings.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event args.</param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Only this path sets Apply. Any other way of closing, including the title bar close
            // button, is handled as a cancel in FormClosed.
            this.Apply = true;
            this.Close();
        }

        /// <summary>
        /// Cancel changes.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event args.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hands back the constructor's snapshot list object itself. FormClosed repeats this
            // because Apply is false, setting the same list again.
            CommonVariables.lstWatermarkFunctions = this.lstFunctions;
            this.Apply = false;
            this.Close();
        }

        /// <summary>
        /// Close the form.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Form closed event args.</param>
        private void WatermarkSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Apply keeps the layer fields that VariablesSetup already wrote and stores a separate
            // Bitmap copy of the preview image as the sample, so the sample no longer shares the
            // preview's Bitmap.
            if (this.Apply)
                CommonVariables.lstWatermarkLayer[this.index].WatermarkSample = new Bitmap(this.picWatermark.Image);
            else
            {
                // A close without Apply restores the snapshot list and every layer field recorded
                // by PrepareImage, undoing what VariablesSetup wrote while the form was open.
                CommonVariables.lstWatermarkFunctions = this.lstFunctions;
                this.CheckControlsApply();
            }
        }

        /// <summary>
        /// Scroll.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event args.</param>
        private void trb_Scroll(object sender, EventArgs e)
        {
            // The label always tracks the thumb, even while dragging, but the re-render waits.
            // During a mouse drag it happens once in trb_MouseUp, while keyboard or wheel moves
            // render on each step.
            this.SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
            {
                // VariablesSetup never reads its event args, so null is passed.
                this.VariablesSetup(sender, null);
            }
        }

        /// <summary>
        /// Set label value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="parent">Control parent.</param>
        /// <param name="sender">Object sender.</param>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            string str = ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                // Looks only among the trackbar's siblings for the control named like the trackbar
                // with trb swapped for lbl, e.g. trbRed to lblRed inside gbxRGBValue. If none
                // matches, nothing changes.
                if(parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
            }
        }

        /// <summary>
        /// Mouse up.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Mouse event args.</param>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Renders once for the final thumb position, then clears the flag so later keyboard
            // scrolls render directly. A click that does not move the thumb still re-renders.
            this.VariablesSetup(sender, null);
            this.mouseDown = false;
        }

        /// <summary>
        /// Mouse down.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Mouse event args.</param>
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            // Set before the drag's Scroll events arrive, so trb_Scroll only updates the label
            // until MouseUp.
            this.mouseDown = true;
        }


    }
}
