using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Bradavan.Properties;

namespace Bradavan
{
	public partial class frmPattern : TransDialog
    {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPattern));
			this.gbxArt = new System.Windows.Forms.GroupBox();
			this.chkArtEnable = new System.Windows.Forms.CheckBox();
			this.pnlArt = new System.Windows.Forms.Panel();
			this.trbArtContrast = new System.Windows.Forms.TrackBar();
			this.trbArtBrightness = new System.Windows.Forms.TrackBar();
			this.trbArtResize = new System.Windows.Forms.TrackBar();
			this.lblArtContrast = new System.Windows.Forms.Label();
			this.lblArtBrightness = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.uscArt5 = new Bradavan.uscTexturePicture();
			this.uscArt4 = new Bradavan.uscTexturePicture();
			this.uscArt3 = new Bradavan.uscTexturePicture();
			this.uscArt2 = new Bradavan.uscTexturePicture();
			this.uscArt1 = new Bradavan.uscTexturePicture();
			this.lblArtResize = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.gbxGeneral = new System.Windows.Forms.GroupBox();
			this.pnlGeneral = new System.Windows.Forms.Panel();
			this.trbGeneralContrast = new System.Windows.Forms.TrackBar();
			this.trbGeneralBrightness = new System.Windows.Forms.TrackBar();
			this.trbGeneralResize = new System.Windows.Forms.TrackBar();
			this.lblGeneralContrast = new System.Windows.Forms.Label();
			this.lblGeneralBrightness = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.uscGeneral10 = new Bradavan.uscTexturePicture();
			this.uscGeneral9 = new Bradavan.uscTexturePicture();
			this.uscGeneral8 = new Bradavan.uscTexturePicture();
			this.uscGeneral7 = new Bradavan.uscTexturePicture();
			this.uscGeneral6 = new Bradavan.uscTexturePicture();
			this.uscGeneral5 = new Bradavan.uscTexturePicture();
			this.uscGeneral4 = new Bradavan.uscTexturePicture();
			this.uscGeneral3 = new Bradavan.uscTexturePicture();
			this.uscGeneral2 = new Bradavan.uscTexturePicture();
			this.uscGeneral1 = new Bradavan.uscTexturePicture();
			this.lblGeneralResize = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.chkGeneralEnable = new System.Windows.Forms.CheckBox();
			this.gbxNet = new System.Windows.Forms.GroupBox();
			this.chkNetEnable = new System.Windows.Forms.CheckBox();
			this.pnlNet = new System.Windows.Forms.Panel();
			this.trbNetContrast = new System.Windows.Forms.TrackBar();
			this.trbNetBrightness = new System.Windows.Forms.TrackBar();
			this.trbNetResize = new System.Windows.Forms.TrackBar();
			this.lblNetContrast = new System.Windows.Forms.Label();
			this.lblNetBrightness = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.uscNet5 = new Bradavan.uscTexturePicture();
			this.uscNet4 = new Bradavan.uscTexturePicture();
			this.uscNet3 = new Bradavan.uscTexturePicture();
			this.uscNet2 = new Bradavan.uscTexturePicture();
			this.uscNet1 = new Bradavan.uscTexturePicture();
			this.lblNetResize = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.gbxStars = new System.Windows.Forms.GroupBox();
			this.chkStarsEnable = new System.Windows.Forms.CheckBox();
			this.pnlStars = new System.Windows.Forms.Panel();
			this.trbStarsContrast = new System.Windows.Forms.TrackBar();
			this.trbStarsBrightness = new System.Windows.Forms.TrackBar();
			this.trbStarsResize = new System.Windows.Forms.TrackBar();
			this.lblStarsContrast = new System.Windows.Forms.Label();
			this.lblStarsBrightness = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.uscStars5 = new Bradavan.uscTexturePicture();
			this.uscStars4 = new Bradavan.uscTexturePicture();
			this.uscStars3 = new Bradavan.uscTexturePicture();
			this.uscStars2 = new Bradavan.uscTexturePicture();
			this.uscStars1 = new Bradavan.uscTexturePicture();
			this.lblStarsResize = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnInformation = new System.Windows.Forms.Button();
			this.btnGoHome = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.gbxArt.SuspendLayout();
			this.pnlArt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbArtContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbArtBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbArtResize)).BeginInit();
			this.gbxGeneral.SuspendLayout();
			this.pnlGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbGeneralContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbGeneralBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbGeneralResize)).BeginInit();
			this.gbxNet.SuspendLayout();
			this.pnlNet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbNetContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbNetBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbNetResize)).BeginInit();
			this.gbxStars.SuspendLayout();
			this.pnlStars.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbStarsContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbStarsBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbStarsResize)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxArt
			// 
			this.gbxArt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxArt.Controls.Add(this.chkArtEnable);
			this.gbxArt.Controls.Add(this.pnlArt);
			this.gbxArt.Location = new System.Drawing.Point(6, 477);
			this.gbxArt.Name = "gbxArt";
			this.gbxArt.Size = new System.Drawing.Size(469, 114);
			this.gbxArt.TabIndex = 4;
			this.gbxArt.TabStop = false;
			this.gbxArt.Text = "Art";
			// 
			// chkArtEnable
			// 
			this.chkArtEnable.AutoSize = true;
			this.chkArtEnable.Location = new System.Drawing.Point(6, 15);
			this.chkArtEnable.Name = "chkArtEnable";
			this.chkArtEnable.Size = new System.Drawing.Size(197, 17);
			this.chkArtEnable.TabIndex = 0;
			this.chkArtEnable.Text = "Paint art patterns onto your photos";
			this.chkArtEnable.UseVisualStyleBackColor = true;
			this.chkArtEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// pnlArt
			// 
			this.pnlArt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlArt.Controls.Add(this.trbArtContrast);
			this.pnlArt.Controls.Add(this.trbArtBrightness);
			this.pnlArt.Controls.Add(this.trbArtResize);
			this.pnlArt.Controls.Add(this.lblArtContrast);
			this.pnlArt.Controls.Add(this.lblArtBrightness);
			this.pnlArt.Controls.Add(this.label7);
			this.pnlArt.Controls.Add(this.uscArt5);
			this.pnlArt.Controls.Add(this.uscArt4);
			this.pnlArt.Controls.Add(this.uscArt3);
			this.pnlArt.Controls.Add(this.uscArt2);
			this.pnlArt.Controls.Add(this.uscArt1);
			this.pnlArt.Controls.Add(this.lblArtResize);
			this.pnlArt.Controls.Add(this.label9);
			this.pnlArt.Controls.Add(this.label4);
			this.pnlArt.Enabled = false;
			this.pnlArt.Location = new System.Drawing.Point(3, 12);
			this.pnlArt.Name = "pnlArt";
			this.pnlArt.Size = new System.Drawing.Size(462, 100);
			this.pnlArt.TabIndex = 1;
			// 
			// trbArtContrast
			// 
			this.trbArtContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbArtContrast.AutoSize = false;
			this.trbArtContrast.Location = new System.Drawing.Point(366, 79);
			this.trbArtContrast.Maximum = 255;
			this.trbArtContrast.Minimum = -255;
			this.trbArtContrast.Name = "trbArtContrast";
			this.trbArtContrast.Size = new System.Drawing.Size(50, 22);
			this.trbArtContrast.TabIndex = 240;
			this.trbArtContrast.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbArtContrast.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbArtContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbArtContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbArtBrightness
			// 
			this.trbArtBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbArtBrightness.AutoSize = false;
			this.trbArtBrightness.Location = new System.Drawing.Point(366, 46);
			this.trbArtBrightness.Maximum = 255;
			this.trbArtBrightness.Minimum = -255;
			this.trbArtBrightness.Name = "trbArtBrightness";
			this.trbArtBrightness.Size = new System.Drawing.Size(50, 22);
			this.trbArtBrightness.TabIndex = 237;
			this.trbArtBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbArtBrightness.Value = 1;
			this.trbArtBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbArtBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbArtBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbArtResize
			// 
			this.trbArtResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbArtResize.AutoSize = false;
			this.trbArtResize.Location = new System.Drawing.Point(366, 12);
			this.trbArtResize.Maximum = 300;
			this.trbArtResize.Minimum = 20;
			this.trbArtResize.Name = "trbArtResize";
			this.trbArtResize.Size = new System.Drawing.Size(50, 22);
			this.trbArtResize.TabIndex = 224;
			this.trbArtResize.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbArtResize.Value = 100;
			this.trbArtResize.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbArtResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbArtResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblArtContrast
			// 
			this.lblArtContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblArtContrast.AutoSize = true;
			this.lblArtContrast.Location = new System.Drawing.Point(420, 83);
			this.lblArtContrast.Name = "lblArtContrast";
			this.lblArtContrast.Size = new System.Drawing.Size(13, 13);
			this.lblArtContrast.TabIndex = 239;
			this.lblArtContrast.Text = "0";
			// 
			// lblArtBrightness
			// 
			this.lblArtBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblArtBrightness.AutoSize = true;
			this.lblArtBrightness.Location = new System.Drawing.Point(420, 50);
			this.lblArtBrightness.Name = "lblArtBrightness";
			this.lblArtBrightness.Size = new System.Drawing.Size(13, 13);
			this.lblArtBrightness.TabIndex = 236;
			this.lblArtBrightness.Text = "0";
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(366, 33);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(57, 13);
			this.label7.TabIndex = 235;
			this.label7.Text = "Brightness";
			// 
			// uscArt5
			// 
			this.uscArt5.BackColor = System.Drawing.Color.Transparent;
			this.uscArt5.Location = new System.Drawing.Point(283, 25);
			this.uscArt5.Name = "uscArt5";
			this.uscArt5.Size = new System.Drawing.Size(64, 58);
			this.uscArt5.TabIndex = 229;
			this.uscArt5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscArt5.TextureImage")));
			this.uscArt5.TextureSelected = false;
			// 
			// uscArt4
			// 
			this.uscArt4.BackColor = System.Drawing.Color.Transparent;
			this.uscArt4.Location = new System.Drawing.Point(213, 25);
			this.uscArt4.Name = "uscArt4";
			this.uscArt4.Size = new System.Drawing.Size(64, 58);
			this.uscArt4.TabIndex = 228;
			this.uscArt4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscArt4.TextureImage")));
			this.uscArt4.TextureSelected = false;
			// 
			// uscArt3
			// 
			this.uscArt3.BackColor = System.Drawing.Color.Transparent;
			this.uscArt3.Location = new System.Drawing.Point(143, 25);
			this.uscArt3.Name = "uscArt3";
			this.uscArt3.Size = new System.Drawing.Size(64, 58);
			this.uscArt3.TabIndex = 227;
			this.uscArt3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscArt3.TextureImage")));
			this.uscArt3.TextureSelected = false;
			// 
			// uscArt2
			// 
			this.uscArt2.BackColor = System.Drawing.Color.Transparent;
			this.uscArt2.Location = new System.Drawing.Point(73, 25);
			this.uscArt2.Name = "uscArt2";
			this.uscArt2.Size = new System.Drawing.Size(64, 58);
			this.uscArt2.TabIndex = 226;
			this.uscArt2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscArt2.TextureImage")));
			this.uscArt2.TextureSelected = false;
			// 
			// uscArt1
			// 
			this.uscArt1.BackColor = System.Drawing.Color.Transparent;
			this.uscArt1.Location = new System.Drawing.Point(3, 25);
			this.uscArt1.Name = "uscArt1";
			this.uscArt1.Size = new System.Drawing.Size(64, 58);
			this.uscArt1.TabIndex = 225;
			this.uscArt1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscArt1.TextureImage")));
			this.uscArt1.TextureSelected = false;
			// 
			// lblArtResize
			// 
			this.lblArtResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblArtResize.AutoSize = true;
			this.lblArtResize.Location = new System.Drawing.Point(420, 16);
			this.lblArtResize.Name = "lblArtResize";
			this.lblArtResize.Size = new System.Drawing.Size(36, 13);
			this.lblArtResize.TabIndex = 223;
			this.lblArtResize.Text = "100%";
			// 
			// label9
			// 
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(355, -3);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(100, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Art pattern spacing";
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(377, 66);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(36, 13);
			this.label4.TabIndex = 238;
			this.label4.Text = "Depth";
			// 
			// gbxGeneral
			// 
			this.gbxGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxGeneral.Controls.Add(this.pnlGeneral);
			this.gbxGeneral.Controls.Add(this.chkGeneralEnable);
			this.gbxGeneral.Location = new System.Drawing.Point(6, 190);
			this.gbxGeneral.Name = "gbxGeneral";
			this.gbxGeneral.Size = new System.Drawing.Size(469, 170);
			this.gbxGeneral.TabIndex = 2;
			this.gbxGeneral.TabStop = false;
			this.gbxGeneral.Text = "General";
			// 
			// pnlGeneral
			// 
			this.pnlGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlGeneral.Controls.Add(this.trbGeneralContrast);
			this.pnlGeneral.Controls.Add(this.trbGeneralBrightness);
			this.pnlGeneral.Controls.Add(this.trbGeneralResize);
			this.pnlGeneral.Controls.Add(this.lblGeneralContrast);
			this.pnlGeneral.Controls.Add(this.lblGeneralBrightness);
			this.pnlGeneral.Controls.Add(this.label3);
			this.pnlGeneral.Controls.Add(this.uscGeneral10);
			this.pnlGeneral.Controls.Add(this.uscGeneral9);
			this.pnlGeneral.Controls.Add(this.uscGeneral8);
			this.pnlGeneral.Controls.Add(this.uscGeneral7);
			this.pnlGeneral.Controls.Add(this.uscGeneral6);
			this.pnlGeneral.Controls.Add(this.uscGeneral5);
			this.pnlGeneral.Controls.Add(this.uscGeneral4);
			this.pnlGeneral.Controls.Add(this.uscGeneral3);
			this.pnlGeneral.Controls.Add(this.uscGeneral2);
			this.pnlGeneral.Controls.Add(this.uscGeneral1);
			this.pnlGeneral.Controls.Add(this.lblGeneralResize);
			this.pnlGeneral.Controls.Add(this.label1);
			this.pnlGeneral.Controls.Add(this.label5);
			this.pnlGeneral.Enabled = false;
			this.pnlGeneral.Location = new System.Drawing.Point(3, 37);
			this.pnlGeneral.Name = "pnlGeneral";
			this.pnlGeneral.Size = new System.Drawing.Size(462, 130);
			this.pnlGeneral.TabIndex = 1;
			// 
			// trbGeneralContrast
			// 
			this.trbGeneralContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbGeneralContrast.AutoSize = false;
			this.trbGeneralContrast.Location = new System.Drawing.Point(373, 97);
			this.trbGeneralContrast.Maximum = 255;
			this.trbGeneralContrast.Minimum = -255;
			this.trbGeneralContrast.Name = "trbGeneralContrast";
			this.trbGeneralContrast.Size = new System.Drawing.Size(50, 22);
			this.trbGeneralContrast.TabIndex = 240;
			this.trbGeneralContrast.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbGeneralContrast.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbGeneralContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbGeneralContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbGeneralBrightness
			// 
			this.trbGeneralBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbGeneralBrightness.AutoSize = false;
			this.trbGeneralBrightness.Location = new System.Drawing.Point(373, 61);
			this.trbGeneralBrightness.Maximum = 255;
			this.trbGeneralBrightness.Minimum = -255;
			this.trbGeneralBrightness.Name = "trbGeneralBrightness";
			this.trbGeneralBrightness.Size = new System.Drawing.Size(50, 22);
			this.trbGeneralBrightness.TabIndex = 237;
			this.trbGeneralBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbGeneralBrightness.Value = 1;
			this.trbGeneralBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbGeneralBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbGeneralBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbGeneralResize
			// 
			this.trbGeneralResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbGeneralResize.AutoSize = false;
			this.trbGeneralResize.Location = new System.Drawing.Point(373, 25);
			this.trbGeneralResize.Maximum = 300;
			this.trbGeneralResize.Minimum = 20;
			this.trbGeneralResize.Name = "trbGeneralResize";
			this.trbGeneralResize.Size = new System.Drawing.Size(50, 22);
			this.trbGeneralResize.TabIndex = 224;
			this.trbGeneralResize.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbGeneralResize.Value = 100;
			this.trbGeneralResize.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbGeneralResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbGeneralResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblGeneralContrast
			// 
			this.lblGeneralContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGeneralContrast.AutoSize = true;
			this.lblGeneralContrast.Location = new System.Drawing.Point(422, 101);
			this.lblGeneralContrast.Name = "lblGeneralContrast";
			this.lblGeneralContrast.Size = new System.Drawing.Size(13, 13);
			this.lblGeneralContrast.TabIndex = 239;
			this.lblGeneralContrast.Text = "0";
			// 
			// lblGeneralBrightness
			// 
			this.lblGeneralBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGeneralBrightness.AutoSize = true;
			this.lblGeneralBrightness.Location = new System.Drawing.Point(422, 65);
			this.lblGeneralBrightness.Name = "lblGeneralBrightness";
			this.lblGeneralBrightness.Size = new System.Drawing.Size(13, 13);
			this.lblGeneralBrightness.TabIndex = 236;
			this.lblGeneralBrightness.Text = "0";
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(373, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 13);
			this.label3.TabIndex = 235;
			this.label3.Text = "Brightness";
			// 
			// uscGeneral10
			// 
			this.uscGeneral10.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral10.Location = new System.Drawing.Point(283, 69);
			this.uscGeneral10.Name = "uscGeneral10";
			this.uscGeneral10.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral10.TabIndex = 234;
			this.uscGeneral10.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral10.TextureImage")));
			this.uscGeneral10.TextureSelected = false;
			// 
			// uscGeneral9
			// 
			this.uscGeneral9.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral9.Location = new System.Drawing.Point(213, 69);
			this.uscGeneral9.Name = "uscGeneral9";
			this.uscGeneral9.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral9.TabIndex = 233;
			this.uscGeneral9.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral9.TextureImage")));
			this.uscGeneral9.TextureSelected = false;
			// 
			// uscGeneral8
			// 
			this.uscGeneral8.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral8.Location = new System.Drawing.Point(143, 69);
			this.uscGeneral8.Name = "uscGeneral8";
			this.uscGeneral8.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral8.TabIndex = 232;
			this.uscGeneral8.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral8.TextureImage")));
			this.uscGeneral8.TextureSelected = false;
			// 
			// uscGeneral7
			// 
			this.uscGeneral7.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral7.Location = new System.Drawing.Point(73, 69);
			this.uscGeneral7.Name = "uscGeneral7";
			this.uscGeneral7.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral7.TabIndex = 231;
			this.uscGeneral7.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral7.TextureImage")));
			this.uscGeneral7.TextureSelected = false;
			// 
			// uscGeneral6
			// 
			this.uscGeneral6.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral6.Location = new System.Drawing.Point(3, 69);
			this.uscGeneral6.Name = "uscGeneral6";
			this.uscGeneral6.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral6.TabIndex = 230;
			this.uscGeneral6.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral6.TextureImage")));
			this.uscGeneral6.TextureSelected = false;
			// 
			// uscGeneral5
			// 
			this.uscGeneral5.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral5.Location = new System.Drawing.Point(283, 5);
			this.uscGeneral5.Name = "uscGeneral5";
			this.uscGeneral5.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral5.TabIndex = 229;
			this.uscGeneral5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral5.TextureImage")));
			this.uscGeneral5.TextureSelected = false;
			// 
			// uscGeneral4
			// 
			this.uscGeneral4.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral4.Location = new System.Drawing.Point(213, 5);
			this.uscGeneral4.Name = "uscGeneral4";
			this.uscGeneral4.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral4.TabIndex = 228;
			this.uscGeneral4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral4.TextureImage")));
			this.uscGeneral4.TextureSelected = false;
			// 
			// uscGeneral3
			// 
			this.uscGeneral3.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral3.Location = new System.Drawing.Point(143, 5);
			this.uscGeneral3.Name = "uscGeneral3";
			this.uscGeneral3.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral3.TabIndex = 227;
			this.uscGeneral3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral3.TextureImage")));
			this.uscGeneral3.TextureSelected = false;
			// 
			// uscGeneral2
			// 
			this.uscGeneral2.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral2.Location = new System.Drawing.Point(73, 5);
			this.uscGeneral2.Name = "uscGeneral2";
			this.uscGeneral2.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral2.TabIndex = 226;
			this.uscGeneral2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral2.TextureImage")));
			this.uscGeneral2.TextureSelected = false;
			// 
			// uscGeneral1
			// 
			this.uscGeneral1.BackColor = System.Drawing.Color.Transparent;
			this.uscGeneral1.Location = new System.Drawing.Point(3, 5);
			this.uscGeneral1.Name = "uscGeneral1";
			this.uscGeneral1.Size = new System.Drawing.Size(64, 58);
			this.uscGeneral1.TabIndex = 225;
			this.uscGeneral1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGeneral1.TextureImage")));
			this.uscGeneral1.TextureSelected = false;
			// 
			// lblGeneralResize
			// 
			this.lblGeneralResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGeneralResize.AutoSize = true;
			this.lblGeneralResize.Location = new System.Drawing.Point(422, 29);
			this.lblGeneralResize.Name = "lblGeneralResize";
			this.lblGeneralResize.Size = new System.Drawing.Size(36, 13);
			this.lblGeneralResize.TabIndex = 223;
			this.lblGeneralResize.Text = "100%";
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(363, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Pattern spacing";
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(384, 84);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 13);
			this.label5.TabIndex = 238;
			this.label5.Text = "Depth";
			// 
			// chkGeneralEnable
			// 
			this.chkGeneralEnable.AutoSize = true;
			this.chkGeneralEnable.Location = new System.Drawing.Point(6, 16);
			this.chkGeneralEnable.Name = "chkGeneralEnable";
			this.chkGeneralEnable.Size = new System.Drawing.Size(219, 17);
			this.chkGeneralEnable.TabIndex = 0;
			this.chkGeneralEnable.Text = "Paint general patterns onto your photos";
			this.chkGeneralEnable.UseVisualStyleBackColor = true;
			this.chkGeneralEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// gbxNet
			// 
			this.gbxNet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxNet.Controls.Add(this.chkNetEnable);
			this.gbxNet.Controls.Add(this.pnlNet);
			this.gbxNet.Location = new System.Drawing.Point(6, 73);
			this.gbxNet.Name = "gbxNet";
			this.gbxNet.Size = new System.Drawing.Size(469, 117);
			this.gbxNet.TabIndex = 1;
			this.gbxNet.TabStop = false;
			this.gbxNet.Text = "Net";
			// 
			// chkNetEnable
			// 
			this.chkNetEnable.AutoSize = true;
			this.chkNetEnable.Location = new System.Drawing.Point(6, 16);
			this.chkNetEnable.Name = "chkNetEnable";
			this.chkNetEnable.Size = new System.Drawing.Size(240, 17);
			this.chkNetEnable.TabIndex = 0;
			this.chkNetEnable.Text = "Paint different net outlines onto your photos";
			this.chkNetEnable.UseVisualStyleBackColor = true;
			this.chkNetEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// pnlNet
			// 
			this.pnlNet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlNet.Controls.Add(this.trbNetContrast);
			this.pnlNet.Controls.Add(this.trbNetBrightness);
			this.pnlNet.Controls.Add(this.trbNetResize);
			this.pnlNet.Controls.Add(this.lblNetContrast);
			this.pnlNet.Controls.Add(this.lblNetBrightness);
			this.pnlNet.Controls.Add(this.label10);
			this.pnlNet.Controls.Add(this.uscNet5);
			this.pnlNet.Controls.Add(this.uscNet4);
			this.pnlNet.Controls.Add(this.uscNet3);
			this.pnlNet.Controls.Add(this.uscNet2);
			this.pnlNet.Controls.Add(this.uscNet1);
			this.pnlNet.Controls.Add(this.lblNetResize);
			this.pnlNet.Controls.Add(this.label12);
			this.pnlNet.Controls.Add(this.label6);
			this.pnlNet.Enabled = false;
			this.pnlNet.Location = new System.Drawing.Point(3, 15);
			this.pnlNet.Name = "pnlNet";
			this.pnlNet.Size = new System.Drawing.Size(462, 100);
			this.pnlNet.TabIndex = 1;
			// 
			// trbNetContrast
			// 
			this.trbNetContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbNetContrast.AutoSize = false;
			this.trbNetContrast.Location = new System.Drawing.Point(366, 77);
			this.trbNetContrast.Maximum = 255;
			this.trbNetContrast.Minimum = -255;
			this.trbNetContrast.Name = "trbNetContrast";
			this.trbNetContrast.Size = new System.Drawing.Size(50, 22);
			this.trbNetContrast.TabIndex = 240;
			this.trbNetContrast.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbNetContrast.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbNetContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbNetContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbNetBrightness
			// 
			this.trbNetBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbNetBrightness.AutoSize = false;
			this.trbNetBrightness.Location = new System.Drawing.Point(366, 44);
			this.trbNetBrightness.Maximum = 255;
			this.trbNetBrightness.Minimum = -255;
			this.trbNetBrightness.Name = "trbNetBrightness";
			this.trbNetBrightness.Size = new System.Drawing.Size(50, 22);
			this.trbNetBrightness.TabIndex = 237;
			this.trbNetBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbNetBrightness.Value = 1;
			this.trbNetBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbNetBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbNetBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbNetResize
			// 
			this.trbNetResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbNetResize.AutoSize = false;
			this.trbNetResize.Location = new System.Drawing.Point(366, 10);
			this.trbNetResize.Maximum = 300;
			this.trbNetResize.Minimum = 20;
			this.trbNetResize.Name = "trbNetResize";
			this.trbNetResize.Size = new System.Drawing.Size(50, 22);
			this.trbNetResize.TabIndex = 224;
			this.trbNetResize.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbNetResize.Value = 100;
			this.trbNetResize.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbNetResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbNetResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblNetContrast
			// 
			this.lblNetContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblNetContrast.AutoSize = true;
			this.lblNetContrast.Location = new System.Drawing.Point(420, 81);
			this.lblNetContrast.Name = "lblNetContrast";
			this.lblNetContrast.Size = new System.Drawing.Size(13, 13);
			this.lblNetContrast.TabIndex = 239;
			this.lblNetContrast.Text = "0";
			// 
			// lblNetBrightness
			// 
			this.lblNetBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblNetBrightness.AutoSize = true;
			this.lblNetBrightness.Location = new System.Drawing.Point(420, 48);
			this.lblNetBrightness.Name = "lblNetBrightness";
			this.lblNetBrightness.Size = new System.Drawing.Size(13, 13);
			this.lblNetBrightness.TabIndex = 236;
			this.lblNetBrightness.Text = "0";
			// 
			// label10
			// 
			this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(366, 31);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(57, 13);
			this.label10.TabIndex = 235;
			this.label10.Text = "Brightness";
			// 
			// uscNet5
			// 
			this.uscNet5.BackColor = System.Drawing.Color.Transparent;
			this.uscNet5.Location = new System.Drawing.Point(283, 25);
			this.uscNet5.Name = "uscNet5";
			this.uscNet5.Size = new System.Drawing.Size(64, 58);
			this.uscNet5.TabIndex = 229;
			this.uscNet5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscNet5.TextureImage")));
			this.uscNet5.TextureSelected = false;
			// 
			// uscNet4
			// 
			this.uscNet4.BackColor = System.Drawing.Color.Transparent;
			this.uscNet4.Location = new System.Drawing.Point(213, 25);
			this.uscNet4.Name = "uscNet4";
			this.uscNet4.Size = new System.Drawing.Size(64, 58);
			this.uscNet4.TabIndex = 228;
			this.uscNet4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscNet4.TextureImage")));
			this.uscNet4.TextureSelected = false;
			// 
			// uscNet3
			// 
			this.uscNet3.BackColor = System.Drawing.Color.Transparent;
			this.uscNet3.Location = new System.Drawing.Point(143, 25);
			this.uscNet3.Name = "uscNet3";
			this.uscNet3.Size = new System.Drawing.Size(64, 58);
			this.uscNet3.TabIndex = 227;
			this.uscNet3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscNet3.TextureImage")));
			this.uscNet3.TextureSelected = false;
			// 
			// uscNet2
			// 
			this.uscNet2.BackColor = System.Drawing.Color.Transparent;
			this.uscNet2.Location = new System.Drawing.Point(73, 25);
			this.uscNet2.Name = "uscNet2";
			this.uscNet2.Size = new System.Drawing.Size(64, 58);
			this.uscNet2.TabIndex = 226;
			this.uscNet2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscNet2.TextureImage")));
			this.uscNet2.TextureSelected = false;
			// 
			// uscNet1
			// 
			this.uscNet1.BackColor = System.Drawing.Color.Transparent;
			this.uscNet1.Location = new System.Drawing.Point(3, 25);
			this.uscNet1.Name = "uscNet1";
			this.uscNet1.Size = new System.Drawing.Size(64, 58);
			this.uscNet1.TabIndex = 225;
			this.uscNet1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscNet1.TextureImage")));
			this.uscNet1.TextureSelected = false;
			// 
			// lblNetResize
			// 
			this.lblNetResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblNetResize.AutoSize = true;
			this.lblNetResize.Location = new System.Drawing.Point(420, 14);
			this.lblNetResize.Name = "lblNetResize";
			this.lblNetResize.Size = new System.Drawing.Size(36, 13);
			this.lblNetResize.TabIndex = 223;
			this.lblNetResize.Text = "100%";
			// 
			// label12
			// 
			this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(353, -3);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(98, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Net outline spacing";
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(377, 64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(36, 13);
			this.label6.TabIndex = 238;
			this.label6.Text = "Depth";
			// 
			// gbxStars
			// 
			this.gbxStars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxStars.Controls.Add(this.chkStarsEnable);
			this.gbxStars.Controls.Add(this.pnlStars);
			this.gbxStars.Location = new System.Drawing.Point(6, 360);
			this.gbxStars.Name = "gbxStars";
			this.gbxStars.Size = new System.Drawing.Size(469, 117);
			this.gbxStars.TabIndex = 3;
			this.gbxStars.TabStop = false;
			this.gbxStars.Text = "Stars";
			// 
			// chkStarsEnable
			// 
			this.chkStarsEnable.AutoSize = true;
			this.chkStarsEnable.Location = new System.Drawing.Point(6, 16);
			this.chkStarsEnable.Name = "chkStarsEnable";
			this.chkStarsEnable.Size = new System.Drawing.Size(163, 17);
			this.chkStarsEnable.TabIndex = 0;
			this.chkStarsEnable.Text = "Paint stars onto your photos";
			this.chkStarsEnable.UseVisualStyleBackColor = true;
			this.chkStarsEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
			// 
			// pnlStars
			// 
			this.pnlStars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlStars.Controls.Add(this.trbStarsContrast);
			this.pnlStars.Controls.Add(this.trbStarsBrightness);
			this.pnlStars.Controls.Add(this.trbStarsResize);
			this.pnlStars.Controls.Add(this.lblStarsContrast);
			this.pnlStars.Controls.Add(this.lblStarsBrightness);
			this.pnlStars.Controls.Add(this.label16);
			this.pnlStars.Controls.Add(this.uscStars5);
			this.pnlStars.Controls.Add(this.uscStars4);
			this.pnlStars.Controls.Add(this.uscStars3);
			this.pnlStars.Controls.Add(this.uscStars2);
			this.pnlStars.Controls.Add(this.uscStars1);
			this.pnlStars.Controls.Add(this.lblStarsResize);
			this.pnlStars.Controls.Add(this.label18);
			this.pnlStars.Controls.Add(this.label14);
			this.pnlStars.Enabled = false;
			this.pnlStars.Location = new System.Drawing.Point(3, 13);
			this.pnlStars.Name = "pnlStars";
			this.pnlStars.Size = new System.Drawing.Size(462, 100);
			this.pnlStars.TabIndex = 1;
			// 
			// trbStarsContrast
			// 
			this.trbStarsContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbStarsContrast.AutoSize = false;
			this.trbStarsContrast.Location = new System.Drawing.Point(366, 79);
			this.trbStarsContrast.Maximum = 255;
			this.trbStarsContrast.Minimum = -255;
			this.trbStarsContrast.Name = "trbStarsContrast";
			this.trbStarsContrast.Size = new System.Drawing.Size(50, 22);
			this.trbStarsContrast.TabIndex = 240;
			this.trbStarsContrast.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbStarsContrast.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbStarsContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbStarsContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbStarsBrightness
			// 
			this.trbStarsBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbStarsBrightness.AutoSize = false;
			this.trbStarsBrightness.Location = new System.Drawing.Point(366, 46);
			this.trbStarsBrightness.Maximum = 255;
			this.trbStarsBrightness.Minimum = -255;
			this.trbStarsBrightness.Name = "trbStarsBrightness";
			this.trbStarsBrightness.Size = new System.Drawing.Size(50, 22);
			this.trbStarsBrightness.TabIndex = 237;
			this.trbStarsBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbStarsBrightness.Value = 1;
			this.trbStarsBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbStarsBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbStarsBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// trbStarsResize
			// 
			this.trbStarsResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trbStarsResize.AutoSize = false;
			this.trbStarsResize.Location = new System.Drawing.Point(366, 12);
			this.trbStarsResize.Maximum = 300;
			this.trbStarsResize.Minimum = 20;
			this.trbStarsResize.Name = "trbStarsResize";
			this.trbStarsResize.Size = new System.Drawing.Size(50, 22);
			this.trbStarsResize.TabIndex = 224;
			this.trbStarsResize.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbStarsResize.Value = 100;
			this.trbStarsResize.Scroll += new System.EventHandler(this.trb_Scroll);
			this.trbStarsResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
			this.trbStarsResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
			// 
			// lblStarsContrast
			// 
			this.lblStarsContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblStarsContrast.AutoSize = true;
			this.lblStarsContrast.Location = new System.Drawing.Point(420, 83);
			this.lblStarsContrast.Name = "lblStarsContrast";
			this.lblStarsContrast.Size = new System.Drawing.Size(13, 13);
			this.lblStarsContrast.TabIndex = 239;
			this.lblStarsContrast.Text = "0";
			// 
			// lblStarsBrightness
			// 
			this.lblStarsBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblStarsBrightness.AutoSize = true;
			this.lblStarsBrightness.Location = new System.Drawing.Point(420, 50);
			this.lblStarsBrightness.Name = "lblStarsBrightness";
			this.lblStarsBrightness.Size = new System.Drawing.Size(13, 13);
			this.lblStarsBrightness.TabIndex = 236;
			this.lblStarsBrightness.Text = "0";
			// 
			// label16
			// 
			this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(366, 33);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(57, 13);
			this.label16.TabIndex = 235;
			this.label16.Text = "Brightness";
			// 
			// uscStars5
			// 
			this.uscStars5.BackColor = System.Drawing.Color.Transparent;
			this.uscStars5.Location = new System.Drawing.Point(283, 25);
			this.uscStars5.Name = "uscStars5";
			this.uscStars5.Size = new System.Drawing.Size(64, 58);
			this.uscStars5.TabIndex = 229;
			this.uscStars5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStars5.TextureImage")));
			this.uscStars5.TextureSelected = false;
			// 
			// uscStars4
			// 
			this.uscStars4.BackColor = System.Drawing.Color.Transparent;
			this.uscStars4.Location = new System.Drawing.Point(213, 25);
			this.uscStars4.Name = "uscStars4";
			this.uscStars4.Size = new System.Drawing.Size(64, 58);
			this.uscStars4.TabIndex = 228;
			this.uscStars4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStars4.TextureImage")));
			this.uscStars4.TextureSelected = false;
			// 
			// uscStars3
			// 
			this.uscStars3.BackColor = System.Drawing.Color.Transparent;
			this.uscStars3.Location = new System.Drawing.Point(143, 25);
			this.uscStars3.Name = "uscStars3";
			this.uscStars3.Size = new System.Drawing.Size(64, 58);
			this.uscStars3.TabIndex = 227;
			this.uscStars3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStars3.TextureImage")));
			this.uscStars3.TextureSelected = false;
			// 
			// uscStars2
			// 
			this.uscStars2.BackColor = System.Drawing.Color.Transparent;
			this.uscStars2.Location = new System.Drawing.Point(73, 25);
			this.uscStars2.Name = "uscStars2";
			this.uscStars2.Size = new System.Drawing.Size(64, 58);
			this.uscStars2.TabIndex = 226;
			this.uscStars2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStars2.TextureImage")));
			this.uscStars2.TextureSelected = false;
			// 
			// uscStars1
			// 
			this.uscStars1.BackColor = System.Drawing.Color.Transparent;
			this.uscStars1.Location = new System.Drawing.Point(3, 25);
			this.uscStars1.Name = "uscStars1";
			this.uscStars1.Size = new System.Drawing.Size(64, 58);
			this.uscStars1.TabIndex = 225;
			this.uscStars1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStars1.TextureImage")));
			this.uscStars1.TextureSelected = false;
			// 
			// lblStarsResize
			// 
			this.lblStarsResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblStarsResize.AutoSize = true;
			this.lblStarsResize.Location = new System.Drawing.Point(420, 16);
			this.lblStarsResize.Name = "lblStarsResize";
			this.lblStarsResize.Size = new System.Drawing.Size(36, 13);
			this.lblStarsResize.TabIndex = 223;
			this.lblStarsResize.Text = "100%";
			// 
			// label18
			// 
			this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(362, -3);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(71, 13);
			this.label18.TabIndex = 0;
			this.label18.Text = "Stars spacing";
			// 
			// label14
			// 
			this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(377, 66);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(36, 13);
			this.label14.TabIndex = 238;
			this.label14.Text = "Depth";
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 325);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(482, 21);
			this.panel2.TabIndex = 232;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.btnInformation);
			this.groupBox1.Controls.Add(this.btnGoHome);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(6, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(469, 71);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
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
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.Font = new System.Drawing.Font("Verdana", 8F);
			this.label2.ForeColor = System.Drawing.Color.Gray;
			this.label2.Location = new System.Drawing.Point(6, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(455, 51);
			this.label2.TabIndex = 0;
			this.label2.Text = "Mark the pattern check box that you want to paint onto your images";
			// 
			// frmPattern
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(482, 608);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.gbxStars);
			this.Controls.Add(this.gbxGeneral);
			this.Controls.Add(this.gbxArt);
			this.Controls.Add(this.gbxNet);
			this.Controls.Add(this.panel2);
			this.Name = "frmPattern";
			this.TabText = "Pattern";
			this.Text = "Pattern";
			this.Enter += new System.EventHandler(this.frmPattern_Enter);
			this.gbxArt.ResumeLayout(false);
			this.gbxArt.PerformLayout();
			this.pnlArt.ResumeLayout(false);
			this.pnlArt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbArtContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbArtBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbArtResize)).EndInit();
			this.gbxGeneral.ResumeLayout(false);
			this.gbxGeneral.PerformLayout();
			this.pnlGeneral.ResumeLayout(false);
			this.pnlGeneral.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbGeneralContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbGeneralBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbGeneralResize)).EndInit();
			this.gbxNet.ResumeLayout(false);
			this.gbxNet.PerformLayout();
			this.pnlNet.ResumeLayout(false);
			this.pnlNet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbNetContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbNetBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbNetResize)).EndInit();
			this.gbxStars.ResumeLayout(false);
			this.gbxStars.PerformLayout();
			this.pnlStars.ResumeLayout(false);
			this.pnlStars.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbStarsContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbStarsBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbStarsResize)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
