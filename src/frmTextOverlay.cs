/*
 * Edits text overlay layers. The user picks a layer in the layers form, these controls show that
 * layer's settings, and each edit is written back to it before the viewer image is rebuilt. Load
 * hands three delegates to the layer manager, so clicking a layer, toggling its view or changing
 * its lock calls back into layerClick, viewChecked and LockControls. Most input controls are wired
 * to VariablesSetup. It looks up the selected text layer in CommonVariables.lstTextOverlayLayer,
 * branches on the sender to change one setting, and ends by assigning
 * CommonVariables.ImageSetup(true) to the viewer. LoadData copies a layer into the controls and
 * RestoreDefaults resets them; the control changes they make can raise events that route back into
 * VariablesSetup. Track bars use the mouseDown flag to put off that rebuild until the mouse is
 * released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common;

namespace Bradavan
{
    /// <summary>
    /// Used this dialog box to add text to image
    /// </summary>
    public class frmTextOverlay : TransDialog
    {
        /// <summary>
        /// Layer type code for text layers, compared with SingleLayer.type and passed to
        /// getLayerPosition; the layer handlers act only when a layer carries this code.
        /// </summary>
        const int TEXT_VALUE = 4;
        #region Class variables

        private System.Windows.Forms.Panel pnlTextOverlay;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.CheckBox checkBox_ShapesEnabled;
        private System.Windows.Forms.CheckBox checkBox_Ellipse;
        private System.Windows.Forms.CheckBox checkBox_Rectangle;
        private System.Windows.Forms.Button button_OverlayShapeColor;
        private System.Windows.Forms.PictureBox pictureBox_OverlayShapeColor;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Range 0 to 255, written to transparencyshape; it starts disabled and follows
        /// checkBox_ShapesEnabled.
        /// </summary>
        private System.Windows.Forms.TrackBar trbTransparencyShape;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TrackBar trbTransparencyShadow;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TrackBar trbTransparencyText;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Range 1 to 8, copied as is into textoverlay.dim.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar_Overlay_TextReduction;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button_OverlayTextColor;
        private System.Windows.Forms.Button btnEditSignature;
        private System.Windows.Forms.CheckBox chkSignature;
        private System.Windows.Forms.Button btnEditCopyRight;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TextBox textBox_Overlay_text;
        private System.Windows.Forms.CheckBox chbTimeStamp;
        private System.Windows.Forms.CheckBox chbDateStamp;
        private System.Windows.Forms.CheckBox chbCopyRight;
        private System.Windows.Forms.CheckBox checkBox_Overlay_3D;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Button btnResetOverlayMove;
        private System.Windows.Forms.NumericUpDown numericUpDown_Overlay;
        private System.Windows.Forms.PictureBox picOverlayUp;
        private System.Windows.Forms.PictureBox picOverlayDown;
        private System.Windows.Forms.PictureBox picOverlayRight;
        private System.Windows.Forms.PictureBox picOverlayLeft;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.PictureBox picOverlayCenter;
        /// <summary>
        /// Holds the arc radius in tenths. VariablesSetup divides it by 10 into OverlayArcRadius
        /// and LoadData multiplies by 10, so the range 1..300 covers 0.1..30.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudArcRadius;
        /// <summary>
        /// Circle radius in tenths, stored the same way as nudArcRadius; both share one spot in
        /// pnlRadiusType, and FontStyleControls shows only one of them.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCircleRadius;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Button btnDuplicateLayer;
        private System.Windows.Forms.Button btnDeleteLayer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Rotation in degrees from -360 to 360, stored in RotateOverlayAngle; trb_Scroll has no
        /// named case for it, so its label is set through SetLabelValue.
        /// </summary>
        private System.Windows.Forms.TrackBar trbRotateText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblRotateText;
        private System.Windows.Forms.Label lblTransparencyText;
        private System.Windows.Forms.Label lblTransparencyShadow;
        private System.Windows.Forms.Label lblTransparencyShape;
        private System.Windows.Forms.Label label11;
        private FontCombo.FontComboBox cmbFontName;
        private Panel panel6;
        private ComboBox cmbFontSize;
        private Label label12;
        private ComboBox cmbStyle;
        private Panel panel7;
        private Panel pnlSpliter1;
        private Panel panel9;
        private Panel panel8;
        private Label lblBold;
        private Label lblItalic;
        private Label lblRightAlignment;
        private Label lblCenterAlignment;
        private Label lblLeftAlignment;
        private Panel panel11;
        private Panel panel12;
        private Label lblRadius;
        private CheckBox chkShadow;
        private ComboBox cmbArcStyle;
        private FlowLayoutPanel flpStyle;
        private Panel pnlSpliter2;
        private Panel pnlRadius;
        private Panel panel10;
        private Panel pnlRadiusType;
        private Panel panel2;
        /// <summary>
        /// Add text layer button that will add new layer to layers stack
        /// </summary>
        public Button btnAddTextLayer;
        private Button btnInformation;
        private Label label14;

        #endregion
        private ToolTip ToolTip;

        /// <summary>
        /// Position in lstTextOverlayLayer of the layer being edited. VariablesSetup sets it, and
        /// CheckAfterDeleteLayers pulls it back inside the list. The stamp and text box handlers
        /// index the list with it, and pnlTextOverlay starts disabled until a layer is added or
        /// loaded.
        /// </summary>
        private int textIndex;


        /// <summary>
        /// Created in Load and given to the layer manager; each wrapped handler casts its sender to
        /// SingleLayer, so the caller has to pass the layer control.
        /// </summary>
        public EventHandler TextLayerClick_delegate;
        public EventHandler TextViewChecked_delegate;
        public EventHandler TextLockControls_delegate;

        /// <summary>
        /// Set in Load; SetSelectedLayer and getNewIndex read its layer panel, so they depend on
        /// Load having run.
        /// </summary>
        private frmLayersAndImages LayersAndImagesForm;
        /// <summary>
        /// The layer each VariablesSetup branch writes to. It is looked up again from the list at
        /// the start of each call for a text layer, and replaced by a fresh object when a layer is
        /// added.
        /// </summary>
        TextOverlayLayer objTextOverlayLayer;


        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns the ToolTip, so disposing it releases that component
            // too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The event wiring set here drives the form: most inputs go to
        /// VariablesSetup, the four track bars go to trb_Scroll, trb_MouseDown and trb_MouseUp, and
        /// the stamp check boxes and edit buttons have their own handlers. pnlTextOverlay, the
        /// shape options and the delete and duplicate buttons start disabled, and code enables them
        /// once a layer exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTextOverlay));
            this.pnlTextOverlay = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flpStyle = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlRadius = new System.Windows.Forms.Panel();
            this.lblRadius = new System.Windows.Forms.Label();
            this.pnlRadiusType = new System.Windows.Forms.Panel();
            this.nudCircleRadius = new System.Windows.Forms.NumericUpDown();
            this.nudArcRadius = new System.Windows.Forms.NumericUpDown();
            this.pnlSpliter1 = new System.Windows.Forms.Panel();
            this.cmbArcStyle = new System.Windows.Forms.ComboBox();
            this.pnlSpliter2 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.chkShadow = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmbStyle = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblCenterAlignment = new System.Windows.Forms.Label();
            this.checkBox_Overlay_3D = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblLeftAlignment = new System.Windows.Forms.Label();
            this.button_OverlayTextColor = new System.Windows.Forms.Button();
            this.lblItalic = new System.Windows.Forms.Label();
            this.lblBold = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmbFontSize = new System.Windows.Forms.ComboBox();
            this.cmbFontName = new FontCombo.FontComboBox();
            this.lblRightAlignment = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.checkBox_ShapesEnabled = new System.Windows.Forms.CheckBox();
            this.checkBox_Ellipse = new System.Windows.Forms.CheckBox();
            this.checkBox_Rectangle = new System.Windows.Forms.CheckBox();
            this.button_OverlayShapeColor = new System.Windows.Forms.Button();
            this.pictureBox_OverlayShapeColor = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.trackBar_Overlay_TextReduction = new System.Windows.Forms.TrackBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTransparencyShape = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.trbTransparencyShape = new System.Windows.Forms.TrackBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.trbTransparencyShadow = new System.Windows.Forms.TrackBar();
            this.trbTransparencyText = new System.Windows.Forms.TrackBar();
            this.trbRotateText = new System.Windows.Forms.TrackBar();
            this.lblTransparencyShadow = new System.Windows.Forms.Label();
            this.lblTransparencyText = new System.Windows.Forms.Label();
            this.lblRotateText = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.btnEditCopyRight = new System.Windows.Forms.Button();
            this.btnEditSignature = new System.Windows.Forms.Button();
            this.chbCopyRight = new System.Windows.Forms.CheckBox();
            this.chkSignature = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.textBox_Overlay_text = new System.Windows.Forms.TextBox();
            this.chbTimeStamp = new System.Windows.Forms.CheckBox();
            this.chbDateStamp = new System.Windows.Forms.CheckBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.btnResetOverlayMove = new System.Windows.Forms.Button();
            this.numericUpDown_Overlay = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.picOverlayUp = new System.Windows.Forms.PictureBox();
            this.picOverlayDown = new System.Windows.Forms.PictureBox();
            this.picOverlayRight = new System.Windows.Forms.PictureBox();
            this.picOverlayLeft = new System.Windows.Forms.PictureBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.picOverlayCenter = new System.Windows.Forms.PictureBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.btnDuplicateLayer = new System.Windows.Forms.Button();
            this.btnDeleteLayer = new System.Windows.Forms.Button();
            this.btnAddTextLayer = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTextOverlay.SuspendLayout();
            this.panel7.SuspendLayout();
            this.flpStyle.SuspendLayout();
            this.pnlRadius.SuspendLayout();
            this.pnlRadiusType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCircleRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArcRadius)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OverlayShapeColor)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Overlay_TextReduction)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparencyShape)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparencyShadow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparencyText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotateText)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Overlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayCenter)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTextOverlay
            // 
            this.pnlTextOverlay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTextOverlay.AutoScroll = true;
            this.pnlTextOverlay.Controls.Add(this.panel11);
            this.pnlTextOverlay.Controls.Add(this.panel7);
            this.pnlTextOverlay.Controls.Add(this.panel6);
            this.pnlTextOverlay.Controls.Add(this.groupBox27);
            this.pnlTextOverlay.Controls.Add(this.groupBox6);
            this.pnlTextOverlay.Controls.Add(this.groupBox3);
            this.pnlTextOverlay.Controls.Add(this.groupBox5);
            this.pnlTextOverlay.Controls.Add(this.panel1);
            this.pnlTextOverlay.Controls.Add(this.groupBox20);
            this.pnlTextOverlay.Enabled = false;
            this.pnlTextOverlay.Location = new System.Drawing.Point(2, 93);
            this.pnlTextOverlay.MinimumSize = new System.Drawing.Size(522, 0);
            this.pnlTextOverlay.Name = "pnlTextOverlay";
            this.pnlTextOverlay.Size = new System.Drawing.Size(522, 495);
            this.pnlTextOverlay.TabIndex = 77;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Silver;
            this.panel11.Location = new System.Drawing.Point(372, 1);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(2, 22);
            this.panel11.TabIndex = 84;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.Controls.Add(this.flpStyle);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.cmbStyle);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 24);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(522, 23);
            this.panel7.TabIndex = 85;
            // 
            // flpStyle
            // 
            this.flpStyle.BackColor = System.Drawing.Color.Transparent;
            this.flpStyle.Controls.Add(this.pnlRadius);
            this.flpStyle.Controls.Add(this.pnlRadiusType);
            this.flpStyle.Controls.Add(this.pnlSpliter1);
            this.flpStyle.Controls.Add(this.cmbArcStyle);
            this.flpStyle.Controls.Add(this.pnlSpliter2);
            this.flpStyle.Controls.Add(this.panel10);
            this.flpStyle.Location = new System.Drawing.Point(163, -3);
            this.flpStyle.Name = "flpStyle";
            this.flpStyle.Size = new System.Drawing.Size(315, 25);
            this.flpStyle.TabIndex = 86;
            // 
            // pnlRadius
            // 
            this.pnlRadius.Controls.Add(this.lblRadius);
            this.pnlRadius.Location = new System.Drawing.Point(3, 3);
            this.pnlRadius.Name = "pnlRadius";
            this.pnlRadius.Size = new System.Drawing.Size(47, 22);
            this.pnlRadius.TabIndex = 86;
            this.pnlRadius.Visible = false;
            // 
            // lblRadius
            // 
            this.lblRadius.AutoSize = true;
            this.lblRadius.Location = new System.Drawing.Point(3, 4);
            this.lblRadius.Name = "lblRadius";
            this.lblRadius.Size = new System.Drawing.Size(39, 13);
            this.lblRadius.TabIndex = 86;
            this.lblRadius.Text = "Radius";
            // 
            // pnlRadiusType
            // 
            this.pnlRadiusType.Controls.Add(this.nudCircleRadius);
            this.pnlRadiusType.Controls.Add(this.nudArcRadius);
            this.pnlRadiusType.Location = new System.Drawing.Point(56, 3);
            this.pnlRadiusType.Name = "pnlRadiusType";
            this.pnlRadiusType.Size = new System.Drawing.Size(52, 25);
            this.pnlRadiusType.TabIndex = 86;
            this.pnlRadiusType.Visible = false;
            // 
            // nudCircleRadius
            // 
            this.nudCircleRadius.Location = new System.Drawing.Point(2, 0);
            this.nudCircleRadius.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudCircleRadius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCircleRadius.Name = "nudCircleRadius";
            this.nudCircleRadius.Size = new System.Drawing.Size(49, 20);
            this.nudCircleRadius.TabIndex = 69;
            this.nudCircleRadius.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudCircleRadius.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudArcRadius
            // 
            this.nudArcRadius.Location = new System.Drawing.Point(2, 0);
            this.nudArcRadius.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudArcRadius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudArcRadius.Name = "nudArcRadius";
            this.nudArcRadius.Size = new System.Drawing.Size(49, 20);
            this.nudArcRadius.TabIndex = 71;
            this.nudArcRadius.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudArcRadius.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlSpliter1
            // 
            this.pnlSpliter1.BackColor = System.Drawing.Color.Silver;
            this.pnlSpliter1.Location = new System.Drawing.Point(114, 3);
            this.pnlSpliter1.Name = "pnlSpliter1";
            this.pnlSpliter1.Size = new System.Drawing.Size(2, 22);
            this.pnlSpliter1.TabIndex = 86;
            this.pnlSpliter1.Visible = false;
            // 
            // cmbArcStyle
            // 
            this.cmbArcStyle.BackColor = System.Drawing.Color.White;
            this.cmbArcStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArcStyle.FormattingEnabled = true;
            this.cmbArcStyle.Items.AddRange(new object[] {
            "Clockwise",
            "AntiClockwise"});
            this.cmbArcStyle.Location = new System.Drawing.Point(122, 3);
            this.cmbArcStyle.Name = "cmbArcStyle";
            this.cmbArcStyle.Size = new System.Drawing.Size(102, 21);
            this.cmbArcStyle.TabIndex = 92;
            this.cmbArcStyle.Visible = false;
            this.cmbArcStyle.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlSpliter2
            // 
            this.pnlSpliter2.BackColor = System.Drawing.Color.Silver;
            this.pnlSpliter2.Location = new System.Drawing.Point(230, 3);
            this.pnlSpliter2.Name = "pnlSpliter2";
            this.pnlSpliter2.Size = new System.Drawing.Size(2, 22);
            this.pnlSpliter2.TabIndex = 93;
            this.pnlSpliter2.Visible = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.chkShadow);
            this.panel10.Location = new System.Drawing.Point(238, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(69, 20);
            this.panel10.TabIndex = 86;
            // 
            // chkShadow
            // 
            this.chkShadow.AutoSize = true;
            this.chkShadow.BackColor = System.Drawing.Color.Transparent;
            this.chkShadow.Checked = true;
            this.chkShadow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShadow.Location = new System.Drawing.Point(1, 3);
            this.chkShadow.Name = "chkShadow";
            this.chkShadow.Size = new System.Drawing.Size(64, 17);
            this.chkShadow.TabIndex = 91;
            this.chkShadow.Text = "Shadow";
            this.ToolTip.SetToolTip(this.chkShadow, "Apply shadow");
            this.chkShadow.UseVisualStyleBackColor = false;
            this.chkShadow.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Silver;
            this.panel9.Location = new System.Drawing.Point(159, -1);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(2, 22);
            this.panel9.TabIndex = 85;
            // 
            // cmbStyle
            // 
            this.cmbStyle.BackColor = System.Drawing.Color.White;
            this.cmbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyle.FormattingEnabled = true;
            this.cmbStyle.Items.AddRange(new object[] {
            "Regular",
            "Circle",
            "Arc"});
            this.cmbStyle.Location = new System.Drawing.Point(35, 0);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.Size = new System.Drawing.Size(121, 21);
            this.cmbStyle.TabIndex = 83;
            this.cmbStyle.Tag = "Click to select text style (Regular, Circle, or Arc)";
            this.ToolTip.SetToolTip(this.cmbStyle, "Select regular, circle, or arc style");
            this.cmbStyle.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(2, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 84;
            this.label12.Text = "Style";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.Controls.Add(this.panel12);
            this.panel6.Controls.Add(this.lblCenterAlignment);
            this.panel6.Controls.Add(this.checkBox_Overlay_3D);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.lblLeftAlignment);
            this.panel6.Controls.Add(this.button_OverlayTextColor);
            this.panel6.Controls.Add(this.lblItalic);
            this.panel6.Controls.Add(this.lblBold);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Controls.Add(this.cmbFontSize);
            this.panel6.Controls.Add(this.cmbFontName);
            this.panel6.Controls.Add(this.lblRightAlignment);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(522, 24);
            this.panel6.TabIndex = 83;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Silver;
            this.panel12.Location = new System.Drawing.Point(440, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(2, 22);
            this.panel12.TabIndex = 87;
            // 
            // lblCenterAlignment
            // 
            this.lblCenterAlignment.BackColor = System.Drawing.Color.Transparent;
            this.lblCenterAlignment.Image = ((System.Drawing.Image)(resources.GetObject("lblCenterAlignment.Image")));
            this.lblCenterAlignment.Location = new System.Drawing.Point(326, 0);
            this.lblCenterAlignment.Name = "lblCenterAlignment";
            this.lblCenterAlignment.Size = new System.Drawing.Size(24, 24);
            this.lblCenterAlignment.TabIndex = 89;
            this.lblCenterAlignment.Tag = "Center alignment";
            this.ToolTip.SetToolTip(this.lblCenterAlignment, "Center");
            this.lblCenterAlignment.MouseLeave += new System.EventHandler(this.lblCenterAlignment_MouseLeave);
            this.lblCenterAlignment.Click += new System.EventHandler(this.VariablesSetup);
            this.lblCenterAlignment.MouseEnter += new System.EventHandler(this.lblCenterAlignment_MouseEnter);
            // 
            // checkBox_Overlay_3D
            // 
            this.checkBox_Overlay_3D.AutoSize = true;
            this.checkBox_Overlay_3D.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Overlay_3D.Location = new System.Drawing.Point(446, 4);
            this.checkBox_Overlay_3D.Name = "checkBox_Overlay_3D";
            this.checkBox_Overlay_3D.Size = new System.Drawing.Size(71, 17);
            this.checkBox_Overlay_3D.TabIndex = 28;
            this.checkBox_Overlay_3D.Text = "3D effect";
            this.ToolTip.SetToolTip(this.checkBox_Overlay_3D, "Apply 3D effect");
            this.checkBox_Overlay_3D.UseVisualStyleBackColor = false;
            this.checkBox_Overlay_3D.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(378, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 81;
            this.label11.Text = "Color";
            // 
            // lblLeftAlignment
            // 
            this.lblLeftAlignment.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftAlignment.Image = ((System.Drawing.Image)(resources.GetObject("lblLeftAlignment.Image")));
            this.lblLeftAlignment.Location = new System.Drawing.Point(302, 0);
            this.lblLeftAlignment.Name = "lblLeftAlignment";
            this.lblLeftAlignment.Size = new System.Drawing.Size(24, 24);
            this.lblLeftAlignment.TabIndex = 88;
            this.lblLeftAlignment.Tag = "Left alignment";
            this.ToolTip.SetToolTip(this.lblLeftAlignment, "Align left");
            this.lblLeftAlignment.MouseLeave += new System.EventHandler(this.lblLeftAlignment_MouseLeave);
            this.lblLeftAlignment.Click += new System.EventHandler(this.VariablesSetup);
            this.lblLeftAlignment.MouseEnter += new System.EventHandler(this.lblLeftAlignment_MouseEnter);
            // 
            // button_OverlayTextColor
            // 
            this.button_OverlayTextColor.BackColor = System.Drawing.Color.Red;
            this.button_OverlayTextColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OverlayTextColor.Location = new System.Drawing.Point(412, 1);
            this.button_OverlayTextColor.Name = "button_OverlayTextColor";
            this.button_OverlayTextColor.Size = new System.Drawing.Size(23, 20);
            this.button_OverlayTextColor.TabIndex = 10;
            this.button_OverlayTextColor.Tag = "Select text color";
            this.ToolTip.SetToolTip(this.button_OverlayTextColor, "Font color ");
            this.button_OverlayTextColor.UseVisualStyleBackColor = false;
            this.button_OverlayTextColor.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // lblItalic
            // 
            this.lblItalic.BackColor = System.Drawing.Color.Transparent;
            this.lblItalic.Image = ((System.Drawing.Image)(resources.GetObject("lblItalic.Image")));
            this.lblItalic.Location = new System.Drawing.Point(269, 0);
            this.lblItalic.Name = "lblItalic";
            this.lblItalic.Size = new System.Drawing.Size(24, 24);
            this.lblItalic.TabIndex = 87;
            this.lblItalic.Tag = "Italic";
            this.ToolTip.SetToolTip(this.lblItalic, "Italic");
            this.lblItalic.MouseLeave += new System.EventHandler(this.lblItalic_MouseLeave);
            this.lblItalic.Click += new System.EventHandler(this.VariablesSetup);
            this.lblItalic.MouseEnter += new System.EventHandler(this.lblItalic_MouseEnter);
            // 
            // lblBold
            // 
            this.lblBold.BackColor = System.Drawing.Color.Transparent;
            this.lblBold.Image = ((System.Drawing.Image)(resources.GetObject("lblBold.Image")));
            this.lblBold.Location = new System.Drawing.Point(245, 0);
            this.lblBold.Name = "lblBold";
            this.lblBold.Size = new System.Drawing.Size(24, 24);
            this.lblBold.TabIndex = 86;
            this.lblBold.Tag = "Bold";
            this.ToolTip.SetToolTip(this.lblBold, "Bold");
            this.lblBold.MouseLeave += new System.EventHandler(this.lblBold_MouseLeave);
            this.lblBold.Click += new System.EventHandler(this.VariablesSetup);
            this.lblBold.MouseEnter += new System.EventHandler(this.lblBold_MouseEnter);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Silver;
            this.panel8.Location = new System.Drawing.Point(296, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(2, 22);
            this.panel8.TabIndex = 83;
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.FormattingEnabled = true;
            this.cmbFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.cmbFontSize.Location = new System.Drawing.Point(186, 0);
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new System.Drawing.Size(55, 21);
            this.cmbFontSize.TabIndex = 82;
            this.cmbFontSize.Text = "14";
            this.ToolTip.SetToolTip(this.cmbFontSize, "Font size");
            this.cmbFontSize.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            this.cmbFontSize.TextChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // cmbFontName
            // 
            this.cmbFontName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontName.FormattingEnabled = true;
            this.cmbFontName.IntegralHeight = false;
            this.cmbFontName.Location = new System.Drawing.Point(2, 0);
            this.cmbFontName.MaxDropDownItems = 20;
            this.cmbFontName.Name = "cmbFontName";
            this.cmbFontName.Size = new System.Drawing.Size(181, 21);
            this.cmbFontName.TabIndex = 81;
            this.cmbFontName.Tag = "Font";
            this.ToolTip.SetToolTip(this.cmbFontName, "Font");
            this.cmbFontName.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblRightAlignment
            // 
            this.lblRightAlignment.BackColor = System.Drawing.Color.Transparent;
            this.lblRightAlignment.Image = ((System.Drawing.Image)(resources.GetObject("lblRightAlignment.Image")));
            this.lblRightAlignment.Location = new System.Drawing.Point(350, 0);
            this.lblRightAlignment.Name = "lblRightAlignment";
            this.lblRightAlignment.Size = new System.Drawing.Size(24, 24);
            this.lblRightAlignment.TabIndex = 90;
            this.lblRightAlignment.Tag = "Right alignment";
            this.ToolTip.SetToolTip(this.lblRightAlignment, "Align right");
            this.lblRightAlignment.MouseLeave += new System.EventHandler(this.lblRightAlignment_MouseLeave);
            this.lblRightAlignment.Click += new System.EventHandler(this.VariablesSetup);
            this.lblRightAlignment.MouseEnter += new System.EventHandler(this.lblRightAlignment_MouseEnter);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.checkBox_ShapesEnabled);
            this.groupBox27.Controls.Add(this.checkBox_Ellipse);
            this.groupBox27.Controls.Add(this.checkBox_Rectangle);
            this.groupBox27.Controls.Add(this.button_OverlayShapeColor);
            this.groupBox27.Controls.Add(this.pictureBox_OverlayShapeColor);
            this.groupBox27.Location = new System.Drawing.Point(2, 276);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(285, 131);
            this.groupBox27.TabIndex = 40;
            this.groupBox27.TabStop = false;
            // 
            // checkBox_ShapesEnabled
            // 
            this.checkBox_ShapesEnabled.AutoSize = true;
            this.checkBox_ShapesEnabled.Location = new System.Drawing.Point(6, 18);
            this.checkBox_ShapesEnabled.Name = "checkBox_ShapesEnabled";
            this.checkBox_ShapesEnabled.Size = new System.Drawing.Size(77, 17);
            this.checkBox_ShapesEnabled.TabIndex = 14;
            this.checkBox_ShapesEnabled.Text = "Add shape";
            this.checkBox_ShapesEnabled.UseVisualStyleBackColor = true;
            this.checkBox_ShapesEnabled.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // checkBox_Ellipse
            // 
            this.checkBox_Ellipse.Enabled = false;
            this.checkBox_Ellipse.Location = new System.Drawing.Point(34, 37);
            this.checkBox_Ellipse.Name = "checkBox_Ellipse";
            this.checkBox_Ellipse.Size = new System.Drawing.Size(128, 39);
            this.checkBox_Ellipse.TabIndex = 18;
            this.checkBox_Ellipse.Text = "Add Ellipse shape to text";
            this.checkBox_Ellipse.UseVisualStyleBackColor = true;
            this.checkBox_Ellipse.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // checkBox_Rectangle
            // 
            this.checkBox_Rectangle.Checked = true;
            this.checkBox_Rectangle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Rectangle.Enabled = false;
            this.checkBox_Rectangle.Location = new System.Drawing.Point(34, 73);
            this.checkBox_Rectangle.Name = "checkBox_Rectangle";
            this.checkBox_Rectangle.Size = new System.Drawing.Size(128, 39);
            this.checkBox_Rectangle.TabIndex = 16;
            this.checkBox_Rectangle.Text = "Add Rectangle shape to text";
            this.checkBox_Rectangle.UseVisualStyleBackColor = true;
            this.checkBox_Rectangle.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // button_OverlayShapeColor
            // 
            this.button_OverlayShapeColor.Enabled = false;
            this.button_OverlayShapeColor.Image = ((System.Drawing.Image)(resources.GetObject("button_OverlayShapeColor.Image")));
            this.button_OverlayShapeColor.Location = new System.Drawing.Point(185, 38);
            this.button_OverlayShapeColor.Name = "button_OverlayShapeColor";
            this.button_OverlayShapeColor.Size = new System.Drawing.Size(87, 51);
            this.button_OverlayShapeColor.TabIndex = 12;
            this.button_OverlayShapeColor.Tag = "Click to select shape color";
            this.button_OverlayShapeColor.Text = "Shape color";
            this.button_OverlayShapeColor.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.ToolTip.SetToolTip(this.button_OverlayShapeColor, "Select shape color");
            this.button_OverlayShapeColor.UseVisualStyleBackColor = true;
            this.button_OverlayShapeColor.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // pictureBox_OverlayShapeColor
            // 
            this.pictureBox_OverlayShapeColor.BackColor = System.Drawing.Color.Black;
            this.pictureBox_OverlayShapeColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_OverlayShapeColor.Location = new System.Drawing.Point(185, 88);
            this.pictureBox_OverlayShapeColor.Name = "pictureBox_OverlayShapeColor";
            this.pictureBox_OverlayShapeColor.Size = new System.Drawing.Size(87, 23);
            this.pictureBox_OverlayShapeColor.TabIndex = 24;
            this.pictureBox_OverlayShapeColor.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.trackBar_Overlay_TextReduction);
            this.groupBox6.Location = new System.Drawing.Point(3, 407);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(284, 83);
            this.groupBox6.TabIndex = 79;
            this.groupBox6.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(107, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 13);
            this.label19.TabIndex = 37;
            this.label19.Text = "Text reduction";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(27, 61);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 39;
            this.label21.Text = "None";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(242, 61);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(27, 13);
            this.label20.TabIndex = 38;
            this.label20.Text = "Max";
            // 
            // trackBar_Overlay_TextReduction
            // 
            this.trackBar_Overlay_TextReduction.AutoSize = false;
            this.trackBar_Overlay_TextReduction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trackBar_Overlay_TextReduction.Location = new System.Drawing.Point(22, 29);
            this.trackBar_Overlay_TextReduction.Maximum = 8;
            this.trackBar_Overlay_TextReduction.Minimum = 1;
            this.trackBar_Overlay_TextReduction.Name = "trackBar_Overlay_TextReduction";
            this.trackBar_Overlay_TextReduction.Size = new System.Drawing.Size(247, 22);
            this.trackBar_Overlay_TextReduction.TabIndex = 26;
            this.trackBar_Overlay_TextReduction.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Overlay_TextReduction.Value = 1;
            this.trackBar_Overlay_TextReduction.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trackBar_Overlay_TextReduction.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trackBar_Overlay_TextReduction.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lblTransparencyShape);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.trbTransparencyShape);
            this.groupBox3.Location = new System.Drawing.Point(291, 407);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(226, 83);
            this.groupBox3.TabIndex = 30;
            this.groupBox3.TabStop = false;
            // 
            // lblTransparencyShape
            // 
            this.lblTransparencyShape.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.lblTransparencyShape.AutoSize = true;
            this.lblTransparencyShape.Location = new System.Drawing.Point(98, 61);
            this.lblTransparencyShape.Name = "lblTransparencyShape";
            this.lblTransparencyShape.Size = new System.Drawing.Size(33, 13);
            this.lblTransparencyShape.TabIndex = 75;
            this.lblTransparencyShape.Text = "40 %";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "0 %";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(174, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "100 %";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(43, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(104, 13);
            this.label18.TabIndex = 36;
            this.label18.Text = "Shape transparency";
            // 
            // trbTransparencyShape
            // 
            this.trbTransparencyShape.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbTransparencyShape.AutoSize = false;
            this.trbTransparencyShape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbTransparencyShape.Enabled = false;
            this.trbTransparencyShape.Location = new System.Drawing.Point(10, 29);
            this.trbTransparencyShape.Maximum = 255;
            this.trbTransparencyShape.Name = "trbTransparencyShape";
            this.trbTransparencyShape.Size = new System.Drawing.Size(199, 22);
            this.trbTransparencyShape.TabIndex = 24;
            this.trbTransparencyShape.TickFrequency = 20;
            this.trbTransparencyShape.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbTransparencyShape.Value = 100;
            this.trbTransparencyShape.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbTransparencyShape.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbTransparencyShape.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.trbTransparencyShadow);
            this.groupBox5.Controls.Add(this.trbTransparencyText);
            this.groupBox5.Controls.Add(this.trbRotateText);
            this.groupBox5.Controls.Add(this.lblTransparencyShadow);
            this.groupBox5.Controls.Add(this.lblTransparencyText);
            this.groupBox5.Controls.Add(this.lblRotateText);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(291, 215);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(226, 192);
            this.groupBox5.TabIndex = 78;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Text settings";
            // 
            // trbTransparencyShadow
            // 
            this.trbTransparencyShadow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbTransparencyShadow.AutoSize = false;
            this.trbTransparencyShadow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbTransparencyShadow.Location = new System.Drawing.Point(11, 146);
            this.trbTransparencyShadow.Maximum = 255;
            this.trbTransparencyShadow.Name = "trbTransparencyShadow";
            this.trbTransparencyShadow.Size = new System.Drawing.Size(201, 22);
            this.trbTransparencyShadow.TabIndex = 22;
            this.trbTransparencyShadow.TickFrequency = 20;
            this.trbTransparencyShadow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbTransparencyShadow.Value = 120;
            this.trbTransparencyShadow.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbTransparencyShadow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbTransparencyShadow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbTransparencyText
            // 
            this.trbTransparencyText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbTransparencyText.AutoSize = false;
            this.trbTransparencyText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbTransparencyText.Location = new System.Drawing.Point(11, 83);
            this.trbTransparencyText.Maximum = 255;
            this.trbTransparencyText.Name = "trbTransparencyText";
            this.trbTransparencyText.Size = new System.Drawing.Size(201, 22);
            this.trbTransparencyText.TabIndex = 20;
            this.trbTransparencyText.TickFrequency = 20;
            this.trbTransparencyText.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbTransparencyText.Value = 255;
            this.trbTransparencyText.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbTransparencyText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbTransparencyText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbRotateText
            // 
            this.trbRotateText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRotateText.AutoSize = false;
            this.trbRotateText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbRotateText.Location = new System.Drawing.Point(11, 27);
            this.trbRotateText.Maximum = 360;
            this.trbRotateText.Minimum = -360;
            this.trbRotateText.Name = "trbRotateText";
            this.trbRotateText.Size = new System.Drawing.Size(201, 22);
            this.trbRotateText.TabIndex = 65;
            this.trbRotateText.TickFrequency = 20;
            this.trbRotateText.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRotateText.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRotateText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRotateText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblTransparencyShadow
            // 
            this.lblTransparencyShadow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.lblTransparencyShadow.AutoSize = true;
            this.lblTransparencyShadow.Location = new System.Drawing.Point(98, 173);
            this.lblTransparencyShadow.Name = "lblTransparencyShadow";
            this.lblTransparencyShadow.Size = new System.Drawing.Size(33, 13);
            this.lblTransparencyShadow.TabIndex = 74;
            this.lblTransparencyShadow.Text = "47 %";
            // 
            // lblTransparencyText
            // 
            this.lblTransparencyText.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.lblTransparencyText.AutoSize = true;
            this.lblTransparencyText.Location = new System.Drawing.Point(98, 109);
            this.lblTransparencyText.Name = "lblTransparencyText";
            this.lblTransparencyText.Size = new System.Drawing.Size(39, 13);
            this.lblTransparencyText.TabIndex = 73;
            this.lblTransparencyText.Text = "100 %";
            // 
            // lblRotateText
            // 
            this.lblRotateText.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.lblRotateText.AutoSize = true;
            this.lblRotateText.Location = new System.Drawing.Point(105, 51);
            this.lblRotateText.Name = "lblRotateText";
            this.lblRotateText.Size = new System.Drawing.Size(13, 13);
            this.lblRotateText.TabIndex = 72;
            this.lblRotateText.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 13);
            this.label9.TabIndex = 71;
            this.label9.Text = "-360";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(174, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 70;
            this.label10.Text = "360";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(60, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Text transparency";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 69;
            this.label7.Text = "0 %";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(173, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 68;
            this.label8.Text = "100 %";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "0 %";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(173, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 66;
            this.label6.Text = "100 %";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(52, 129);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(112, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Shadow transparency";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 64;
            this.label2.Text = "Rotate text";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.btnEditCopyRight);
            this.panel1.Controls.Add(this.btnEditSignature);
            this.panel1.Controls.Add(this.chbCopyRight);
            this.panel1.Controls.Add(this.chkSignature);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.textBox_Overlay_text);
            this.panel1.Controls.Add(this.chbTimeStamp);
            this.panel1.Controls.Add(this.chbDateStamp);
            this.panel1.Location = new System.Drawing.Point(3, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 217);
            this.panel1.TabIndex = 77;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(3, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(128, 13);
            this.label14.TabIndex = 48;
            this.label14.Text = "Text entry dialog box";
            // 
            // btnEditCopyRight
            // 
            this.btnEditCopyRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditCopyRight.Enabled = false;
            this.btnEditCopyRight.Image = ((System.Drawing.Image)(resources.GetObject("btnEditCopyRight.Image")));
            this.btnEditCopyRight.Location = new System.Drawing.Point(259, 167);
            this.btnEditCopyRight.Name = "btnEditCopyRight";
            this.btnEditCopyRight.Size = new System.Drawing.Size(17, 19);
            this.btnEditCopyRight.TabIndex = 45;
            this.btnEditCopyRight.Tag = "1";
            this.btnEditCopyRight.UseVisualStyleBackColor = true;
            this.btnEditCopyRight.Click += new System.EventHandler(this.btnEditCopyRight_Click);
            // 
            // btnEditSignature
            // 
            this.btnEditSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditSignature.Enabled = false;
            this.btnEditSignature.Image = ((System.Drawing.Image)(resources.GetObject("btnEditSignature.Image")));
            this.btnEditSignature.Location = new System.Drawing.Point(110, 167);
            this.btnEditSignature.Name = "btnEditSignature";
            this.btnEditSignature.Size = new System.Drawing.Size(17, 19);
            this.btnEditSignature.TabIndex = 47;
            this.btnEditSignature.Tag = "1";
            this.btnEditSignature.UseVisualStyleBackColor = true;
            this.btnEditSignature.Click += new System.EventHandler(this.btnEditSignature_Click);
            // 
            // chbCopyRight
            // 
            this.chbCopyRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbCopyRight.AutoSize = true;
            this.chbCopyRight.Location = new System.Drawing.Point(142, 169);
            this.chbCopyRight.Name = "chbCopyRight";
            this.chbCopyRight.Size = new System.Drawing.Size(107, 17);
            this.chbCopyRight.TabIndex = 40;
            this.chbCopyRight.Text = "Stamp copy right";
            this.chbCopyRight.UseVisualStyleBackColor = true;
            this.chbCopyRight.CheckedChanged += new System.EventHandler(this.chbCopyRight_CheckedChanged);
            // 
            // chkSignature
            // 
            this.chkSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSignature.AutoSize = true;
            this.chkSignature.Location = new System.Drawing.Point(6, 169);
            this.chkSignature.Name = "chkSignature";
            this.chkSignature.Size = new System.Drawing.Size(104, 17);
            this.chkSignature.TabIndex = 46;
            this.chkSignature.Text = "Stamp signature";
            this.chkSignature.UseVisualStyleBackColor = true;
            this.chkSignature.CheckedChanged += new System.EventHandler(this.chkSignature_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(198, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(78, 23);
            this.btnClear.TabIndex = 44;
            this.btnClear.Tag = "Click to clear text";
            this.ToolTip.SetToolTip(this.btnClear, "Clear text from text entry dialog box");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // textBox_Overlay_text
            // 
            this.textBox_Overlay_text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Overlay_text.Location = new System.Drawing.Point(6, 40);
            this.textBox_Overlay_text.Multiline = true;
            this.textBox_Overlay_text.Name = "textBox_Overlay_text";
            this.textBox_Overlay_text.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Overlay_text.Size = new System.Drawing.Size(270, 119);
            this.textBox_Overlay_text.TabIndex = 6;
            this.textBox_Overlay_text.Text = "Add your text here";
            this.textBox_Overlay_text.TextChanged += new System.EventHandler(this.VariablesSetup);
            this.textBox_Overlay_text.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_Overlay_text_MouseClick);
            // 
            // chbTimeStamp
            // 
            this.chbTimeStamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbTimeStamp.AutoSize = true;
            this.chbTimeStamp.Location = new System.Drawing.Point(142, 192);
            this.chbTimeStamp.Name = "chbTimeStamp";
            this.chbTimeStamp.Size = new System.Drawing.Size(79, 17);
            this.chbTimeStamp.TabIndex = 42;
            this.chbTimeStamp.Text = "Stamp time";
            this.chbTimeStamp.UseVisualStyleBackColor = true;
            this.chbTimeStamp.CheckedChanged += new System.EventHandler(this.chbTimeStamp_CheckedChanged);
            // 
            // chbDateStamp
            // 
            this.chbDateStamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbDateStamp.AutoSize = true;
            this.chbDateStamp.Location = new System.Drawing.Point(6, 192);
            this.chbDateStamp.Name = "chbDateStamp";
            this.chbDateStamp.Size = new System.Drawing.Size(81, 17);
            this.chbDateStamp.TabIndex = 41;
            this.chbDateStamp.Text = "Stamp date";
            this.chbDateStamp.UseVisualStyleBackColor = true;
            this.chbDateStamp.CheckedChanged += new System.EventHandler(this.chbDateStamp_CheckedChanged);
            // 
            // groupBox20
            // 
            this.groupBox20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox20.Controls.Add(this.btnResetOverlayMove);
            this.groupBox20.Controls.Add(this.numericUpDown_Overlay);
            this.groupBox20.Controls.Add(this.label46);
            this.groupBox20.Controls.Add(this.picOverlayUp);
            this.groupBox20.Controls.Add(this.picOverlayDown);
            this.groupBox20.Controls.Add(this.picOverlayRight);
            this.groupBox20.Controls.Add(this.picOverlayLeft);
            this.groupBox20.Controls.Add(this.label47);
            this.groupBox20.Controls.Add(this.label48);
            this.groupBox20.Controls.Add(this.label49);
            this.groupBox20.Controls.Add(this.label50);
            this.groupBox20.Controls.Add(this.picOverlayCenter);
            this.groupBox20.Location = new System.Drawing.Point(291, 53);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(226, 156);
            this.groupBox20.TabIndex = 65;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Move Text";
            // 
            // btnResetOverlayMove
            // 
            this.btnResetOverlayMove.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnResetOverlayMove.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnResetOverlayMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetOverlayMove.Image = ((System.Drawing.Image)(resources.GetObject("btnResetOverlayMove.Image")));
            this.btnResetOverlayMove.Location = new System.Drawing.Point(36, 127);
            this.btnResetOverlayMove.Name = "btnResetOverlayMove";
            this.btnResetOverlayMove.Size = new System.Drawing.Size(73, 20);
            this.btnResetOverlayMove.TabIndex = 65;
            this.btnResetOverlayMove.Tag = "Reset text position";
            this.ToolTip.SetToolTip(this.btnResetOverlayMove, "Reset text position");
            this.btnResetOverlayMove.UseVisualStyleBackColor = false;
            this.btnResetOverlayMove.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // numericUpDown_Overlay
            // 
            this.numericUpDown_Overlay.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.numericUpDown_Overlay.Location = new System.Drawing.Point(150, 129);
            this.numericUpDown_Overlay.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_Overlay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Overlay.Name = "numericUpDown_Overlay";
            this.numericUpDown_Overlay.Size = new System.Drawing.Size(41, 20);
            this.numericUpDown_Overlay.TabIndex = 64;
            this.ToolTip.SetToolTip(this.numericUpDown_Overlay, "Select image moving speed");
            this.numericUpDown_Overlay.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(112, 131);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(41, 13);
            this.label46.TabIndex = 63;
            this.label46.Text = "Speed:";
            // 
            // picOverlayUp
            // 
            this.picOverlayUp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.picOverlayUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOverlayUp.Image = ((System.Drawing.Image)(resources.GetObject("picOverlayUp.Image")));
            this.picOverlayUp.Location = new System.Drawing.Point(105, 30);
            this.picOverlayUp.Name = "picOverlayUp";
            this.picOverlayUp.Size = new System.Drawing.Size(20, 28);
            this.picOverlayUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOverlayUp.TabIndex = 2;
            this.picOverlayUp.TabStop = false;
            this.picOverlayUp.Tag = "Move text up";
            this.ToolTip.SetToolTip(this.picOverlayUp, "Move text up");
            this.picOverlayUp.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picOverlayDown
            // 
            this.picOverlayDown.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.picOverlayDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOverlayDown.Image = ((System.Drawing.Image)(resources.GetObject("picOverlayDown.Image")));
            this.picOverlayDown.Location = new System.Drawing.Point(105, 80);
            this.picOverlayDown.Name = "picOverlayDown";
            this.picOverlayDown.Size = new System.Drawing.Size(20, 28);
            this.picOverlayDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOverlayDown.TabIndex = 3;
            this.picOverlayDown.TabStop = false;
            this.picOverlayDown.Tag = "Move text down";
            this.ToolTip.SetToolTip(this.picOverlayDown, "Move text down");
            this.picOverlayDown.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picOverlayRight
            // 
            this.picOverlayRight.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.picOverlayRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOverlayRight.Image = ((System.Drawing.Image)(resources.GetObject("picOverlayRight.Image")));
            this.picOverlayRight.Location = new System.Drawing.Point(125, 58);
            this.picOverlayRight.Name = "picOverlayRight";
            this.picOverlayRight.Size = new System.Drawing.Size(28, 20);
            this.picOverlayRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOverlayRight.TabIndex = 0;
            this.picOverlayRight.TabStop = false;
            this.picOverlayRight.Tag = "Move text right";
            this.ToolTip.SetToolTip(this.picOverlayRight, "Move text right");
            this.picOverlayRight.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picOverlayLeft
            // 
            this.picOverlayLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.picOverlayLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOverlayLeft.Image = ((System.Drawing.Image)(resources.GetObject("picOverlayLeft.Image")));
            this.picOverlayLeft.Location = new System.Drawing.Point(77, 58);
            this.picOverlayLeft.Name = "picOverlayLeft";
            this.picOverlayLeft.Size = new System.Drawing.Size(28, 20);
            this.picOverlayLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOverlayLeft.TabIndex = 1;
            this.picOverlayLeft.TabStop = false;
            this.picOverlayLeft.Tag = "Move text left";
            this.ToolTip.SetToolTip(this.picOverlayLeft, "Move text left");
            this.picOverlayLeft.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label47.Location = new System.Drawing.Point(107, 111);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(16, 14);
            this.label47.TabIndex = 61;
            this.label47.Text = "D";
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label48.Location = new System.Drawing.Point(155, 61);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(16, 14);
            this.label48.TabIndex = 60;
            this.label48.Text = "R";
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label49.Location = new System.Drawing.Point(61, 61);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(14, 14);
            this.label49.TabIndex = 59;
            this.label49.Text = "L";
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label50.Location = new System.Drawing.Point(108, 13);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(15, 14);
            this.label50.TabIndex = 58;
            this.label50.Text = "U";
            // 
            // picOverlayCenter
            // 
            this.picOverlayCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.picOverlayCenter.Enabled = false;
            this.picOverlayCenter.Image = ((System.Drawing.Image)(resources.GetObject("picOverlayCenter.Image")));
            this.picOverlayCenter.Location = new System.Drawing.Point(105, 58);
            this.picOverlayCenter.Name = "picOverlayCenter";
            this.picOverlayCenter.Size = new System.Drawing.Size(20, 22);
            this.picOverlayCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOverlayCenter.TabIndex = 57;
            this.picOverlayCenter.TabStop = false;
            // 
            // fontDialog1
            // 
            this.fontDialog1.AllowVectorFonts = false;
            this.fontDialog1.AllowVerticalFonts = false;
            this.fontDialog1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontDialog1.FontMustExist = true;
            this.fontDialog1.ShowEffects = false;
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.Color = System.Drawing.Color.White;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnInformation);
            this.groupBox1.Controls.Add(this.btnGoHome);
            this.groupBox1.Controls.Add(this.btnDuplicateLayer);
            this.groupBox1.Controls.Add(this.btnDeleteLayer);
            this.groupBox1.Controls.Add(this.btnAddTextLayer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(2, -2);
            this.groupBox1.MinimumSize = new System.Drawing.Size(522, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(522, 90);
            this.groupBox1.TabIndex = 184;
            this.groupBox1.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(422, 60);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(96, 26);
            this.btnInformation.TabIndex = 193;
            this.ToolTip.SetToolTip(this.btnInformation, "More information");
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new System.Drawing.Point(326, 60);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 190;
            this.ToolTip.SetToolTip(this.btnGoHome, "Go back to home page");
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // btnDuplicateLayer
            // 
            this.btnDuplicateLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicateLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDuplicateLayer.Enabled = false;
            this.btnDuplicateLayer.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplicateLayer.Image")));
            this.btnDuplicateLayer.Location = new System.Drawing.Point(230, 60);
            this.btnDuplicateLayer.Name = "btnDuplicateLayer";
            this.btnDuplicateLayer.Size = new System.Drawing.Size(96, 26);
            this.btnDuplicateLayer.TabIndex = 189;
            this.ToolTip.SetToolTip(this.btnDuplicateLayer, "Duplicate (copy selected layer)");
            this.btnDuplicateLayer.UseVisualStyleBackColor = false;
            this.btnDuplicateLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnDeleteLayer
            // 
            this.btnDeleteLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeleteLayer.Enabled = false;
            this.btnDeleteLayer.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteLayer.Image")));
            this.btnDeleteLayer.Location = new System.Drawing.Point(134, 60);
            this.btnDeleteLayer.Name = "btnDeleteLayer";
            this.btnDeleteLayer.Size = new System.Drawing.Size(96, 26);
            this.btnDeleteLayer.TabIndex = 188;
            this.ToolTip.SetToolTip(this.btnDeleteLayer, "Delete selected text layer");
            this.btnDeleteLayer.UseVisualStyleBackColor = false;
            this.btnDeleteLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnAddTextLayer
            // 
            this.btnAddTextLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddTextLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddTextLayer.Image = ((System.Drawing.Image)(resources.GetObject("btnAddTextLayer.Image")));
            this.btnAddTextLayer.Location = new System.Drawing.Point(38, 60);
            this.btnAddTextLayer.Name = "btnAddTextLayer";
            this.btnAddTextLayer.Size = new System.Drawing.Size(96, 26);
            this.btnAddTextLayer.TabIndex = 187;
            this.ToolTip.SetToolTip(this.btnAddTextLayer, "Create new text layer");
            this.btnAddTextLayer.UseVisualStyleBackColor = false;
            this.btnAddTextLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(510, 47);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(1, 537);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(522, 21);
            this.panel2.TabIndex = 188;
            // 
            // frmTextOverlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(523, 618);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlTextOverlay);
            this.Controls.Add(this.panel2);
            this.Name = "frmTextOverlay";
            this.Opacity = 0;
            this.TabText = "Text Overlay";
            this.Text = "Text Overlay";
            this.Load += new System.EventHandler(this.frmTextOverlay_Load);
            this.Enter += new System.EventHandler(this.frmTextOverlay_Enter);
            this.pnlTextOverlay.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.flpStyle.ResumeLayout(false);
            this.pnlRadius.ResumeLayout(false);
            this.pnlRadius.PerformLayout();
            this.pnlRadiusType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCircleRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArcRadius)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OverlayShapeColor)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Overlay_TextReduction)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparencyShape)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparencyShadow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparencyText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotateText)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Overlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverlayCenter)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components=null;
       
        
        #region Class variables
        
        
        /// <summary>
        /// The exact time string last appended by the time stamp, kept so that unchecking removes
        /// that same string rather than the current time.
        /// </summary>
        private string time = "";
        private string Copyright = "";
        /// <summary>
        /// Toggle state of the bold and italic labels. setFont reads both to build the font style,
        /// and the hover handlers leave a selected image in place.
        /// </summary>
        bool Bold = false;
        bool Italic = false;
        /// <summary>
        /// After an alignment click exactly one of these three is true; the hover handlers use them
        /// to keep the selected image.
        /// </summary>
        bool LeftAlignment = false;
        bool CenterAlignment = false;
        bool RightAlignment = false;
        /// <summary>
        /// True while a track bar is pressed. trb_Scroll then skips VariablesSetup, so a drag
        /// rebuilds the image once on MouseUp instead of at every step.
        /// </summary>
        bool mouseDown = false;

        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public frmTextOverlay()
        {
            InitializeComponent();
            // The handler is detached while the list is filled and set to Arial. Otherwise
            // VariablesSetup and setFont would run before Load creates objTextOverlayLayer and
            // finds the layers form.
            cmbFontName.SelectedIndexChanged -= new System.EventHandler(this.VariablesSetup);
            cmbFontName.Populate(false);
            cmbFontName.Text = "Arial";
            cmbFontName.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
        }

        /// <summary>
        /// On Text Overlay form load.
        /// Registers the layer delegates and creates the working text layer data
        /// </summary>
        private void frmTextOverlay_Load(object sender, EventArgs e)
        {
            #region Creating delagate and getting reference of LayersAndImages Form
            // Each delegate wraps a handler that casts its sender to SingleLayer.
            TextLayerClick_delegate = new EventHandler(layerClick);
            TextViewChecked_delegate = new EventHandler(viewChecked);
            TextLockControls_delegate = new EventHandler(LockControls);

            // The layers form is found through this form's DockPanel.
            LayersAndImagesForm = CommonVariables.getLayersAndImagesForm(DockPanel);

            LayersAndImagesForm.layerManager1.TextLayerClick_delegate = TextLayerClick_delegate; //registering a delegate (click event) for the TextLayerClick for reuse
            LayersAndImagesForm.layerManager1.TextViewChecked_delegate = TextViewChecked_delegate;
            LayersAndImagesForm.layerManager1.TextLockControls_delegate = TextLockControls_delegate;

            // A blank layer gives the handlers a target before any text layer is chosen;
            // VariablesSetup replaces it once a text layer is selected or added.
            objTextOverlayLayer = new TextOverlayLayer();
            #endregion
        }

        /// <summary>
        /// Runs when a layer entry is clicked. It shows this form if hidden and records the clicked
        /// layer's index as current. LoadData then fills the controls only if the layer is a text
        /// layer.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            if (this.IsHidden)
                CommonVariables.ShowHideLayers(CommonVariables.textoverlayForm);
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;
            LoadData(((SingleLayer)sender).type);
        }

        /// <summary>
        /// Copies the layer's View flag into the matching text layer. It then calls VariablesSetup
        /// with a null sender, which matches no branch and so only reselects the layer and rebuilds
        /// the image; this also happens for layers of other types.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == TEXT_VALUE)
            {
                // Skips the lookup when there are no text layers to index.
                if (CommonVariables.lstTextOverlayLayer.Count > 0)
                {
                    CommonVariables.lstTextOverlayLayer[CommonVariables.getLayerPosition(CommonVariables.lstTextOverlayLayer.Count, TEXT_VALUE, 0)].view = ((SingleLayer)sender).View;
                }
            }
            VariablesSetup(null, null);
        }

        /// <summary>
        /// Greys or enables the whole settings panel to follow the layer's Editable flag; other
        /// layer types are ignored.
        /// </summary>
        private void LockControls(object sender, EventArgs e)
        {
            SingleLayer layer = (SingleLayer)sender;
            if (layer.type == TEXT_VALUE)
                pnlTextOverlay.Enabled = layer.Editable;
        }

        /// <summary>
        /// Copies the selected text layer's stored settings into the controls. Alignment and bold
        /// or italic are shown by swapping label images. Setting the text box, check boxes and
        /// combo boxes can raise their change events, which run VariablesSetup again against the
        /// same layer.
        /// </summary>
        private void LoadData(Int32 type)
        {
            if (type == TEXT_VALUE)//text overlay
            {
                TextOverlayLayer tol = CommonVariables.lstTextOverlayLayer[CommonVariables.getLayerPosition(CommonVariables.lstTextOverlayLayer.Count, TEXT_VALUE, 0)];

                // The panel follows the layer's own enabled flag, which VariablesSetup sets to
                // true when the layer is created.
                pnlTextOverlay.Enabled = tol.textoverlayenable;

                RightAlignment = (tol.textoverlay.Alignment == CImage.Alignment.Right);
                CenterAlignment = (tol.textoverlay.Alignment == CImage.Alignment.Center);
                LeftAlignment = (tol.textoverlay.Alignment == CImage.Alignment.Left);

                if (tol.textoverlay.Alignment == CImage.Alignment.Right)
                {
                    lblLeftAlignment.Image = Properties.Resources.Left_Alignment;
                    lblCenterAlignment.Image = Properties.Resources.Center_Alignment;
                    lblRightAlignment.Image = Properties.Resources.Right_Alignment_Selected;
                }
                else if (tol.textoverlay.Alignment == CImage.Alignment.Center)
                {
                    lblLeftAlignment.Image = Properties.Resources.Left_Alignment;
                    lblCenterAlignment.Image = Properties.Resources.Center_Alignment_Selected;
                    lblRightAlignment.Image = Properties.Resources.Right_Alignment;
                }
                else if (tol.textoverlay.Alignment == CImage.Alignment.Left)
                {
                    lblLeftAlignment.Image = Properties.Resources.Left_Alignment_Selected;
                    lblCenterAlignment.Image = Properties.Resources.Center_Alignment;
                    lblRightAlignment.Image = Properties.Resources.Right_Alignment;
                }
                
                textBox_Overlay_text.Text = tol.textoverlay.Text;
                // Setting either font box runs setFont on this layer, so its style and size are
                // read before the boxes are set.
                System.Drawing.Font font = tol.textoverlay.font;
                Bold = font.Bold;
                Italic = font.Italic;
                cmbFontSize.Text = font.Size.ToString();
                cmbFontName.Text = font.FontFamily.Name;
                if( font.Bold )
                    lblBold.Image = Properties.Resources.Bold_Selected;
                else if (!font.Bold)
                    lblBold.Image = Properties.Resources.Bold;

                if( font.Italic )
                    lblItalic.Image =Properties.Resources.Italic_Selected;
                else lblItalic.Image = Properties.Resources.Italic;

                button_OverlayTextColor.BackColor = tol.textoverlay.frontcolor;
                pictureBox_OverlayShapeColor.BackColor = tol.textoverlay.shapecolor;
                checkBox_Rectangle.Checked = tol.textoverlay.ShapeRectangle;
                checkBox_Ellipse.Checked = tol.textoverlay.ShapeEllipse;
                trbTransparencyText.Value = tol.textoverlay.trasp;
                trbTransparencyShadow.Value = tol.textoverlay.traspshadow;
                trbTransparencyShape.Value = tol.textoverlay.transparencyshape;
                trackBar_Overlay_TextReduction.Value = tol.textoverlay.dim;
                checkBox_ShapesEnabled.Checked = tol.textoverlay.Shape;
                checkBox_Rectangle.Enabled = tol.textoverlay.Shape;
                checkBox_Ellipse.Enabled = tol.textoverlay.Shape;
                button_OverlayShapeColor.Enabled = tol.textoverlay.Shape;
                checkBox_Overlay_3D.Checked = tol.textoverlay.D3effect;
                chkShadow.Checked = tol.textoverlay.shadowenable;
                // Maps the stored orientation name to the combo's item order; a name other than
                // these three leaves the current selection.
                if (tol.TextOrientation == "Regular")
                    cmbStyle.SelectedIndex = 0;
                else if (tol.TextOrientation == "Circle")
                    cmbStyle.SelectedIndex = 1;
                else if (tol.TextOrientation == "Arc")
                    cmbStyle.SelectedIndex = 2;

                // Multiplies back to tenths and truncates through int, so a stored radius of 1.2
                // loads as 12.
                nudCircleRadius.Value = (decimal)(int)(tol.OverlayCircleRadius*10);
                nudArcRadius.Value = (decimal)(int)(tol.OverlayArcRadius*10);
                // Index 0 is Clockwise and index 1 AntiClockwise, matching the order of the combo
                // items.
                if (tol.ClockWise)
                    cmbArcStyle.SelectedIndex = 0;
                else cmbArcStyle.SelectedIndex = 1;

                // The value must lie within -360..360, or the TrackBar Value setter throws.
                trbRotateText.Value = tol.RotateOverlayAngle;
            }
        }

        /// <summary>
        /// Puts the controls back to their designer defaults for a newly added layer. The working
        /// layer is already the new one, so the change events raised by these assignments write the
        /// defaults into it. The text colour is written to the layer directly, because the colour
        /// button raises no change event.
        /// </summary>
        private void RestoreDefaults(Int32 type)
        {
            if (type == TEXT_VALUE)	//text overlay
            {
                pnlTextOverlay.Enabled = true;
                Bold=false;
                lblBold.Image=Properties.Resources.Bold;
                Italic=false;
                lblItalic.Image=Properties.Resources.Italic;

                // Goes through VariablesSetup so the centre images, the three flags and the
                // layer's alignment are set by one path; this also rebuilds the image.
                VariablesSetup(lblCenterAlignment,null);

                textBox_Overlay_text.Text="Add your text here";
                objTextOverlayLayer.textoverlay.frontcolor = button_OverlayTextColor.BackColor = System.Drawing.Color.Red;
                pictureBox_OverlayShapeColor.BackColor=System.Drawing.Color.Black;
                checkBox_Rectangle.Checked=true;
                checkBox_Ellipse.Checked=false;
                trbTransparencyText.Value=255;
                chkShadow.Checked=true;
                trbTransparencyShadow.Value=120;
                trbTransparencyShape.Value=100;
                trackBar_Overlay_TextReduction.Value=1;
                button_OverlayShapeColor.Enabled=false;
                checkBox_Ellipse.Enabled=false;
                checkBox_Rectangle.Enabled=false;
                // CheckedChanged fires only when the value changes. That is why the dependent
                // shape controls are also disabled explicitly above, for the case where shapes
                // were already off.
                checkBox_ShapesEnabled.Checked=false;
                checkBox_Overlay_3D.Checked=false;
                nudCircleRadius.Value=5;
                nudArcRadius.Value=5;
                trbRotateText.Value=0;

                // Unchecking a stamp runs its handler, which removes that stamp's string from the
                // text just reset.
                chkSignature.Checked=false;
                chbCopyRight.Checked=false;
                chbTimeStamp.Checked=false;
                chbDateStamp.Checked=false;
                cmbFontSize.Text="14";
                cmbFontName.Text="Arial";
                // Changing the style index goes through VariablesSetup to FontStyleControls, which
                // hides the radius controls for Regular.
                cmbStyle.SelectedIndex=0;
                cmbArcStyle.SelectedIndex=0;
                Bold=false;
            }
        }
    
        /// <summary>
        /// Determines values changed (Orientation,Radius,Angle..) on UI
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            // The layer is taken from the shared CommonVariables.SelectedLayer, not from sender,
            // so every branch below acts on whatever layer is highlighted in the layers form.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;

            if (CommonVariables.ValueSelected == TEXT_VALUE)
            {
                // textIndex is refreshed only when a text layer is selected; for other types the
                // previous index is kept and reselected below.
                textIndex = CommonVariables.getLayerPosition(CommonVariables.lstTextOverlayLayer.Count, TEXT_VALUE, 0);
                if (CommonVariables.lstTextOverlayLayer.Count > 0)
                    objTextOverlayLayer = CommonVariables.lstTextOverlayLayer[textIndex];
            }

            // Highlights the text layer being edited in the layer manager again.
            if (CommonVariables.lstTextOverlayLayer.Count > 0)
                SetSelectedLayer(TEXT_VALUE, CommonVariables.lstTextOverlayLayer[textIndex].LayerIndex);

            // Each branch matches one sender and at most one runs. Apart from the early returns on
            // a cancelled colour dialog, the image is rebuilt after it.
            if (sender == btnAddTextLayer)
            {
                CommonVariables.ValueSelected = -1;
                #region Create new text layer data
                // getNewIndex returns the lowest index no text layer uses. With text layers 0, 1
                // and 3 the new one gets 2 and is named Text 3.
                CommonVariables.LayerIndex = getNewIndex(TEXT_VALUE);

                objTextOverlayLayer = new TextOverlayLayer();
                // The layer is in the list before RestoreDefaults runs, so it is present when the
                // reset's change events call VariablesSetup again.
                CommonVariables.lstTextOverlayLayer.Add(objTextOverlayLayer);

                SingleLayer layerData = new SingleLayer(TEXT_VALUE);
                int index = 0;

                // The entry just added, the same object as objTextOverlayLayer.
                TextOverlayLayer l = CommonVariables.lstTextOverlayLayer[CommonVariables.lstTextOverlayLayer.Count - 1];
                layerData.LayerIndex = index = CommonVariables.LayerIndex;
                l.LayerIndex = index;

                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = pnlTextOverlay.Enabled = objTextOverlayLayer.textoverlayenable = true;

                layerData.LayerName = "Text " + (layerData.LayerIndex + 1);
                LayersAndImagesForm.layerManager1.AddLayer(layerData);
                RestoreDefaults(TEXT_VALUE);
                #endregion
            }
            else if (sender == picOverlayUp)
            {
                // The move offset and the drawn position change together. With speed 10 and offset
                // 0, Up makes both -10; Down, Left and Right below work the same way.
                objTextOverlayLayer.textoverlay.Ypos = objTextOverlayLayer.yOverlayMove -= (int)numericUpDown_Overlay.Value;
                
            }
            else if (sender == picOverlayLeft)
            {
                objTextOverlayLayer.textoverlay.Xpos = objTextOverlayLayer.xOverlayMove -= (int)numericUpDown_Overlay.Value;
            }
            else if (sender == picOverlayDown)
            {
                objTextOverlayLayer.textoverlay.Ypos = objTextOverlayLayer.yOverlayMove += (int)numericUpDown_Overlay.Value;
            }
            else if (sender == picOverlayRight)
            {
                objTextOverlayLayer.textoverlay.Xpos = objTextOverlayLayer.xOverlayMove += (int)numericUpDown_Overlay.Value;
            }
            else if (sender == textBox_Overlay_text)
            {
                objTextOverlayLayer.textoverlay.Text = textBox_Overlay_text.Text;
            }
            else if (sender == cmbFontName || sender == cmbFontSize)
            {
                // Rebuilds the layer's font from the name, the size text and the bold and italic
                // flags.
                setFont();
            }
            else if (sender == button_OverlayTextColor)
            {
                // Cancelling the dialog returns before the image is rebuilt, leaving the layer's
                // colour unchanged.
                colorDialog1.Color = button_OverlayTextColor.BackColor;
                DialogResult result = colorDialog1.ShowDialog();
                if (result != DialogResult.OK)
                    return;
                objTextOverlayLayer.textoverlay.frontcolor = button_OverlayTextColor.BackColor = colorDialog1.Color;
            }
            else if (sender == button_OverlayShapeColor)
            {
                colorDialog1.Color = pictureBox_OverlayShapeColor.BackColor;
                DialogResult result = colorDialog1.ShowDialog();
                if (result != DialogResult.OK)
                    return;
                objTextOverlayLayer.textoverlay.shapecolor = pictureBox_OverlayShapeColor.BackColor = colorDialog1.Color;
            }
            else if (sender == checkBox_Rectangle)
            {
                objTextOverlayLayer.textoverlay.ShapeRectangle = checkBox_Rectangle.Checked;
            }
            else if (sender == checkBox_Ellipse)
            {
                objTextOverlayLayer.textoverlay.ShapeEllipse = checkBox_Ellipse.Checked;
            }
            else if (sender == trbTransparencyText)
            {
                // Alpha is shown as a whole percent by integer division: 255 gives 100 % and 120
                // gives 12000/255 = 47 %.
                lblTransparencyText.Text = (((short)(objTextOverlayLayer.textoverlay.trasp = (short)trbTransparencyText.Value)) * 100 / 255).ToString() + " %";
            }
            else if (sender == chkShadow)
            {
                objTextOverlayLayer.textoverlay.shadowenable = chkShadow.Checked;

                // Turning shadow off sets its alpha to zero without moving the track bar, so
                // turning it back on restores the bar's value.
                if (!chkShadow.Checked) objTextOverlayLayer.textoverlay.traspshadow = 0;
                else lblTransparencyShadow.Text = (((short)(objTextOverlayLayer.textoverlay.traspshadow = (short)trbTransparencyShadow.Value)) * 100 / 255).ToString() + " %";
                trbTransparencyShadow.Enabled = chkShadow.Checked;
            }
            else if (sender == trbTransparencyShadow)
            {
                lblTransparencyShadow.Text = (((short)(objTextOverlayLayer.textoverlay.traspshadow = (short)trbTransparencyShadow.Value)) * 100 / 255).ToString() + " %";
            }
            else if (sender == trbTransparencyShape)
            {
                lblTransparencyShape.Text = (((short)(objTextOverlayLayer.textoverlay.transparencyshape = (short)trbTransparencyShape.Value)) * 100 / 255).ToString() + " %";
            }
            else if (sender == trackBar_Overlay_TextReduction)
            {
                objTextOverlayLayer.textoverlay.dim = trackBar_Overlay_TextReduction.Value;
            }
            else if (sender == checkBox_ShapesEnabled)
            {
                // The shape transparency bar, both shape kinds and the shape colour button all
                // follow the master check box.
                objTextOverlayLayer.textoverlay.Shape = checkBox_ShapesEnabled.Checked;
                trbTransparencyShape.Enabled = checkBox_Rectangle.Enabled =
                    checkBox_Ellipse.Enabled = button_OverlayShapeColor.Enabled = checkBox_ShapesEnabled.Checked;
            }
            else if (sender == checkBox_Overlay_3D)
            {
                objTextOverlayLayer.textoverlay.D3effect = checkBox_Overlay_3D.Checked;
            }
            else if (sender == cmbStyle)
            {
                // Control visibility is updated before the orientation name is stored.
                FontStyleControls();
                if (cmbStyle.SelectedIndex == 0)
                    objTextOverlayLayer.TextOrientation = "Regular";
                else if (cmbStyle.SelectedIndex == 1)
                    objTextOverlayLayer.TextOrientation = "Circle";
                else if (cmbStyle.SelectedIndex == 2)
                    objTextOverlayLayer.TextOrientation = "Arc";
            }
            else if (sender == lblBold)
            {
                // Flips the flag but always shows the selected image. When the flag is now off,
                // MouseLeave puts the plain image back once the pointer leaves.
                Bold = !Bold;
                lblBold.Image = Properties.Resources.Bold_Selected;
                setFont();
            }
            else if (sender == lblItalic)
            {
                Italic = !Italic;
                lblItalic.Image = Properties.Resources.Italic_Selected;
                setFont();
            }
            else if (sender == lblLeftAlignment)
            {
                // Marks left as the only alignment and swaps all three images. The centre and
                // right branches below work the same way.
                LeftAlignment = true;
                CenterAlignment = RightAlignment = false;
                lblLeftAlignment.Image = Properties.Resources.Left_Alignment_Selected;
                lblCenterAlignment.Image = Properties.Resources.Center_Alignment;
                lblRightAlignment.Image = Properties.Resources.Right_Alignment;
                
                objTextOverlayLayer.textoverlay.Alignment = CImage.Alignment.Left;
            }
            else if (sender == lblCenterAlignment)
            {
                CenterAlignment = true;
                LeftAlignment = RightAlignment = false;
                lblLeftAlignment.Image = Properties.Resources.Left_Alignment;
                lblCenterAlignment.Image = Properties.Resources.Center_Alignment_Selected;
                lblRightAlignment.Image = Properties.Resources.Right_Alignment;

                objTextOverlayLayer.textoverlay.Alignment = CImage.Alignment.Center;
            }
            else if (sender == lblRightAlignment)
            {
                RightAlignment = true;
                CenterAlignment = LeftAlignment = false;
                lblLeftAlignment.Image = Properties.Resources.Left_Alignment;
                lblCenterAlignment.Image = Properties.Resources.Center_Alignment;
                lblRightAlignment.Image = Properties.Resources.Right_Alignment_Selected;

                objTextOverlayLayer.textoverlay.Alignment = CImage.Alignment.Right;
            }
            else if (sender == nudCircleRadius)
            {
                // Stored in tenths: a box value of 5 gives 0.5.
                objTextOverlayLayer.OverlayCircleRadius = (float)nudCircleRadius.Value/10;
            }
            else if (sender == nudArcRadius)
            {
                objTextOverlayLayer.OverlayArcRadius = (float)nudArcRadius.Value/10;
            }
            else if (sender == cmbArcStyle)
            {
                // Index 0 in the combo is Clockwise.
                objTextOverlayLayer.ClockWise = cmbArcStyle.SelectedIndex == 0 ? true : false;
            }
            else if (sender == btnResetOverlayMove)
            {
                // Zeroes both the accumulated move offsets and the drawn position, so the next
                // arrow click starts from 0.
                objTextOverlayLayer.xOverlayMove= 0;
                objTextOverlayLayer.yOverlayMove = 0;
                objTextOverlayLayer.textoverlay.Xpos = 0;
                objTextOverlayLayer.textoverlay.Ypos = 0;

            }
            else if (sender == trbRotateText)
            {
                // Turns rotation on, then stores the angle and shows it on the label.
                objTextOverlayLayer.RotateOverlayEnable = true;
                lblRotateText.Text = (objTextOverlayLayer.RotateOverlayAngle = trbRotateText.Value).ToString();
            }
            else if (sender == btnDeleteLayer)
            {
                // The layer manager carries out removal and duplication itself; no layer is passed
                // from here.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
            else if (sender == btnDuplicateLayer)
            {
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }
            // Rebuilds the viewer's image after whatever change the branch above made.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Cleans the size text, then builds the layer's font. Characters other than digits and '.'
        /// are removed from the end backwards so earlier indices stay valid; for example "14pt"
        /// becomes "14". TextChanged is detached around each edit so the edit does not re-enter
        /// VariablesSetup. A size over 1296 is reset to 1296 with a message.
        /// </summary>
        private void setFont()
        {
            int i;

            if (cmbFontSize.Text.Length > 0)
            {
                for (i = cmbFontSize.Text.Length - 1; i >= 0; i--)
                    if (!(cmbFontSize.Text[i] == '.') & !char.IsDigit(cmbFontSize.Text, i))
                    {
                        cmbFontSize.TextChanged -= new System.EventHandler(this.VariablesSetup);
                        cmbFontSize.Text = cmbFontSize.Text.Remove(i, 1);
                        cmbFontSize.TextChanged += new System.EventHandler(this.VariablesSetup);
                    }

                double parsedSize;
                if (double.TryParse(cmbFontSize.Text, out parsedSize) && parsedSize > 1296.0)
                {
                    MessageBox.Show("Value betwwen 0.01 and 1296.00 is required");
                    cmbFontSize.TextChanged -= new System.EventHandler(this.VariablesSetup);
                    cmbFontSize.Text = "1296";
                    cmbFontSize.TextChanged += new System.EventHandler(this.VariablesSetup);
                }
            }

            float size;
            // Empty text or "0" is read as 0.01. Text that still fails to parse, such as "1.2.3",
            // leaves the font unchanged.
            if (!float.TryParse(cmbFontSize.Text == "" | cmbFontSize.Text == "0" ? "0.01" : cmbFontSize.Text, out size))
                return;
            // Catches text such as "0.0" that parses to zero; a Font cannot be created with size
            // 0.
            if (size == 0)
                return;

            // A Regular font is built first and then restyled, so Bold and Italic together set
            // both style flags.
            System.Drawing.Font f = new System.Drawing.Font(cmbFontName.Text, size, System.Drawing.FontStyle.Regular);
            if (Bold & Italic)
                f = new System.Drawing.Font(f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            else if (Bold)
                f = new System.Drawing.Font(f, System.Drawing.FontStyle.Bold);
            else if (Italic)
                f = new System.Drawing.Font(f, System.Drawing.FontStyle.Italic);

            objTextOverlayLayer.textoverlay.font = f;
            
        }

        /// <summary>
        /// Called on Image setup to check text is enabled or not
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            // This resets when the last text layer is gone, and otherwise brings textIndex back
            // into the list when it pointed past its end. objTextOverlayLayer is set in Load, so
            // the check mainly skips calls that come before Load.
            if (CommonVariables.lstTextOverlayLayer.Count == 0 && objTextOverlayLayer!=null)
            {
                textIndex = 0;
                // Greys the panel and the layer buttons until a new layer is added.
                DisableControls();
            }
            else if (CommonVariables.lstTextOverlayLayer.Count > 0 && textIndex >= CommonVariables.lstTextOverlayLayer.Count)
                textIndex = CommonVariables.lstTextOverlayLayer.Count - 1;
        }

        private void DisableControls()
        {
            btnDeleteLayer.Enabled=btnDuplicateLayer.Enabled= pnlTextOverlay.Enabled = false;
        }


        /// <summary>
        /// Will mark selected layer
        /// </summary>
        /// <param name="type">Type of layer</param>
        /// <param name="index">Index of layer</param>
        public void SetSelectedLayer(int type, int index)
        {
            // Each child of the layer panel is cast to SingleLayer. Each entry matching both type
            // and index is selected, and if none matches nothing is selected.
            pnlLayers TextPanel = LayersAndImagesForm.layerManager1.pnlLayers1;

            for (int i = 0; i < TextPanel.Controls.Count; i++)
                if (((SingleLayer)TextPanel.Controls[i]).type == type && ((SingleLayer)TextPanel.Controls[i]).LayerIndex == index)
                    LayersAndImagesForm.layerManager1.SelectLayer((SingleLayer)TextPanel.Controls[i]);
        }

        /// <summary>
        /// Returns a new Index Value to the Layer
        /// </summary>
        /// <param name="value">type of layer</param>
        /// <returns></returns>
        public int getNewIndex(int value)
        {
            // Counts up from 0 and rescans the panel for each candidate until it finds an index no
            // layer of this type uses. Indices used by other layer types are ignored.
            pnlLayers TextPanel = LayersAndImagesForm.layerManager1.pnlLayers1;
            int index = -1;

            bool notfound = true;

            while (notfound)
            {
                index = index + 1;
                notfound = false;

                for (int i = 0; i < TextPanel.Controls.Count; i++)
                    if (index == ((SingleLayer)TextPanel.Controls[i]).LayerIndex && ((SingleLayer)TextPanel.Controls[i]).type == value)
                        notfound = true;
            }
            return index;
        }

        /// <summary>
        /// Reselects the layer and clears the placeholder text on click, so typing starts empty;
        /// any other text is kept.
        /// </summary>
        private void textBox_Overlay_text_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetSelectedLayer(TEXT_VALUE, CommonVariables.lstTextOverlayLayer[textIndex].LayerIndex);
            if (textBox_Overlay_text.Text.Equals("Add your text here"))
                textBox_Overlay_text.Text = "";
        }

        /// <summary>
        /// Clearing raises TextChanged, so the empty text reaches the layer through VariablesSetup.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(TEXT_VALUE, CommonVariables.lstTextOverlayLayer[textIndex].LayerIndex);
            textBox_Overlay_text.Text = "";
        }

        private void btnEditCopyRight_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(TEXT_VALUE, CommonVariables.lstTextOverlayLayer[textIndex].LayerIndex);
            Edit_Copy_Right frm = new Edit_Copy_Right();
            DataTable dt = DBAL.loadXml(Application.StartupPath + "\\OverlayText.xml").Tables[0];
            string str = dt.Rows[0][0].ToString();
            if (Copyright == "")
                Copyright = "Copyright © (Your name here) All Rights Reserved";
            frm.FillForm(str);
            DialogResult result = frm.ShowDialog();
            if (result != DialogResult.OK)
                return;
            textBox_Overlay_text.Text = textBox_Overlay_text.Text.Replace(Copyright, "");
            LoadCopyRightText();
        }

        /// <summary>
        /// Get's Copyright text from OverlayText.xml file and adds to main text
        /// </summary>
        private void LoadCopyRightText()
        {
            DataTable dt = DBAL.loadXml(Application.StartupPath + "\\OverlayText.xml").Tables[0];
            Copyright = "Copyright © " + dt.Rows[0][0].ToString() + " All Rights Reserved";
            textBox_Overlay_text.Text += Copyright;
        }


        private void chkSignature_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedLayer(TEXT_VALUE, CommonVariables.lstTextOverlayLayer[textIndex].LayerIndex);
            btnEditSignature.Enabled = chkSignature.Checked;
            // The signature is the first row of the second table. A stored value of two
            // double-quote characters is treated as empty and shown as My Signature.
            DataTable dt = DBAL.loadXml(Application.StartupPath + "\\OverlayText.xml").Tables[1];
            DataRow dr = dt.Rows[0];
            string name = dr[0].ToString();
            if( name=="\"\"" )
                name="My Signature";
            // Checking appends the name. Unchecking removes every occurrence of it, including any
            // the user typed.
            if (chkSignature.Checked)
            {
                if (textBox_Overlay_text.Text.Equals("Add your text here")) textBox_Overlay_text.Text = "";
                textBox_Overlay_text.Text = textBox_Overlay_text.Text + name;
            }
            else textBox_Overlay_text.Text = textBox_Overlay_text.Text.Replace(name, "");
        }

        /// <summary>
        /// Shows the signature editor filled with the current name. On OK it reads the file again
        /// and swaps the old name for the new one where it appears in the text.
        /// </summary>
        private void btnEditSignature_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(TEXT_VALUE, CommonVariables.lstTextOverlayLayer[textIndex].LayerIndex);
            EditSignature frm = new EditSignature();
            DataTable dt = DBAL.loadXml(Application.StartupPath + "\\OverlayText.xml").Tables[1];
            DataRow dr = dt.Rows[0];
            string name = dr[0].ToString();
            if( name=="\"\"")
                name="My Signature";
            frm.FillForm(name);
            DialogResult result = frm.ShowDialog();
            if (result != DialogResult.OK)
                return;
            DataTable dt1 = DBAL.loadXml(Application.StartupPath + "\\OverlayText.xml").Tables[1];
            DataRow dr1 = dt1.Rows[0];
            string signature = dr1[0].ToString() == "\"\"" ? "My Signature" : dr1[0].ToString();
            textBox_Overlay_text.Text = textBox_Overlay_text.Text.Replace(name, signature);
        }
        private void chbCopyRight_CheckedChanged(object sender, EventArgs e)
        {
            btnEditCopyRight.Enabled = chbCopyRight.Checked;
            SetSelectedLayer(TEXT_VALUE, CommonVariables.lstTextOverlayLayer[textIndex].LayerIndex);
            if (chbCopyRight.Checked)
            {
                if (textBox_Overlay_text.Text.Equals("Add your text here"))
                    textBox_Overlay_text.Text = "";
                LoadCopyRightText();
            }
            else
                textBox_Overlay_text.Text = textBox_Overlay_text.Text.Replace(Copyright, "");
        }

        /// <summary>
        /// The date is computed again when the box is unchecked, so the string removed is the
        /// current day's long date.
        /// </summary>
        private void chbDateStamp_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedLayer(TEXT_VALUE, CommonVariables.lstTextOverlayLayer[textIndex].LayerIndex);
            if (chbDateStamp.Checked)
            {
                if (textBox_Overlay_text.Text.Equals("Add your text here"))
                    textBox_Overlay_text.Text = "";
                textBox_Overlay_text.Text = textBox_Overlay_text.Text + System.DateTime.Now.ToLongDateString();
            }
            else
                textBox_Overlay_text.Text = textBox_Overlay_text.Text.Replace(System.DateTime.Now.ToLongDateString(), "");
        }

        /// <summary>
        /// Stores the appended time in the time field, so unchecking removes exactly that string.
        /// </summary>
        private void chbTimeStamp_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedLayer(TEXT_VALUE, CommonVariables.lstTextOverlayLayer[textIndex].LayerIndex);
            if (chbTimeStamp.Checked)
            {
                if (textBox_Overlay_text.Text.Equals("Add your text here"))
                    textBox_Overlay_text.Text = "";
                time = System.DateTime.Now.ToLongTimeString();
                textBox_Overlay_text.Text = textBox_Overlay_text.Text + time;
            }
            else
                textBox_Overlay_text.Text = textBox_Overlay_text.Text.Replace(time, "");
        }

        /// <summary>
        /// Hides this form and returns to the left panel with nothing selected there.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        /// <summary>
        /// Hover handlers swap to a highlight image on enter and back to the plain one on leave,
        /// but only while the option is not selected, so a selected image stays.
        /// </summary>
        private void lblBold_MouseLeave(object sender, EventArgs e)
        {
            if(!Bold)
                lblBold.Image=Properties.Resources.Bold;
        }

        private void lblBold_MouseEnter(object sender, EventArgs e)
        {
            if(!Bold)
                lblBold.Image=Properties.Resources.Bold_Highlight;
        }

        private void lblItalic_MouseEnter(object sender, EventArgs e)
        {
            if(!Italic)
                lblItalic.Image=Properties.Resources.Italic_Highlight;
        }

        private void lblItalic_MouseLeave(object sender, EventArgs e)
        {
            if(!Italic)
                lblItalic.Image=Properties.Resources.Italic;
        }

        private void lblLeftAlignment_MouseEnter(object sender, EventArgs e)
        {
            if(!LeftAlignment)
                lblLeftAlignment.Image=Properties.Resources.Left_Alignment_Highlight;
        }

        private void lblLeftAlignment_MouseLeave(object sender, EventArgs e)
        {
            if(!LeftAlignment)
                lblLeftAlignment.Image=Properties.Resources.Left_Alignment;
        }

        private void lblCenterAlignment_MouseEnter(object sender, EventArgs e)
        {
            if(!CenterAlignment)
                lblCenterAlignment.Image=Properties.Resources.Center_Alignment_Highlight;
        }

        private void lblCenterAlignment_MouseLeave(object sender, EventArgs e)
        {
            if(!CenterAlignment)
                lblCenterAlignment.Image=Properties.Resources.Center_Alignment;
        }

        private void lblRightAlignment_MouseEnter(object sender, EventArgs e)
        {
            if(!RightAlignment)
                lblRightAlignment.Image=Properties.Resources.Right_Alignment_Highlight;
        }

        private void lblRightAlignment_MouseLeave(object sender, EventArgs e)
        {
            if(!RightAlignment)
                lblRightAlignment.Image=Properties.Resources.Right_Alignment;
        }

        /// <summary>
        /// Shape, 3D and shadow apply only to index 0 (Regular); their track bars are enabled only
        /// when the option is both enabled and checked. Each style first hides the radius row, then
        /// shows what it needs. Circle shows the circle radius box and arc direction; Arc shows the
        /// arc radius box, arc direction and the second splitter.
        /// </summary>
        private void FontStyleControls()
        {
            checkBox_ShapesEnabled.Enabled = checkBox_Overlay_3D.Enabled = chkShadow.Enabled = cmbStyle.SelectedIndex == 0 ? true : false;
            trbTransparencyShape.Enabled = checkBox_ShapesEnabled.Checked && checkBox_ShapesEnabled.Enabled ? true : false;
            trbTransparencyShadow.Enabled = chkShadow.Enabled && chkShadow.Checked ? true : false;


            if (cmbStyle.SelectedIndex == 0)
            {
                pnlRadius.Visible = false;
                nudCircleRadius.Visible = false;
                nudArcRadius.Visible = false;
                pnlSpliter1.Visible = false;
                cmbArcStyle.Visible = false;
                pnlSpliter2.Visible = false;
                pnlRadiusType.Visible = false;
            }
            else if (cmbStyle.SelectedIndex == 1)
            {
                pnlRadius.Visible = false;
                pnlRadiusType.Visible = false;
                nudCircleRadius.Visible = false;
                nudArcRadius.Visible = false;
                pnlSpliter1.Visible = false;
                pnlSpliter2.Visible = false;

                pnlRadius.Visible = true;
                pnlRadiusType.Visible = true;
                nudCircleRadius.Visible = true;
                pnlSpliter1.Visible = true;
                cmbArcStyle.Visible = true;
                
            }
            else if (cmbStyle.SelectedIndex == 2)
            {
                pnlRadius.Visible = false;
                pnlRadiusType.Visible = false;
                nudCircleRadius.Visible = false;
                nudArcRadius.Visible = false;
                pnlSpliter1.Visible = false;
                cmbArcStyle.Visible = false;
                pnlSpliter2.Visible = false;

                pnlRadius.Visible = true;
                pnlRadiusType.Visible = true;
                nudArcRadius.Visible = true;
                pnlSpliter1.Visible = true;
                cmbArcStyle.Visible = true;
                pnlSpliter2.Visible = true;
                
            }
        }

        public void LoadAlphaImagerData(AlphaImagerData data)
        {

        }

        private void frmTextOverlay_Enter(object sender, EventArgs e)
        {
            // Registers this form with CommonVariables.AddScreen each time it gets focus.
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// Updates the value label as the bar moves. The three transparency bars, matched by
        /// control name, also write their alpha into the layer at once; other bars fall to
        /// SetLabelValue. The image is rebuilt here only when no mouse button is down, as with
        /// keyboard scrolling; a drag rebuilds once in trb_MouseUp.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "trbTransparencyText")
            {
                lblTransparencyText.Text = (((short)(objTextOverlayLayer.textoverlay.trasp = (short)trbTransparencyText.Value)) * 100 / 255).ToString() + " %";
            }
            else if (((Control)sender).Name == "trbTransparencyShadow")
            {
                lblTransparencyShadow.Text = (((short)(objTextOverlayLayer.textoverlay.traspshadow = (short)trbTransparencyShadow.Value)) * 100 / 255).ToString() + " %";
            }
            else if (((Control)sender).Name == "trbTransparencyShape")
            {
                lblTransparencyShape.Text = (((short)(objTextOverlayLayer.textoverlay.transparencyshape = (short)trbTransparencyShape.Value)) * 100 / 255).ToString() + " %";
            }
            else
                SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        private void SetLabelValue(string value, Control parent, Control sender)
        {
            // Looks for the sibling whose name is the bar's name with trb replaced by lbl, for
            // example trbRotateText to lblRotateText. It sets that sibling's text and stops at the
            // first match; if none matches, nothing changes.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
            }
        }
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the released bar's value through VariablesSetup once, before clearing the
            // flag that suppressed rebuilds during the drag.
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help page for adding text.
            CommonVariables.OpenHelp("adding_text.htm");
        }
    }

}
