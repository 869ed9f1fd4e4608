/*
 * Lets the user switch image transformations on or off (box, floor, lens, fish, sphere, ellipse,
 * cylinder shape, cylinder, punch), tune their parameters and store every choice in the shared
 * CommonVariables state. Nearly every control event goes to VariablesSetup, which finds the sender
 * by reference, updates the matching CommonVariables fields and the enabled state of dependent
 * controls, then rebuilds the viewer image and refreshes the selected image. The three trackbar
 * handlers share the mouseDown flag, so dragging a slider only updates its label and the rebuild
 * runs once, on release. The Top and Side groups, enabled only while Box is checked, choose an
 * image, a solid colour or a two-colour gradient, using one shared colour dialog and one shared
 * file dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
namespace Bradavan
{
	public class frmTransform : TransDialog
	{
		private System.Windows.Forms.Label lblFloorValue;
		private System.Windows.Forms.CheckBox chkFloor;
		private System.Windows.Forms.CheckBox chkLensKeepBG;
		private System.Windows.Forms.Label lblLens;
		private System.Windows.Forms.CheckBox chkLens;
		private System.Windows.Forms.CheckBox chkEllipseTransform;
		private System.Windows.Forms.CheckBox chkSphere;
		private System.Windows.Forms.ComboBox cmbSphere;
		private System.Windows.Forms.CheckBox chkCylinder;
		private System.Windows.Forms.CheckBox chkCircleCylinder;
		private System.Windows.Forms.CheckBox chkFish;
		private System.Windows.Forms.CheckBox chkPunch;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.CheckBox chkBox;
		private System.Windows.Forms.GroupBox gbSide;
		private System.Windows.Forms.RadioButton rdbSideGradientColor;
		private System.Windows.Forms.Panel pnlSideGradient2;
		private System.Windows.Forms.Button btnSideGradient2;
		private System.Windows.Forms.PictureBox picSideGradient2;
		private System.Windows.Forms.Panel pnlSideGradient1;
		private System.Windows.Forms.Button btnSideGradient1;
		private System.Windows.Forms.PictureBox picSideGradient1;
		private System.Windows.Forms.Button btnSideBrowse;
		private System.Windows.Forms.Panel pnlSideSolid;
		private System.Windows.Forms.Button btnSideSolidColor;
		private System.Windows.Forms.PictureBox picSideSolidColor;
		private System.Windows.Forms.RadioButton rdbSideImage;
		private System.Windows.Forms.RadioButton rdbSideSolidColor;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.GroupBox gbtop;
		private System.Windows.Forms.Panel pnlTopGradient2;
		private System.Windows.Forms.Button btnTopGradient2;
		private System.Windows.Forms.PictureBox picTopGradient2;
		private System.Windows.Forms.Panel pnlTopGradient1;
		private System.Windows.Forms.Button btnTopGradient1;
		private System.Windows.Forms.PictureBox picTopGradient1;
		private System.Windows.Forms.RadioButton rdbTopGradientColor;
		private System.Windows.Forms.Button btntopImageBrowse;
		private System.Windows.Forms.Panel pnlTopSolid;
		private System.Windows.Forms.Button btnTopSolidColor;
		private System.Windows.Forms.PictureBox picTopSolidColor;
		private System.Windows.Forms.RadioButton rdbTopImage;
		private System.Windows.Forms.RadioButton rdbTopSolidColor;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// Box depth slider, range 1 to 512, starting at 25; it stays disabled until Box is
		/// checked.
		/// </summary>
		private System.Windows.Forms.TrackBar trbBoxDepth;
		private System.Windows.Forms.Label lblBoxDepth;
		/// <summary>
		/// Floor slider, range 2 to 200, starting at 120; its value is stored as
		/// CommonVariables.FloorAlphaStart.
		/// </summary>
		private System.Windows.Forms.TrackBar trbFloorValue;
		/// <summary>
		/// Lens slider, range 100 to 300, starting at 150; it is enabled through its parent group
		/// gbxLens.
		/// </summary>
		private System.Windows.Forms.TrackBar trbLensReflection;
		/// <summary>
		/// Fish curvature slider, range 2 to 512, starting at 2.
		/// </summary>
		private System.Windows.Forms.TrackBar trbFishCurvture;
		private System.Windows.Forms.Label lblFishCurvture;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox gbxLens;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button btnInformation;
		private System.Windows.Forms.Button btnGoHome;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip ToolTip;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (this.components != null)
				{
					// components owns the ToolTip, so disposing it also releases the tooltip.
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransform));
			this.lblFloorValue = new System.Windows.Forms.Label();
			this.chkFloor = new System.Windows.Forms.CheckBox();
			this.lblLens = new System.Windows.Forms.Label();
			this.trbLensReflection = new System.Windows.Forms.TrackBar();
			this.chkLensKeepBG = new System.Windows.Forms.CheckBox();
			this.chkLens = new System.Windows.Forms.CheckBox();
			this.chkEllipseTransform = new System.Windows.Forms.CheckBox();
			this.chkSphere = new System.Windows.Forms.CheckBox();
			this.cmbSphere = new System.Windows.Forms.ComboBox();
			this.chkCylinder = new System.Windows.Forms.CheckBox();
			this.chkCircleCylinder = new System.Windows.Forms.CheckBox();
			this.chkFish = new System.Windows.Forms.CheckBox();
			this.chkPunch = new System.Windows.Forms.CheckBox();
			this.label85 = new System.Windows.Forms.Label();
			this.chkBox = new System.Windows.Forms.CheckBox();
			this.gbSide = new System.Windows.Forms.GroupBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.pnlSideGradient1 = new System.Windows.Forms.Panel();
			this.btnSideGradient1 = new System.Windows.Forms.Button();
			this.picSideGradient1 = new System.Windows.Forms.PictureBox();
			this.rdbSideGradientColor = new System.Windows.Forms.RadioButton();
			this.pnlSideGradient2 = new System.Windows.Forms.Panel();
			this.btnSideGradient2 = new System.Windows.Forms.Button();
			this.picSideGradient2 = new System.Windows.Forms.PictureBox();
			this.btnSideBrowse = new System.Windows.Forms.Button();
			this.pnlSideSolid = new System.Windows.Forms.Panel();
			this.btnSideSolidColor = new System.Windows.Forms.Button();
			this.picSideSolidColor = new System.Windows.Forms.PictureBox();
			this.rdbSideSolidColor = new System.Windows.Forms.RadioButton();
			this.rdbSideImage = new System.Windows.Forms.RadioButton();
			this.label79 = new System.Windows.Forms.Label();
			this.gbtop = new System.Windows.Forms.GroupBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.pnlTopGradient2 = new System.Windows.Forms.Panel();
			this.btnTopGradient2 = new System.Windows.Forms.Button();
			this.picTopGradient2 = new System.Windows.Forms.PictureBox();
			this.pnlTopGradient1 = new System.Windows.Forms.Panel();
			this.btnTopGradient1 = new System.Windows.Forms.Button();
			this.picTopGradient1 = new System.Windows.Forms.PictureBox();
			this.rdbTopGradientColor = new System.Windows.Forms.RadioButton();
			this.btntopImageBrowse = new System.Windows.Forms.Button();
			this.pnlTopSolid = new System.Windows.Forms.Panel();
			this.btnTopSolidColor = new System.Windows.Forms.Button();
			this.picTopSolidColor = new System.Windows.Forms.PictureBox();
			this.rdbTopSolidColor = new System.Windows.Forms.RadioButton();
			this.rdbTopImage = new System.Windows.Forms.RadioButton();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.trbBoxDepth = new System.Windows.Forms.TrackBar();
			this.lblBoxDepth = new System.Windows.Forms.Label();
			this.trbFloorValue = new System.Windows.Forms.TrackBar();
			this.trbFishCurvture = new System.Windows.Forms.TrackBar();
			this.lblFishCurvture = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.gbxLens = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.btnInformation = new System.Windows.Forms.Button();
			this.btnGoHome = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.trbLensReflection)).BeginInit();
			this.gbSide.SuspendLayout();
			this.pnlSideGradient1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSideGradient1)).BeginInit();
			this.pnlSideGradient2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSideGradient2)).BeginInit();
			this.pnlSideSolid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSideSolidColor)).BeginInit();
			this.gbtop.SuspendLayout();
			this.pnlTopGradient2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picTopGradient2)).BeginInit();
			this.pnlTopGradient1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picTopGradient1)).BeginInit();
			this.pnlTopSolid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picTopSolidColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbBoxDepth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFloorValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFishCurvture)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.gbxLens.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblFloorValue
			// 
			this.lblFloorValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFloorValue.AutoSize = true;
			this.lblFloorValue.Location = new System.Drawing.Point(350, 13);
			this.lblFloorValue.Name = "lblFloorValue";
			this.lblFloorValue.Size = new System.Drawing.Size(25, 13);
			this.lblFloorValue.TabIndex = 130;
			this.lblFloorValue.Text = "120";
			// 
			// chkFloor
			// 
			this.chkFloor.AutoSize = true;
			this.chkFloor.Location = new System.Drawing.Point(12, 359);
			this.chkFloor.Name = "chkFloor";
			this.chkFloor.Size = new System.Drawing.Size(50, 17);
			this.chkFloor.TabIndex = 70;
			this.chkFloor.Text = "Floor";
			this.chkFloor.UseVisualStyleBackColor = true;
			this.chkFloor.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// lblLens
			// 
			this.lblLens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLens.AutoSize = true;
			this.lblLens.Location = new System.Drawing.Point(350, 12);
			this.lblLens.Name = "lblLens";
			this.lblLens.Size = new System.Drawing.Size(25, 13);
			this.lblLens.TabIndex = 148;
			this.lblLens.Text = "150";
			// 
			// trbLensReflection
			// 
			this.trbLensReflection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbLensReflection.AutoSize = false;
			this.trbLensReflection.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.trbLensReflection.Location = new System.Drawing.Point(6, 8);
			this.trbLensReflection.Maximum = 300;
			this.trbLensReflection.Minimum = 100;
			this.trbLensReflection.Name = "trbLensReflection";
			this.trbLensReflection.Size = new System.Drawing.Size(338, 22);
			this.trbLensReflection.TabIndex = 219;
			this.trbLensReflection.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbLensReflection.Value = 150;
			this.trbLensReflection.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbLensReflection.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbLensReflection.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// chkLensKeepBG
			// 
			this.chkLensKeepBG.AutoSize = true;
			this.chkLensKeepBG.Location = new System.Drawing.Point(5, 31);
			this.chkLensKeepBG.Name = "chkLensKeepBG";
			this.chkLensKeepBG.Size = new System.Drawing.Size(48, 17);
			this.chkLensKeepBG.TabIndex = 146;
			this.chkLensKeepBG.Text = "Back";
			this.chkLensKeepBG.UseVisualStyleBackColor = true;
			this.chkLensKeepBG.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkLens
			// 
			this.chkLens.AutoSize = true;
			this.chkLens.Location = new System.Drawing.Point(12, 396);
			this.chkLens.Name = "chkLens";
			this.chkLens.Size = new System.Drawing.Size(48, 17);
			this.chkLens.TabIndex = 198;
			this.chkLens.Text = "Lens";
			this.chkLens.UseVisualStyleBackColor = true;
			this.chkLens.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkEllipseTransform
			// 
			this.chkEllipseTransform.AutoSize = true;
			this.chkEllipseTransform.Location = new System.Drawing.Point(12, 520);
			this.chkEllipseTransform.Name = "chkEllipseTransform";
			this.chkEllipseTransform.Size = new System.Drawing.Size(55, 17);
			this.chkEllipseTransform.TabIndex = 202;
			this.chkEllipseTransform.Text = "Ellipse";
			this.chkEllipseTransform.UseVisualStyleBackColor = true;
			this.chkEllipseTransform.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkSphere
			// 
			this.chkSphere.AutoSize = true;
			this.chkSphere.Location = new System.Drawing.Point(12, 490);
			this.chkSphere.Name = "chkSphere";
			this.chkSphere.Size = new System.Drawing.Size(60, 17);
			this.chkSphere.TabIndex = 200;
			this.chkSphere.Text = "Sphere";
			this.chkSphere.UseVisualStyleBackColor = true;
			this.chkSphere.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// cmbSphere
			// 
			this.cmbSphere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSphere.Enabled = false;
			this.cmbSphere.FormattingEnabled = true;
			this.cmbSphere.Items.AddRange(new object[] {
            "Normal",
            "Anti-Alias"});
			this.cmbSphere.Location = new System.Drawing.Point(83, 488);
			this.cmbSphere.Name = "cmbSphere";
			this.cmbSphere.Size = new System.Drawing.Size(189, 21);
			this.cmbSphere.TabIndex = 201;
			this.cmbSphere.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkCylinder
			// 
			this.chkCylinder.AutoSize = true;
			this.chkCylinder.Location = new System.Drawing.Point(12, 580);
			this.chkCylinder.Name = "chkCylinder";
			this.chkCylinder.Size = new System.Drawing.Size(65, 17);
			this.chkCylinder.TabIndex = 204;
			this.chkCylinder.Text = "Cylinder";
			this.chkCylinder.UseVisualStyleBackColor = true;
			this.chkCylinder.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkCircleCylinder
			// 
			this.chkCircleCylinder.AutoSize = true;
			this.chkCircleCylinder.Location = new System.Drawing.Point(12, 550);
			this.chkCircleCylinder.Name = "chkCircleCylinder";
			this.chkCircleCylinder.Size = new System.Drawing.Size(97, 17);
			this.chkCircleCylinder.TabIndex = 203;
			this.chkCircleCylinder.Text = "Cylinder shape";
			this.chkCircleCylinder.UseVisualStyleBackColor = true;
			this.chkCircleCylinder.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkFish
			// 
			this.chkFish.AutoSize = true;
			this.chkFish.Location = new System.Drawing.Point(12, 447);
			this.chkFish.Name = "chkFish";
			this.chkFish.Size = new System.Drawing.Size(45, 17);
			this.chkFish.TabIndex = 205;
			this.chkFish.Text = "Fish";
			this.chkFish.UseVisualStyleBackColor = true;
			this.chkFish.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// chkPunch
			// 
			this.chkPunch.AutoSize = true;
			this.chkPunch.Location = new System.Drawing.Point(12, 609);
			this.chkPunch.Name = "chkPunch";
			this.chkPunch.Size = new System.Drawing.Size(55, 17);
			this.chkPunch.TabIndex = 208;
			this.chkPunch.Text = "Punch";
			this.chkPunch.UseVisualStyleBackColor = true;
			this.chkPunch.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(7, 15);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(56, 13);
			this.label85.TabIndex = 207;
			this.label85.Text = "Curvature";
			// 
			// chkBox
			// 
			this.chkBox.AutoSize = true;
			this.chkBox.Location = new System.Drawing.Point(11, 85);
			this.chkBox.Name = "chkBox";
			this.chkBox.Size = new System.Drawing.Size(44, 17);
			this.chkBox.TabIndex = 209;
			this.chkBox.Text = "Box";
			this.chkBox.UseVisualStyleBackColor = true;
			this.chkBox.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// gbSide
			// 
			this.gbSide.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.gbSide.BackColor = System.Drawing.Color.Transparent;
			this.gbSide.Controls.Add(this.textBox1);
			this.gbSide.Controls.Add(this.pnlSideGradient1);
			this.gbSide.Controls.Add(this.rdbSideGradientColor);
			this.gbSide.Controls.Add(this.pnlSideGradient2);
			this.gbSide.Controls.Add(this.btnSideBrowse);
			this.gbSide.Controls.Add(this.pnlSideSolid);
			this.gbSide.Controls.Add(this.rdbSideSolidColor);
			this.gbSide.Controls.Add(this.rdbSideImage);
			this.gbSide.Enabled = false;
			this.gbSide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gbSide.Location = new System.Drawing.Point(236, 108);
			this.gbSide.Name = "gbSide";
			this.gbSide.Size = new System.Drawing.Size(234, 237);
			this.gbSide.TabIndex = 213;
			this.gbSide.TabStop = false;
			this.gbSide.Text = "Side";
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.Location = new System.Drawing.Point(5, 33);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(145, 20);
			this.textBox1.TabIndex = 100;
			// 
			// pnlSideGradient1
			// 
			this.pnlSideGradient1.Controls.Add(this.btnSideGradient1);
			this.pnlSideGradient1.Controls.Add(this.picSideGradient1);
			this.pnlSideGradient1.Enabled = false;
			this.pnlSideGradient1.Location = new System.Drawing.Point(4, 176);
			this.pnlSideGradient1.Name = "pnlSideGradient1";
			this.pnlSideGradient1.Size = new System.Drawing.Size(107, 60);
			this.pnlSideGradient1.TabIndex = 97;
			// 
			// btnSideGradient1
			// 
			this.btnSideGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.btnSideGradient1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSideGradient1.BackgroundImage")));
			this.btnSideGradient1.Location = new System.Drawing.Point(36, 1);
			this.btnSideGradient1.Name = "btnSideGradient1";
			this.btnSideGradient1.Size = new System.Drawing.Size(71, 57);
			this.btnSideGradient1.TabIndex = 1;
			this.btnSideGradient1.UseVisualStyleBackColor = true;
			this.btnSideGradient1.Click += new System.EventHandler(this.VariablesSetup);
			// 
			// picSideGradient1
			// 
			this.picSideGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.picSideGradient1.BackColor = System.Drawing.Color.Black;
			this.picSideGradient1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picSideGradient1.Location = new System.Drawing.Point(1, 1);
			this.picSideGradient1.Name = "picSideGradient1";
			this.picSideGradient1.Size = new System.Drawing.Size(34, 57);
			this.picSideGradient1.TabIndex = 3;
			this.picSideGradient1.TabStop = false;
			// 
			// rdbSideGradientColor
			// 
			this.rdbSideGradientColor.AutoSize = true;
			this.rdbSideGradientColor.Location = new System.Drawing.Point(6, 156);
			this.rdbSideGradientColor.Name = "rdbSideGradientColor";
			this.rdbSideGradientColor.Size = new System.Drawing.Size(94, 17);
			this.rdbSideGradientColor.TabIndex = 99;
			this.rdbSideGradientColor.Text = "Gradient Color";
			this.rdbSideGradientColor.UseVisualStyleBackColor = true;
			this.rdbSideGradientColor.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// pnlSideGradient2
			// 
			this.pnlSideGradient2.Controls.Add(this.btnSideGradient2);
			this.pnlSideGradient2.Controls.Add(this.picSideGradient2);
			this.pnlSideGradient2.Enabled = false;
			this.pnlSideGradient2.Location = new System.Drawing.Point(115, 176);
			this.pnlSideGradient2.Name = "pnlSideGradient2";
			this.pnlSideGradient2.Size = new System.Drawing.Size(107, 60);
			this.pnlSideGradient2.TabIndex = 98;
			// 
			// btnSideGradient2
			// 
			this.btnSideGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.btnSideGradient2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSideGradient2.BackgroundImage")));
			this.btnSideGradient2.Location = new System.Drawing.Point(36, 1);
			this.btnSideGradient2.Name = "btnSideGradient2";
			this.btnSideGradient2.Size = new System.Drawing.Size(71, 57);
			this.btnSideGradient2.TabIndex = 1;
			this.btnSideGradient2.UseVisualStyleBackColor = true;
			this.btnSideGradient2.Click += new System.EventHandler(this.VariablesSetup);
			// 
			// picSideGradient2
			// 
			this.picSideGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.picSideGradient2.BackColor = System.Drawing.Color.White;
			this.picSideGradient2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picSideGradient2.Location = new System.Drawing.Point(1, 1);
			this.picSideGradient2.Name = "picSideGradient2";
			this.picSideGradient2.Size = new System.Drawing.Size(34, 57);
			this.picSideGradient2.TabIndex = 3;
			this.picSideGradient2.TabStop = false;
			// 
			// btnSideBrowse
			// 
			this.btnSideBrowse.Location = new System.Drawing.Point(151, 33);
			this.btnSideBrowse.Name = "btnSideBrowse";
			this.btnSideBrowse.Size = new System.Drawing.Size(71, 19);
			this.btnSideBrowse.TabIndex = 96;
			this.btnSideBrowse.Text = "Browse";
			this.btnSideBrowse.UseVisualStyleBackColor = true;
			this.btnSideBrowse.Click += new System.EventHandler(this.VariablesSetup);
			// 
			// pnlSideSolid
			// 
			this.pnlSideSolid.Controls.Add(this.btnSideSolidColor);
			this.pnlSideSolid.Controls.Add(this.picSideSolidColor);
			this.pnlSideSolid.Enabled = false;
			this.pnlSideSolid.Location = new System.Drawing.Point(6, 77);
			this.pnlSideSolid.Name = "pnlSideSolid";
			this.pnlSideSolid.Size = new System.Drawing.Size(107, 60);
			this.pnlSideSolid.TabIndex = 95;
			// 
			// btnSideSolidColor
			// 
			this.btnSideSolidColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.btnSideSolidColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSideSolidColor.BackgroundImage")));
			this.btnSideSolidColor.Location = new System.Drawing.Point(36, 1);
			this.btnSideSolidColor.Name = "btnSideSolidColor";
			this.btnSideSolidColor.Size = new System.Drawing.Size(71, 57);
			this.btnSideSolidColor.TabIndex = 1;
			this.btnSideSolidColor.UseVisualStyleBackColor = true;
			this.btnSideSolidColor.Click += new System.EventHandler(this.VariablesSetup);
			// 
			// picSideSolidColor
			// 
			this.picSideSolidColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.picSideSolidColor.BackColor = System.Drawing.Color.White;
			this.picSideSolidColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picSideSolidColor.Location = new System.Drawing.Point(1, 1);
			this.picSideSolidColor.Name = "picSideSolidColor";
			this.picSideSolidColor.Size = new System.Drawing.Size(34, 57);
			this.picSideSolidColor.TabIndex = 3;
			this.picSideSolidColor.TabStop = false;
			// 
			// rdbSideSolidColor
			// 
			this.rdbSideSolidColor.AutoSize = true;
			this.rdbSideSolidColor.Location = new System.Drawing.Point(5, 55);
			this.rdbSideSolidColor.Name = "rdbSideSolidColor";
			this.rdbSideSolidColor.Size = new System.Drawing.Size(75, 17);
			this.rdbSideSolidColor.TabIndex = 93;
			this.rdbSideSolidColor.Text = "Solid Color";
			this.rdbSideSolidColor.UseVisualStyleBackColor = true;
			this.rdbSideSolidColor.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbSideImage
			// 
			this.rdbSideImage.AutoSize = true;
			this.rdbSideImage.Checked = true;
			this.rdbSideImage.Location = new System.Drawing.Point(6, 16);
			this.rdbSideImage.Name = "rdbSideImage";
			this.rdbSideImage.Size = new System.Drawing.Size(55, 17);
			this.rdbSideImage.TabIndex = 94;
			this.rdbSideImage.TabStop = true;
			this.rdbSideImage.Text = "Image";
			this.rdbSideImage.UseVisualStyleBackColor = true;
			this.rdbSideImage.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(6, 14);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(57, 13);
			this.label79.TabIndex = 211;
			this.label79.Text = "Box Depth";
			// 
			// gbtop
			// 
			this.gbtop.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.gbtop.Controls.Add(this.textBox2);
			this.gbtop.Controls.Add(this.pnlTopGradient2);
			this.gbtop.Controls.Add(this.pnlTopGradient1);
			this.gbtop.Controls.Add(this.rdbTopGradientColor);
			this.gbtop.Controls.Add(this.btntopImageBrowse);
			this.gbtop.Controls.Add(this.pnlTopSolid);
			this.gbtop.Controls.Add(this.rdbTopSolidColor);
			this.gbtop.Controls.Add(this.rdbTopImage);
			this.gbtop.Enabled = false;
			this.gbtop.Location = new System.Drawing.Point(7, 108);
			this.gbtop.Name = "gbtop";
			this.gbtop.Size = new System.Drawing.Size(226, 237);
			this.gbtop.TabIndex = 212;
			this.gbtop.TabStop = false;
			this.gbtop.Text = "Top";
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.Color.White;
			this.textBox2.Location = new System.Drawing.Point(5, 33);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(145, 20);
			this.textBox2.TabIndex = 101;
			// 
			// pnlTopGradient2
			// 
			this.pnlTopGradient2.Controls.Add(this.btnTopGradient2);
			this.pnlTopGradient2.Controls.Add(this.picTopGradient2);
			this.pnlTopGradient2.Enabled = false;
			this.pnlTopGradient2.Location = new System.Drawing.Point(115, 175);
			this.pnlTopGradient2.Name = "pnlTopGradient2";
			this.pnlTopGradient2.Size = new System.Drawing.Size(107, 60);
			this.pnlTopGradient2.TabIndex = 94;
			// 
			// btnTopGradient2
			// 
			this.btnTopGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.btnTopGradient2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTopGradient2.BackgroundImage")));
			this.btnTopGradient2.Location = new System.Drawing.Point(36, 1);
			this.btnTopGradient2.Name = "btnTopGradient2";
			this.btnTopGradient2.Size = new System.Drawing.Size(71, 57);
			this.btnTopGradient2.TabIndex = 1;
			this.btnTopGradient2.UseVisualStyleBackColor = true;
			this.btnTopGradient2.Click += new System.EventHandler(this.VariablesSetup);
			// 
			// picTopGradient2
			// 
			this.picTopGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.picTopGradient2.BackColor = System.Drawing.Color.White;
			this.picTopGradient2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picTopGradient2.Location = new System.Drawing.Point(1, 1);
			this.picTopGradient2.Name = "picTopGradient2";
			this.picTopGradient2.Size = new System.Drawing.Size(34, 57);
			this.picTopGradient2.TabIndex = 3;
			this.picTopGradient2.TabStop = false;
			// 
			// pnlTopGradient1
			// 
			this.pnlTopGradient1.Controls.Add(this.btnTopGradient1);
			this.pnlTopGradient1.Controls.Add(this.picTopGradient1);
			this.pnlTopGradient1.Enabled = false;
			this.pnlTopGradient1.Location = new System.Drawing.Point(4, 175);
			this.pnlTopGradient1.Name = "pnlTopGradient1";
			this.pnlTopGradient1.Size = new System.Drawing.Size(107, 60);
			this.pnlTopGradient1.TabIndex = 93;
			// 
			// btnTopGradient1
			// 
			this.btnTopGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.btnTopGradient1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTopGradient1.BackgroundImage")));
			this.btnTopGradient1.Location = new System.Drawing.Point(36, 1);
			this.btnTopGradient1.Name = "btnTopGradient1";
			this.btnTopGradient1.Size = new System.Drawing.Size(71, 57);
			this.btnTopGradient1.TabIndex = 1;
			this.btnTopGradient1.UseVisualStyleBackColor = true;
			this.btnTopGradient1.Click += new System.EventHandler(this.VariablesSetup);
			// 
			// picTopGradient1
			// 
			this.picTopGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.picTopGradient1.BackColor = System.Drawing.Color.Black;
			this.picTopGradient1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picTopGradient1.Location = new System.Drawing.Point(1, 1);
			this.picTopGradient1.Name = "picTopGradient1";
			this.picTopGradient1.Size = new System.Drawing.Size(34, 57);
			this.picTopGradient1.TabIndex = 3;
			this.picTopGradient1.TabStop = false;
			// 
			// rdbTopGradientColor
			// 
			this.rdbTopGradientColor.AutoSize = true;
			this.rdbTopGradientColor.Location = new System.Drawing.Point(6, 154);
			this.rdbTopGradientColor.Name = "rdbTopGradientColor";
			this.rdbTopGradientColor.Size = new System.Drawing.Size(94, 17);
			this.rdbTopGradientColor.TabIndex = 92;
			this.rdbTopGradientColor.Text = "Gradient Color";
			this.rdbTopGradientColor.UseVisualStyleBackColor = true;
			this.rdbTopGradientColor.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// btntopImageBrowse
			// 
			this.btntopImageBrowse.Location = new System.Drawing.Point(151, 33);
			this.btntopImageBrowse.Name = "btntopImageBrowse";
			this.btntopImageBrowse.Size = new System.Drawing.Size(71, 19);
			this.btntopImageBrowse.TabIndex = 92;
			this.btntopImageBrowse.Text = "Browse";
			this.btntopImageBrowse.UseVisualStyleBackColor = true;
			this.btntopImageBrowse.Click += new System.EventHandler(this.VariablesSetup);
			// 
			// pnlTopSolid
			// 
			this.pnlTopSolid.Controls.Add(this.btnTopSolidColor);
			this.pnlTopSolid.Controls.Add(this.picTopSolidColor);
			this.pnlTopSolid.Enabled = false;
			this.pnlTopSolid.Location = new System.Drawing.Point(6, 79);
			this.pnlTopSolid.Name = "pnlTopSolid";
			this.pnlTopSolid.Size = new System.Drawing.Size(107, 60);
			this.pnlTopSolid.TabIndex = 91;
			// 
			// btnTopSolidColor
			// 
			this.btnTopSolidColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.btnTopSolidColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTopSolidColor.BackgroundImage")));
			this.btnTopSolidColor.Location = new System.Drawing.Point(36, 1);
			this.btnTopSolidColor.Name = "btnTopSolidColor";
			this.btnTopSolidColor.Size = new System.Drawing.Size(71, 57);
			this.btnTopSolidColor.TabIndex = 1;
			this.btnTopSolidColor.UseVisualStyleBackColor = true;
			this.btnTopSolidColor.Click += new System.EventHandler(this.VariablesSetup);
			// 
			// picTopSolidColor
			// 
			this.picTopSolidColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.picTopSolidColor.BackColor = System.Drawing.Color.White;
			this.picTopSolidColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picTopSolidColor.Location = new System.Drawing.Point(1, 1);
			this.picTopSolidColor.Name = "picTopSolidColor";
			this.picTopSolidColor.Size = new System.Drawing.Size(34, 57);
			this.picTopSolidColor.TabIndex = 3;
			this.picTopSolidColor.TabStop = false;
			// 
			// rdbTopSolidColor
			// 
			this.rdbTopSolidColor.AutoSize = true;
			this.rdbTopSolidColor.Location = new System.Drawing.Point(5, 56);
			this.rdbTopSolidColor.Name = "rdbTopSolidColor";
			this.rdbTopSolidColor.Size = new System.Drawing.Size(75, 17);
			this.rdbTopSolidColor.TabIndex = 89;
			this.rdbTopSolidColor.Text = "Solid Color";
			this.rdbTopSolidColor.UseVisualStyleBackColor = true;
			this.rdbTopSolidColor.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// rdbTopImage
			// 
			this.rdbTopImage.AutoSize = true;
			this.rdbTopImage.Checked = true;
			this.rdbTopImage.Location = new System.Drawing.Point(6, 16);
			this.rdbTopImage.Name = "rdbTopImage";
			this.rdbTopImage.Size = new System.Drawing.Size(55, 17);
			this.rdbTopImage.TabIndex = 90;
			this.rdbTopImage.TabStop = true;
			this.rdbTopImage.Text = "Image";
			this.rdbTopImage.UseVisualStyleBackColor = true;
			this.rdbTopImage.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// colorDialog1
			// 
			this.colorDialog1.AnyColor = true;
			this.colorDialog1.Color = System.Drawing.Color.White;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "BMP|*.bmp|JPEG|*.jpg|GIF|*.gif|ICON|*.ico|TIFF|*.tiff|PNG|*.png|All images files" +
				"|*.bmp;*.jpg;*.gif;*.ico;*.tiff;*.png";
			this.openFileDialog1.FilterIndex = 7;
			this.openFileDialog1.Multiselect = true;
			// 
			// trbBoxDepth
			// 
			this.trbBoxDepth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbBoxDepth.AutoSize = false;
			this.trbBoxDepth.Enabled = false;
			this.trbBoxDepth.Location = new System.Drawing.Point(62, 11);
			this.trbBoxDepth.Maximum = 512;
			this.trbBoxDepth.Minimum = 1;
			this.trbBoxDepth.Name = "trbBoxDepth";
			this.trbBoxDepth.Size = new System.Drawing.Size(294, 22);
			this.trbBoxDepth.TabIndex = 216;
			this.trbBoxDepth.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbBoxDepth.Value = 25;
			this.trbBoxDepth.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbBoxDepth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbBoxDepth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblBoxDepth
			// 
			this.lblBoxDepth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBoxDepth.AutoSize = true;
			this.lblBoxDepth.Location = new System.Drawing.Point(357, 14);
			this.lblBoxDepth.Name = "lblBoxDepth";
			this.lblBoxDepth.Size = new System.Drawing.Size(19, 13);
			this.lblBoxDepth.TabIndex = 215;
			this.lblBoxDepth.Text = "25";
			// 
			// trbFloorValue
			// 
			this.trbFloorValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbFloorValue.AutoSize = false;
			this.trbFloorValue.Enabled = false;
			this.trbFloorValue.Location = new System.Drawing.Point(4, 10);
			this.trbFloorValue.Maximum = 200;
			this.trbFloorValue.Minimum = 2;
			this.trbFloorValue.Name = "trbFloorValue";
			this.trbFloorValue.Size = new System.Drawing.Size(340, 22);
			this.trbFloorValue.TabIndex = 218;
			this.trbFloorValue.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbFloorValue.Value = 120;
			this.trbFloorValue.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbFloorValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbFloorValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbFishCurvture
			// 
			this.trbFishCurvture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbFishCurvture.AutoSize = false;
			this.trbFishCurvture.Enabled = false;
			this.trbFishCurvture.Location = new System.Drawing.Point(69, 12);
			this.trbFishCurvture.Maximum = 512;
			this.trbFishCurvture.Minimum = 2;
			this.trbFishCurvture.Name = "trbFishCurvture";
			this.trbFishCurvture.Size = new System.Drawing.Size(275, 22);
			this.trbFishCurvture.TabIndex = 220;
			this.trbFishCurvture.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbFishCurvture.Value = 2;
			this.trbFishCurvture.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbFishCurvture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbFishCurvture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblFishCurvture
			// 
			this.lblFishCurvture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFishCurvture.AutoSize = true;
			this.lblFishCurvture.Location = new System.Drawing.Point(350, 16);
			this.lblFishCurvture.Name = "lblFishCurvture";
			this.lblFishCurvture.Size = new System.Drawing.Size(13, 13);
			this.lblFishCurvture.TabIndex = 219;
			this.lblFishCurvture.Text = "2";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.label79);
			this.groupBox1.Controls.Add(this.lblBoxDepth);
			this.groupBox1.Controls.Add(this.trbBoxDepth);
			this.groupBox1.Location = new System.Drawing.Point(83, 73);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(387, 34);
			this.groupBox1.TabIndex = 221;
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.label85);
			this.groupBox2.Controls.Add(this.trbFishCurvture);
			this.groupBox2.Controls.Add(this.lblFishCurvture);
			this.groupBox2.Location = new System.Drawing.Point(83, 433);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(387, 43);
			this.groupBox2.TabIndex = 222;
			this.groupBox2.TabStop = false;
			// 
			// gbxLens
			// 
			this.gbxLens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxLens.Controls.Add(this.lblLens);
			this.gbxLens.Controls.Add(this.trbLensReflection);
			this.gbxLens.Controls.Add(this.chkLensKeepBG);
			this.gbxLens.Enabled = false;
			this.gbxLens.Location = new System.Drawing.Point(83, 385);
			this.gbxLens.Name = "gbxLens";
			this.gbxLens.Size = new System.Drawing.Size(387, 50);
			this.gbxLens.TabIndex = 223;
			this.gbxLens.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.trbFloorValue);
			this.groupBox3.Controls.Add(this.lblFloorValue);
			this.groupBox3.Location = new System.Drawing.Point(83, 348);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(387, 34);
			this.groupBox3.TabIndex = 224;
			this.groupBox3.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 347);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(477, 21);
			this.panel2.TabIndex = 230;
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Controls.Add(this.btnInformation);
			this.groupBox5.Controls.Add(this.btnGoHome);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Location = new System.Drawing.Point(7, 2);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(463, 71);
			this.groupBox5.TabIndex = 242;
			this.groupBox5.TabStop = false;
			// 
			// btnInformation
			// 
			this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
			this.btnInformation.Location = new System.Drawing.Point(362, 39);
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
			this.btnGoHome.Location = new System.Drawing.Point(265, 39);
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
			this.label1.Size = new System.Drawing.Size(449, 51);
			this.label1.TabIndex = 0;
			this.label1.Text = "Mark the transformation commands check box that you want to apply to your images" +
				"";
			// 
			// frmTransform
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(477, 686);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.chkFish);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.gbxLens);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.chkBox);
			this.Controls.Add(this.gbSide);
			this.Controls.Add(this.gbtop);
			this.Controls.Add(this.chkPunch);
			this.Controls.Add(this.chkCylinder);
			this.Controls.Add(this.chkCircleCylinder);
			this.Controls.Add(this.chkEllipseTransform);
			this.Controls.Add(this.chkSphere);
			this.Controls.Add(this.cmbSphere);
			this.Controls.Add(this.chkLens);
			this.Controls.Add(this.chkFloor);
			this.Controls.Add(this.panel2);
			this.Name = "frmTransform";
			this.TabText = "Image Transformation";
			this.Text = "Image Transformation";
			this.Enter += new System.EventHandler(this.frmTransform_Enter);
			((System.ComponentModel.ISupportInitialize)(this.trbLensReflection)).EndInit();
			this.gbSide.ResumeLayout(false);
			this.gbSide.PerformLayout();
			this.pnlSideGradient1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSideGradient1)).EndInit();
			this.pnlSideGradient2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSideGradient2)).EndInit();
			this.pnlSideSolid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSideSolidColor)).EndInit();
			this.gbtop.ResumeLayout(false);
			this.gbtop.PerformLayout();
			this.pnlTopGradient2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picTopGradient2)).EndInit();
			this.pnlTopGradient1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picTopGradient1)).EndInit();
			this.pnlTopSolid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picTopSolidColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbBoxDepth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFloorValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFishCurvture)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.gbxLens.ResumeLayout(false);
			this.gbxLens.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set while a mouse button is held on any trackbar, so that Scroll events skip the rebuild
		/// until trb_MouseUp.
		/// </summary>
		private bool mouseDown = false;

		#region Constructor

		public frmTransform()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion Constructor
		
		#region VariablesSetup
		/// <summary>
		/// Shared handler for check boxes, radio buttons, colour and browse buttons, the combo box
		/// and the trackbars. Each branch compares sender with one control, so a new control needs
		/// its own branch. Control events and the trackbar helpers both pass sender as a Control;
		/// the trackbar helpers pass null EventArgs, which is never read. Unless a branch returns
		/// early, the viewer image is rebuilt at the end.
		/// </summary>
		void VariablesSetup(object sender, System.EventArgs e)
		{
			#region Box
			//box
			if (((Control)sender)  == this.chkBox)
			{
				// Registers or unregisters the named function in the shared list, depending on
				// whether the box is checked.
				CommonVariables.AddFunctionInList("BoxFunction", chkBox.Checked);
				// The chained assignment gives the depth slider, both face groups and BoxEnabled
				// the same Checked value.
				this.trbBoxDepth.Enabled = this.gbSide.Enabled = 
					this.gbtop.Enabled = CommonVariables.BoxEnabled = this.chkBox.Checked;
			}

			else if (((Control)sender) == this.trbBoxDepth)
			{
				// The assignment expression returns the stored value, so slider 40 sets boxDepth
				// to 40 and the label text to "40".
				this.lblBoxDepth.Text = 
					(CommonVariables.boxDepth = this.trbBoxDepth.Value).ToString();
			}

			else if ((Control)sender == this.rdbTopSolidColor)
			{
				this.pnlTopSolid.Enabled = CommonVariables.TopSolidEnable = 
					this.rdbTopSolidColor.Checked;

				// Browse stays usable unless Solid Color is chosen, so switching to Solid disables
				// it.
				this.btntopImageBrowse.Enabled = !this.rdbTopSolidColor.Checked;

				// The current swatch colour is copied at once, so the colour works even if the
				// user never opens the picker.
				CommonVariables.TopSolidColor = this.picTopSolidColor.BackColor;
				CommonVariables.topColorEnable = this.rdbTopSolidColor.Checked;
			}

			else if ((Control)sender == this.btnTopSolidColor)
			{
				// The dialog opens on the swatch's current colour.
				this.colorDialog1.Color = this.picTopSolidColor.BackColor;

				DialogResult res = this.colorDialog1.ShowDialog();
				// Cancelling leaves the swatch and the stored colour unchanged and returns before
				// the image rebuild.
				if(res != DialogResult.OK) return;

				this.picTopSolidColor.BackColor = colorDialog1.Color;
				CommonVariables.TopSolidColor = colorDialog1.Color;
			}
			
			else if ((Control)sender == this.rdbTopGradientColor)
			{
				// Choosing Gradient clears TopSolidEnable, and the gradient colour panels follow
				// the radio state.
				CommonVariables.TopSolidEnable = !this.rdbTopGradientColor.Checked;

				this.pnlTopGradient1.Enabled = this.pnlTopGradient2.Enabled = 
					rdbTopGradientColor.Checked;
				// Browse follows the Image radio rather than this one, because CheckedChanged also
				// fires on the radio being unchecked.
				this.btntopImageBrowse.Enabled = this.rdbTopImage.Checked;

				// Both gradient swatches are copied so the gradient has defined ends before any
				// picker is used.
				CommonVariables.TopGradientColor1 = this.picTopGradient1.BackColor;
				CommonVariables.TopGradientColor2 = this.picTopGradient2.BackColor;
				CommonVariables.topColorEnable = this.rdbTopGradientColor.Checked;
			}

			else if ((Control)sender == this.btnTopGradient1)
			{
				this.colorDialog1.Color = this.picTopGradient1.BackColor;

				DialogResult res = this.colorDialog1.ShowDialog();
				if(res != DialogResult.OK) return;

				this.picTopGradient1.BackColor = colorDialog1.Color;
				CommonVariables.TopGradientColor1 = colorDialog1.Color;
			}
			
			else if ((Control)sender == this.btnTopGradient2)
			{
				this.colorDialog1.Color = this.picTopGradient2.BackColor;

				DialogResult res = this.colorDialog1.ShowDialog();
				if(res != DialogResult.OK) return;

				this.picTopGradient2.BackColor = colorDialog1.Color;
				CommonVariables.TopGradientColor2 = colorDialog1.Color;
			}

			else if ((Control)sender == this.rdbSideSolidColor)
			{
				this.pnlSideSolid.Enabled = CommonVariables.SideSolidEnable = 
					this.rdbSideSolidColor.Checked;

				// Same rules as the top solid branch, applied to the side face.
				this.btnSideBrowse.Enabled = !this.rdbSideSolidColor.Checked;

				CommonVariables.SideSolidColor = this.picSideSolidColor.BackColor;
				CommonVariables.sideColorEnable = this.rdbSideSolidColor.Checked;
			}

			else if ((Control)sender == this.btnSideSolidColor)
			{
				this.colorDialog1.Color = this.picSideSolidColor.BackColor;

				DialogResult res = this.colorDialog1.ShowDialog();
				if(res != DialogResult.OK) return;

				this.picSideSolidColor.BackColor = colorDialog1.Color;
				CommonVariables.SideSolidColor = colorDialog1.Color;
			}
			
			else if ((Control)sender == this.rdbSideGradientColor)
			{
				// Same rules as the top gradient branch, applied to the side face.
				CommonVariables.SideSolidEnable = !this.rdbSideGradientColor.Checked;
				
				this.pnlSideGradient1.Enabled = this.pnlSideGradient2.Enabled = 
					this.rdbSideGradientColor.Checked;

				this.btnSideBrowse.Enabled = this.rdbSideImage.Checked;

				CommonVariables.SideGradientColor1 = this.picSideGradient1.BackColor;
				CommonVariables.SideGradientColor2 = this.picSideGradient2.BackColor;
				CommonVariables.sideColorEnable = this.rdbSideGradientColor.Checked;
			}

			else if ((Control)sender == this.btnSideGradient1)
			{
				this.colorDialog1.Color = this.picSideGradient1.BackColor;

				DialogResult res = this.colorDialog1.ShowDialog();
				if(res != DialogResult.OK) return;

				this.picSideGradient1.BackColor = colorDialog1.Color;
				CommonVariables.SideGradientColor1 = colorDialog1.Color;
			}

			else if ((Control)sender == this.btnSideGradient2)
			{
				this.colorDialog1.Color = this.picSideGradient2.BackColor;

				DialogResult res = this.colorDialog1.ShowDialog();
				if(res != DialogResult.OK) return;

				this.picSideGradient2.BackColor = colorDialog1.Color;
				CommonVariables.SideGradientColor2 = colorDialog1.Color;
			}

			else if ((Control)sender == this.rdbTopImage)
			{
				// Enabled states are taken from the Solid radio, so the result does not depend on
				// which radio fired first.
				this.pnlTopSolid.Enabled = this.rdbTopSolidColor.Checked;
				this.btntopImageBrowse.Enabled = !this.rdbTopSolidColor.Checked;
				CommonVariables.topColorEnable = this.rdbTopSolidColor.Checked;
			}

			else if ((Control)sender == this.btntopImageBrowse)
			{
				DialogResult res = this.openFileDialog1.ShowDialog();
				// Cancelling the file dialog returns before the rebuild. With Multiselect on,
				// FileName holds only the first chosen file.
				if(res != DialogResult.OK) return;

				try
				{
					// A missing file also returns before the rebuild.
					if(!File.Exists(this.openFileDialog1.FileName)) return;
					// A file that cannot be loaded as an image throws; the catch shows a message
					// box, and the rebuild below still runs with the old image.
					CommonVariables.topImage =  Image.FromFile (this.openFileDialog1.FileName); 
				}
				catch
				{
					MessageBox.Show("Error opening " + this.openFileDialog1.FileName, "Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}

			else if ((Control)sender == this.rdbSideImage)
			{
				this.pnlSideSolid.Enabled = this.rdbSideSolidColor.Checked;
				this.btnSideBrowse.Enabled = !this.rdbSideSolidColor.Checked;
				CommonVariables.sideColorEnable = this.rdbSideSolidColor.Checked;
			}

			else if ((Control)sender == this.btnSideBrowse)
			{
				DialogResult res = this.openFileDialog1.ShowDialog();
				if(res != DialogResult.OK) return;

				try
				{
					if(!File.Exists(this.openFileDialog1.FileName)) return;
					// Same load rules as the top image, storing the result in sideImage.
					CommonVariables.sideImage =  Image.FromFile (this.openFileDialog1.FileName); 
				}
				catch
				{
					MessageBox.Show("Error opening " + this.openFileDialog1.FileName, "Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			else if ((Control)sender == this.chkFloor)
			{
				CommonVariables.AddFunctionInList("FloorFunction", chkFloor.Checked);
				this.trbFloorValue.Enabled = CommonVariables.FloorEnabled = this.chkFloor.Checked;
				// Besides the shared flag, the floor state is pushed to the layer manager's panel
				// object directly.
				CommonVariables.layersAndImagesForm.layerManager1.panello1.SetFloorEnable(this.chkFloor.Checked);
			}

			else if ((Control)sender == this.trbFloorValue)
			{
				// Example: slider 80 sets FloorAlphaStart to 80 and the label to "80".
				this.lblFloorValue.Text = 
					(CommonVariables.FloorAlphaStart = this.trbFloorValue.Value).ToString();
			}
						
			else if ((Control)sender == this.chkLens)
			{
				CommonVariables.AddFunctionInList("LensFunction", chkLens.Checked);
				// Enabling gbxLens also enables its slider and the Back check box.
				this.gbxLens.Enabled = CommonVariables.LensEnable = this.chkLens.Checked;
			}

			else if ((Control)sender == this.trbLensReflection)
			{
				this.lblLens.Text = 
					(CommonVariables.LensReflection = this.trbLensReflection.Value).ToString();
			}
			
			else if ((Control)sender == this.chkLensKeepBG)
			{
				// Only a flag is stored; no function is added to the list for it.
				CommonVariables.LensBackground = this.chkLensKeepBG.Checked;
			}
			
			else if ((Control)sender == this.chkEllipseTransform)
			{
				CommonVariables.AddFunctionInList("EllipseTransformFunction", chkEllipseTransform.Checked);
				CommonVariables.EllipseTransformEnable = this.chkEllipseTransform.Checked;
			}
			
			else if ((Control)sender == this.chkSphere)
			{
				CommonVariables.AddFunctionInList("SphereFunction", chkSphere.Checked);
				// The handler is detached while the combo text is set, so the programmatic
				// selection does not re-enter this method and overwrite sphereValue.
				this.cmbSphere.SelectedIndexChanged -= new System.EventHandler(this.VariablesSetup);
				// Picks item 0 ("Normal") when swirlAlgorithm is false, otherwise item 1
				// ("Anti-Alias").
				cmbSphere.Text = cmbSphere.Items[(CommonVariables.swirlAlgorithm == false) ? 0 : 1].ToString();
				this.cmbSphere.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
				this.cmbSphere.Enabled = CommonVariables.sphereEnable = this.chkSphere.Checked;
			}
			
			else if ((Control)sender == this.cmbSphere)
			{
				// Index 1 ("Anti-Alias") gives true; "Normal" or no selection (-1) gives false.
				CommonVariables.sphereValue = (cmbSphere.SelectedIndex == 1) ? true : false;
			}
			
			else if ((Control)sender == chkCircleCylinder)
			{
				CommonVariables.AddFunctionInList("CircleCylinderFunction", chkCircleCylinder.Checked);
				CommonVariables.CircleCylinderEnable = chkCircleCylinder.Checked;
			}
			
			else if ((Control)sender == chkCylinder)
			{
				CommonVariables.AddFunctionInList("CylinderFunction", chkCylinder.Checked);
				CommonVariables.CylinderEnable = chkCylinder.Checked;
			}
			
			else if ((Control)sender == chkFish)
			{
				CommonVariables.AddFunctionInList("FishFunction", chkFish.Checked);
				this.trbFishCurvture.Enabled = CommonVariables.FishEnabled = chkFish.Checked;
			}

			else if ((Control)sender == this.trbFishCurvture)
			{
				// Example: slider 100 sets fishValue to 100 and the label to "100".
				this.lblFishCurvture.Text = 
					(CommonVariables.fishValue = this.trbFishCurvture.Value).ToString();
			}
						
			else if ((Control)sender == chkPunch)
			{
				CommonVariables.AddFunctionInList("PunchFunction", chkPunch.Checked);
				CommonVariables.PunchEnable = chkPunch.Checked;
			}
			#endregion Transformation

			// Every branch that did not return early ends here: the image is rebuilt and the
			// selected image's mouse-enter handler is called to refresh it.
			CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
			CommonVariables.frmMain.mouseenter_delegate(CommonVariables.getSelectedUImage(), null);
		}
		#endregion


		#region frmTransform_Enter
		/// <summary>
		/// Registers this form with the shared screen list each time it gains focus.
		/// </summary>
		private void frmTransform_Enter(object sender, System.EventArgs e)
		{
			CommonVariables.AddScreen(this);

		}
		#endregion

		#region trb_Scroll
		private void trb_Scroll(object sender, System.EventArgs e)
		{
			// The matching label is updated on every Scroll event, even during a drag.
			SetLabelValue(((TrackBar)sender).Value.ToString(), 
				((TrackBar)sender).Parent, (Control)sender);

			// Keyboard changes (no mouse held) apply at once; during a drag the work waits for
			// trb_MouseUp.
			if(!this.mouseDown) VariablesSetup(sender, null);
		}

		#region SetLabelValue
		/// <summary>
		/// Finds a sibling by replacing "trb" with "lbl" in the slider's name, e.g. trbBoxDepth →
		/// lblBoxDepth, and sets its text. Only the parent's direct children are searched; if no
		/// name matches, nothing changes.
		/// </summary>
		private void SetLabelValue(string value, Control parent, Control sender)
		{
			string labelname = ((TrackBar)sender).Name.Replace("trb", "lbl");

			for(int x = 0; x < parent.Controls.Count; x++) 
			{
				if(parent.Controls[x].Name == sender.Name.Replace("trb", "lbl"))
				{
					parent.Controls[x].Text = value;
					return;
				}
			}
		}
		#endregion

		private void trb_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Applies the final slider value once per drag. The flag is cleared only after the
			// call, so Scroll events raised inside it still skip the rebuild.
			this.VariablesSetup(sender, null);
			this.mouseDown = false;
		}

		private void trb_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.mouseDown = true;
		}
		#endregion

		#region btnGoHome_Click
		private void btnGoHome_Click(object sender, System.EventArgs e)
		{
			// Hides this form and returns to the left panel with nothing selected.
			this.Hide();
			CommonVariables.leftPanelForm.Show();
			CommonVariables.leftPanelForm.DeselectAll();
		}
		#endregion

		#region btnInformation_Click
		private void btnInformation_Click(object sender, System.EventArgs e)
		{
			// Opens the help page for this form.
			CommonVariables.OpenHelp("image_transformation.htm");
		}
		#endregion
	}
}
