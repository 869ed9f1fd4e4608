/*
 * Collects slideshow settings from the user, copies them into the static
 * Bradavan.SlideShowProperties fields, then opens frmSlideShow modally to play the images in
 * lstBitmaps. Nineteen effect slots each pair a combo box with a "show" button: picking a combo
 * entry stores that function number in the button's Tag, and clicking the button parses the Tag
 * and runs the matching SlideShowFunctionN preview on picTestEffect. Every preview animates on the
 * UI thread through one shared SlideShow instance, setting its fields before each MagicFunctions
 * call and calling Refresh after each Sleep.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;


namespace Bradavan
{
	/// <summary>
	/// Summary description for frmSlideShowSetup.
	/// </summary>
	public class frmSlideShowSetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox gbxSlideEffects;
		private System.Windows.Forms.Button btnPlay;
		private System.Windows.Forms.RadioButton rdbAutomaticAfterInput;
		private System.Windows.Forms.RadioButton rdbAutomaticAfterTime;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown nudAutomaticSeconds;
		private System.Windows.Forms.CheckBox chkCloseAfterEnd;
		private System.Windows.Forms.CheckBox chkNoRandomRepeat;
		private System.Windows.Forms.CheckBox chkLoopSlideShow;
		private System.Windows.Forms.NumericUpDown nudImageNumber;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton rdbFullScreen;
		private System.Windows.Forms.RadioButton rdbWindowMode;
		private System.Windows.Forms.NumericUpDown nudWidowHeight;
		private System.Windows.Forms.NumericUpDown nudWidowWidth;
		private System.Windows.Forms.Label label4;
		private PictureBox picTestEffect;
		private RadioButton rdbCustomEffect;
		private RadioButton rdbRandomEffect;
		private Label label6;
		private ComboBox cmbEffect1;
		private Button btnEffect1;
		private Button btnEffect12;
		private Label label17;
		private ComboBox cmbEffect12;
		private Button btnEffect11;
		private Label label16;
		private ComboBox cmbEffect11;
		private Button btnEffect10;
		private Label label15;
		private ComboBox cmbEffect10;
		private Button btnEffect9;
		private Label label14;
		private ComboBox cmbEffect9;
		private Button btnEffect8;
		private Label label13;
		private ComboBox cmbEffect8;
		private Button btnEffect7;
		private Label label12;
		private ComboBox cmbEffect7;
		private Button btnEffect6;
		private Label label11;
		private ComboBox cmbEffect6;
		private Button btnEffect5;
		private Label label10;
		private ComboBox cmbEffect5;
		private Button btnEffect4;
		private Label label9;
		private ComboBox cmbEffect4;
		private Button btnEffect3;
		private Label label8;
		private ComboBox cmbEffect3;
		private Button btnEffect2;
		private Label label7;
		private ComboBox cmbEffect2;
		private Button btnEffect19;
		private Label label26;
		private ComboBox cmbEffect19;
		private Button btnEffect18;
		private Label label27;
		private ComboBox cmbEffect18;
		private Button btnEffect17;
		private Label label28;
		private ComboBox cmbEffect17;
		private Button btnEffect16;
		private Label label29;
		private ComboBox cmbEffect16;
		private Button btnEffect15;
		private Label label30;
		private ComboBox cmbEffect15;
		private Button btnEffect14;
		private Label label31;
		private ComboBox cmbEffect14;
		private Button btnEffect13;
		private Label label18;
		private ComboBox cmbEffect13;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ImageList imgList;
		/// <summary>
		/// Slideshow window created anew on each Play click and shown modally.
		/// </summary>
		private frmSlideShow frm;
		private System.Windows.Forms.CheckBox chkStretched;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Backing list for lstBitmaps, which is the set of images the slideshow will play; its
		/// Count caps the start image number on load.
		/// </summary>
		private List<System.Drawing.Bitmap> _lstBitmaps = new List<Bitmap>();


		/// <summary>
		/// Shared preview engine: each preview sets its srcBitmap, dstBitmap, span, distance or pos
		/// before calling MagicFunctions, so these values carry over from one frame and one effect
		/// to the next.
		/// </summary>
		private SlideShow slideShow = new SlideShow();
		/// <summary>
		/// Step size shared by all previews; each SlideShowFunctionN overwrites it from the image
		/// size before use, so the initial 4 never survives a preview.
		/// </summary>
		private int _nStep = 4;


		public frmSlideShowSetup()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			try
			{
				// Gives slot i the default function i (index i - 1); each assignment raises
				// cmbEffect_SelectedIndexChanged, which writes i into btnEffect i's Tag, so the
				// buttons are wired before the form is shown.
				for (int i = 1; i <= 19; i++)
				{
					((ComboBox)(gbxSlideEffects.Controls[string.Concat("cmbEffect", i)])).SelectedIndex = i - 1;
				}
			}
			catch (Exception)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSlideShowSetup));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.nudAutomaticSeconds = new System.Windows.Forms.NumericUpDown();
			this.rdbAutomaticAfterInput = new System.Windows.Forms.RadioButton();
			this.rdbAutomaticAfterTime = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkStretched = new System.Windows.Forms.CheckBox();
			this.nudImageNumber = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.chkCloseAfterEnd = new System.Windows.Forms.CheckBox();
			this.chkNoRandomRepeat = new System.Windows.Forms.CheckBox();
			this.chkLoopSlideShow = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.nudWidowHeight = new System.Windows.Forms.NumericUpDown();
			this.nudWidowWidth = new System.Windows.Forms.NumericUpDown();
			this.rdbWindowMode = new System.Windows.Forms.RadioButton();
			this.rdbFullScreen = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.picTestEffect = new System.Windows.Forms.PictureBox();
			this.rdbCustomEffect = new System.Windows.Forms.RadioButton();
			this.rdbRandomEffect = new System.Windows.Forms.RadioButton();
			this.gbxSlideEffects = new System.Windows.Forms.GroupBox();
			this.btnEffect19 = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.cmbEffect19 = new System.Windows.Forms.ComboBox();
			this.btnEffect18 = new System.Windows.Forms.Button();
			this.label27 = new System.Windows.Forms.Label();
			this.cmbEffect18 = new System.Windows.Forms.ComboBox();
			this.btnEffect17 = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.cmbEffect17 = new System.Windows.Forms.ComboBox();
			this.btnEffect16 = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.cmbEffect16 = new System.Windows.Forms.ComboBox();
			this.btnEffect15 = new System.Windows.Forms.Button();
			this.label30 = new System.Windows.Forms.Label();
			this.cmbEffect15 = new System.Windows.Forms.ComboBox();
			this.btnEffect14 = new System.Windows.Forms.Button();
			this.label31 = new System.Windows.Forms.Label();
			this.cmbEffect14 = new System.Windows.Forms.ComboBox();
			this.btnEffect13 = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.cmbEffect13 = new System.Windows.Forms.ComboBox();
			this.btnEffect12 = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.cmbEffect12 = new System.Windows.Forms.ComboBox();
			this.btnEffect11 = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.cmbEffect11 = new System.Windows.Forms.ComboBox();
			this.btnEffect10 = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.cmbEffect10 = new System.Windows.Forms.ComboBox();
			this.btnEffect9 = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.cmbEffect9 = new System.Windows.Forms.ComboBox();
			this.btnEffect8 = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.cmbEffect8 = new System.Windows.Forms.ComboBox();
			this.btnEffect7 = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.cmbEffect7 = new System.Windows.Forms.ComboBox();
			this.btnEffect6 = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.cmbEffect6 = new System.Windows.Forms.ComboBox();
			this.btnEffect5 = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbEffect5 = new System.Windows.Forms.ComboBox();
			this.btnEffect4 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.cmbEffect4 = new System.Windows.Forms.ComboBox();
			this.btnEffect3 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.cmbEffect3 = new System.Windows.Forms.ComboBox();
			this.btnEffect2 = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.cmbEffect2 = new System.Windows.Forms.ComboBox();
			this.btnEffect1 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.cmbEffect1 = new System.Windows.Forms.ComboBox();
			this.btnPlay = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAutomaticSeconds)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudImageNumber)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudWidowHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWidowWidth)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picTestEffect)).BeginInit();
			this.gbxSlideEffects.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.nudAutomaticSeconds);
			this.groupBox1.Controls.Add(this.rdbAutomaticAfterInput);
			this.groupBox1.Controls.Add(this.rdbAutomaticAfterTime);
			this.groupBox1.Location = new System.Drawing.Point(3, 1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(221, 111);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Slide advancement";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(170, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Seconds";
			// 
			// nudAutomaticSeconds
			// 
			this.nudAutomaticSeconds.Location = new System.Drawing.Point(110, 33);
			this.nudAutomaticSeconds.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudAutomaticSeconds.Name = "nudAutomaticSeconds";
			this.nudAutomaticSeconds.Size = new System.Drawing.Size(55, 20);
			this.nudAutomaticSeconds.TabIndex = 4;
			this.nudAutomaticSeconds.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// rdbAutomaticAfterInput
			// 
			this.rdbAutomaticAfterInput.AutoSize = true;
			this.rdbAutomaticAfterInput.Location = new System.Drawing.Point(9, 69);
			this.rdbAutomaticAfterInput.Name = "rdbAutomaticAfterInput";
			this.rdbAutomaticAfterInput.Size = new System.Drawing.Size(210, 17);
			this.rdbAutomaticAfterInput.TabIndex = 1;
			this.rdbAutomaticAfterInput.TabStop = true;
			this.rdbAutomaticAfterInput.Text = "Automatic after mouse/keyboard input";
			this.rdbAutomaticAfterInput.UseVisualStyleBackColor = true;
			this.rdbAutomaticAfterInput.CheckedChanged += new System.EventHandler(this.rdbAutomaticAfterInput_CheckedChanged);
			// 
			// rdbAutomaticAfterTime
			// 
			this.rdbAutomaticAfterTime.AutoSize = true;
			this.rdbAutomaticAfterTime.Checked = true;
			this.rdbAutomaticAfterTime.Location = new System.Drawing.Point(9, 33);
			this.rdbAutomaticAfterTime.Name = "rdbAutomaticAfterTime";
			this.rdbAutomaticAfterTime.Size = new System.Drawing.Size(100, 17);
			this.rdbAutomaticAfterTime.TabIndex = 0;
			this.rdbAutomaticAfterTime.TabStop = true;
			this.rdbAutomaticAfterTime.Text = "Automatic after";
			this.rdbAutomaticAfterTime.UseVisualStyleBackColor = true;
			this.rdbAutomaticAfterTime.CheckedChanged += new System.EventHandler(this.rdbAutomaticAfterTime_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkStretched);
			this.groupBox2.Controls.Add(this.nudImageNumber);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.chkCloseAfterEnd);
			this.groupBox2.Controls.Add(this.chkNoRandomRepeat);
			this.groupBox2.Controls.Add(this.chkLoopSlideShow);
			this.groupBox2.Location = new System.Drawing.Point(3, 114);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(221, 194);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Slideshow options";
			// 
			// chkStretched
			// 
			this.chkStretched.AutoSize = true;
			this.chkStretched.Checked = true;
			this.chkStretched.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStretched.Location = new System.Drawing.Point(10, 58);
			this.chkStretched.Name = "chkStretched";
			this.chkStretched.Size = new System.Drawing.Size(73, 17);
			this.chkStretched.TabIndex = 9;
			this.chkStretched.Text = "Stretched";
			this.chkStretched.UseVisualStyleBackColor = true;
			// 
			// nudImageNumber
			// 
			this.nudImageNumber.Location = new System.Drawing.Point(115, 26);
			this.nudImageNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudImageNumber.Name = "nudImageNumber";
			this.nudImageNumber.Size = new System.Drawing.Size(55, 20);
			this.nudImageNumber.TabIndex = 8;
			this.nudImageNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 29);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Start with image no.";
			// 
			// chkCloseAfterEnd
			// 
			this.chkCloseAfterEnd.AutoSize = true;
			this.chkCloseAfterEnd.Location = new System.Drawing.Point(10, 160);
			this.chkCloseAfterEnd.Name = "chkCloseAfterEnd";
			this.chkCloseAfterEnd.Size = new System.Drawing.Size(168, 17);
			this.chkCloseAfterEnd.TabIndex = 5;
			this.chkCloseAfterEnd.Text = "Close after last slideshow file";
			this.chkCloseAfterEnd.UseVisualStyleBackColor = true;
			this.chkCloseAfterEnd.CheckedChanged += new System.EventHandler(this.chkCloseAfterEnd_CheckedChanged);
			// 
			// chkNoRandomRepeat
			// 
			this.chkNoRandomRepeat.AutoSize = true;
			this.chkNoRandomRepeat.Location = new System.Drawing.Point(10, 126);
			this.chkNoRandomRepeat.Name = "chkNoRandomRepeat";
			this.chkNoRandomRepeat.Size = new System.Drawing.Size(199, 17);
			this.chkNoRandomRepeat.TabIndex = 4;
			this.chkNoRandomRepeat.Text = "No file repeat (if random slideshow)";
			this.chkNoRandomRepeat.UseVisualStyleBackColor = true;
			// 
			// chkLoopSlideShow
			// 
			this.chkLoopSlideShow.AutoSize = true;
			this.chkLoopSlideShow.Location = new System.Drawing.Point(10, 92);
			this.chkLoopSlideShow.Name = "chkLoopSlideShow";
			this.chkLoopSlideShow.Size = new System.Drawing.Size(101, 17);
			this.chkLoopSlideShow.TabIndex = 0;
			this.chkLoopSlideShow.Text = "Loop slideshow";
			this.chkLoopSlideShow.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.nudWidowHeight);
			this.groupBox3.Controls.Add(this.nudWidowWidth);
			this.groupBox3.Controls.Add(this.rdbWindowMode);
			this.groupBox3.Controls.Add(this.rdbFullScreen);
			this.groupBox3.Location = new System.Drawing.Point(3, 311);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(221, 106);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Play mode";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(97, 77);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "X";
			// 
			// nudWidowHeight
			// 
			this.nudWidowHeight.Enabled = false;
			this.nudWidowHeight.Location = new System.Drawing.Point(115, 74);
			this.nudWidowHeight.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
			this.nudWidowHeight.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudWidowHeight.Name = "nudWidowHeight";
			this.nudWidowHeight.Size = new System.Drawing.Size(52, 20);
			this.nudWidowHeight.TabIndex = 10;
			this.nudWidowHeight.Value = new decimal(new int[] { 600, 0, 0, 0 });
			// 
			// nudWidowWidth
			// 
			this.nudWidowWidth.Enabled = false;
			this.nudWidowWidth.Location = new System.Drawing.Point(41, 74);
			this.nudWidowWidth.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
			this.nudWidowWidth.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudWidowWidth.Name = "nudWidowWidth";
			this.nudWidowWidth.Size = new System.Drawing.Size(52, 20);
			this.nudWidowWidth.TabIndex = 9;
			this.nudWidowWidth.Value = new decimal(new int[] { 800, 0, 0, 0 });
			// 
			// rdbWindowMode
			// 
			this.rdbWindowMode.AutoSize = true;
			this.rdbWindowMode.Location = new System.Drawing.Point(9, 52);
			this.rdbWindowMode.Name = "rdbWindowMode";
			this.rdbWindowMode.Size = new System.Drawing.Size(192, 17);
			this.rdbWindowMode.TabIndex = 5;
			this.rdbWindowMode.Text = "Play in window mode, window size:";
			this.rdbWindowMode.UseVisualStyleBackColor = true;
			this.rdbWindowMode.CheckedChanged += new System.EventHandler(this.rdbWindowMode_CheckedChanged);
			// 
			// rdbFullScreen
			// 
			this.rdbFullScreen.AutoSize = true;
			this.rdbFullScreen.Checked = true;
			this.rdbFullScreen.Location = new System.Drawing.Point(9, 25);
			this.rdbFullScreen.Name = "rdbFullScreen";
			this.rdbFullScreen.Size = new System.Drawing.Size(105, 17);
			this.rdbFullScreen.TabIndex = 4;
			this.rdbFullScreen.TabStop = true;
			this.rdbFullScreen.Text = "Play in fullscreen";
			this.rdbFullScreen.UseVisualStyleBackColor = true;
			this.rdbFullScreen.CheckedChanged += new System.EventHandler(this.rdbFullScreen_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.picTestEffect);
			this.groupBox5.Controls.Add(this.rdbCustomEffect);
			this.groupBox5.Controls.Add(this.rdbRandomEffect);
			this.groupBox5.Location = new System.Drawing.Point(227, 2);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(385, 110);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Slide effects for all slides";
			// 
			// picTestEffect
			// 
			this.picTestEffect.BackColor = System.Drawing.SystemColors.Window;
			this.picTestEffect.Image = ((System.Drawing.Image)(resources.GetObject("picTestEffect.Image")));
			this.picTestEffect.Location = new System.Drawing.Point(246, 13);
			this.picTestEffect.Name = "picTestEffect";
			this.picTestEffect.Size = new System.Drawing.Size(116, 91);
			this.picTestEffect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picTestEffect.TabIndex = 3;
			this.picTestEffect.TabStop = false;
			// 
			// rdbCustomEffect
			// 
			this.rdbCustomEffect.AutoSize = true;
			this.rdbCustomEffect.Checked = true;
			this.rdbCustomEffect.Location = new System.Drawing.Point(15, 68);
			this.rdbCustomEffect.Name = "rdbCustomEffect";
			this.rdbCustomEffect.Size = new System.Drawing.Size(80, 17);
			this.rdbCustomEffect.TabIndex = 2;
			this.rdbCustomEffect.TabStop = true;
			this.rdbCustomEffect.Text = "Customized";
			this.rdbCustomEffect.UseVisualStyleBackColor = true;
			this.rdbCustomEffect.CheckedChanged += new System.EventHandler(this.rdbCustomEffect_CheckedChanged);
			// 
			// rdbRandomEffect
			// 
			this.rdbRandomEffect.AutoSize = true;
			this.rdbRandomEffect.Location = new System.Drawing.Point(15, 34);
			this.rdbRandomEffect.Name = "rdbRandomEffect";
			this.rdbRandomEffect.Size = new System.Drawing.Size(64, 17);
			this.rdbRandomEffect.TabIndex = 1;
			this.rdbRandomEffect.Text = "Random";
			this.rdbRandomEffect.UseVisualStyleBackColor = true;
			this.rdbRandomEffect.CheckedChanged += new System.EventHandler(this.rdbRandomEffect_CheckedChanged);
			// 
			// gbxSlideEffects
			// 
			this.gbxSlideEffects.Controls.Add(this.btnEffect19);
			this.gbxSlideEffects.Controls.Add(this.label26);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect19);
			this.gbxSlideEffects.Controls.Add(this.btnEffect18);
			this.gbxSlideEffects.Controls.Add(this.label27);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect18);
			this.gbxSlideEffects.Controls.Add(this.btnEffect17);
			this.gbxSlideEffects.Controls.Add(this.label28);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect17);
			this.gbxSlideEffects.Controls.Add(this.btnEffect16);
			this.gbxSlideEffects.Controls.Add(this.label29);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect16);
			this.gbxSlideEffects.Controls.Add(this.btnEffect15);
			this.gbxSlideEffects.Controls.Add(this.label30);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect15);
			this.gbxSlideEffects.Controls.Add(this.btnEffect14);
			this.gbxSlideEffects.Controls.Add(this.label31);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect14);
			this.gbxSlideEffects.Controls.Add(this.btnEffect13);
			this.gbxSlideEffects.Controls.Add(this.label18);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect13);
			this.gbxSlideEffects.Controls.Add(this.btnEffect12);
			this.gbxSlideEffects.Controls.Add(this.label17);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect12);
			this.gbxSlideEffects.Controls.Add(this.btnEffect11);
			this.gbxSlideEffects.Controls.Add(this.label16);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect11);
			this.gbxSlideEffects.Controls.Add(this.btnEffect10);
			this.gbxSlideEffects.Controls.Add(this.label15);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect10);
			this.gbxSlideEffects.Controls.Add(this.btnEffect9);
			this.gbxSlideEffects.Controls.Add(this.label14);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect9);
			this.gbxSlideEffects.Controls.Add(this.btnEffect8);
			this.gbxSlideEffects.Controls.Add(this.label13);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect8);
			this.gbxSlideEffects.Controls.Add(this.btnEffect7);
			this.gbxSlideEffects.Controls.Add(this.label12);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect7);
			this.gbxSlideEffects.Controls.Add(this.btnEffect6);
			this.gbxSlideEffects.Controls.Add(this.label11);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect6);
			this.gbxSlideEffects.Controls.Add(this.btnEffect5);
			this.gbxSlideEffects.Controls.Add(this.label10);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect5);
			this.gbxSlideEffects.Controls.Add(this.btnEffect4);
			this.gbxSlideEffects.Controls.Add(this.label9);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect4);
			this.gbxSlideEffects.Controls.Add(this.btnEffect3);
			this.gbxSlideEffects.Controls.Add(this.label8);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect3);
			this.gbxSlideEffects.Controls.Add(this.btnEffect2);
			this.gbxSlideEffects.Controls.Add(this.label7);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect2);
			this.gbxSlideEffects.Controls.Add(this.btnEffect1);
			this.gbxSlideEffects.Controls.Add(this.label6);
			this.gbxSlideEffects.Controls.Add(this.cmbEffect1);
			this.gbxSlideEffects.Location = new System.Drawing.Point(227, 114);
			this.gbxSlideEffects.Name = "gbxSlideEffects";
			this.gbxSlideEffects.Size = new System.Drawing.Size(385, 303);
			this.gbxSlideEffects.TabIndex = 2;
			this.gbxSlideEffects.TabStop = false;
			this.gbxSlideEffects.Text = "Choose effect";
			// 
			// btnEffect19
			// 
			this.btnEffect19.Location = new System.Drawing.Point(339, 236);
			this.btnEffect19.Name = "btnEffect19";
			this.btnEffect19.Size = new System.Drawing.Size(41, 22);
			this.btnEffect19.TabIndex = 69;
			this.btnEffect19.Tag = "19";
			this.btnEffect19.Text = "show";
			this.btnEffect19.UseVisualStyleBackColor = true;
			this.btnEffect19.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(196, 240);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(52, 13);
			this.label26.TabIndex = 68;
			this.label26.Text = "Effect19:";
			// 
			// cmbEffect19
			// 
			this.cmbEffect19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect19.FormattingEnabled = true;
			this.cmbEffect19.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect19.Location = new System.Drawing.Point(248, 237);
			this.cmbEffect19.Name = "cmbEffect19";
			this.cmbEffect19.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect19.TabIndex = 67;
			this.cmbEffect19.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect18
			// 
			this.btnEffect18.Location = new System.Drawing.Point(339, 210);
			this.btnEffect18.Name = "btnEffect18";
			this.btnEffect18.Size = new System.Drawing.Size(41, 22);
			this.btnEffect18.TabIndex = 66;
			this.btnEffect18.Tag = "18";
			this.btnEffect18.Text = "show";
			this.btnEffect18.UseVisualStyleBackColor = true;
			this.btnEffect18.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(196, 215);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(52, 13);
			this.label27.TabIndex = 65;
			this.label27.Text = "Effect18:";
			// 
			// cmbEffect18
			// 
			this.cmbEffect18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect18.FormattingEnabled = true;
			this.cmbEffect18.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect18.Location = new System.Drawing.Point(248, 211);
			this.cmbEffect18.Name = "cmbEffect18";
			this.cmbEffect18.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect18.TabIndex = 64;
			this.cmbEffect18.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect17
			// 
			this.btnEffect17.Location = new System.Drawing.Point(339, 184);
			this.btnEffect17.Name = "btnEffect17";
			this.btnEffect17.Size = new System.Drawing.Size(41, 22);
			this.btnEffect17.TabIndex = 63;
			this.btnEffect17.Tag = "17";
			this.btnEffect17.Text = "show";
			this.btnEffect17.UseVisualStyleBackColor = true;
			this.btnEffect17.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(196, 189);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(52, 13);
			this.label28.TabIndex = 62;
			this.label28.Text = "Effect17:";
			// 
			// cmbEffect17
			// 
			this.cmbEffect17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect17.FormattingEnabled = true;
			this.cmbEffect17.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect17.Location = new System.Drawing.Point(248, 185);
			this.cmbEffect17.Name = "cmbEffect17";
			this.cmbEffect17.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect17.TabIndex = 61;
			this.cmbEffect17.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect16
			// 
			this.btnEffect16.Location = new System.Drawing.Point(339, 158);
			this.btnEffect16.Name = "btnEffect16";
			this.btnEffect16.Size = new System.Drawing.Size(41, 22);
			this.btnEffect16.TabIndex = 60;
			this.btnEffect16.Tag = "16";
			this.btnEffect16.Text = "show";
			this.btnEffect16.UseVisualStyleBackColor = true;
			this.btnEffect16.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(196, 163);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(52, 13);
			this.label29.TabIndex = 59;
			this.label29.Text = "Effect16:";
			// 
			// cmbEffect16
			// 
			this.cmbEffect16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect16.FormattingEnabled = true;
			this.cmbEffect16.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect16.Location = new System.Drawing.Point(248, 159);
			this.cmbEffect16.Name = "cmbEffect16";
			this.cmbEffect16.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect16.TabIndex = 58;
			this.cmbEffect16.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect15
			// 
			this.btnEffect15.Location = new System.Drawing.Point(339, 132);
			this.btnEffect15.Name = "btnEffect15";
			this.btnEffect15.Size = new System.Drawing.Size(41, 22);
			this.btnEffect15.TabIndex = 57;
			this.btnEffect15.Tag = "15";
			this.btnEffect15.Text = "show";
			this.btnEffect15.UseVisualStyleBackColor = true;
			this.btnEffect15.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(196, 137);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(52, 13);
			this.label30.TabIndex = 56;
			this.label30.Text = "Effect15:";
			// 
			// cmbEffect15
			// 
			this.cmbEffect15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect15.FormattingEnabled = true;
			this.cmbEffect15.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect15.Location = new System.Drawing.Point(248, 133);
			this.cmbEffect15.Name = "cmbEffect15";
			this.cmbEffect15.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect15.TabIndex = 55;
			this.cmbEffect15.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect14
			// 
			this.btnEffect14.Location = new System.Drawing.Point(339, 106);
			this.btnEffect14.Name = "btnEffect14";
			this.btnEffect14.Size = new System.Drawing.Size(41, 22);
			this.btnEffect14.TabIndex = 54;
			this.btnEffect14.Tag = "14";
			this.btnEffect14.Text = "show";
			this.btnEffect14.UseVisualStyleBackColor = true;
			this.btnEffect14.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(196, 111);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(52, 13);
			this.label31.TabIndex = 53;
			this.label31.Text = "Effect14:";
			// 
			// cmbEffect14
			// 
			this.cmbEffect14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect14.FormattingEnabled = true;
			this.cmbEffect14.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect14.Location = new System.Drawing.Point(248, 107);
			this.cmbEffect14.Name = "cmbEffect14";
			this.cmbEffect14.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect14.TabIndex = 52;
			this.cmbEffect14.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect13
			// 
			this.btnEffect13.Location = new System.Drawing.Point(339, 80);
			this.btnEffect13.Name = "btnEffect13";
			this.btnEffect13.Size = new System.Drawing.Size(41, 22);
			this.btnEffect13.TabIndex = 51;
			this.btnEffect13.Tag = "13";
			this.btnEffect13.Text = "show";
			this.btnEffect13.UseVisualStyleBackColor = true;
			this.btnEffect13.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(196, 85);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(52, 13);
			this.label18.TabIndex = 50;
			this.label18.Text = "Effect13:";
			// 
			// cmbEffect13
			// 
			this.cmbEffect13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect13.FormattingEnabled = true;
			this.cmbEffect13.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect13.Location = new System.Drawing.Point(248, 81);
			this.cmbEffect13.Name = "cmbEffect13";
			this.cmbEffect13.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect13.TabIndex = 49;
			this.cmbEffect13.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect12
			// 
			this.btnEffect12.Location = new System.Drawing.Point(339, 54);
			this.btnEffect12.Name = "btnEffect12";
			this.btnEffect12.Size = new System.Drawing.Size(41, 22);
			this.btnEffect12.TabIndex = 48;
			this.btnEffect12.Tag = "12";
			this.btnEffect12.Text = "show";
			this.btnEffect12.UseVisualStyleBackColor = true;
			this.btnEffect12.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(196, 59);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(52, 13);
			this.label17.TabIndex = 47;
			this.label17.Text = "Effect12:";
			// 
			// cmbEffect12
			// 
			this.cmbEffect12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect12.FormattingEnabled = true;
			this.cmbEffect12.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect12.Location = new System.Drawing.Point(248, 55);
			this.cmbEffect12.Name = "cmbEffect12";
			this.cmbEffect12.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect12.TabIndex = 46;
			this.cmbEffect12.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect11
			// 
			this.btnEffect11.Location = new System.Drawing.Point(339, 29);
			this.btnEffect11.Name = "btnEffect11";
			this.btnEffect11.Size = new System.Drawing.Size(41, 22);
			this.btnEffect11.TabIndex = 45;
			this.btnEffect11.Tag = "11";
			this.btnEffect11.Text = "show";
			this.btnEffect11.UseVisualStyleBackColor = true;
			this.btnEffect11.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(196, 33);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(52, 13);
			this.label16.TabIndex = 44;
			this.label16.Text = "Effect11:";
			// 
			// cmbEffect11
			// 
			this.cmbEffect11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect11.FormattingEnabled = true;
			this.cmbEffect11.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect11.Location = new System.Drawing.Point(248, 30);
			this.cmbEffect11.Name = "cmbEffect11";
			this.cmbEffect11.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect11.TabIndex = 43;
			this.cmbEffect11.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect10
			// 
			this.btnEffect10.Location = new System.Drawing.Point(149, 262);
			this.btnEffect10.Name = "btnEffect10";
			this.btnEffect10.Size = new System.Drawing.Size(41, 22);
			this.btnEffect10.TabIndex = 42;
			this.btnEffect10.Tag = "10";
			this.btnEffect10.Text = "show";
			this.btnEffect10.UseVisualStyleBackColor = true;
			this.btnEffect10.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 267);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(52, 13);
			this.label15.TabIndex = 41;
			this.label15.Text = "Effect10:";
			// 
			// cmbEffect10
			// 
			this.cmbEffect10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect10.FormattingEnabled = true;
			this.cmbEffect10.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect10.Location = new System.Drawing.Point(58, 263);
			this.cmbEffect10.Name = "cmbEffect10";
			this.cmbEffect10.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect10.TabIndex = 40;
			this.cmbEffect10.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect9
			// 
			this.btnEffect9.Location = new System.Drawing.Point(149, 236);
			this.btnEffect9.Name = "btnEffect9";
			this.btnEffect9.Size = new System.Drawing.Size(41, 22);
			this.btnEffect9.TabIndex = 39;
			this.btnEffect9.Tag = "9";
			this.btnEffect9.Text = "show";
			this.btnEffect9.UseVisualStyleBackColor = true;
			this.btnEffect9.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 241);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(46, 13);
			this.label14.TabIndex = 38;
			this.label14.Text = "Effect9:";
			// 
			// cmbEffect9
			// 
			this.cmbEffect9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect9.FormattingEnabled = true;
			this.cmbEffect9.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect9.Location = new System.Drawing.Point(58, 237);
			this.cmbEffect9.Name = "cmbEffect9";
			this.cmbEffect9.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect9.TabIndex = 37;
			this.cmbEffect9.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect8
			// 
			this.btnEffect8.Location = new System.Drawing.Point(149, 210);
			this.btnEffect8.Name = "btnEffect8";
			this.btnEffect8.Size = new System.Drawing.Size(41, 22);
			this.btnEffect8.TabIndex = 36;
			this.btnEffect8.Tag = "8";
			this.btnEffect8.Text = "show";
			this.btnEffect8.UseVisualStyleBackColor = true;
			this.btnEffect8.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 215);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(46, 13);
			this.label13.TabIndex = 35;
			this.label13.Text = "Effect8:";
			// 
			// cmbEffect8
			// 
			this.cmbEffect8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect8.FormattingEnabled = true;
			this.cmbEffect8.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect8.Location = new System.Drawing.Point(58, 211);
			this.cmbEffect8.Name = "cmbEffect8";
			this.cmbEffect8.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect8.TabIndex = 34;
			this.cmbEffect8.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect7
			// 
			this.btnEffect7.Location = new System.Drawing.Point(149, 184);
			this.btnEffect7.Name = "btnEffect7";
			this.btnEffect7.Size = new System.Drawing.Size(41, 22);
			this.btnEffect7.TabIndex = 33;
			this.btnEffect7.Tag = "7";
			this.btnEffect7.Text = "show";
			this.btnEffect7.UseVisualStyleBackColor = true;
			this.btnEffect7.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 189);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(46, 13);
			this.label12.TabIndex = 32;
			this.label12.Text = "Effect7:";
			// 
			// cmbEffect7
			// 
			this.cmbEffect7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect7.FormattingEnabled = true;
			this.cmbEffect7.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect7.Location = new System.Drawing.Point(58, 185);
			this.cmbEffect7.Name = "cmbEffect7";
			this.cmbEffect7.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect7.TabIndex = 31;
			this.cmbEffect7.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect6
			// 
			this.btnEffect6.Location = new System.Drawing.Point(149, 158);
			this.btnEffect6.Name = "btnEffect6";
			this.btnEffect6.Size = new System.Drawing.Size(41, 22);
			this.btnEffect6.TabIndex = 30;
			this.btnEffect6.Tag = "6";
			this.btnEffect6.Text = "show";
			this.btnEffect6.UseVisualStyleBackColor = true;
			this.btnEffect6.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 163);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(46, 13);
			this.label11.TabIndex = 29;
			this.label11.Text = "Effect6:";
			// 
			// cmbEffect6
			// 
			this.cmbEffect6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect6.FormattingEnabled = true;
			this.cmbEffect6.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect6.Location = new System.Drawing.Point(58, 159);
			this.cmbEffect6.Name = "cmbEffect6";
			this.cmbEffect6.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect6.TabIndex = 28;
			this.cmbEffect6.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect5
			// 
			this.btnEffect5.Location = new System.Drawing.Point(149, 132);
			this.btnEffect5.Name = "btnEffect5";
			this.btnEffect5.Size = new System.Drawing.Size(41, 22);
			this.btnEffect5.TabIndex = 27;
			this.btnEffect5.Tag = "5";
			this.btnEffect5.Text = "show";
			this.btnEffect5.UseVisualStyleBackColor = true;
			this.btnEffect5.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 137);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(46, 13);
			this.label10.TabIndex = 26;
			this.label10.Text = "Effect5:";
			// 
			// cmbEffect5
			// 
			this.cmbEffect5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect5.FormattingEnabled = true;
			this.cmbEffect5.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect5.Location = new System.Drawing.Point(58, 133);
			this.cmbEffect5.Name = "cmbEffect5";
			this.cmbEffect5.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect5.TabIndex = 25;
			this.cmbEffect5.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect4
			// 
			this.btnEffect4.Location = new System.Drawing.Point(149, 106);
			this.btnEffect4.Name = "btnEffect4";
			this.btnEffect4.Size = new System.Drawing.Size(41, 22);
			this.btnEffect4.TabIndex = 24;
			this.btnEffect4.Tag = "4";
			this.btnEffect4.Text = "show";
			this.btnEffect4.UseVisualStyleBackColor = true;
			this.btnEffect4.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 111);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(46, 13);
			this.label9.TabIndex = 23;
			this.label9.Text = "Effect4:";
			// 
			// cmbEffect4
			// 
			this.cmbEffect4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect4.FormattingEnabled = true;
			this.cmbEffect4.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect4.Location = new System.Drawing.Point(58, 107);
			this.cmbEffect4.Name = "cmbEffect4";
			this.cmbEffect4.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect4.TabIndex = 22;
			this.cmbEffect4.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect3
			// 
			this.btnEffect3.Location = new System.Drawing.Point(149, 80);
			this.btnEffect3.Name = "btnEffect3";
			this.btnEffect3.Size = new System.Drawing.Size(41, 22);
			this.btnEffect3.TabIndex = 21;
			this.btnEffect3.Tag = "3";
			this.btnEffect3.Text = "show";
			this.btnEffect3.UseVisualStyleBackColor = true;
			this.btnEffect3.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 85);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(46, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = "Effect3:";
			// 
			// cmbEffect3
			// 
			this.cmbEffect3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect3.FormattingEnabled = true;
			this.cmbEffect3.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect3.Location = new System.Drawing.Point(58, 81);
			this.cmbEffect3.Name = "cmbEffect3";
			this.cmbEffect3.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect3.TabIndex = 19;
			this.cmbEffect3.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect2
			// 
			this.btnEffect2.Location = new System.Drawing.Point(149, 54);
			this.btnEffect2.Name = "btnEffect2";
			this.btnEffect2.Size = new System.Drawing.Size(41, 22);
			this.btnEffect2.TabIndex = 18;
			this.btnEffect2.Tag = "2";
			this.btnEffect2.Text = "show";
			this.btnEffect2.UseVisualStyleBackColor = true;
			this.btnEffect2.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 59);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(46, 13);
			this.label7.TabIndex = 17;
			this.label7.Text = "Effect2:";
			// 
			// cmbEffect2
			// 
			this.cmbEffect2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect2.FormattingEnabled = true;
			this.cmbEffect2.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect2.Location = new System.Drawing.Point(58, 55);
			this.cmbEffect2.Name = "cmbEffect2";
			this.cmbEffect2.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect2.TabIndex = 16;
			this.cmbEffect2.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnEffect1
			// 
			this.btnEffect1.Location = new System.Drawing.Point(149, 28);
			this.btnEffect1.Name = "btnEffect1";
			this.btnEffect1.Size = new System.Drawing.Size(41, 22);
			this.btnEffect1.TabIndex = 15;
			this.btnEffect1.Tag = "1";
			this.btnEffect1.Text = "show";
			this.btnEffect1.UseVisualStyleBackColor = true;
			this.btnEffect1.Click += new System.EventHandler(this.btnEffect_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 33);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(46, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "Effect1:";
			// 
			// cmbEffect1
			// 
			this.cmbEffect1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEffect1.FormattingEnabled = true;
			this.cmbEffect1.Items.AddRange(new object[] {
			"Function1", "Function2", "Function3", "Function4", "Function5", "Function6", "Function7", "Function8", "Function9", "Function10",
			"Function11", "Function12", "Function13", "Function14", "Function15", "Function16", "Function17", "Function18", "Function19"});
			this.cmbEffect1.Location = new System.Drawing.Point(58, 29);
			this.cmbEffect1.Name = "cmbEffect1";
			this.cmbEffect1.Size = new System.Drawing.Size(91, 21);
			this.cmbEffect1.TabIndex = 0;
			this.cmbEffect1.SelectedIndexChanged += new System.EventHandler(this.cmbEffect_SelectedIndexChanged);
			// 
			// btnPlay
			// 
			this.btnPlay.Location = new System.Drawing.Point(115, 419);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(193, 29);
			this.btnPlay.TabIndex = 4;
			this.btnPlay.Text = "Play";
			this.btnPlay.UseVisualStyleBackColor = true;
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(308, 419);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(193, 29);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// imgList
			// 
			this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imgList.ImageSize = new System.Drawing.Size(16, 16);
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// frmSlideShowSetup
			// 
			this.AcceptButton = this.btnPlay;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(616, 452);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnPlay);
			this.Controls.Add(this.gbxSlideEffects);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmSlideShowSetup";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Slideshow Setup";
			this.Load += new System.EventHandler(this.frmSlideShowSetup_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAutomaticSeconds)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudImageNumber)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudWidowHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWidowWidth)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picTestEffect)).EndInit();
			this.gbxSlideEffects.ResumeLayout(false);
			this.gbxSlideEffects.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The caller assigns the images here before showing the form; SetupSlideShow hands this
		/// same list reference to SlideShowProperties.
		/// </summary>
		public List<System.Drawing.Bitmap> lstBitmaps
		{
			get { return _lstBitmaps; }
			set { _lstBitmaps = value; }
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnPlay_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Settings are written to the static properties first so they are in place before
				// the slideshow form is created; ShowDialog then blocks until that form closes.
				SetupSlideShow();

				frm = new frmSlideShow();
				frm.ShowDialog();
			}
			catch (Exception)
			{
			}
		}

		private void SetupSlideShow()
		{
			try
			{
				
				Bradavan.SlideShowProperties.fullscreenMode = rdbFullScreen.Checked;
				// Window mode is always the exact opposite of fullscreen, since the two radio
				// buttons are a pair.
				Bradavan.SlideShowProperties.windowMode = !rdbFullScreen.Checked;
				// The numeric boxes limit width and height to 50 through 1024, so these casts
				// never see values outside that range.
				Bradavan.SlideShowProperties.windowModeWidth = (int)nudWidowWidth.Value;
				Bradavan.SlideShowProperties.windowModeHeight = (int)nudWidowHeight.Value;

				Bradavan.SlideShowProperties.lstBitmaps = lstBitmaps;

				Bradavan.SlideShowProperties.automaticSleep = rdbAutomaticAfterTime.Checked;
				// Converts seconds to milliseconds, e.g. the default 5 seconds becomes 5000.
				Bradavan.SlideShowProperties.automaticSleepTime = (int)nudAutomaticSeconds.Value * 1000;
				Bradavan.SlideShowProperties.automaticInput = rdbAutomaticAfterInput.Checked;

				Bradavan.SlideShowProperties.startImageNumber = (int)nudImageNumber.Value;
				Bradavan.SlideShowProperties.Stretched = chkStretched.Checked;
				Bradavan.SlideShowProperties.loopSlides = chkLoopSlideShow.Checked;
				Bradavan.SlideShowProperties.noRandomRepeat = chkNoRandomRepeat.Checked;
				Bradavan.SlideShowProperties.closeAfterEnd = chkCloseAfterEnd.Checked;

				Bradavan.SlideShowProperties.slideRandomEffects = rdbRandomEffect.Checked;
				Bradavan.SlideShowProperties.slideCustomEffects = rdbCustomEffect.Checked;

				if (rdbRandomEffect.Checked)
				{
					Random RandNum = new Random();

					int newRandNum;
					for (int i = 0; i < 19; i++)
					{
						// Next(1, 20) yields 1 through 19, matching the 19 combo entries
						// "Function1" to "Function19".
						newRandNum = RandNum.Next(1, 20);
						if (chkNoRandomRepeat.Checked)
						{
							// With no-repeat on, values already used in earlier slots are redrawn;
							// since there are 19 slots and 19 values, at slot i there are still 19
							// - i unused values, so the loop ends and the result is a permutation
							// of 1 to 19.
							while (Exists(i, newRandNum))
							{
								newRandNum = RandNum.Next(1, 20);
							}
						}
						Bradavan.SlideShowProperties.slidesEffects[i] = newRandNum;
					}
				}
				else
				{
					// Custom mode stores each combo's SelectedIndex + 1, so slot i + 1 showing
					// "FunctionK" stores K.
					for (int i = 0; i < 19; i++)
						Bradavan.SlideShowProperties.slidesEffects[i] = ((ComboBox)(gbxSlideEffects.Controls[string.Concat("cmbEffect", (i + 1))])).SelectedIndex + 1;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Returns true if randNum already appears in slidesEffects[0] through
		/// slidesEffects[position - 1]; for position 0 the loop does not run and the answer is
		/// false.
		/// </summary>
		private bool Exists(int position, int randNum)
		{
			try
			{
				for (int i = 0; i < position; i++)
				{
					if (Bradavan.SlideShowProperties.slidesEffects[i] == randNum)
						return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Returns the smallest number from 1 to 19 that is absent from the first position slots,
		/// or 0 if all are used or position is 0. Example: position 2 with slots [1, 3]: 1 matches
		/// slot 0 and breaks, 2 misses both slots and reaches i == 1, so 2 is returned.
		/// </summary>
		private int getRemainingNums(int position)
		{
			int retVal = 0;
			try
			{
				for (int num = 1; num <= 19; num++)
				{
					for (int i = 0; i < position; i++)
					{
						// A match means num is used, so the inner loop breaks and the next num is
						// tried; only a full pass without a match reaches the else branch on the
						// last index.
						if (num == Bradavan.SlideShowProperties.slidesEffects[i])
						{
							break;
						}
						else if (i == position - 1)
							return num;
					}
				}
			}
			catch (Exception)
			{
			}
			return retVal;
		}
		private void btnEffect_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The source is the picture box's current image object itself, and the destination
				// is a blank bitmap of the same size for effects that draw into it.
				slideShow.srcBitmap = (Bitmap)picTestEffect.Image;
				slideShow.dstBitmap = new Bitmap(picTestEffect.Image.Width, picTestEffect.Image.Height);

				// The Tag holds the function number, either the designer string "1" to "19" or the
				// int written by cmbEffect_SelectedIndexChanged; ToString followed by Parse
				// handles both.
				switch (int.Parse(((Button)sender).Tag.ToString()))
				{
					case 1:
						SlideShowFunction1();
						break;
					case 2:
						SlideShowFunction2();
						break;
					case 3:
						SlideShowFunction3();
						break;
					case 4:
						SlideShowFunction4();
						break;
					case 5:
						SlideShowFunction5();
						break;
					case 6:
						SlideShowFunction6();
						break;
					case 7:
						SlideShowFunction7();
						break;
					case 8:
						SlideShowFunction8();
						break;
					case 9:
						SlideShowFunction9();
						break;
					case 10:
						SlideShowFunction10();
						break;
					case 11:
						SlideShowFunction11();
						break;
					case 12:
						SlideShowFunction12();
						break;
					case 13:
						SlideShowFunction13();
						break;
					case 14:
						SlideShowFunction14();
						break;
					case 15:
						SlideShowFunction15();
						break;
					case 16:
						SlideShowFunction16();
						break;
					case 17:
						SlideShowFunction17();
						break;
					case 18:
						SlideShowFunction18();
						break;
					case 19:
						SlideShowFunction19();
						break;
					case 20:
						SlideShowFunction20();
						break;
					case 21:
						SlideShowFunction21();
						break;
					case 22:
						SlideShowFunction22();
						break;
					case 23:
						SlideShowFunction23();
						break;
					case 24:
						SlideShowFunction24();
						break;
					case 25:
						SlideShowFunction25();

						break;
				}
				// Putting back a copy of the source restores the untouched preview image after the
				// animation has overwritten the picture.
				picTestEffect.Image = new Bitmap(slideShow.srcBitmap);
				picTestEffect.Refresh();
			}
			catch (Exception)
			{
			}
		}
		#region SildeShow
		public int nStep
		{
			get { return _nStep; }
			set { _nStep = value; }
		}
		/// <summary>
		/// Moves through about 20 frames across the width: for a 200-pixel-wide image, nStep = 10
		/// and span = 20, so MagicFunctions is called with i = 0 to 19 and effect 1.
		/// </summary>
		private void SlideShowFunction1()
		{
			try
			{
				nStep = slideShow.srcBitmap.Width / 20;
				slideShow.span = slideShow.srcBitmap.Width / nStep;
				slideShow.distance = nStep;
				for (int i = 0; i < slideShow.span; i++)
				{
					picTestEffect.Image = slideShow.MagicFunctions(i, 1);
					// The animation blocks the UI thread, so Refresh forces each frame to paint at
					// once instead of waiting for the message loop.
					System.Threading.Thread.Sleep(15);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same frame count as SlideShowFunction1 but runs i from span - 1 down to 0 with effect 2.
		/// </summary>
		private void SlideShowFunction2()
		{
			try
			{
				nStep = slideShow.srcBitmap.Width / 20;
				slideShow.span = slideShow.srcBitmap.Width / nStep;
				slideShow.distance = nStep;
				for (int i = slideShow.span - 1; i >= 0; i--)
				{
					picTestEffect.Image = slideShow.MagicFunctions(i, 2);
					System.Threading.Thread.Sleep(15);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Vertical counterpart of SlideShowFunction1, with about 20 frames taken from the image
		/// height and effect 3.
		/// </summary>
		private void SlideShowFunction3()
		{
			try
			{
				nStep = slideShow.srcBitmap.Height / 20;
				slideShow.span = slideShow.srcBitmap.Height / nStep;
				slideShow.distance = nStep;
				for (int i = 0; i < slideShow.span; i++)
				{
					picTestEffect.Image = slideShow.MagicFunctions(i, 3);
					System.Threading.Thread.Sleep(15);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Vertical counterpart of SlideShowFunction2, running frames from span - 1 down to 0 with
		/// effect 4.
		/// </summary>
		private void SlideShowFunction4()
		{
			try
			{
				nStep = slideShow.srcBitmap.Height / 20;
				slideShow.span = slideShow.srcBitmap.Height / nStep;
				slideShow.distance = nStep;
				for (int i = slideShow.span - 1; i >= 0; i--)
				{
					picTestEffect.Image = slideShow.MagicFunctions(i, 4);
					System.Threading.Thread.Sleep(15);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Uses a tenth of the width as nStep and loops nStep times, not span times: a
		/// 200-pixel-wide image gives nStep = 20, span = 10, and 20 frames with effect 5.
		/// </summary>
		private void SlideShowFunction5()
		{
			try
			{
				nStep = slideShow.srcBitmap.Width / 10;
				slideShow.span = slideShow.srcBitmap.Width / nStep;
				slideShow.distance = nStep;
				for (int i = 0; i < nStep; i++)
				{
					picTestEffect.Image = slideShow.MagicFunctions(i, 5);
					System.Threading.Thread.Sleep(20);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same sizing as SlideShowFunction5 with frames in reverse order and effect 6.
		/// </summary>
		private void SlideShowFunction6()
		{
			try
			{
				nStep = slideShow.srcBitmap.Width / 10;
				slideShow.span = slideShow.srcBitmap.Width / nStep;
				slideShow.distance = nStep;
				for (int i = nStep - 1; i >= 0; i--)
				{
					picTestEffect.Image = slideShow.MagicFunctions(i, 6);
					System.Threading.Thread.Sleep(20);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Height-based version of SlideShowFunction5 with effect 7.
		/// </summary>
		private void SlideShowFunction7()
		{
			try
			{
				nStep = slideShow.srcBitmap.Height / 10;
				slideShow.span = slideShow.srcBitmap.Height / nStep;
				slideShow.distance = nStep;
				for (int i = 0; i < nStep; i++)
				{
					picTestEffect.Image = slideShow.MagicFunctions(i, 7);
					System.Threading.Thread.Sleep(20);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Height-based reverse of SlideShowFunction7 with effect 8.
		/// </summary>
		private void SlideShowFunction8()
		{
			try
			{
				nStep = slideShow.srcBitmap.Height / 10;
				slideShow.span = slideShow.srcBitmap.Height / nStep;
				slideShow.distance = nStep;
				for (int i = nStep - 1; i >= 0; i--)
				{
					picTestEffect.Image = slideShow.MagicFunctions(i, 8);
					System.Threading.Thread.Sleep(20);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// pos holds how far each column has advanced, and columns move in groups of step. The
		/// sizes scale from an 800 by 600 reference: a 200 by 150 image gives step = 5 and hmax =
		/// 7, so each pass moves each unfinished group by 0 to 6 pixels.
		/// </summary>
		private void SlideShowFunction9()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;
				int[] pos = new int[width];
				bool finished = false;
				int dy;
				int step = (int)(20.0 * (float)width / 800.0);
				int hmax = (int)(30.0 * (float)height / 600.0);
				Random RandNum = new Random();

				// The loop repeats while any column is still
				// above height - 1, and it stops after a pass in which no column moved.
				while (!finished)
				{
					finished = true;

					for (int x = 0; x < width; x += step)
					{
						if (pos[x] < height - 1)
						{
							dy = RandNum.Next(0, hmax);
							// Clamps the move so the group stops exactly at height - 1, which is
							// the value the loop condition tests for.
							if (pos[x] + dy >= height)
								dy = height - pos[x] - 1;
							for (int k = 0; k < step; k++)
								if (x + k < width)
									pos[x + k] += dy;
							finished = false;
						}
					}
					// The same array is handed over on every pass, so MagicFunctions sees the
					// updated offsets for frame 9.
					slideShow.pos = pos;
					picTestEffect.Image = slideShow.MagicFunctions(0, 9);
					System.Threading.Thread.Sleep(10);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same random column advance as SlideShowFunction9, rendered with effect 10.
		/// </summary>
		private void SlideShowFunction10()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;
				int[] pos = new int[width];
				bool finished = false;
				int dy;
				int step = (int)(20.0 * (float)width / 800.0);
				int hmax = (int)(30.0 * (float)height / 600.0);
				Random RandNum = new Random();

				while (!finished)
				{
					finished = true;

					for (int x = 0; x < width; x += step)
					{
						if (pos[x] < height - 1)
						{
							dy = RandNum.Next(0, hmax);
							if (pos[x] + dy >= height)
								dy = height - pos[x] - 1;
							for (int k = 0; k < step; k++)
								if (x + k < width)
									pos[x + k] += dy;
							finished = false;
						}
					}
					slideShow.pos = pos;
					picTestEffect.Image = slideShow.MagicFunctions(0, 10);
					System.Threading.Thread.Sleep(10);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row version of the random advance: pos has one entry per row and rows move in groups of
		/// step until each group reaches width - 1. Note that step is derived from the width and
		/// the per-pass limit wmax from the height.
		/// </summary>
		private void SlideShowFunction11()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;
				int[] pos = new int[height];
				bool finished = false;
				int dx;
				int step = (int)(20.0 * (float)width / 800.0);
				int wmax = (int)(30.0 * (float)height / 600.0);
				Random RandNum = new Random();

				while (!finished)
				{
					finished = true;

					for (int y = 0; y < height; y += step)
					{
						if (pos[y] < width - 1)
						{
							dx = RandNum.Next(0, wmax);
							if (pos[y] + dx >= width)
								dx = width - pos[y] - 1;
							for (int k = 0; k < step; k++)
								if (y + k < height)
									pos[y + k] += dx;
							finished = false;
						}
					}
					slideShow.pos = pos;
					picTestEffect.Image = slideShow.MagicFunctions(0, 11);
					System.Threading.Thread.Sleep(10);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same random row advance as SlideShowFunction11, rendered with effect 12.
		/// </summary>
		private void SlideShowFunction12()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;
				int[] pos = new int[height];
				bool finished = false;
				int dx;
				int step = (int)(20.0 * (float)width / 800.0);
				int wmax = (int)(30.0 * (float)height / 600.0);
				Random RandNum = new Random();

				while (!finished)
				{
					finished = true;

					for (int y = 0; y < height; y += step)
					{
						if (pos[y] < width - 1)
						{
							dx = RandNum.Next(0, wmax);
							if (pos[y] + dx >= width)
								dx = width - pos[y] - 1;
							for (int k = 0; k < step; k++)
								if (y + k < height)
									pos[y + k] += dx;
							finished = false;
						}
					}
					slideShow.pos = pos;
					picTestEffect.Image = slideShow.MagicFunctions(0, 12);
					System.Threading.Thread.Sleep(10);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Walks blocks of a tenth of the smaller side in rings from the outside in, one ring per
		/// inc: top edge left to right (13.1), right edge down (13.2), bottom edge right to left
		/// (13.3), left edge up (13.4), with span set to the ring number. A 200 by 150 image gives
		/// nStep = 15, sx = 14, sy = 11 and 5 rings.
		/// </summary>
		private void SlideShowFunction13()
		{
			try
			{
				int minDim = slideShow.srcBitmap.Width < slideShow.srcBitmap.Height ? slideShow.srcBitmap.Width : slideShow.srcBitmap.Height;
				nStep = minDim / 10;

				int sx = slideShow.srcBitmap.Width / nStep + 1;
				int sy = slideShow.srcBitmap.Height / nStep + 1;
				slideShow.distance = nStep;
				for (int inc = 0; inc < (sy / 2); inc++)
				{
					for (int x = 0; x < sx - inc; x++)
					{
						slideShow.span = inc;
						picTestEffect.Image = slideShow.MagicFunctions(x, 13.1);
						System.Threading.Thread.Sleep(1);
						picTestEffect.Refresh();
					}

					// Each edge run stops one block short of the one before it, so the ring's
					// corners are not drawn twice.
					for (int y = 0; y < sy - inc - 1; y++)
					{
						slideShow.span = inc;
						picTestEffect.Image = slideShow.MagicFunctions(y, 13.2);
						System.Threading.Thread.Sleep(1);
						picTestEffect.Refresh();
					}

					for (int x = sx - inc - 1; x >= 0; x--)
					{
						slideShow.span = inc;
						picTestEffect.Image = slideShow.MagicFunctions(x, 13.3);
						System.Threading.Thread.Sleep(1);
						picTestEffect.Refresh();
					}

					for (int y = sy - inc - 1; y > 0; y--)
					{
						slideShow.span = inc;
						picTestEffect.Image = slideShow.MagicFunctions(y, 13.4);
						System.Threading.Thread.Sleep(1);
						picTestEffect.Refresh();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Splits the width into steps of a fortieth, giving about 40 frames with effect 14; e.g.
		/// width 200 gives nStep = 5 and j = 0 to 39.
		/// </summary>
		private void SlideShowFunction14()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				nStep = width / 40;
				slideShow.distance = nStep;

				for (int j = 0; j < (width / nStep); j++)
				{
					picTestEffect.Image = slideShow.MagicFunctions(j, 14);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same 40-step width sweep as SlideShowFunction14, rendered with effect 15.
		/// </summary>
		private void SlideShowFunction15()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				nStep = width / 40;
				slideShow.distance = nStep;

				for (int j = 0; j < (width / nStep); j++)
				{
					picTestEffect.Image = slideShow.MagicFunctions(j, 15);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Height-based 40-step sweep with effect 16.
		/// </summary>
		private void SlideShowFunction16()
		{
			try
			{
				int height = slideShow.srcBitmap.Height;
				nStep = height / 40;
				slideShow.distance = nStep;

				for (int j = 0; j < (height / nStep); j++)
				{
					picTestEffect.Image = slideShow.MagicFunctions(j, 16);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}

			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Height-based 40-step sweep with effect 17.
		/// </summary>
		private void SlideShowFunction17()
		{
			try
			{
				int height = slideShow.srcBitmap.Height;
				nStep = height / 40;
				slideShow.distance = nStep;

				for (int j = 0; j < (height / nStep); j++)
				{
					picTestEffect.Image = slideShow.MagicFunctions(j, 17);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Grows distance in steps of a fiftieth of the larger side until just below that side; for
		/// a 200 by 150 image, nStep = 4 and distance runs 4, 8, ... 196, or 49 frames.
		/// </summary>
		private void SlideShowFunction18()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;
				int d = (width < height) ? height : width;
				nStep = d / 50;
				int j = nStep;
				while (j < d)
				{
					slideShow.distance = j;

					picTestEffect.Image = slideShow.MagicFunctions(0, 18);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
					j += nStep;
				}

			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same growing distance as SlideShowFunction18, rendered with effect 19.
		/// </summary>
		private void SlideShowFunction19()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;
				int d = (width < height) ? height : width;
				nStep = d / 50;
				int j = nStep;
				while (j < d)
				{
					slideShow.distance = j;

					picTestEffect.Image = slideShow.MagicFunctions(0, 19);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
					j += nStep;
				}
			}
			catch (Exception)
			{
			}
		}
		private void SlideShowFunction20()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;

				nStep = width / 40;
				// Clamped to 1 so the loop bound width / nStep never divides by zero on images
				// narrower than 40 pixels.
				if (nStep == 0)
					nStep = 1;

				Graphics g;
				Bitmap graphic;
				CImage resize = new CImage();

				for (int j = 0; j < (width / nStep); j++)
				{
					// Each frame starts from a blank bitmap, so only the current slice shows and
					// the rest stays empty.
					slideShow.dstBitmap = new Bitmap(width, height);

					graphic = new Bitmap(slideShow.srcBitmap);
					// Every frame resizes a fresh copy of the source to a growing width: for width
					// 200, nStep = 5 and the width goes 5, 10, ... 200 over 40 frames, drawn at
					// the left edge.
					resize.Resize(ref graphic, (j + 1) * nStep, height);//down scalling
					g = System.Drawing.Graphics.FromImage(slideShow.dstBitmap);
					g.DrawImage(graphic, new Point(0, 0));

					picTestEffect.Image = new Bitmap(slideShow.dstBitmap);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}

		private void SlideShowFunction21()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;

				nStep = width / 40;
				if (nStep == 0)
					nStep = 1;

				Graphics g;
				Bitmap graphic;
				CImage resize = new CImage();

				for (int j = 0; j < (width / nStep); j++)
				{
					slideShow.dstBitmap = new Bitmap(width, height);

					graphic = new Bitmap(slideShow.srcBitmap);
					resize.Resize(ref graphic, (j + 1) * nStep, height);//down scalling
					g = System.Drawing.Graphics.FromImage(slideShow.dstBitmap);
					// Drawing at x = width - (j + 1) * nStep keeps the resized image's right edge
					// on the bitmap's right edge, so it grows leftwards.
					g.DrawImage(graphic, new Point(width - (j + 1) * nStep, 0));

					picTestEffect.Image = new Bitmap(slideShow.dstBitmap);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		private void SlideShowFunction22()
		{
			try
			{

				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;

				nStep = height / 40;
				if (nStep == 0)
					nStep = 1;

				Graphics g;
				Bitmap graphic;
				CImage resize = new CImage();

				for (int j = 0; j < (height / nStep); j++)
				{
					slideShow.dstBitmap = new Bitmap(width, height);

					graphic = new Bitmap(slideShow.srcBitmap);
					// Vertical version of SlideShowFunction20: the height grows by a fortieth per
					// frame and the image is drawn at the top.
					resize.Resize(ref graphic, width, (j + 1) * nStep);//down scalling
					g = System.Drawing.Graphics.FromImage(slideShow.dstBitmap);
					g.DrawImage(graphic, new Point(0, 0));

					picTestEffect.Image = new Bitmap(slideShow.dstBitmap);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}

			}
			catch (Exception)
			{
			}
		}
		private void SlideShowFunction23()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;

				nStep = height / 40;
				if (nStep == 0)
					nStep = 1;

				Graphics g;
				Bitmap graphic;
				CImage resize = new CImage();

				for (int j = 0; j < (height / nStep); j++)
				{
					slideShow.dstBitmap = new Bitmap(width, height);

					graphic = new Bitmap(slideShow.srcBitmap);
					resize.Resize(ref graphic, width, (j + 1) * nStep);//down scalling
					g = System.Drawing.Graphics.FromImage(slideShow.dstBitmap);
					// The y offset keeps the bottom edge fixed, so the image grows upward.
					g.DrawImage(graphic, new Point(0, height - (j + 1) * nStep));

					picTestEffect.Image = new Bitmap(slideShow.dstBitmap);
					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		private void SlideShowFunction24()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;
				nStep = width / 40;
				if (nStep == 0)
					nStep = 1;


				// Starts from a blank picture that is never cleared between frames, so each larger
				// centered image is drawn over the smaller ones before it.
				picTestEffect.Image = new Bitmap(picTestEffect.Image.Width, picTestEffect.Image.Height);
				Bitmap graphic;
				Graphics g;
				CImage resize = new CImage();

				for (int j = 0; j < (width / nStep); j++)
				{
					slideShow.dstBitmap = new Bitmap(width, height);

					graphic = new Bitmap(slideShow.srcBitmap);
					resize.Resize(ref graphic, (j + 1) * nStep, height);//down scalling

					slideShow.dstBitmap = new Bitmap(graphic);
					g = Graphics.FromImage(picTestEffect.Image);
					// Centers the resized image: in a 200-wide picture a 40-wide slice is drawn at
					// x = (200 - 40) / 2 = 80.
					g.DrawImage(slideShow.dstBitmap, new Point((picTestEffect.Image.Width - slideShow.dstBitmap.Width) / 2, (picTestEffect.Image.Height - slideShow.dstBitmap.Height) / 2));

					g.Dispose();

					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Height-based version of SlideShowFunction24: full width, height growing by a fortieth
		/// per frame, centered on a blank picture that accumulates frames.
		/// </summary>
		private void SlideShowFunction25()
		{
			try
			{
				int width = slideShow.srcBitmap.Width;
				int height = slideShow.srcBitmap.Height;
				nStep = height / 40;
				if (nStep == 0)
					nStep = 1;


				picTestEffect.Image = new Bitmap(picTestEffect.Image.Width, picTestEffect.Image.Height);
				Bitmap graphic;
				Graphics g;
				CImage resize = new CImage();

				for (int j = 0; j < (height / nStep); j++)
				{
					slideShow.dstBitmap = new Bitmap(width, height);

					graphic = new Bitmap(slideShow.srcBitmap);
					resize.Resize(ref graphic, width, (j + 1) * nStep);//down scalling

					slideShow.dstBitmap = new Bitmap(graphic);
					g = Graphics.FromImage(picTestEffect.Image);
					g.DrawImage(slideShow.dstBitmap, new Point((picTestEffect.Image.Width - slideShow.dstBitmap.Width) / 2, (picTestEffect.Image.Height - slideShow.dstBitmap.Height) / 2));

					g.Dispose();

					System.Threading.Thread.Sleep(1);
					picTestEffect.Refresh();
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion


		/// <summary>
		/// Custom effects are chosen per slot, so the effect combos are enabled only in this mode.
		/// </summary>
		private void rdbCustomEffect_CheckedChanged(object sender, EventArgs e)
		{
			gbxSlideEffects.Enabled = true;
		}

		/// <summary>
		/// In random mode SetupSlideShow ignores the combos, so they are disabled.
		/// </summary>
		private void rdbRandomEffect_CheckedChanged(object sender, EventArgs e)
		{
			gbxSlideEffects.Enabled = false;
		}

		private void chkCloseAfterEnd_CheckedChanged(object sender, EventArgs e)
		{
			// Looping is disabled while the show is set to close after the last file.
			chkLoopSlideShow.Enabled = !chkCloseAfterEnd.Checked;
		}

		private void rdbAutomaticAfterInput_CheckedChanged(object sender, EventArgs e)
		{
			// Advancing on input uses neither the seconds delay nor looping, so both are disabled
			// while this option is checked.
			chkLoopSlideShow.Enabled = nudAutomaticSeconds.Enabled = !rdbAutomaticAfterInput.Checked;
		}

		private void rdbAutomaticAfterTime_CheckedChanged(object sender, EventArgs e)
		{
			chkLoopSlideShow.Enabled = nudAutomaticSeconds.Enabled = true;
		}

		private void frmSlideShowSetup_Load(object sender, EventArgs e)
		{
			// Rescales the preview to 200 pixels wide while keeping the aspect ratio; e.g. a 400
			// by 300 image becomes 200 by 150, which also sets the sizes the preview effects work
			// from.
			picTestEffect.Image = new Bitmap(picTestEffect.Image, 200, 200 * picTestEffect.Image.Height / picTestEffect.Image.Width);
			// The start image number can go no higher than the number of images handed to the
			// form.
			nudImageNumber.Maximum = lstBitmaps.Count;
		}

		private void rdbFullScreen_CheckedChanged(object sender, EventArgs e)
		{
			// Window size only applies in window mode, so the size boxes are disabled for
			// fullscreen.
			nudWidowWidth.Enabled = nudWidowHeight.Enabled = false;
		}

		private void rdbWindowMode_CheckedChanged(object sender, EventArgs e)
		{
			nudWidowWidth.Enabled = nudWidowHeight.Enabled = true;
		}

		private void cmbEffect_SelectedIndexChanged(object sender, EventArgs e)
		{
			string _name = ((ComboBox)sender).Name;
			// The combo name contains one 't', so splitting "cmbEffect12" on 't' gives "cmbEffec"
			// and "12", and the slot number is 12. The matching button's Tag then gets
			// SelectedIndex + 1, the function number btnEffect_Click will run.
			int MsgID = int.Parse(_name.Split('t')[1]);
			((Button)(gbxSlideEffects.Controls[string.Concat("btnEffect", MsgID)])).Tag = ((ComboBox)sender).SelectedIndex + 1;
		}
	}
}
