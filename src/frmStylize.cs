/*
 * A dockable panel of checkboxes and track bars for stylize and edge effects, whose settings are
 * all written into shared static state on CommonVariables. Each effect checkbox passes a function
 * name and its checked state to CommonVariables.AddFunctionInList, sets the matching enable flag
 * and enables its sliders. Each slider stores its value there too. Every settings change ends by
 * rebuilding the viewer image with CommonVariables.ImageSetup(true). During a mouse drag, a
 * slider's label follows it live, but the stored value is only pushed when the mouse is released.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Common;

namespace Bradavan
{
	public class frmStylize : TransDialog
	{
#region vars
		private System.Windows.Forms.CheckBox chkEmboss;
		private System.Windows.Forms.CheckBox chkEDetection;
		private System.Windows.Forms.CheckBox chkEdgeDetectQuick;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.CheckBox chk3DGrid;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.CheckBox chkShift;
		private System.Windows.Forms.CheckBox chkJitter;
		private System.Windows.Forms.Label lblJitter;
		private System.Windows.Forms.Label lblEmboss;
		private System.Windows.Forms.Label lblShiftAmount;
		private System.Windows.Forms.Label lblPixelW;
		private System.Windows.Forms.Label lblPixelH;
		private System.Windows.Forms.CheckBox chkPixelate;
		private System.Windows.Forms.GroupBox gbx3DGrid;
		private System.Windows.Forms.GroupBox gbxPixelate;
		private System.Windows.Forms.CheckBox chkNonLinearContour;
		private System.Windows.Forms.CheckBox chkNonLinearEdge;
		private System.Windows.Forms.CheckBox chkLinearEdge;
		public System.Windows.Forms.CheckBox chkSync;
		private System.Windows.Forms.TrackBar trb3DGridSize;
		private System.Windows.Forms.Label lbl3DGridSize;
		private System.Windows.Forms.TrackBar trbEmboss;
		private System.Windows.Forms.TrackBar trbShiftAmount;
		private System.Windows.Forms.TrackBar trbJitter;
		private System.Windows.Forms.TrackBar trb3DGridDepth;
		private System.Windows.Forms.Label lbl3DGridDepth;
		private System.Windows.Forms.TrackBar trbPixelWidth;
		private System.Windows.Forms.Label lblPixelWidth;
		private System.Windows.Forms.TrackBar trbPixelHeight;
		private System.Windows.Forms.Label lblPixelHeight;
		private System.Windows.Forms.TrackBar trbNonLinearEdge;
		private System.Windows.Forms.Label lblNonLinearEdge;
		private System.Windows.Forms.RadioButton rdbKirsh;
		private System.Windows.Forms.RadioButton rdbDifference;
		private System.Windows.Forms.RadioButton rdbHorizontal;
		private System.Windows.Forms.RadioButton rdbPrewitt;
		private System.Windows.Forms.RadioButton rdbSobel;
		private System.Windows.Forms.RadioButton rdbEdgeEnhance;
		private System.Windows.Forms.RadioButton rdbHomogenity;
		private System.Windows.Forms.RadioButton rdbCanny;
		private System.Windows.Forms.RadioButton rdbVertical;
		private System.Windows.Forms.TrackBar trbKirsh;
		private System.Windows.Forms.Label lblKirsh;
		private System.Windows.Forms.TrackBar trbPrewitt;
		private System.Windows.Forms.Label lblPrewitt;
		private System.Windows.Forms.TrackBar trbSobel;
		private System.Windows.Forms.Label lblSobel;
		private System.Windows.Forms.TrackBar trbHomogenity;
		private System.Windows.Forms.Label lblHomogenity;
		private System.Windows.Forms.TrackBar trbEdgeEnhance;
		private System.Windows.Forms.Label lblEdgeEnhance;
		private System.Windows.Forms.TrackBar trbDifference;
		private System.Windows.Forms.Label lblDifference;
		private System.Windows.Forms.GroupBox gbxEdgeDetection;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnInformation;
		private System.Windows.Forms.Button btnGoHome;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip ToolTip;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// True between a mouse-down and mouse-up on any track bar. While it is set, trb_Scroll
		/// only refreshes the label, so the image is not rebuilt at every drag step.
		/// </summary>
		private bool mouseDown=false;
		

#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The designer's starting values (for example 100 for the grid sliders and 2 for pixel
		/// size) are not copied into CommonVariables here. Only user changes reach it. rdbKirsh is
		/// checked before its handler is attached, so that default raises no event either.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStylize));
			this.chkEDetection = new System.Windows.Forms.CheckBox();
			this.chkEdgeDetectQuick = new System.Windows.Forms.CheckBox();
			this.chkShift = new System.Windows.Forms.CheckBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.chk3DGrid = new System.Windows.Forms.CheckBox();
			this.chkEmboss = new System.Windows.Forms.CheckBox();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.lblJitter = new System.Windows.Forms.Label();
			this.chkJitter = new System.Windows.Forms.CheckBox();
			this.gbx3DGrid = new System.Windows.Forms.GroupBox();
			this.trb3DGridDepth = new System.Windows.Forms.TrackBar();
			this.lbl3DGridDepth = new System.Windows.Forms.Label();
			this.trb3DGridSize = new System.Windows.Forms.TrackBar();
			this.lbl3DGridSize = new System.Windows.Forms.Label();
			this.lblShiftAmount = new System.Windows.Forms.Label();
			this.lblEmboss = new System.Windows.Forms.Label();
			this.lblPixelW = new System.Windows.Forms.Label();
			this.lblPixelH = new System.Windows.Forms.Label();
			this.chkSync = new System.Windows.Forms.CheckBox();
			this.chkPixelate = new System.Windows.Forms.CheckBox();
			this.gbxPixelate = new System.Windows.Forms.GroupBox();
			this.trbPixelHeight = new System.Windows.Forms.TrackBar();
			this.lblPixelHeight = new System.Windows.Forms.Label();
			this.trbPixelWidth = new System.Windows.Forms.TrackBar();
			this.lblPixelWidth = new System.Windows.Forms.Label();
			this.chkLinearEdge = new System.Windows.Forms.CheckBox();
			this.chkNonLinearEdge = new System.Windows.Forms.CheckBox();
			this.chkNonLinearContour = new System.Windows.Forms.CheckBox();
			this.trbEmboss = new System.Windows.Forms.TrackBar();
			this.trbShiftAmount = new System.Windows.Forms.TrackBar();
			this.trbJitter = new System.Windows.Forms.TrackBar();
			this.trbNonLinearEdge = new System.Windows.Forms.TrackBar();
			this.lblNonLinearEdge = new System.Windows.Forms.Label();
			this.rdbKirsh = new System.Windows.Forms.RadioButton();
			this.rdbDifference = new System.Windows.Forms.RadioButton();
			this.rdbHorizontal = new System.Windows.Forms.RadioButton();
			this.rdbPrewitt = new System.Windows.Forms.RadioButton();
			this.rdbSobel = new System.Windows.Forms.RadioButton();
			this.rdbEdgeEnhance = new System.Windows.Forms.RadioButton();
			this.rdbHomogenity = new System.Windows.Forms.RadioButton();
			this.rdbCanny = new System.Windows.Forms.RadioButton();
			this.rdbVertical = new System.Windows.Forms.RadioButton();
			this.trbKirsh = new System.Windows.Forms.TrackBar();
			this.lblKirsh = new System.Windows.Forms.Label();
			this.trbPrewitt = new System.Windows.Forms.TrackBar();
			this.lblPrewitt = new System.Windows.Forms.Label();
			this.trbSobel = new System.Windows.Forms.TrackBar();
			this.lblSobel = new System.Windows.Forms.Label();
			this.trbHomogenity = new System.Windows.Forms.TrackBar();
			this.lblHomogenity = new System.Windows.Forms.Label();
			this.trbEdgeEnhance = new System.Windows.Forms.TrackBar();
			this.lblEdgeEnhance = new System.Windows.Forms.Label();
			this.trbDifference = new System.Windows.Forms.TrackBar();
			this.lblDifference = new System.Windows.Forms.Label();
			this.gbxEdgeDetection = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnInformation = new System.Windows.Forms.Button();
			this.btnGoHome = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.gbx3DGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trb3DGridDepth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trb3DGridSize)).BeginInit();
			this.gbxPixelate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbEmboss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbShiftAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbJitter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbNonLinearEdge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbKirsh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbPrewitt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbSobel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbHomogenity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbEdgeEnhance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbDifference)).BeginInit();
			this.gbxEdgeDetection.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkEDetection
			// 
			this.chkEDetection.AutoSize = true;
			this.chkEDetection.Location = new System.Drawing.Point(7, 464);
			this.chkEDetection.Name = "chkEDetection";
			this.chkEDetection.Size = new System.Drawing.Size(99, 17);
			this.chkEDetection.TabIndex = 10;
			this.chkEDetection.Text = "Edge Detection";
			this.chkEDetection.UseVisualStyleBackColor = true;
			this.chkEDetection.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkEdgeDetectQuick
			// 
			this.chkEdgeDetectQuick.AutoSize = true;
			this.chkEdgeDetectQuick.Location = new System.Drawing.Point(7, 109);
			this.chkEdgeDetectQuick.Name = "chkEdgeDetectQuick";
			this.chkEdgeDetectQuick.Size = new System.Drawing.Size(114, 17);
			this.chkEdgeDetectQuick.TabIndex = 9;
			this.chkEdgeDetectQuick.Text = "Edge Detect Quick";
			this.chkEdgeDetectQuick.UseVisualStyleBackColor = true;
			this.chkEdgeDetectQuick.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkShift
			// 
			this.chkShift.AutoSize = true;
			this.chkShift.Location = new System.Drawing.Point(7, 229);
			this.chkShift.Name = "chkShift";
			this.chkShift.Size = new System.Drawing.Size(48, 17);
			this.chkShift.TabIndex = 111;
			this.chkShift.Text = "Shift";
			this.chkShift.UseVisualStyleBackColor = true;
			this.chkShift.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 31);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(36, 13);
			this.label14.TabIndex = 107;
			this.label14.Text = "Depth";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(3, 11);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(26, 13);
			this.label13.TabIndex = 106;
			this.label13.Text = "Size";
			// 
			// chk3DGrid
			// 
			this.chk3DGrid.AutoSize = true;
			this.chk3DGrid.Location = new System.Drawing.Point(7, 289);
			this.chk3DGrid.Name = "chk3DGrid";
			this.chk3DGrid.Size = new System.Drawing.Size(61, 17);
			this.chk3DGrid.TabIndex = 103;
			this.chk3DGrid.Text = "3D Grid";
			this.chk3DGrid.UseVisualStyleBackColor = true;
			this.chk3DGrid.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkEmboss
			// 
			this.chkEmboss.AutoSize = true;
			this.chkEmboss.Location = new System.Drawing.Point(7, 199);
			this.chkEmboss.Name = "chkEmboss";
			this.chkEmboss.Size = new System.Drawing.Size(62, 17);
			this.chkEmboss.TabIndex = 8;
			this.chkEmboss.Text = "Emboss";
			this.chkEmboss.UseVisualStyleBackColor = true;
			this.chkEmboss.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// colorDialog1
			// 
			this.colorDialog1.AnyColor = true;
			this.colorDialog1.Color = System.Drawing.Color.White;
			// 
			// lblJitter
			// 
			this.lblJitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblJitter.AutoSize = true;
			this.lblJitter.Location = new System.Drawing.Point(450, 262);
			this.lblJitter.Name = "lblJitter";
			this.lblJitter.Size = new System.Drawing.Size(13, 13);
			this.lblJitter.TabIndex = 118;
			this.lblJitter.Text = "0";
			// 
			// chkJitter
			// 
			this.chkJitter.AutoSize = true;
			this.chkJitter.Location = new System.Drawing.Point(7, 259);
			this.chkJitter.Name = "chkJitter";
			this.chkJitter.Size = new System.Drawing.Size(51, 17);
			this.chkJitter.TabIndex = 115;
			this.chkJitter.Text = "Jitter";
			this.chkJitter.UseVisualStyleBackColor = true;
			this.chkJitter.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// gbx3DGrid
			// 
			this.gbx3DGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbx3DGrid.BackColor = System.Drawing.Color.Transparent;
			this.gbx3DGrid.Controls.Add(this.trb3DGridDepth);
			this.gbx3DGrid.Controls.Add(this.label13);
			this.gbx3DGrid.Controls.Add(this.lbl3DGridDepth);
			this.gbx3DGrid.Controls.Add(this.label14);
			this.gbx3DGrid.Controls.Add(this.trb3DGridSize);
			this.gbx3DGrid.Controls.Add(this.lbl3DGridSize);
			this.gbx3DGrid.Location = new System.Drawing.Point(7, 307);
			this.gbx3DGrid.Name = "gbx3DGrid";
			this.gbx3DGrid.Size = new System.Drawing.Size(469, 58);
			this.gbx3DGrid.TabIndex = 127;
			this.gbx3DGrid.TabStop = false;
			// 
			// trb3DGridDepth
			// 
			this.trb3DGridDepth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trb3DGridDepth.AutoSize = false;
			this.trb3DGridDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.trb3DGridDepth.Enabled = false;
			this.trb3DGridDepth.Location = new System.Drawing.Point(45, 32);
			this.trb3DGridDepth.Maximum = 1000;
			this.trb3DGridDepth.Minimum = 1;
			this.trb3DGridDepth.Name = "trb3DGridDepth";
			this.trb3DGridDepth.Size = new System.Drawing.Size(391, 22);
			this.trb3DGridDepth.TabIndex = 214;
			this.trb3DGridDepth.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trb3DGridDepth.Value = 100;
			this.trb3DGridDepth.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trb3DGridDepth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trb3DGridDepth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lbl3DGridDepth
			// 
			this.lbl3DGridDepth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl3DGridDepth.AutoSize = true;
			this.lbl3DGridDepth.Location = new System.Drawing.Point(440, 36);
			this.lbl3DGridDepth.Name = "lbl3DGridDepth";
			this.lbl3DGridDepth.Size = new System.Drawing.Size(25, 13);
			this.lbl3DGridDepth.TabIndex = 213;
			this.lbl3DGridDepth.Text = "100";
			// 
			// trb3DGridSize
			// 
			this.trb3DGridSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trb3DGridSize.AutoSize = false;
			this.trb3DGridSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.trb3DGridSize.Enabled = false;
			this.trb3DGridSize.Location = new System.Drawing.Point(45, 10);
			this.trb3DGridSize.Maximum = 1000;
			this.trb3DGridSize.Minimum = 1;
			this.trb3DGridSize.Name = "trb3DGridSize";
			this.trb3DGridSize.Size = new System.Drawing.Size(391, 22);
			this.trb3DGridSize.TabIndex = 206;
			this.trb3DGridSize.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trb3DGridSize.Value = 100;
			this.trb3DGridSize.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trb3DGridSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trb3DGridSize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lbl3DGridSize
			// 
			this.lbl3DGridSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl3DGridSize.AutoSize = true;
			this.lbl3DGridSize.Location = new System.Drawing.Point(440, 14);
			this.lbl3DGridSize.Name = "lbl3DGridSize";
			this.lbl3DGridSize.Size = new System.Drawing.Size(25, 13);
			this.lbl3DGridSize.TabIndex = 205;
			this.lbl3DGridSize.Text = "100";
			// 
			// lblShiftAmount
			// 
			this.lblShiftAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblShiftAmount.AutoSize = true;
			this.lblShiftAmount.Location = new System.Drawing.Point(450, 232);
			this.lblShiftAmount.Name = "lblShiftAmount";
			this.lblShiftAmount.Size = new System.Drawing.Size(19, 13);
			this.lblShiftAmount.TabIndex = 126;
			this.lblShiftAmount.Text = "20";
			// 
			// lblEmboss
			// 
			this.lblEmboss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblEmboss.AutoSize = true;
			this.lblEmboss.Location = new System.Drawing.Point(450, 202);
			this.lblEmboss.Name = "lblEmboss";
			this.lblEmboss.Size = new System.Drawing.Size(13, 13);
			this.lblEmboss.TabIndex = 120;
			this.lblEmboss.Text = "2";
			// 
			// lblPixelW
			// 
			this.lblPixelW.AutoSize = true;
			this.lblPixelW.Location = new System.Drawing.Point(3, 11);
			this.lblPixelW.Name = "lblPixelW";
			this.lblPixelW.Size = new System.Drawing.Size(60, 13);
			this.lblPixelW.TabIndex = 177;
			this.lblPixelW.Text = "Pixel Width";
			// 
			// lblPixelH
			// 
			this.lblPixelH.AutoSize = true;
			this.lblPixelH.Location = new System.Drawing.Point(3, 33);
			this.lblPixelH.Name = "lblPixelH";
			this.lblPixelH.Size = new System.Drawing.Size(63, 13);
			this.lblPixelH.TabIndex = 176;
			this.lblPixelH.Text = "Pixel Height";
			// 
			// chkSync
			// 
			this.chkSync.AutoSize = true;
			this.chkSync.Enabled = false;
			this.chkSync.Location = new System.Drawing.Point(5, 51);
			this.chkSync.Name = "chkSync";
			this.chkSync.Size = new System.Drawing.Size(75, 17);
			this.chkSync.TabIndex = 175;
			this.chkSync.Text = "Symmetric";
			this.chkSync.UseVisualStyleBackColor = true;
			this.chkSync.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkPixelate
			// 
			this.chkPixelate.AutoSize = true;
			this.chkPixelate.Location = new System.Drawing.Point(7, 371);
			this.chkPixelate.Name = "chkPixelate";
			this.chkPixelate.Size = new System.Drawing.Size(64, 17);
			this.chkPixelate.TabIndex = 172;
			this.chkPixelate.Text = "Pixelate";
			this.chkPixelate.UseVisualStyleBackColor = true;
			this.chkPixelate.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// gbxPixelate
			// 
			this.gbxPixelate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxPixelate.BackColor = System.Drawing.Color.Transparent;
			this.gbxPixelate.Controls.Add(this.trbPixelHeight);
			this.gbxPixelate.Controls.Add(this.lblPixelHeight);
			this.gbxPixelate.Controls.Add(this.trbPixelWidth);
			this.gbxPixelate.Controls.Add(this.lblPixelWidth);
			this.gbxPixelate.Controls.Add(this.lblPixelW);
			this.gbxPixelate.Controls.Add(this.chkSync);
			this.gbxPixelate.Controls.Add(this.lblPixelH);
			this.gbxPixelate.Location = new System.Drawing.Point(7, 388);
			this.gbxPixelate.Name = "gbxPixelate";
			this.gbxPixelate.Size = new System.Drawing.Size(469, 71);
			this.gbxPixelate.TabIndex = 178;
			this.gbxPixelate.TabStop = false;
			// 
			// trbPixelHeight
			// 
			this.trbPixelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trbPixelHeight.AutoSize = false;
			this.trbPixelHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.trbPixelHeight.Enabled = false;
			this.trbPixelHeight.Location = new System.Drawing.Point(67, 33);
			this.trbPixelHeight.Maximum = 100;
			this.trbPixelHeight.Minimum = 2;
			this.trbPixelHeight.Name = "trbPixelHeight";
			this.trbPixelHeight.Size = new System.Drawing.Size(374, 22);
			this.trbPixelHeight.TabIndex = 216;
			this.trbPixelHeight.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbPixelHeight.Value = 2;
			this.trbPixelHeight.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbPixelHeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbPixelHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblPixelHeight
			// 
			this.lblPixelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPixelHeight.AutoSize = true;
			this.lblPixelHeight.Location = new System.Drawing.Point(443, 37);
			this.lblPixelHeight.Name = "lblPixelHeight";
			this.lblPixelHeight.Size = new System.Drawing.Size(13, 13);
			this.lblPixelHeight.TabIndex = 215;
			this.lblPixelHeight.Text = "2";
			// 
			// trbPixelWidth
			// 
			this.trbPixelWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trbPixelWidth.AutoSize = false;
			this.trbPixelWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.trbPixelWidth.Enabled = false;
			this.trbPixelWidth.Location = new System.Drawing.Point(67, 9);
			this.trbPixelWidth.Maximum = 100;
			this.trbPixelWidth.Minimum = 2;
			this.trbPixelWidth.Name = "trbPixelWidth";
			this.trbPixelWidth.Size = new System.Drawing.Size(374, 22);
			this.trbPixelWidth.TabIndex = 214;
			this.trbPixelWidth.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbPixelWidth.Value = 2;
			this.trbPixelWidth.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbPixelWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbPixelWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblPixelWidth
			// 
			this.lblPixelWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPixelWidth.AutoSize = true;
			this.lblPixelWidth.Location = new System.Drawing.Point(443, 13);
			this.lblPixelWidth.Name = "lblPixelWidth";
			this.lblPixelWidth.Size = new System.Drawing.Size(13, 13);
			this.lblPixelWidth.TabIndex = 213;
			this.lblPixelWidth.Text = "2";
			// 
			// chkLinearEdge
			// 
			this.chkLinearEdge.AutoSize = true;
			this.chkLinearEdge.Location = new System.Drawing.Point(7, 139);
			this.chkLinearEdge.Name = "chkLinearEdge";
			this.chkLinearEdge.Size = new System.Drawing.Size(82, 17);
			this.chkLinearEdge.TabIndex = 114;
			this.chkLinearEdge.Text = "Linear Edge";
			this.chkLinearEdge.UseVisualStyleBackColor = true;
			this.chkLinearEdge.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkNonLinearEdge
			// 
			this.chkNonLinearEdge.AutoSize = true;
			this.chkNonLinearEdge.Location = new System.Drawing.Point(7, 169);
			this.chkNonLinearEdge.Name = "chkNonLinearEdge";
			this.chkNonLinearEdge.Size = new System.Drawing.Size(98, 17);
			this.chkNonLinearEdge.TabIndex = 114;
			this.chkNonLinearEdge.Text = "Nonlinear Edge";
			this.chkNonLinearEdge.UseVisualStyleBackColor = true;
			this.chkNonLinearEdge.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkNonLinearContour
			// 
			this.chkNonLinearContour.AutoSize = true;
			this.chkNonLinearContour.Location = new System.Drawing.Point(7, 79);
			this.chkNonLinearContour.Name = "chkNonLinearContour";
			this.chkNonLinearContour.Size = new System.Drawing.Size(65, 17);
			this.chkNonLinearContour.TabIndex = 113;
			this.chkNonLinearContour.Text = "Contour";
			this.chkNonLinearContour.UseVisualStyleBackColor = true;
			this.chkNonLinearContour.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// trbEmboss
			// 
			this.trbEmboss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trbEmboss.AutoSize = false;
			this.trbEmboss.Enabled = false;
			this.trbEmboss.Location = new System.Drawing.Point(106, 199);
			this.trbEmboss.Maximum = 50;
			this.trbEmboss.Minimum = 1;
			this.trbEmboss.Name = "trbEmboss";
			this.trbEmboss.Size = new System.Drawing.Size(333, 22);
			this.trbEmboss.TabIndex = 208;
			this.trbEmboss.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbEmboss.Value = 2;
			this.trbEmboss.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbEmboss.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbEmboss.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbShiftAmount
			// 
			this.trbShiftAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trbShiftAmount.AutoSize = false;
			this.trbShiftAmount.Enabled = false;
			this.trbShiftAmount.Location = new System.Drawing.Point(106, 229);
			this.trbShiftAmount.Maximum = 200;
			this.trbShiftAmount.Minimum = 1;
			this.trbShiftAmount.Name = "trbShiftAmount";
			this.trbShiftAmount.Size = new System.Drawing.Size(333, 22);
			this.trbShiftAmount.TabIndex = 209;
			this.trbShiftAmount.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbShiftAmount.Value = 20;
			this.trbShiftAmount.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbShiftAmount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbShiftAmount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbJitter
			// 
			this.trbJitter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trbJitter.AutoSize = false;
			this.trbJitter.Enabled = false;
			this.trbJitter.Location = new System.Drawing.Point(106, 259);
			this.trbJitter.Maximum = 255;
			this.trbJitter.Name = "trbJitter";
			this.trbJitter.Size = new System.Drawing.Size(333, 22);
			this.trbJitter.TabIndex = 210;
			this.trbJitter.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbJitter.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbJitter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbJitter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbNonLinearEdge
			// 
			this.trbNonLinearEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trbNonLinearEdge.AutoSize = false;
			this.trbNonLinearEdge.Enabled = false;
			this.trbNonLinearEdge.Location = new System.Drawing.Point(106, 169);
			this.trbNonLinearEdge.Maximum = 20;
			this.trbNonLinearEdge.Minimum = 1;
			this.trbNonLinearEdge.Name = "trbNonLinearEdge";
			this.trbNonLinearEdge.Size = new System.Drawing.Size(333, 22);
			this.trbNonLinearEdge.TabIndex = 214;
			this.trbNonLinearEdge.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbNonLinearEdge.Value = 2;
			this.trbNonLinearEdge.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbNonLinearEdge.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbNonLinearEdge.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblNonLinearEdge
			// 
			this.lblNonLinearEdge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblNonLinearEdge.AutoSize = true;
			this.lblNonLinearEdge.Location = new System.Drawing.Point(450, 172);
			this.lblNonLinearEdge.Name = "lblNonLinearEdge";
			this.lblNonLinearEdge.Size = new System.Drawing.Size(13, 13);
			this.lblNonLinearEdge.TabIndex = 213;
			this.lblNonLinearEdge.Text = "2";
			// 
			// rdbKirsh
			// 
			this.rdbKirsh.AutoSize = true;
			this.rdbKirsh.Checked = true;
			this.rdbKirsh.Location = new System.Drawing.Point(89, 16);
			this.rdbKirsh.Name = "rdbKirsh";
			this.rdbKirsh.Size = new System.Drawing.Size(53, 17);
			this.rdbKirsh.TabIndex = 215;
			this.rdbKirsh.TabStop = true;
			this.rdbKirsh.Text = "Kirsch";
			this.rdbKirsh.UseVisualStyleBackColor = true;
			this.rdbKirsh.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbDifference
			// 
			this.rdbDifference.AutoSize = true;
			this.rdbDifference.Location = new System.Drawing.Point(289, 16);
			this.rdbDifference.Name = "rdbDifference";
			this.rdbDifference.Size = new System.Drawing.Size(75, 17);
			this.rdbDifference.TabIndex = 216;
			this.rdbDifference.Text = "Difference";
			this.rdbDifference.UseVisualStyleBackColor = true;
			this.rdbDifference.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbHorizontal
			// 
			this.rdbHorizontal.AutoSize = true;
			this.rdbHorizontal.Location = new System.Drawing.Point(6, 16);
			this.rdbHorizontal.Name = "rdbHorizontal";
			this.rdbHorizontal.Size = new System.Drawing.Size(73, 17);
			this.rdbHorizontal.TabIndex = 217;
			this.rdbHorizontal.Text = "Horizontal";
			this.rdbHorizontal.UseVisualStyleBackColor = true;
			this.rdbHorizontal.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbPrewitt
			// 
			this.rdbPrewitt.AutoSize = true;
			this.rdbPrewitt.Location = new System.Drawing.Point(89, 45);
			this.rdbPrewitt.Name = "rdbPrewitt";
			this.rdbPrewitt.Size = new System.Drawing.Size(59, 17);
			this.rdbPrewitt.TabIndex = 218;
			this.rdbPrewitt.Text = "Prewitt";
			this.rdbPrewitt.UseVisualStyleBackColor = true;
			this.rdbPrewitt.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbSobel
			// 
			this.rdbSobel.AutoSize = true;
			this.rdbSobel.Location = new System.Drawing.Point(89, 75);
			this.rdbSobel.Name = "rdbSobel";
			this.rdbSobel.Size = new System.Drawing.Size(53, 17);
			this.rdbSobel.TabIndex = 219;
			this.rdbSobel.Text = "Sober";
			this.rdbSobel.UseVisualStyleBackColor = true;
			this.rdbSobel.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbEdgeEnhance
			// 
			this.rdbEdgeEnhance.AutoSize = true;
			this.rdbEdgeEnhance.Location = new System.Drawing.Point(289, 45);
			this.rdbEdgeEnhance.Name = "rdbEdgeEnhance";
			this.rdbEdgeEnhance.Size = new System.Drawing.Size(93, 17);
			this.rdbEdgeEnhance.TabIndex = 220;
			this.rdbEdgeEnhance.Text = "Edge Enhance";
			this.rdbEdgeEnhance.UseVisualStyleBackColor = true;
			this.rdbEdgeEnhance.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbHomogenity
			// 
			this.rdbHomogenity.AutoSize = true;
			this.rdbHomogenity.Location = new System.Drawing.Point(289, 75);
			this.rdbHomogenity.Name = "rdbHomogenity";
			this.rdbHomogenity.Size = new System.Drawing.Size(88, 17);
			this.rdbHomogenity.TabIndex = 221;
			this.rdbHomogenity.Text = "Homogeneity";
			this.rdbHomogenity.UseVisualStyleBackColor = true;
			this.rdbHomogenity.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbCanny
			// 
			this.rdbCanny.AutoSize = true;
			this.rdbCanny.Location = new System.Drawing.Point(6, 75);
			this.rdbCanny.Name = "rdbCanny";
			this.rdbCanny.Size = new System.Drawing.Size(56, 17);
			this.rdbCanny.TabIndex = 222;
			this.rdbCanny.Text = "Canny";
			this.rdbCanny.UseVisualStyleBackColor = true;
			this.rdbCanny.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbVertical
			// 
			this.rdbVertical.AutoSize = true;
			this.rdbVertical.Location = new System.Drawing.Point(6, 45);
			this.rdbVertical.Name = "rdbVertical";
			this.rdbVertical.Size = new System.Drawing.Size(60, 17);
			this.rdbVertical.TabIndex = 223;
			this.rdbVertical.Text = "Vertical";
			this.rdbVertical.UseVisualStyleBackColor = true;
			this.rdbVertical.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// trbKirsh
			// 
			this.trbKirsh.AutoSize = false;
			this.trbKirsh.Location = new System.Drawing.Point(158, 14);
			this.trbKirsh.Maximum = 200;
			this.trbKirsh.Name = "trbKirsh";
			this.trbKirsh.Size = new System.Drawing.Size(99, 22);
			this.trbKirsh.TabIndex = 225;
			this.trbKirsh.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbKirsh.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbKirsh.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbKirsh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblKirsh
			// 
			this.lblKirsh.AutoSize = true;
			this.lblKirsh.Location = new System.Drawing.Point(261, 16);
			this.lblKirsh.Name = "lblKirsh";
			this.lblKirsh.Size = new System.Drawing.Size(13, 13);
			this.lblKirsh.TabIndex = 224;
			this.lblKirsh.Text = "0";
			// 
			// trbPrewitt
			// 
			this.trbPrewitt.AutoSize = false;
			this.trbPrewitt.Enabled = false;
			this.trbPrewitt.Location = new System.Drawing.Point(158, 43);
			this.trbPrewitt.Maximum = 200;
			this.trbPrewitt.Name = "trbPrewitt";
			this.trbPrewitt.Size = new System.Drawing.Size(99, 22);
			this.trbPrewitt.TabIndex = 227;
			this.trbPrewitt.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbPrewitt.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbPrewitt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbPrewitt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblPrewitt
			// 
			this.lblPrewitt.AutoSize = true;
			this.lblPrewitt.Location = new System.Drawing.Point(261, 45);
			this.lblPrewitt.Name = "lblPrewitt";
			this.lblPrewitt.Size = new System.Drawing.Size(13, 13);
			this.lblPrewitt.TabIndex = 226;
			this.lblPrewitt.Text = "0";
			// 
			// trbSobel
			// 
			this.trbSobel.AutoSize = false;
			this.trbSobel.Enabled = false;
			this.trbSobel.Location = new System.Drawing.Point(158, 73);
			this.trbSobel.Maximum = 200;
			this.trbSobel.Name = "trbSobel";
			this.trbSobel.Size = new System.Drawing.Size(99, 22);
			this.trbSobel.TabIndex = 229;
			this.trbSobel.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbSobel.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbSobel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbSobel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblSobel
			// 
			this.lblSobel.AutoSize = true;
			this.lblSobel.Location = new System.Drawing.Point(261, 75);
			this.lblSobel.Name = "lblSobel";
			this.lblSobel.Size = new System.Drawing.Size(13, 13);
			this.lblSobel.TabIndex = 228;
			this.lblSobel.Text = "0";
			// 
			// trbHomogenity
			// 
			this.trbHomogenity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trbHomogenity.AutoSize = false;
			this.trbHomogenity.Enabled = false;
			this.trbHomogenity.Location = new System.Drawing.Point(382, 73);
			this.trbHomogenity.Maximum = 200;
			this.trbHomogenity.Name = "trbHomogenity";
			this.trbHomogenity.Size = new System.Drawing.Size(50, 22);
			this.trbHomogenity.TabIndex = 235;
			this.trbHomogenity.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbHomogenity.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbHomogenity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbHomogenity.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblHomogenity
			// 
			this.lblHomogenity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblHomogenity.AutoSize = true;
			this.lblHomogenity.Location = new System.Drawing.Point(436, 75);
			this.lblHomogenity.Name = "lblHomogenity";
			this.lblHomogenity.Size = new System.Drawing.Size(13, 13);
			this.lblHomogenity.TabIndex = 234;
			this.lblHomogenity.Text = "0";
			// 
			// trbEdgeEnhance
			// 
			this.trbEdgeEnhance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trbEdgeEnhance.AutoSize = false;
			this.trbEdgeEnhance.Enabled = false;
			this.trbEdgeEnhance.Location = new System.Drawing.Point(382, 43);
			this.trbEdgeEnhance.Maximum = 200;
			this.trbEdgeEnhance.Name = "trbEdgeEnhance";
			this.trbEdgeEnhance.Size = new System.Drawing.Size(50, 22);
			this.trbEdgeEnhance.TabIndex = 233;
			this.trbEdgeEnhance.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbEdgeEnhance.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbEdgeEnhance.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbEdgeEnhance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblEdgeEnhance
			// 
			this.lblEdgeEnhance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblEdgeEnhance.AutoSize = true;
			this.lblEdgeEnhance.Location = new System.Drawing.Point(436, 45);
			this.lblEdgeEnhance.Name = "lblEdgeEnhance";
			this.lblEdgeEnhance.Size = new System.Drawing.Size(13, 13);
			this.lblEdgeEnhance.TabIndex = 232;
			this.lblEdgeEnhance.Text = "0";
			// 
			// trbDifference
			// 
			this.trbDifference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trbDifference.AutoSize = false;
			this.trbDifference.Enabled = false;
			this.trbDifference.Location = new System.Drawing.Point(382, 14);
			this.trbDifference.Maximum = 200;
			this.trbDifference.Name = "trbDifference";
			this.trbDifference.Size = new System.Drawing.Size(50, 22);
			this.trbDifference.TabIndex = 231;
			this.trbDifference.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbDifference.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbDifference.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbDifference.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblDifference
			// 
			this.lblDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDifference.AutoSize = true;
			this.lblDifference.Location = new System.Drawing.Point(436, 16);
			this.lblDifference.Name = "lblDifference";
			this.lblDifference.Size = new System.Drawing.Size(13, 13);
			this.lblDifference.TabIndex = 230;
			this.lblDifference.Text = "0";
			// 
			// gbxEdgeDetection
			// 
			this.gbxEdgeDetection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxEdgeDetection.Controls.Add(this.rdbKirsh);
			this.gbxEdgeDetection.Controls.Add(this.trbHomogenity);
			this.gbxEdgeDetection.Controls.Add(this.rdbDifference);
			this.gbxEdgeDetection.Controls.Add(this.lblHomogenity);
			this.gbxEdgeDetection.Controls.Add(this.trbEdgeEnhance);
			this.gbxEdgeDetection.Controls.Add(this.rdbPrewitt);
			this.gbxEdgeDetection.Controls.Add(this.lblEdgeEnhance);
			this.gbxEdgeDetection.Controls.Add(this.rdbSobel);
			this.gbxEdgeDetection.Controls.Add(this.trbDifference);
			this.gbxEdgeDetection.Controls.Add(this.rdbEdgeEnhance);
			this.gbxEdgeDetection.Controls.Add(this.lblDifference);
			this.gbxEdgeDetection.Controls.Add(this.rdbHomogenity);
			this.gbxEdgeDetection.Controls.Add(this.trbSobel);
			this.gbxEdgeDetection.Controls.Add(this.lblSobel);
			this.gbxEdgeDetection.Controls.Add(this.trbPrewitt);
			this.gbxEdgeDetection.Controls.Add(this.lblKirsh);
			this.gbxEdgeDetection.Controls.Add(this.lblPrewitt);
			this.gbxEdgeDetection.Controls.Add(this.trbKirsh);
			this.gbxEdgeDetection.Controls.Add(this.rdbHorizontal);
			this.gbxEdgeDetection.Controls.Add(this.rdbCanny);
			this.gbxEdgeDetection.Controls.Add(this.rdbVertical);
			this.gbxEdgeDetection.Enabled = false;
			this.gbxEdgeDetection.Location = new System.Drawing.Point(7, 482);
			this.gbxEdgeDetection.Name = "gbxEdgeDetection";
			this.gbxEdgeDetection.Size = new System.Drawing.Size(469, 103);
			this.gbxEdgeDetection.TabIndex = 236;
			this.gbxEdgeDetection.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(1, 432);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(482, 21);
			this.panel2.TabIndex = 237;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.btnInformation);
			this.groupBox2.Controls.Add(this.btnGoHome);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(7, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(469, 71);
			this.groupBox2.TabIndex = 242;
			this.groupBox2.TabStop = false;
			// 
			// btnInformation
			// 
			this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
			this.btnInformation.Location = new System.Drawing.Point(368, 39);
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
			this.btnGoHome.Location = new System.Drawing.Point(271, 39);
			this.btnGoHome.Name = "btnGoHome";
			this.btnGoHome.Size = new System.Drawing.Size(96, 26);
			this.btnGoHome.TabIndex = 191;
			this.btnGoHome.UseVisualStyleBackColor = false;
			this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("Verdana", 8F);
			this.label1.ForeColor = System.Drawing.Color.Gray;
			this.label1.Location = new System.Drawing.Point(6, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(455, 51);
			this.label1.TabIndex = 0;
			this.label1.Text = "Mark the filter/effect commands check box that you want to apply to your images";
			// 
			// frmStylize
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.ClientSize = new System.Drawing.Size(483, 626);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.chkPixelate);
			this.Controls.Add(this.gbxEdgeDetection);
			this.Controls.Add(this.trbNonLinearEdge);
			this.Controls.Add(this.lblNonLinearEdge);
			this.Controls.Add(this.trbJitter);
			this.Controls.Add(this.trbShiftAmount);
			this.Controls.Add(this.trbEmboss);
			this.Controls.Add(this.chkShift);
			this.Controls.Add(this.chkEmboss);
			this.Controls.Add(this.lblEmboss);
			this.Controls.Add(this.chkLinearEdge);
			this.Controls.Add(this.lblShiftAmount);
			this.Controls.Add(this.chkNonLinearContour);
			this.Controls.Add(this.chkJitter);
			this.Controls.Add(this.chkEDetection);
			this.Controls.Add(this.lblJitter);
			this.Controls.Add(this.chkEdgeDetectQuick);
			this.Controls.Add(this.chkNonLinearEdge);
			this.Controls.Add(this.gbxPixelate);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.chk3DGrid);
			this.Controls.Add(this.gbx3DGrid);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(16, 36);
			this.Name = "frmStylize";
			this.TabText = "Stylize and Edge effects";
			this.Text = "Stylize and Edge effects";
			this.Load += new System.EventHandler(this.frmFilters_Load);
			this.Enter += new System.EventHandler(this.frmFilters_Enter);
			this.DockStateChanged += new System.EventHandler(this.frmFilters_DockStateChanged);
			this.gbx3DGrid.ResumeLayout(false);
			this.gbx3DGrid.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trb3DGridDepth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trb3DGridSize)).EndInit();
			this.gbxPixelate.ResumeLayout(false);
			this.gbxPixelate.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbPixelWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbEmboss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbShiftAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbJitter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbNonLinearEdge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbKirsh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbPrewitt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbSobel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbHomogenity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbEdgeEnhance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbDifference)).EndInit();
			this.gbxEdgeDetection.ResumeLayout(false);
			this.gbxEdgeDetection.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public frmStylize()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frmFilters_Load(object sender, System.EventArgs e)
		{
			// The docking host is handed over so the shared viewer can be set up for this panel.
			CommonVariables.SetupViewer(DockPanel);
		}

		/// <summary>
		/// Picks one branch by the identity of the sender. Checkbox branches register the effect
		/// and toggle its sliders, while slider branches store a parameter and show it in the
		/// paired label. The image rebuild at the end runs whatever branch was taken.
		/// </summary>
		private void VariablesSetup(Object sender, System.EventArgs e)
		{
			if(sender==chkNonLinearEdge)
			{
				CommonVariables.AddFunctionInList("NonLinearEdgeFunction",chkNonLinearEdge.Checked);
				trbNonLinearEdge.Enabled=CommonVariables.NonLinearEdgeEnable=chkNonLinearEdge.Checked;
			}
			else if(sender==trbNonLinearEdge)
			{
				// The assignment expression stores the value and displays that same number in one
				// step.
				lblNonLinearEdge.Text=(CommonVariables.NonLinearEdgeValue=trbNonLinearEdge.Value).ToString();
			}
			else if(sender==chkLinearEdge)
			{
				CommonVariables.AddFunctionInList("LinearEdgeFunction",chkLinearEdge.Checked);
				CommonVariables.LinearEdgeEnable=chkLinearEdge.Checked;
			}
			else if(sender==chkNonLinearContour)
			{
				CommonVariables.AddFunctionInList("NonLinearContourFunction",chkNonLinearContour.Checked);
				CommonVariables.NonLinearContourEnable=chkNonLinearContour.Checked;
			}
			else if(sender==chkEDetection)
			{
				CommonVariables.AddFunctionInList("EdgeDetectionFunction",chkEDetection.Checked);
				gbxEdgeDetection.Enabled=chkEDetection.Checked;
				CommonVariables.EdgeDetectionEnable=chkEDetection.Checked;
			}
			else if(gbxEdgeDetection.Contains((Control)sender))
			{
				// The edge-detection group holds both the algorithm radio buttons and their
				// sliders. The radio's visible Text, such as "Kirsch" or "Sober", is what gets
				// stored as the algorithm name, so changing a caption changes the stored value.
				if(((Control)sender).GetType().ToString().Contains("RadioButton"))
				{
					CommonVariables.EdgeDetectionAlgorithm=((Control)sender).Text;
					for(int i=0;i<gbxEdgeDetection.Controls.Count;i++)
					{
						// The paired slider is found by swapping "rdb" for "trb" in the name, for
						// example rdbPrewitt to trbPrewitt. Both the radio being unchecked and the
						// one being checked raise CheckedChanged, so the old slider is disabled
						// and the new one enabled. Horizontal, Vertical and Canny have no slider,
						// so EdgeDetectionValue keeps its previous value.
						if(gbxEdgeDetection.Controls[i].Name==((Control)sender).Name.Replace("rdb","trb"))
						{
							gbxEdgeDetection.Controls[i].Enabled=((RadioButton)sender).Checked;
							if(((RadioButton)sender).Checked)
								CommonVariables.EdgeDetectionValue=(byte)((TrackBar)gbxEdgeDetection.Controls[i]).Value;
							break;
						}
					}
				}
				// Edge sliders range from 0 to 200, so the byte cast keeps the value unchanged.
				if(((Control)sender).GetType().ToString().Contains("TrackBar"))
					CommonVariables.EdgeDetectionValue=(byte)((TrackBar)sender).Value;
			}	
			else if(sender==chk3DGrid)
			{
				CommonVariables.AddFunctionInList("_3DGridFunction",chk3DGrid.Checked);
				trb3DGridDepth.Enabled=trb3DGridSize.Enabled=CommonVariables._3DGridEnable=chk3DGrid.Checked;
			}
			else if(sender==trb3DGridSize)
			{
				lbl3DGridSize.Text=(CommonVariables._3DGridSize=trb3DGridSize.Value).ToString();
			}
			else if(sender==trb3DGridDepth)
			{
				lbl3DGridDepth.Text=(CommonVariables._3DGridDepth=trb3DGridDepth.Value).ToString();
			}
			else if(sender==chkEmboss)
			{
				CommonVariables.AddFunctionInList("EmbossFunction",chkEmboss.Checked);
				trbEmboss.Enabled=CommonVariables.EmbossEnable=chkEmboss.Checked;
			}
			else if(sender==trbEmboss)
			{
				lblEmboss.Text=(CommonVariables.EmbossValue=trbEmboss.Value).ToString();
			}
			else if(sender==chkShift)
			{
				CommonVariables.AddFunctionInList("ShiftFunction",chkShift.Checked);
				trbShiftAmount.Enabled=CommonVariables.ShiftEnable=chkShift.Checked;
			}
			else if(sender==trbShiftAmount)
			{
				lblShiftAmount.Text=(CommonVariables.ShiftAmount=trbShiftAmount.Value).ToString();
			}
			else if(sender==chkPixelate)
			{
				CommonVariables.AddFunctionInList("PixelateFunction",chkPixelate.Checked);
				// When Symmetric is on, height is forced equal to width before the sliders are
				// re-enabled.
				trbPixelHeight.Value=(chkSync.Checked)?trbPixelWidth.Value:trbPixelHeight.Value;
				trbPixelWidth.Enabled=chkSync.Enabled=CommonVariables.pixelateEnable=chkPixelate.Checked;
				// The height slider is usable only when pixelate is on and the sizes are not
				// locked together.
				trbPixelHeight.Enabled=(!chkSync.Checked && chkPixelate.Checked);
			}
			else if(sender==chkSync)
			{
				// Locking the sizes copies width into height, both in the controls and in
				// CommonVariables, and makes the labels match. For example, width 7 and height 12
				// both become 7.
				trbPixelHeight.Value=trbPixelWidth.Value;
				trbPixelHeight.Enabled=(!chkSync.Checked && chkPixelate.Checked);
				CommonVariables.PixelHeight = CommonVariables.PixelWidth = trbPixelWidth.Value;
				lblPixelHeight.Text=lblPixelWidth.Text;
			}
			else if(sender==trbPixelWidth)
			{
				if(chkSync.Checked)
				{
					trbPixelHeight.Value=trbPixelWidth.Value;
					// With sync on, moving width to 9 stores 9 for both dimensions and shows "9"
					// in both labels.
					lblPixelWidth.Text=lblPixelHeight.Text=(CommonVariables.PixelWidth=CommonVariables.PixelHeight=trbPixelWidth.Value).ToString();
				}
				else
					lblPixelWidth.Text=(CommonVariables.PixelWidth=trbPixelWidth.Value).ToString();
			}
			else if(sender==trbPixelHeight)
			{
				lblPixelHeight.Text=(CommonVariables.PixelHeight=trbPixelHeight.Value).ToString();
			}
			else if(sender==chkEdgeDetectQuick)
			{
				CommonVariables.AddFunctionInList("EdgeDetectQuickFunction",chkEdgeDetectQuick.Checked);
				CommonVariables.EdgeDetectQuickEnable=chkEdgeDetectQuick.Checked;
			}
			else if(sender==chkJitter)
			{
				CommonVariables.AddFunctionInList("JitterFunction",chkJitter.Checked);
				trbJitter.Enabled=CommonVariables.JitterEnable=chkJitter.Checked;
			}
			else if(sender==trbJitter)
			{
				lblJitter.Text=(CommonVariables.jitterValue=trbJitter.Value).ToString();
			}
			// Runs after every branch, and also when no branch matched the sender, so every change
			// re-renders the full image.
			CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
		}

		private void frmFilters_DockStateChanged(object sender, System.EventArgs e)
		{
		}

		public void LoadAlphaImagerData(AlphaImagerData data)
		{
		}
		
		private void frmFilters_Enter(object sender, System.EventArgs e)
		{
			// Registers this form with CommonVariables whenever it receives focus.
			CommonVariables.AddScreen(this);
		}

		private void trb_Scroll(object sender, System.EventArgs e)
		{
			// The label updates on every scroll step, including during a mouse drag. The settings
			// and image are only updated when no mouse button is held, as with keyboard or wheel
			// input. A drag is finished by trb_MouseUp instead.
			SetLabelValue(((TrackBar)sender).Value.ToString(),((TrackBar)sender).Parent,(Control)sender);
			if(!mouseDown)
				VariablesSetup(sender, null);
		}

		/// <summary>
		/// Finds the label by swapping "trb" for "lbl" in the slider's name, for example trbEmboss
		/// to lblEmboss. Only the slider's own parent is searched, so a label must sit in the same
		/// container. If no name matches, nothing changes.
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

		private void trb_MouseUp(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Pushes the final slider value once before clearing the flag. A plain click without a
			// drag also ends up here.
			VariablesSetup(sender, null);
			mouseDown=false;
		}

		private void trb_MouseDown(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mouseDown= true;
		}

		private void btnGoHome_Click(object sender, System.EventArgs e)
		{
			// The panel is hidden rather than closed, so its control state stays as it is when the
			// left panel is shown again.
			Hide();
			CommonVariables.leftPanelForm.Show();
			CommonVariables.leftPanelForm.DeselectAll();
		}

		private void btnInformation_Click(object sender, System.EventArgs e)
		{
			CommonVariables.OpenHelp("stylize_and_edge_effects.htm");
		}
	}
}
