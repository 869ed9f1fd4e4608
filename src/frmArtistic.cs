/*
 * Presents artistic-effect options (oil painting, solarize, posterize, halftone, dither, fill
 * grid), copies each change into shared static settings on CommonVariables and then has
 * CommonVariables rebuild the viewer's image. Every option event goes through VariablesSetup,
 * which picks its branch by comparing the sender with each control field. Checkboxes add or remove
 * a named function in a list and enable the matching trackbar or group box, while trackbars, radio
 * buttons and color buttons write parameter values. A mouseDown flag makes a mouse drag update
 * only the value label and rebuild the image once, on release.
 */
namespace Bradavan
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// This form controls artistic effects
    /// </summary>
    public class frmArtistic : TransDialog
    {
        /// <summary>
        /// Check button for the Dither
        /// </summary>
        private CheckBox chkDither;
        /// <summary>
        /// Check button for the Halftone
        /// </summary>
        private CheckBox chkHalftone;
        /// <summary>
        /// Label for the solarize track bar
        /// </summary>
        private Label lblSolarize;
        /// <summary>
        /// Check button for the oil painting
        /// </summary>
        private CheckBox chkOilPainting;
        /// <summary>
        /// Check button for the solarize
        /// </summary>
        private CheckBox chkSolarize;
        /// <summary>
        /// Groupbox for the dither kind options
        /// </summary>
        private GroupBox gbxDither;
        /// <summary>
        /// Bayer matrix (4x4 ordered dither)
        /// </summary>
        private RadioButton rdbDitherBayer;
        /// <summary>
        /// Stevenson-Arce dither
        /// </summary>
        private RadioButton rdbDitherStevenson;
        /// <summary>
        /// Sierra dither
        /// </summary>
        private RadioButton rdbDitherSierra;
        /// <summary>
        /// Jarvis-Judice-Ninke dither
        /// </summary>
        private RadioButton rdbDitherJarvis;
        /// <summary>
        /// Stuck dther
        /// </summary>
        private RadioButton rdbDitherStucki;
        /// <summary>
        /// Burkes dither
        /// </summary>
        private RadioButton rdbDitherBurkes;
        /// <summary>
        /// Ordered dither
        /// </summary>
        private RadioButton rdbDitherOrdered;
        /// <summary>
        /// Flayed-Steinberg dither
        /// </summary>
        private RadioButton rdbDitherFloyed;
        /// <summary>
        /// Label for the oil painting track bar
        /// </summary>
        private Label lblOilPainting;
        /// <summary>
        /// Label for the posterize level track bar
        /// </summary>
        private Label lblPosterizeLevel;
        /// <summary>
        /// Check button for the posterize
        /// </summary>
        private CheckBox chkPosterize;
        /// <summary>
        /// Track bar for the oil painting
        /// </summary>
        private TrackBar trbOilPainting;
        /// <summary>
        /// Track bar for the solarize
        /// </summary>
        private TrackBar trbSolarize;
        /// <summary>
        /// Track bar for the posterize level
        /// </summary>
        private TrackBar trbPosterizeLevel;
        /// <summary>
        /// Label for the note about the fill grid
        /// </summary>
        private Label label1;
        /// <summary>
        /// Check button for the fill grid
        /// </summary>
        private CheckBox chkFillGrid;
        /// <summary>
        /// Groupbox to set the fill grid options
        /// </summary>
        private GroupBox gbxFillGrid;
        /// <summary>
        /// Label for the grid width
        /// </summary>
        private Label lblGridWidth;
        /// <summary>
        /// Label for the alpha
        /// </summary>
        private Label label4;
        /// <summary>
        /// Track bar for the grid alpha
        /// </summary>
        private TrackBar trbGridAlpha;
        /// <summary>
        /// Label for the grid alpha
        /// </summary>
        private Label lblGridAlpha;
        /// <summary>
        /// Panel for the first color of the grid
        /// </summary>
        private Panel pnlColor1;
        /// <summary>
        /// Button for select the first color of the grid
        /// </summary>
        private Button btnColor1;
        /// <summary>
        /// Picturebox for the first color of the grid
        /// </summary>
        private PictureBox picColor1;
        /// <summary>
        /// Panel for the second color of the grid
        /// </summary>
        private Panel pnlColor2;
        /// <summary>
        /// Button for select the second color of the grid
        /// </summary>
        private Button btnColor2;
        /// <summary>
        /// Picturebox for the second color of the grid
        /// </summary>
        private PictureBox picColor2;
        /// <summary>
        /// Label for the width
        /// </summary>
        private Label label3;
        /// <summary>
        /// color dialog for the colors selection
        /// </summary>
        private ColorDialog colorDialog1;
        /// <summary>
        /// Track bar for the grid width
        /// </summary>
        private TrackBar trbGridWidth;
        /// <summary>
        /// Group box for the navidation
        /// </summary>
        private GroupBox groupBox2;
        /// <summary>
        /// Button for the information of this menu
        /// </summary>
        private Button btnInformation;
        /// <summary>
        /// Button for go to home menu
        /// </summary>
        private Button btnGoHome;
        /// <summary>
        /// Label for the information about this menu
        /// </summary>
        private Label label2;
        /// <summary>
        /// Tool tip for information about this controls
        /// </summary>
        private ToolTip ToolTip;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is only non-null after InitializeComponent has run; it owns the
            // ToolTip, which was created with it.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes the ToolTip registered in it.
                components.Dispose();
            }

            // The base form still disposes its child controls, including every trackbar, group box
            // and color dialog field.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Component that controls all components
        /// </summary>
        private IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArtistic));
            this.chkDither = new System.Windows.Forms.CheckBox();
            this.chkHalftone = new System.Windows.Forms.CheckBox();
            this.lblSolarize = new System.Windows.Forms.Label();
            this.chkOilPainting = new System.Windows.Forms.CheckBox();
            this.chkSolarize = new System.Windows.Forms.CheckBox();
            this.gbxDither = new System.Windows.Forms.GroupBox();
            this.rdbDitherBayer = new System.Windows.Forms.RadioButton();
            this.rdbDitherStevenson = new System.Windows.Forms.RadioButton();
            this.rdbDitherSierra = new System.Windows.Forms.RadioButton();
            this.rdbDitherJarvis = new System.Windows.Forms.RadioButton();
            this.rdbDitherStucki = new System.Windows.Forms.RadioButton();
            this.rdbDitherBurkes = new System.Windows.Forms.RadioButton();
            this.rdbDitherOrdered = new System.Windows.Forms.RadioButton();
            this.rdbDitherFloyed = new System.Windows.Forms.RadioButton();
            this.lblOilPainting = new System.Windows.Forms.Label();
            this.lblPosterizeLevel = new System.Windows.Forms.Label();
            this.chkPosterize = new System.Windows.Forms.CheckBox();
            this.trbOilPainting = new System.Windows.Forms.TrackBar();
            this.trbSolarize = new System.Windows.Forms.TrackBar();
            this.trbPosterizeLevel = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.chkFillGrid = new System.Windows.Forms.CheckBox();
            this.gbxFillGrid = new System.Windows.Forms.GroupBox();
            this.lblGridWidth = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.trbGridAlpha = new System.Windows.Forms.TrackBar();
            this.lblGridAlpha = new System.Windows.Forms.Label();
            this.pnlColor1 = new System.Windows.Forms.Panel();
            this.btnColor1 = new System.Windows.Forms.Button();
            this.picColor1 = new System.Windows.Forms.PictureBox();
            this.pnlColor2 = new System.Windows.Forms.Panel();
            this.btnColor2 = new System.Windows.Forms.Button();
            this.picColor2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.trbGridWidth = new System.Windows.Forms.TrackBar();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbxDither.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOilPainting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSolarize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPosterizeLevel)).BeginInit();
            this.gbxFillGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGridAlpha)).BeginInit();
            this.pnlColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColor1)).BeginInit();
            this.pnlColor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGridWidth)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkDither
            // 
            this.chkDither.AutoSize = true;
            this.chkDither.Location = new System.Drawing.Point(8, 184);
            this.chkDither.Name = "chkDither";
            this.chkDither.Size = new System.Drawing.Size(55, 17);
            this.chkDither.TabIndex = 177;
            this.chkDither.Text = "Dither";
            this.chkDither.UseVisualStyleBackColor = true;
            this.chkDither.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkHalftone
            // 
            this.chkHalftone.AutoSize = true;
            this.chkHalftone.Location = new System.Drawing.Point(8, 76);
            this.chkHalftone.Name = "chkHalftone";
            this.chkHalftone.Size = new System.Drawing.Size(67, 17);
            this.chkHalftone.TabIndex = 176;
            this.chkHalftone.Text = "Halftone";
            this.chkHalftone.UseVisualStyleBackColor = true;
            this.chkHalftone.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblSolarize
            // 
            this.lblSolarize.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblSolarize.AutoSize = true;
            this.lblSolarize.Location = new System.Drawing.Point(451, 132);
            this.lblSolarize.Name = "lblSolarize";
            this.lblSolarize.Size = new System.Drawing.Size(25, 13);
            this.lblSolarize.TabIndex = 175;
            this.lblSolarize.Text = "128";
            // 
            // chkOilPainting
            // 
            this.chkOilPainting.AutoSize = true;
            this.chkOilPainting.Location = new System.Drawing.Point(8, 103);
            this.chkOilPainting.Name = "chkOilPainting";
            this.chkOilPainting.Size = new System.Drawing.Size(79, 17);
            this.chkOilPainting.TabIndex = 170;
            this.chkOilPainting.Text = "Oil Painting";
            this.chkOilPainting.UseVisualStyleBackColor = true;
            this.chkOilPainting.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkSolarize
            // 
            this.chkSolarize.AutoSize = true;
            this.chkSolarize.Location = new System.Drawing.Point(8, 130);
            this.chkSolarize.Name = "chkSolarize";
            this.chkSolarize.Size = new System.Drawing.Size(63, 17);
            this.chkSolarize.TabIndex = 173;
            this.chkSolarize.Text = "Solarize";
            this.chkSolarize.UseVisualStyleBackColor = true;
            this.chkSolarize.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxDither
            // 
            this.gbxDither.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.gbxDither.Controls.Add(this.rdbDitherBayer);
            this.gbxDither.Controls.Add(this.rdbDitherStevenson);
            this.gbxDither.Controls.Add(this.rdbDitherSierra);
            this.gbxDither.Controls.Add(this.rdbDitherJarvis);
            this.gbxDither.Controls.Add(this.rdbDitherStucki);
            this.gbxDither.Controls.Add(this.rdbDitherBurkes);
            this.gbxDither.Controls.Add(this.rdbDitherOrdered);
            this.gbxDither.Controls.Add(this.rdbDitherFloyed);
            this.gbxDither.Enabled = false;
            this.gbxDither.Location = new System.Drawing.Point(8, 200);
            this.gbxDither.Name = "gbxDither";
            this.gbxDither.Size = new System.Drawing.Size(475, 70);
            this.gbxDither.TabIndex = 178;
            this.gbxDither.TabStop = false;
            // 
            // rdbDitherBayer
            // 
            this.rdbDitherBayer.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.rdbDitherBayer.Location = new System.Drawing.Point(259, 28);
            this.rdbDitherBayer.Name = "rdbDitherBayer";
            this.rdbDitherBayer.Size = new System.Drawing.Size(204, 17);
            this.rdbDitherBayer.TabIndex = 7;
            this.rdbDitherBayer.TabStop = true;
            this.rdbDitherBayer.Text = "Bayer matrix (4x4 ordered dither)";
            this.rdbDitherBayer.UseVisualStyleBackColor = true;
            this.rdbDitherBayer.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbDitherStevenson
            // 
            this.rdbDitherStevenson.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.rdbDitherStevenson.Location = new System.Drawing.Point(259, 9);
            this.rdbDitherStevenson.Name = "rdbDitherStevenson";
            this.rdbDitherStevenson.Size = new System.Drawing.Size(187, 17);
            this.rdbDitherStevenson.TabIndex = 6;
            this.rdbDitherStevenson.TabStop = true;
            this.rdbDitherStevenson.Text = "Stevenson-Arce";
            this.rdbDitherStevenson.UseVisualStyleBackColor = true;
            this.rdbDitherStevenson.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbDitherSierra
            // 
            this.rdbDitherSierra.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            this.rdbDitherSierra.AutoSize = true;
            this.rdbDitherSierra.Location = new System.Drawing.Point(129, 47);
            this.rdbDitherSierra.Name = "rdbDitherSierra";
            this.rdbDitherSierra.Size = new System.Drawing.Size(53, 17);
            this.rdbDitherSierra.TabIndex = 5;
            this.rdbDitherSierra.TabStop = true;
            this.rdbDitherSierra.Text = "Sierra";
            this.rdbDitherSierra.UseVisualStyleBackColor = true;
            this.rdbDitherSierra.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbDitherJarvis
            // 
            this.rdbDitherJarvis.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            this.rdbDitherJarvis.AutoSize = true;
            this.rdbDitherJarvis.Location = new System.Drawing.Point(129, 28);
            this.rdbDitherJarvis.Name = "rdbDitherJarvis";
            this.rdbDitherJarvis.Size = new System.Drawing.Size(117, 17);
            this.rdbDitherJarvis.TabIndex = 4;
            this.rdbDitherJarvis.TabStop = true;
            this.rdbDitherJarvis.Text = "Jarvis-Judice-Ninke";
            this.rdbDitherJarvis.UseVisualStyleBackColor = true;
            this.rdbDitherJarvis.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbDitherStucki
            // 
            this.rdbDitherStucki.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            this.rdbDitherStucki.AutoSize = true;
            this.rdbDitherStucki.Location = new System.Drawing.Point(129, 9);
            this.rdbDitherStucki.Name = "rdbDitherStucki";
            this.rdbDitherStucki.Size = new System.Drawing.Size(51, 17);
            this.rdbDitherStucki.TabIndex = 3;
            this.rdbDitherStucki.TabStop = true;
            this.rdbDitherStucki.Text = "Stuck";
            this.rdbDitherStucki.UseVisualStyleBackColor = true;
            this.rdbDitherStucki.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbDitherBurkes
            // 
            this.rdbDitherBurkes.AutoSize = true;
            this.rdbDitherBurkes.Location = new System.Drawing.Point(8, 47);
            this.rdbDitherBurkes.Name = "rdbDitherBurkes";
            this.rdbDitherBurkes.Size = new System.Drawing.Size(57, 17);
            this.rdbDitherBurkes.TabIndex = 2;
            this.rdbDitherBurkes.TabStop = true;
            this.rdbDitherBurkes.Text = "Burkes";
            this.rdbDitherBurkes.UseVisualStyleBackColor = true;
            this.rdbDitherBurkes.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbDitherOrdered
            // 
            this.rdbDitherOrdered.AutoSize = true;
            this.rdbDitherOrdered.Location = new System.Drawing.Point(8, 28);
            this.rdbDitherOrdered.Name = "rdbDitherOrdered";
            this.rdbDitherOrdered.Size = new System.Drawing.Size(96, 17);
            this.rdbDitherOrdered.TabIndex = 1;
            this.rdbDitherOrdered.TabStop = true;
            this.rdbDitherOrdered.Text = "Ordered dither";
            this.rdbDitherOrdered.UseVisualStyleBackColor = true;
            this.rdbDitherOrdered.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbDitherFloyed
            // 
            this.rdbDitherFloyed.AutoSize = true;
            this.rdbDitherFloyed.Checked = true;
            this.rdbDitherFloyed.Location = new System.Drawing.Point(8, 9);
            this.rdbDitherFloyed.Name = "rdbDitherFloyed";
            this.rdbDitherFloyed.Size = new System.Drawing.Size(107, 17);
            this.rdbDitherFloyed.TabIndex = 0;
            this.rdbDitherFloyed.TabStop = true;
            this.rdbDitherFloyed.Text = "Flayed-Steinberg";
            this.rdbDitherFloyed.UseVisualStyleBackColor = true;
            this.rdbDitherFloyed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblOilPainting
            // 
            this.lblOilPainting.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblOilPainting.AutoSize = true;
            this.lblOilPainting.Location = new System.Drawing.Point(451, 103);
            this.lblOilPainting.Name = "lblOilPainting";
            this.lblOilPainting.Size = new System.Drawing.Size(13, 13);
            this.lblOilPainting.TabIndex = 172;
            this.lblOilPainting.Text = "1";
            // 
            // lblPosterizeLevel
            // 
            this.lblPosterizeLevel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblPosterizeLevel.AutoSize = true;
            this.lblPosterizeLevel.Location = new System.Drawing.Point(451, 157);
            this.lblPosterizeLevel.Name = "lblPosterizeLevel";
            this.lblPosterizeLevel.Size = new System.Drawing.Size(13, 13);
            this.lblPosterizeLevel.TabIndex = 169;
            this.lblPosterizeLevel.Text = "3";
            // 
            // chkPosterize
            // 
            this.chkPosterize.AutoSize = true;
            this.chkPosterize.Location = new System.Drawing.Point(8, 157);
            this.chkPosterize.Name = "chkPosterize";
            this.chkPosterize.Size = new System.Drawing.Size(70, 17);
            this.chkPosterize.TabIndex = 167;
            this.chkPosterize.Text = "Posterize";
            this.chkPosterize.UseVisualStyleBackColor = true;
            this.chkPosterize.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbOilPainting
            // 
            this.trbOilPainting.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.trbOilPainting.AutoSize = false;
            this.trbOilPainting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbOilPainting.Enabled = false;
            this.trbOilPainting.Location = new System.Drawing.Point(90, 100);
            this.trbOilPainting.Minimum = 1;
            this.trbOilPainting.Name = "trbOilPainting";
            this.trbOilPainting.Size = new System.Drawing.Size(358, 22);
            this.trbOilPainting.TabIndex = 179;
            this.trbOilPainting.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbOilPainting.Value = 1;
            this.trbOilPainting.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbOilPainting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbOilPainting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSolarize
            // 
            this.trbSolarize.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.trbSolarize.AutoSize = false;
            this.trbSolarize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbSolarize.Enabled = false;
            this.trbSolarize.LargeChange = 20;
            this.trbSolarize.Location = new System.Drawing.Point(90, 128);
            this.trbSolarize.Maximum = 255;
            this.trbSolarize.Name = "trbSolarize";
            this.trbSolarize.Size = new System.Drawing.Size(358, 22);
            this.trbSolarize.TabIndex = 180;
            this.trbSolarize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSolarize.Value = 128;
            this.trbSolarize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSolarize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSolarize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbPosterizeLevel
            // 
            this.trbPosterizeLevel.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.trbPosterizeLevel.AutoSize = false;
            this.trbPosterizeLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPosterizeLevel.Enabled = false;
            this.trbPosterizeLevel.LargeChange = 1;
            this.trbPosterizeLevel.Location = new System.Drawing.Point(90, 153);
            this.trbPosterizeLevel.Maximum = 20;
            this.trbPosterizeLevel.Minimum = 2;
            this.trbPosterizeLevel.Name = "trbPosterizeLevel";
            this.trbPosterizeLevel.Size = new System.Drawing.Size(358, 22);
            this.trbPosterizeLevel.TabIndex = 181;
            this.trbPosterizeLevel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPosterizeLevel.Value = 3;
            this.trbPosterizeLevel.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPosterizeLevel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPosterizeLevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(8, 296);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(449, 17);
            this.label1.TabIndex = 177;
            this.label1.Text = "Click button below to select color 1 and 2 of your grid screen";
            // 
            // chkFillGrid
            // 
            this.chkFillGrid.AutoSize = true;
            this.chkFillGrid.Location = new System.Drawing.Point(8, 277);
            this.chkFillGrid.Name = "chkFillGrid";
            this.chkFillGrid.Size = new System.Drawing.Size(60, 17);
            this.chkFillGrid.TabIndex = 175;
            this.chkFillGrid.Text = "Fill Grid";
            this.chkFillGrid.UseVisualStyleBackColor = true;
            this.chkFillGrid.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxFillGrid
            // 
            this.gbxFillGrid.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.gbxFillGrid.BackColor = System.Drawing.Color.Transparent;
            this.gbxFillGrid.Controls.Add(this.lblGridWidth);
            this.gbxFillGrid.Controls.Add(this.label4);
            this.gbxFillGrid.Controls.Add(this.trbGridAlpha);
            this.gbxFillGrid.Controls.Add(this.lblGridAlpha);
            this.gbxFillGrid.Controls.Add(this.pnlColor1);
            this.gbxFillGrid.Controls.Add(this.pnlColor2);
            this.gbxFillGrid.Controls.Add(this.label3);
            this.gbxFillGrid.Controls.Add(this.trbGridWidth);
            this.gbxFillGrid.Enabled = false;
            this.gbxFillGrid.Location = new System.Drawing.Point(8, 309);
            this.gbxFillGrid.Name = "gbxFillGrid";
            this.gbxFillGrid.Size = new System.Drawing.Size(475, 123);
            this.gbxFillGrid.TabIndex = 176;
            this.gbxFillGrid.TabStop = false;
            // 
            // lblGridWidth
            // 
            this.lblGridWidth.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblGridWidth.AutoSize = true;
            this.lblGridWidth.Location = new System.Drawing.Point(444, 101);
            this.lblGridWidth.Name = "lblGridWidth";
            this.lblGridWidth.Size = new System.Drawing.Size(19, 13);
            this.lblGridWidth.TabIndex = 184;
            this.lblGridWidth.Text = "20";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "Alpha";
            // 
            // trbGridAlpha
            // 
            this.trbGridAlpha.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.trbGridAlpha.AutoSize = false;
            this.trbGridAlpha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbGridAlpha.Location = new System.Drawing.Point(45, 68);
            this.trbGridAlpha.Maximum = 255;
            this.trbGridAlpha.Name = "trbGridAlpha";
            this.trbGridAlpha.Size = new System.Drawing.Size(397, 22);
            this.trbGridAlpha.TabIndex = 183;
            this.trbGridAlpha.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGridAlpha.Value = 40;
            this.trbGridAlpha.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGridAlpha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGridAlpha.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblGridAlpha
            // 
            this.lblGridAlpha.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblGridAlpha.AutoSize = true;
            this.lblGridAlpha.Location = new System.Drawing.Point(444, 73);
            this.lblGridAlpha.Name = "lblGridAlpha";
            this.lblGridAlpha.Size = new System.Drawing.Size(19, 13);
            this.lblGridAlpha.TabIndex = 182;
            this.lblGridAlpha.Text = "40";
            // 
            // pnlColor1
            // 
            this.pnlColor1.Controls.Add(this.btnColor1);
            this.pnlColor1.Controls.Add(this.picColor1);
            this.pnlColor1.Location = new System.Drawing.Point(2, 11);
            this.pnlColor1.Name = "pnlColor1";
            this.pnlColor1.Size = new System.Drawing.Size(147, 21);
            this.pnlColor1.TabIndex = 96;
            // 
            // btnColor1
            // 
            this.btnColor1.Image = ((System.Drawing.Image)(resources.GetObject("btnColor1.Image")));
            this.btnColor1.Location = new System.Drawing.Point(1, 1);
            this.btnColor1.Name = "btnColor1";
            this.btnColor1.Size = new System.Drawing.Size(90, 19);
            this.btnColor1.TabIndex = 1;
            this.btnColor1.UseVisualStyleBackColor = true;
            this.btnColor1.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picColor1
            // 
            this.picColor1.BackColor = System.Drawing.Color.Black;
            this.picColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picColor1.Location = new System.Drawing.Point(121, 2);
            this.picColor1.Name = "picColor1";
            this.picColor1.Size = new System.Drawing.Size(23, 18);
            this.picColor1.TabIndex = 3;
            this.picColor1.TabStop = false;
            // 
            // pnlColor2
            // 
            this.pnlColor2.Controls.Add(this.btnColor2);
            this.pnlColor2.Controls.Add(this.picColor2);
            this.pnlColor2.Location = new System.Drawing.Point(2, 39);
            this.pnlColor2.Name = "pnlColor2";
            this.pnlColor2.Size = new System.Drawing.Size(147, 21);
            this.pnlColor2.TabIndex = 97;
            // 
            // btnColor2
            // 
            this.btnColor2.Image = ((System.Drawing.Image)(resources.GetObject("btnColor2.Image")));
            this.btnColor2.Location = new System.Drawing.Point(1, 1);
            this.btnColor2.Name = "btnColor2";
            this.btnColor2.Size = new System.Drawing.Size(90, 19);
            this.btnColor2.TabIndex = 1;
            this.btnColor2.UseVisualStyleBackColor = true;
            this.btnColor2.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picColor2
            // 
            this.picColor2.BackColor = System.Drawing.Color.White;
            this.picColor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picColor2.Location = new System.Drawing.Point(121, 2);
            this.picColor2.Name = "picColor2";
            this.picColor2.Size = new System.Drawing.Size(23, 18);
            this.picColor2.TabIndex = 3;
            this.picColor2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Width";
            // 
            // trbGridWidth
            // 
            this.trbGridWidth.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.trbGridWidth.AutoSize = false;
            this.trbGridWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbGridWidth.Location = new System.Drawing.Point(45, 96);
            this.trbGridWidth.Maximum = 300;
            this.trbGridWidth.Minimum = 1;
            this.trbGridWidth.Name = "trbGridWidth";
            this.trbGridWidth.Size = new System.Drawing.Size(397, 22);
            this.trbGridWidth.TabIndex = 185;
            this.trbGridWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGridWidth.Value = 20;
            this.trbGridWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGridWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGridWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.Color = System.Drawing.Color.White;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox2.Controls.Add(this.btnInformation);
            this.groupBox2.Controls.Add(this.btnGoHome);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(8, -2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(475, 71);
            this.groupBox2.TabIndex = 243;
            this.groupBox2.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(374, 39);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(96, 26);
            this.btnInformation.TabIndex = 192;
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new System.Drawing.Point(277, 39);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 191;
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // label2
            // 
            this.label2.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.label2.Font = new System.Drawing.Font("Verdana", 8F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(461, 51);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mark the Artistic effect commands check box that you want to apply to your images" +
                "";
            // 
            // frmArtistic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(488, 485);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbxFillGrid);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkFillGrid);
            this.Controls.Add(this.trbPosterizeLevel);
            this.Controls.Add(this.trbSolarize);
            this.Controls.Add(this.trbOilPainting);
            this.Controls.Add(this.chkDither);
            this.Controls.Add(this.chkHalftone);
            this.Controls.Add(this.lblSolarize);
            this.Controls.Add(this.chkOilPainting);
            this.Controls.Add(this.chkSolarize);
            this.Controls.Add(this.gbxDither);
            this.Controls.Add(this.lblOilPainting);
            this.Controls.Add(this.lblPosterizeLevel);
            this.Controls.Add(this.chkPosterize);
            this.MinimumSize = new System.Drawing.Size(238, 36);
            this.Name = "frmArtistic";
            this.TabText = "Artistic Effects";
            this.Text = "Artistic Effects";
            this.Enter += new System.EventHandler(this.frmArtistic_Enter);
            this.gbxDither.ResumeLayout(false);
            this.gbxDither.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOilPainting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSolarize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPosterizeLevel)).EndInit();
            this.gbxFillGrid.ResumeLayout(false);
            this.gbxFillGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGridAlpha)).EndInit();
            this.pnlColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picColor1)).EndInit();
            this.pnlColor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picColor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGridWidth)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// This boolean is for detect the mouse state in the track bar
        /// </summary>
        private bool mouseDown = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmArtistic"/> class.
        /// </summary>
        public frmArtistic()
        {
            // Builds every control and wires their events; no event reaches VariablesSetup before
            // this returns.
            InitializeComponent();
        }

        /// <summary>
        /// This method setup the variables that control the artistic effects, according with the user settings
        /// </summary>
        /// <param name="sender">Object that created the event that called this method</param>
        /// <param name="e">Empty argument</param>
        private void VariablesSetup(object sender, EventArgs e)
        {
            // Assigned only in the two color-button branches.
            DialogResult result;
            // Branches are chosen by reference identity with the control fields, so a sender that
            // matches none of them falls through to the image rebuild at the end without changing
            // any setting.
            if ((Control)sender == this.chkOilPainting)
            {
                // The checkbox state decides whether the named function is added to or removed
                // from CommonVariables' list.
                CommonVariables.AddFunctionInList("OilPaintingFunction", this.chkOilPainting.Checked);
                // The chained assignment keeps three things in step: the shared flag, the
                // trackbar's Enabled state and the checkbox. An unchecked effect therefore cannot
                // have its strength dragged.
                CommonVariables.OilPainting = this.trbOilPainting.Enabled = chkOilPainting.Checked;
            }
            else if ((Control)sender == this.trbOilPainting)
            {
                // Oil painting uses the trackbar's default maximum, so with Minimum 1 the value
                // runs from 1 to 10. The assignment's result is reused for the label text.
                this.lblOilPainting.Text = (CommonVariables.OilPaintingValue = this.trbOilPainting.Value).ToString();
            }
            else if ((Control)sender == this.chkSolarize)
            {
                // Same add-or-remove pattern as oil painting, under the solarize function name.
                CommonVariables.AddFunctionInList("SolarizeFunction", this.chkSolarize.Checked);
                // Enables the 0–255 solarize threshold trackbar only while solarize is checked.
                CommonVariables.SolarizeEnable = this.trbSolarize.Enabled = chkSolarize.Checked;
            }
            else if ((Control)sender == this.trbSolarize)
            {
                // The threshold starts at 128, matching the label's designer text.
                this.lblSolarize.Text = (CommonVariables.SolarizeValue = trbSolarize.Value).ToString();
            }
            else if ((Control)sender == this.chkPosterize)
            {
                // Same add-or-remove pattern, under the posterize function name.
                CommonVariables.AddFunctionInList("PosterizeFunction", this.chkPosterize.Checked);
                // Enables the posterize level trackbar only while posterize is checked.
                CommonVariables.PosterizeEnable = this.trbPosterizeLevel.Enabled = chkPosterize.Checked;
            }
            else if ((Control)sender == this.trbPosterizeLevel)
            {
                // The level is limited by the trackbar to 2–20 and starts at 3.
                this.lblPosterizeLevel.Text = (CommonVariables.PosterizeLevel = trbPosterizeLevel.Value).ToString();
            }
            else if ((Control)sender == this.chkHalftone)
            {
                // Halftone has no parameter control, so only the list entry and the flag change.
                CommonVariables.AddFunctionInList("HalftoneFunction", this.chkHalftone.Checked);
                // No trackbar is tied to this flag, unlike the other effects.
                CommonVariables.HalftoneEnable = chkHalftone.Checked;
            }
            else if ((Control)sender == this.chkDither)
            {
                // Adds or removes the dither function; the algorithm is chosen separately by the
                // radio buttons below.
                CommonVariables.AddFunctionInList("DitherFunction", this.chkDither.Checked);
                // The whole radio group is enabled or disabled together with the flag.
                // Floyd-Steinberg is checked in the designer, but DitherValue is only written when
                // a radio button's CheckedChanged fires.
                this.gbxDither.Enabled = CommonVariables.DitherEnable = chkDither.Checked;
            }
            else if ((Control)sender == this.rdbDitherFloyed) CommonVariables.DitherValue = 1;
            else if ((Control)sender == this.rdbDitherOrdered) CommonVariables.DitherValue = 2;
            else if ((Control)sender == this.rdbDitherBurkes) CommonVariables.DitherValue = 3;
            else if ((Control)sender == this.rdbDitherStucki) CommonVariables.DitherValue = 4;
            else if ((Control)sender == this.rdbDitherJarvis) CommonVariables.DitherValue = 5;
            else if ((Control)sender == this.rdbDitherSierra) CommonVariables.DitherValue = 6;
            else if ((Control)sender == this.rdbDitherStevenson) CommonVariables.DitherValue = 7;
            else if ((Control)sender == this.rdbDitherBayer) CommonVariables.DitherValue = 8;
            else if ((Control)sender == this.chkFillGrid)
            {
                // Adds or removes the fill-grid function in the shared list.
                CommonVariables.AddFunctionInList("FillGridFunction", this.chkFillGrid.Checked);
                CommonVariables.FillGridEnable = this.gbxFillGrid.Enabled = chkFillGrid.Checked;
            }
            else if ((Control)sender == this.btnColor1)
            {
                // Seeds the dialog with the swatch's current color, so it opens on the color now
                // in use (black at start).
                this.colorDialog1.Color = picColor1.BackColor;
                // Modal: this handler blocks until the user closes the dialog.
                result = colorDialog1.ShowDialog();
                // Returning here also skips the image rebuild at the end, so a cancelled pick
                // changes nothing.
                if (result != DialogResult.OK) return;
                // The swatch and the shared setting receive the same color in one chained
                // assignment.
                CommonVariables.FillGridColor1 = this.picColor1.BackColor = colorDialog1.Color;
            }
            else if ((Control)sender == this.btnColor2)
            {
                // Second color works the same way as the first; its swatch starts white.
                this.colorDialog1.Color = picColor2.BackColor;
                // Both color buttons share colorDialog1, which is why its Color is reset from the
                // swatch before each showing.
                result = colorDialog1.ShowDialog();
                // Cancel leaves the second color and the image unchanged.
                if (result != DialogResult.OK) return;
                // Stores the chosen second grid color in both the swatch and CommonVariables.
                CommonVariables.FillGridColor2 = this.picColor2.BackColor = colorDialog1.Color;
            }
            else if ((Control)sender == this.trbGridAlpha) CommonVariables.FillGridAlpha = (byte)this.trbGridAlpha.Value;
            else if ((Control)sender == this.trbGridWidth) CommonVariables.FillGridWidth = this.trbGridWidth.Value;

            // Every branch that does not return early ends here. A single click or keyboard step
            // therefore applies the new settings to the viewer's image immediately.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);            
        }
        
        /// <summary>
        /// This is the event for enter in this form
        /// </summary>
        /// <param name="sender">Object that created the event that called this method</param>
        /// <param name="e">Empty arguments</param>
        private void frmArtistic_Enter(object sender, EventArgs e)
        {
            // Registers this form with CommonVariables whenever focus enters it.
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// This method call when the track bar is draged
        /// </summary>
        /// <param name="sender">Object that created the event that called this method</param>
        /// <param name="e">Empty argument</param>
        private void trb_Scroll(object sender, EventArgs e)
        {
            // Updates the value label at every scroll step, even during a drag, by deriving the
            // label's name from the trackbar's name. This covers the alpha and width trackbars,
            // which VariablesSetup does not label.
            this.SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            // While the mouse is held, the image rebuild is deferred to trb_MouseUp. Keyboard or
            // wheel scrolling leaves mouseDown false and rebuilds on each step.
            if (!mouseDown) VariablesSetup(sender, null);
        }
        
        /// <summary>
        /// This method set the value in the label for the parent control of the track bar
        /// </summary>
        /// <param name="value">Value to apply to label</param>
        /// <param name="parent">Parent control to find the label</param>
        /// <param name="sender">Track bar that call this method</param>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            // Looks only among the trackbar's own parent's controls. For example, "trbGridAlpha"
            // becomes "lblGridAlpha", which is found inside gbxFillGrid, while "trbSolarize"
            // becomes "lblSolarize" on the form itself. If no control has the derived name,
            // nothing changes. The loop stops at the first match.
            for (int i = 0; i < parent.Controls.Count; i++) if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl")) { parent.Controls[i].Text = value; return; }
        }
        /// <summary>
        /// This method control when the mouse go up in the track bar
        /// </summary>
        /// <param name="sender">Object that created the event that called this method</param>
        /// <param name="e">Empty argument</param>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final dragged value once, on release. This runs before the flag is
            // cleared, so the rebuild happens even if no Scroll event followed the press.
            VariablesSetup(sender, null);
            // Clearing the flag afterwards lets later keyboard scrolls rebuild the image at each
            // step again.
            mouseDown = false;
        }

        /// <summary>
        /// This method control when the mouse go down in the track bar
        /// </summary>
        /// <param name="sender">Object that created the event that called this method</param>
        /// <param name="e">Empty argument</param>
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            // Set before any Scroll events from the drag arrive, so trb_Scroll only updates the
            // label until release.
            mouseDown = true;
        }

        /// <summary>
        /// This method control the click event for the go home button
        /// </summary>
        /// <param name="sender">Object that created the event that called this method</param>
        /// <param name="e">Empty argument</param>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the form keeps its control states if it is shown again.
            this.Hide();
            // Shows the shared left panel form held by CommonVariables.
            CommonVariables.leftPanelForm.Show();
            // Clears any selection on the left panel after showing it.
            CommonVariables.leftPanelForm.DeselectAll();
        }

        /// <summary>
        /// This method control the click event for the button information
        /// </summary>
        /// <param name="sender">Object that created the event that called this method</param>
        /// <param name="e">Empty argument</param>
        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Passes this form's help page name to CommonVariables.OpenHelp.
            CommonVariables.OpenHelp("artistic_effects.htm");
        }
    }
}
