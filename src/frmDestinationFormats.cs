/*
 * Runs a dialog where the user turns photo reformatting on and picks output formats. Each format
 * checkbox writes its own flag into CommonVariables, then adds or removes an extension string in
 * conv. The whole array is then pushed to panello1 through SetConversion and SetConversionName.
 * JPEG quality and TIFF compression go straight to panello1, while icon size goes to
 * CommonVariables. chkEnable gates the whole format group, and LoadAlphaImagerData sets checkboxes
 * from saved data, which runs the same handlers as a user click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Bradavan
{
	public class frmDestinationFormats : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox gbxJPEG;
		private System.Windows.Forms.CheckBox chkJPG;
		private System.Windows.Forms.GroupBox gbxTIFF;
		private System.Windows.Forms.Panel pnlCompression;
		private System.Windows.Forms.RadioButton rdbNoCompression;
		private System.Windows.Forms.RadioButton rdbLZWCompression;
		private System.Windows.Forms.CheckBox chkTIF;
		private System.Windows.Forms.CheckBox chkGIF;
		private System.Windows.Forms.CheckBox chkPNG;
		private System.Windows.Forms.CheckBox chkBMP;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.CheckBox chkTGA;
		private System.Windows.Forms.GroupBox gbxICON;
		private System.Windows.Forms.Panel pnlIconSize;
		private System.Windows.Forms.RadioButton rdbStandardIconSize;
		private System.Windows.Forms.RadioButton rdbCustom;
		private System.Windows.Forms.NumericUpDown nudHeight;
		private System.Windows.Forms.NumericUpDown nudWidth;
		private System.Windows.Forms.CheckBox cbSquare;
		private System.Windows.Forms.ComboBox cmbIcons;
		private System.Windows.Forms.CheckBox chkICO;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckBox chkWmf;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.CheckBox chkEmf;
		private System.Windows.Forms.GroupBox groupBox23;
		private System.Windows.Forms.CheckBox chkPGMRAW;
		private System.Windows.Forms.GroupBox groupBox24;
		private System.Windows.Forms.CheckBox chkPGM;
		private System.Windows.Forms.GroupBox groupBox25;
		private System.Windows.Forms.CheckBox chkPPM;
		private System.Windows.Forms.GroupBox groupBox26;
		private System.Windows.Forms.CheckBox chkPPMRAW;
		private System.Windows.Forms.GroupBox groupBox31;
		private System.Windows.Forms.CheckBox chkXPM;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox gbxCustom;
		private System.Windows.Forms.ComboBox cmbJpegQuality;
		private System.Windows.Forms.CheckBox chkEnable;

		/// <summary>
		/// Selected extensions in the order they were checked; null until the first addition, and
		/// null again once RemoveExtension drops the last entry.
		/// </summary>
		public string[] conv = null;
		/// <summary>
		/// Next free slot in conv; AddExtension and RemoveExtension each move it by one so it
		/// tracks conv's length.
		/// </summary>
		private int ConvCounter = 0;

		private System.ComponentModel.IContainer components = null;

		public frmDestinationFormats()
		{
			InitializeComponent();
		}

		private void frmDestinationFormats_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Returns a new array one longer than the input with the old entries copied to the front
		/// and the last slot left null; a null input gives a one-element array. The parameter hides
		/// the field of the same name.
		/// </summary>
		private string[] arrConv( string[] conv )
		{
			if( conv == null ) 
				conv = new string[1];
			else
			{
				string[] tmp = conv;
				conv = new String[ conv.Length + 1 ];
				for( int i = 0; i < tmp.Length; i++ )
					conv[ i ] = tmp[ i ];
			}
			return conv;
		}

		private void AddExtension( string ext )
		{
			// add an extension to the conversion table
			try
			{
				// Grow first so the slot at ConvCounter exists: with conv {"bmp","gif"} and
				// ConvCounter 2, the array becomes length 3 and ext lands in conv[2].
				conv = arrConv( conv );
				conv[ ConvCounter++ ] = ext;
				// Every addition sends SetConversion(true), whatever chkEnable shows; any
				// exception from this block is swallowed.
				CommonVariables.layersAndImagesForm.layerManager1.panello1.SetConversion( true );
				CommonVariables.layersAndImagesForm.layerManager1.panello1.SetConversionName( conv );
			}
			catch {}
		}

		/// <summary>
		/// Rebuilds conv from every entry not equal to ext, keeping order; the comparison is
		/// ordinal and case-sensitive, so "Emf" and "emf" differ.
		/// </summary>
		private void RemoveExtension( string ext )
		{
			// remove an extension from the conversion table
			string[] convert = null;
			// Last filled index of the new array; e.g. removing "gif" from {"bmp","gif","png"}
			// grows convert to {"bmp"}, then {"bmp","png"}, ending at 1.
			int tempIndex = -1;
			ConvCounter--;
			for( int i = 0; i < conv.Length; i++ )
				if( conv[ i ] != ext )
				{
					tempIndex++;
					convert = arrConv( convert );
					convert[ tempIndex ] = conv[ i ];
				}
			// If every entry matched ext, convert is still null, so conv becomes null; arrConv
			// accepts that on the next addition.
			conv = convert;
			// Unlike AddExtension, the enabled state sent here follows chkEnable.
			CommonVariables.layersAndImagesForm.layerManager1.panello1.SetConversion( chkEnable.Checked );
			CommonVariables.layersAndImagesForm.layerManager1.panello1.SetConversionName( conv );
		}

		/// <summary>
		/// Same pattern as every plain format handler below: store the flag, then add or remove the
		/// extension.
		/// </summary>
		private void chkBMP_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.BMPEnable = chkBMP.Checked;
			if( chkBMP.Checked ) AddExtension( "bmp" );
			else RemoveExtension( "bmp" );
		}

		private void chkGIF_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.GIFEnable = chkGIF.Checked;
			if( chkGIF.Checked ) AddExtension( "gif" );
			else RemoveExtension( "gif" );
		}

		private void chkJPG_CheckedChanged(object sender, System.EventArgs e)
		{
			// Gives the quality list a selection before it can be used; moving from -1 to 0 fires
			// cmbJpegQuality_SelectedIndexChanged, which sends 128.
			if( cmbJpegQuality.SelectedIndex == -1 )
				cmbJpegQuality.SelectedIndex = 0;
			// The quality list is usable only while JPEG is checked.
			CommonVariables.JPGEnable = cmbJpegQuality.Enabled = chkJPG.Checked;
			if( chkJPG.Checked ) AddExtension( "jpg" );
			else RemoveExtension( "jpg" );
		}

		private void chkPNG_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.PNGEnable = chkPNG.Checked;
			if( chkPNG.Checked ) AddExtension( "png" );
			else RemoveExtension( "png" );
		}

		private void chkTIF_CheckedChanged(object sender, System.EventArgs e)
		{
			// The compression choices are usable only while TIFF is checked.
			CommonVariables.TIFEnable = pnlCompression.Enabled = chkTIF.Checked;
			if( chkTIF.Checked ) AddExtension( "tiff" );
			else RemoveExtension( "tiff" );
		}

		/// <summary>
		/// Shared by both compression radio buttons and runs for the one being checked and the one
		/// being unchecked. Each call passes its own Tag ("None" or "LZW"), while TIFNoCompression
		/// always reads rdbNoCompression.
		/// </summary>
		private void rdbNoCompression_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				CommonVariables.TIFNoCompression = rdbNoCompression.Checked;
				String method = ((RadioButton) sender).Tag.ToString();
				CommonVariables.layersAndImagesForm.layerManager1.panello1.SetTIFFCompression( method );
			}
			catch {}
		}

		private void cmbJpegQuality_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 to 4 maps to 128, 256, 512, 1024 and 2048, each step doubling; any other
			// index, including -1, sends nothing.
			switch( cmbJpegQuality.SelectedIndex )
			{
				case 0:
				CommonVariables.layersAndImagesForm.layerManager1.panello1.SetJPEGQuality( 128 );
				break;

				case 1:
				CommonVariables.layersAndImagesForm.layerManager1.panello1.SetJPEGQuality( 256 );
				break;

				case 2:
				CommonVariables.layersAndImagesForm.layerManager1.panello1.SetJPEGQuality( 512 );
				break;

				case 3:
				CommonVariables.layersAndImagesForm.layerManager1.panello1.SetJPEGQuality( 1024 );
				break;

				case 4:
				CommonVariables.layersAndImagesForm.layerManager1.panello1.SetJPEGQuality( 2048 );
				break;
			}
		}

		/// <summary>
		/// The sender must be a Button with a Tag; the tag is stored globally and also handed to
		/// Fill before the form is shown modelessly.
		/// </summary>
		private void btnCustimize_Click(object sender, System.EventArgs e)
		{
			frmCustomizeFormat f = new Bradavan.frmCustomizeFormat();
			String tag = ((Button) sender).Tag.ToString();
			CommonVariables.tag = tag;
			f.Fill(tag);
			f.Show();

		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Fades the form in by 0.1 per tick; at the 1000 ms interval, going from 0 to 1 takes
			// about ten ticks, and then the timer stops itself.
			if( Opacity < 1 ) Opacity+=0.1;
			else timer1.Stop();
		}

		/// <summary>
		/// Setting Checked fires the matching CheckedChanged handler only when the value changes,
		/// so flags and conv update as if the user had clicked. Only JPEG, GIF, BMP, PNG, TIFF and
		/// the compression buttons are restored here.
		/// </summary>
		public void LoadAlphaImagerData(AlphaImagerData data)
		{
			chkJPG.Checked=data.JPGEnable;
			chkGIF.Checked=data.GIFEnable;
			chkBMP.Checked=data.BMPEnable;
			chkPNG.Checked=data.PNGEnable;
			chkTIF.Checked=data.TIFEnable;
			rdbNoCompression.Checked=data.TIFNoCompression;
			rdbLZWCompression.Checked=data.TIFLZWCompression;
		}

		private void chkBitColor_CheckedChanged(object sender, System.EventArgs e)
		{
			// The sender must be a RadioButton whose Text is a whole number, or the cast or parse
			// throws.
			CommonVariables.ColorCount = int.Parse(((RadioButton)sender).Text);
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			// btnApply is both AcceptButton and CancelButton, so Enter and Escape also reach this.
			Close();
		}

		private void chkTGA_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.TGAEnable = chkTGA.Checked;
			if( chkTGA.Checked ) AddExtension( "tga" );
			else RemoveExtension( "tga" );
		}

		private void chkICO_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.iconSizeEnable = pnlIconSize.Enabled = chkICO.Checked;
			// Each toggle resets the size list to its first item, "16 X 16".
			cmbIcons.Text = cmbIcons.Items[0].ToString();
			if( chkICO.Checked ) AddExtension( "ico" );
			else RemoveExtension( "ico" );
		}

		private void rdbStandardIconSize_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.StandardIconSizeEnable = cmbIcons.Enabled = rdbStandardIconSize.Checked;
			// Reapplies the currently shown standard size by calling the list handler directly
			// with null arguments.
			if( rdbStandardIconSize.Checked )
				cmbIcons_SelectedIndexChanged(null, null);
		}

		private void rdbCustom_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.CustomIconSizeEnable = rdbCustom.Checked;
			// Leaving custom mode disables all three size controls; entering it enables width and
			// Square, and height only when Square is off.
			if( !rdbCustom.Checked )
				nudHeight.Enabled = nudWidth.Enabled = cbSquare.Enabled = rdbCustom.Checked;
			else
			{
				nudWidth.Enabled = cbSquare.Enabled = rdbCustom.Checked;
				nudHeight.Enabled = !cbSquare.Checked;
				CommonVariables.IconSize = new Size((int)nudWidth.Value, (int)nudHeight.Value);
			}
		}

		private void cmbIcons_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Splitting on the characters ' ' and 'X' takes the leading number, so "48 X 48"
			// yields 48 and a 48×48 size; the text must begin with a number.
			int size = int.Parse(cmbIcons.Text.Split(" X ".ToCharArray())[0]);
			CommonVariables.IconSize = new Size(size, size);
		}

		private void nudWidth_ValueChanged(object sender, System.EventArgs e)
		{
			// In square mode height follows width; that assignment also fires
			// nudHeight_ValueChanged, which writes the same size first. Both spinners range from
			// 16 to 128.
			if( cbSquare.Checked ) nudHeight.Value = nudWidth.Value;
			CommonVariables.IconSize = new Size((int)nudWidth.Value, (int)nudHeight.Value);
		}

		private void nudHeight_ValueChanged(object sender, System.EventArgs e)
		{
			CommonVariables.IconSize = new Size((int)nudWidth.Value, (int)nudHeight.Value);
		}

		private void cbSquare_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.IconSizeSquare = cbSquare.Checked;
			// Turning Square on copies width into height and locks height; turning it off only
			// unlocks height.
			if( cbSquare.Checked ) nudHeight.Value = nudWidth.Value;
			nudHeight.Enabled = !cbSquare.Checked;
			CommonVariables.IconSize = new Size((int)nudWidth.Value, (int)nudHeight.Value);
		}

		private void chkEmf_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.EmfEnable = chkEmf.Checked;
			if( chkEmf.Checked ) AddExtension( "Emf" );
			else RemoveExtension( "Emf" );
		}

		private void chkWmf_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.WmfEnable = chkWmf.Checked;
			if( chkWmf.Checked ) AddExtension( "Wmf" );
			else RemoveExtension( "Wmf" );
		}

		private void chkPPM_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.PPMEnable = chkPPM.Checked;
			if( chkPPM.Checked ) AddExtension( "PPM" );
			else RemoveExtension( "PPM" );
		}

		private void chkPPMRAW_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.PPMRAWEnable = chkPPMRAW.Checked;
			if( chkPPMRAW.Checked ) AddExtension( "PPMRAW" );
			else RemoveExtension( "PPMRAW" );
		}

		private void chkXPM_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.XPMEnable = chkXPM.Checked;
			if( chkXPM.Checked ) AddExtension( "XPM" );
			else RemoveExtension( "XPM" );
		}

		private void chkPGM_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.PGMEnable = chkPGM.Checked;
			if( chkPGM.Checked ) AddExtension( "PGM" );
			else RemoveExtension( "PGM" );
		}

		private void chkPGMRAW_CheckedChanged(object sender, System.EventArgs e)
		{
			CommonVariables.PGMRAWEnable = chkPGMRAW.Checked;
			if( chkPGMRAW.Checked ) AddExtension( "PGMRAW" );
			else RemoveExtension( "PGMRAW" );
		}

		private void chkEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			// Enables or disables the whole format group along with the conversion switch on
			// panello1.
			gbxCustom.Enabled = chkEnable.Checked;
			CommonVariables.layersAndImagesForm.layerManager1.panello1.SetConversion( chkEnable.Checked );
			// Clears all fourteen format checkboxes; each one that was checked fires its handler
			// and drops its extension. Rechecking chkEnable restores none of them.
			if( !chkEnable.Checked )
				chkBMP.Checked = chkEmf.Checked = chkGIF.Checked = chkICO.Checked = chkJPG.Checked = chkPGM.Checked = chkPGMRAW.Checked = chkPNG.Checked = 
					chkPPM.Checked = chkPPMRAW.Checked = chkTGA.Checked = chkTIF.Checked = chkWmf.Checked = chkXPM.Checked = false;
		}

		private void btnInformation_Click(object sender, System.EventArgs e)
		{
			// Opens the help page through the shared link helper.
			CommonVariables.OpenLink("http://help.imagetool.example/help/information/reformat/main.html");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds timer1, so disposing the form also disposes the timer.
			if( disposing && components != null )
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDestinationFormats));
			this.gbxJPEG = new System.Windows.Forms.GroupBox();
			this.cmbJpegQuality = new System.Windows.Forms.ComboBox();
			this.chkJPG = new System.Windows.Forms.CheckBox();
			this.gbxTIFF = new System.Windows.Forms.GroupBox();
			this.pnlCompression = new System.Windows.Forms.Panel();
			this.rdbNoCompression = new System.Windows.Forms.RadioButton();
			this.rdbLZWCompression = new System.Windows.Forms.RadioButton();
			this.chkTIF = new System.Windows.Forms.CheckBox();
			this.chkGIF = new System.Windows.Forms.CheckBox();
			this.chkPNG = new System.Windows.Forms.CheckBox();
			this.chkBMP = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnApply = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.chkTGA = new System.Windows.Forms.CheckBox();
			this.gbxICON = new System.Windows.Forms.GroupBox();
			this.pnlIconSize = new System.Windows.Forms.Panel();
			this.rdbStandardIconSize = new System.Windows.Forms.RadioButton();
			this.rdbCustom = new System.Windows.Forms.RadioButton();
			this.nudHeight = new System.Windows.Forms.NumericUpDown();
			this.nudWidth = new System.Windows.Forms.NumericUpDown();
			this.cbSquare = new System.Windows.Forms.CheckBox();
			this.cmbIcons = new System.Windows.Forms.ComboBox();
			this.chkICO = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.chkWmf = new System.Windows.Forms.CheckBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.chkEmf = new System.Windows.Forms.CheckBox();
			this.groupBox23 = new System.Windows.Forms.GroupBox();
			this.chkPGMRAW = new System.Windows.Forms.CheckBox();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.chkPGM = new System.Windows.Forms.CheckBox();
			this.groupBox25 = new System.Windows.Forms.GroupBox();
			this.chkPPM = new System.Windows.Forms.CheckBox();
			this.groupBox26 = new System.Windows.Forms.GroupBox();
			this.chkPPMRAW = new System.Windows.Forms.CheckBox();
			this.groupBox31 = new System.Windows.Forms.GroupBox();
			this.chkXPM = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.gbxCustom = new System.Windows.Forms.GroupBox();
			this.chkEnable = new System.Windows.Forms.CheckBox();
			this.gbxJPEG.SuspendLayout();
			this.gbxTIFF.SuspendLayout();
			this.pnlCompression.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.gbxICON.SuspendLayout();
			this.pnlIconSize.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox23.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox26.SuspendLayout();
			this.groupBox31.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.gbxCustom.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxJPEG
			// 
			this.gbxJPEG.Controls.Add(this.cmbJpegQuality);
			this.gbxJPEG.Controls.Add(this.chkJPG);
			this.gbxJPEG.Location = new System.Drawing.Point(5, 9);
			this.gbxJPEG.Name = "gbxJPEG";
			this.gbxJPEG.Size = new System.Drawing.Size(270, 95);
			this.gbxJPEG.TabIndex = 17;
			this.gbxJPEG.TabStop = false;
			this.gbxJPEG.Text = "JPEG Format";
			// 
			// cmbJpegQuality
			// 
			this.cmbJpegQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJpegQuality.Enabled = false;
			this.cmbJpegQuality.FormattingEnabled = true;
			this.cmbJpegQuality.Items.AddRange(new object[] {
																"Quality superb",
																"Quality good",
																"Quality normal",
																"Quality average",
																"Quality bad"});
			this.cmbJpegQuality.Location = new System.Drawing.Point(28, 56);
			this.cmbJpegQuality.Name = "cmbJpegQuality";
			this.cmbJpegQuality.Size = new System.Drawing.Size(230, 21);
			this.cmbJpegQuality.TabIndex = 0;
			this.cmbJpegQuality.SelectedIndexChanged += new System.EventHandler(this.cmbJpegQuality_SelectedIndexChanged);
			// 
			// chkJPG
			// 
			this.chkJPG.Location = new System.Drawing.Point(6, 20);
			this.chkJPG.Name = "chkJPG";
			this.chkJPG.Size = new System.Drawing.Size(257, 17);
			this.chkJPG.TabIndex = 4;
			this.chkJPG.Text = "JPEG - Joint Photographic Experts Group";
			this.chkJPG.UseVisualStyleBackColor = true;
			this.chkJPG.CheckedChanged += new System.EventHandler(this.chkJPG_CheckedChanged);
			// 
			// gbxTIFF
			// 
			this.gbxTIFF.Controls.Add(this.pnlCompression);
			this.gbxTIFF.Controls.Add(this.chkTIF);
			this.gbxTIFF.Location = new System.Drawing.Point(279, 9);
			this.gbxTIFF.Name = "gbxTIFF";
			this.gbxTIFF.Size = new System.Drawing.Size(270, 135);
			this.gbxTIFF.TabIndex = 18;
			this.gbxTIFF.TabStop = false;
			this.gbxTIFF.Text = "TIFF Format";
			// 
			// pnlCompression
			// 
			this.pnlCompression.Controls.Add(this.rdbNoCompression);
			this.pnlCompression.Controls.Add(this.rdbLZWCompression);
			this.pnlCompression.Enabled = false;
			this.pnlCompression.Location = new System.Drawing.Point(64, 47);
			this.pnlCompression.Name = "pnlCompression";
			this.pnlCompression.Size = new System.Drawing.Size(193, 80);
			this.pnlCompression.TabIndex = 10;
			// 
			// rdbNoCompression
			// 
			this.rdbNoCompression.AutoSize = true;
			this.rdbNoCompression.Checked = true;
			this.rdbNoCompression.Location = new System.Drawing.Point(8, 10);
			this.rdbNoCompression.Name = "rdbNoCompression";
			this.rdbNoCompression.Size = new System.Drawing.Size(169, 17);
			this.rdbNoCompression.TabIndex = 8;
			this.rdbNoCompression.TabStop = true;
			this.rdbNoCompression.Tag = "None";
			this.rdbNoCompression.Text = "No Compression - (Large files)";
			this.rdbNoCompression.UseVisualStyleBackColor = true;
			this.rdbNoCompression.CheckedChanged += new System.EventHandler(this.rdbNoCompression_CheckedChanged);
			// 
			// rdbLZWCompression
			// 
			this.rdbLZWCompression.AutoSize = true;
			this.rdbLZWCompression.Location = new System.Drawing.Point(8, 48);
			this.rdbLZWCompression.Name = "rdbLZWCompression";
			this.rdbLZWCompression.Size = new System.Drawing.Size(174, 17);
			this.rdbLZWCompression.TabIndex = 9;
			this.rdbLZWCompression.Tag = "LZW";
			this.rdbLZWCompression.Text = "LZW Compression - (Small files)";
			this.rdbLZWCompression.UseVisualStyleBackColor = true;
			this.rdbLZWCompression.CheckedChanged += new System.EventHandler(this.rdbNoCompression_CheckedChanged);
			// 
			// chkTIF
			// 
			this.chkTIF.Location = new System.Drawing.Point(6, 23);
			this.chkTIF.Name = "chkTIF";
			this.chkTIF.Size = new System.Drawing.Size(257, 17);
			this.chkTIF.TabIndex = 6;
			this.chkTIF.Text = "TIFF - Tagged Image File Format";
			this.chkTIF.UseVisualStyleBackColor = true;
			this.chkTIF.CheckedChanged += new System.EventHandler(this.chkTIF_CheckedChanged);
			// 
			// chkGIF
			// 
			this.chkGIF.Location = new System.Drawing.Point(6, 19);
			this.chkGIF.Name = "chkGIF";
			this.chkGIF.Size = new System.Drawing.Size(257, 17);
			this.chkGIF.TabIndex = 2;
			this.chkGIF.Text = "GIF - Graphics Interchange Format";
			this.chkGIF.UseVisualStyleBackColor = true;
			this.chkGIF.CheckedChanged += new System.EventHandler(this.chkGIF_CheckedChanged);
			// 
			// chkPNG
			// 
			this.chkPNG.Location = new System.Drawing.Point(6, 20);
			this.chkPNG.Name = "chkPNG";
			this.chkPNG.Size = new System.Drawing.Size(257, 17);
			this.chkPNG.TabIndex = 3;
			this.chkPNG.Text = "PNG - Portable Network Graphic";
			this.chkPNG.UseVisualStyleBackColor = true;
			this.chkPNG.CheckedChanged += new System.EventHandler(this.chkPNG_CheckedChanged);
			// 
			// chkBMP
			// 
			this.chkBMP.Location = new System.Drawing.Point(6, 20);
			this.chkBMP.Name = "chkBMP";
			this.chkBMP.Size = new System.Drawing.Size(257, 17);
			this.chkBMP.TabIndex = 1;
			this.chkBMP.Text = "BMP - Microsoft Windows bitmap";
			this.chkBMP.UseVisualStyleBackColor = true;
			this.chkBMP.CheckedChanged += new System.EventHandler(this.chkBMP_CheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkGIF);
			this.groupBox1.Location = new System.Drawing.Point(5, 234);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(269, 45);
			this.groupBox1.TabIndex = 183;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "GIF";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkBMP);
			this.groupBox2.Location = new System.Drawing.Point(279, 144);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(269, 45);
			this.groupBox2.TabIndex = 184;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "BMP";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.chkPNG);
			this.groupBox3.Location = new System.Drawing.Point(5, 279);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(269, 45);
			this.groupBox3.TabIndex = 185;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "PNG";
			// 
			// btnApply
			// 
			this.btnApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnApply.Location = new System.Drawing.Point(4, 454);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(827, 23);
			this.btnApply.TabIndex = 189;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.chkTGA);
			this.groupBox5.Location = new System.Drawing.Point(279, 189);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(269, 45);
			this.groupBox5.TabIndex = 192;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "TGA";
			// 
			// chkTGA
			// 
			this.chkTGA.Location = new System.Drawing.Point(6, 22);
			this.chkTGA.Name = "chkTGA";
			this.chkTGA.Size = new System.Drawing.Size(257, 17);
			this.chkTGA.TabIndex = 2;
			this.chkTGA.Text = "TGA - Truevision Targa image";
			this.chkTGA.UseVisualStyleBackColor = true;
			this.chkTGA.CheckedChanged += new System.EventHandler(this.chkTGA_CheckedChanged);
			// 
			// gbxICON
			// 
			this.gbxICON.Controls.Add(this.pnlIconSize);
			this.gbxICON.Controls.Add(this.chkICO);
			this.gbxICON.Location = new System.Drawing.Point(5, 104);
			this.gbxICON.Name = "gbxICON";
			this.gbxICON.Size = new System.Drawing.Size(270, 130);
			this.gbxICON.TabIndex = 191;
			this.gbxICON.TabStop = false;
			this.gbxICON.Text = "Windows Icon";
			// 
			// pnlIconSize
			// 
			this.pnlIconSize.Controls.Add(this.rdbStandardIconSize);
			this.pnlIconSize.Controls.Add(this.rdbCustom);
			this.pnlIconSize.Controls.Add(this.nudHeight);
			this.pnlIconSize.Controls.Add(this.nudWidth);
			this.pnlIconSize.Controls.Add(this.cbSquare);
			this.pnlIconSize.Controls.Add(this.cmbIcons);
			this.pnlIconSize.Enabled = false;
			this.pnlIconSize.Location = new System.Drawing.Point(28, 41);
			this.pnlIconSize.Name = "pnlIconSize";
			this.pnlIconSize.Size = new System.Drawing.Size(230, 84);
			this.pnlIconSize.TabIndex = 23;
			// 
			// rdbStandardIconSize
			// 
			this.rdbStandardIconSize.AutoSize = true;
			this.rdbStandardIconSize.Checked = true;
			this.rdbStandardIconSize.Location = new System.Drawing.Point(5, 4);
			this.rdbStandardIconSize.Name = "rdbStandardIconSize";
			this.rdbStandardIconSize.Size = new System.Drawing.Size(90, 17);
			this.rdbStandardIconSize.TabIndex = 23;
			this.rdbStandardIconSize.TabStop = true;
			this.rdbStandardIconSize.Tag = "0";
			this.rdbStandardIconSize.Text = "Standard size";
			this.rdbStandardIconSize.UseVisualStyleBackColor = true;
			this.rdbStandardIconSize.CheckedChanged += new System.EventHandler(this.rdbStandardIconSize_CheckedChanged);
			// 
			// rdbCustom
			// 
			this.rdbCustom.AutoSize = true;
			this.rdbCustom.Location = new System.Drawing.Point(5, 34);
			this.rdbCustom.Name = "rdbCustom";
			this.rdbCustom.Size = new System.Drawing.Size(82, 17);
			this.rdbCustom.TabIndex = 20;
			this.rdbCustom.Tag = "0";
			this.rdbCustom.Text = "Custom size";
			this.rdbCustom.UseVisualStyleBackColor = true;
			this.rdbCustom.CheckedChanged += new System.EventHandler(this.rdbCustom_CheckedChanged);
			// 
			// nudHeight
			// 
			this.nudHeight.Enabled = false;
			this.nudHeight.Location = new System.Drawing.Point(164, 34);
			this.nudHeight.Maximum = new System.Decimal(new int[] {
																	  128,
																	  0,
																	  0,
																	  0});
			this.nudHeight.Minimum = new System.Decimal(new int[] {
																	  16,
																	  0,
																	  0,
																	  0});
			this.nudHeight.Name = "nudHeight";
			this.nudHeight.Size = new System.Drawing.Size(54, 20);
			this.nudHeight.TabIndex = 11;
			this.nudHeight.Value = new System.Decimal(new int[] {
																	16,
																	0,
																	0,
																	0});
			this.nudHeight.ValueChanged += new System.EventHandler(this.nudHeight_ValueChanged);
			// 
			// nudWidth
			// 
			this.nudWidth.Enabled = false;
			this.nudWidth.Location = new System.Drawing.Point(97, 34);
			this.nudWidth.Maximum = new System.Decimal(new int[] {
																	 128,
																	 0,
																	 0,
																	 0});
			this.nudWidth.Minimum = new System.Decimal(new int[] {
																	 16,
																	 0,
																	 0,
																	 0});
			this.nudWidth.Name = "nudWidth";
			this.nudWidth.Size = new System.Drawing.Size(54, 20);
			this.nudWidth.TabIndex = 10;
			this.nudWidth.Value = new System.Decimal(new int[] {
																   16,
																   0,
																   0,
																   0});
			this.nudWidth.ValueChanged += new System.EventHandler(this.nudWidth_ValueChanged);
			// 
			// cbSquare
			// 
			this.cbSquare.AutoSize = true;
			this.cbSquare.Enabled = false;
			this.cbSquare.Location = new System.Drawing.Point(98, 63);
			this.cbSquare.Name = "cbSquare";
			this.cbSquare.Size = new System.Drawing.Size(60, 17);
			this.cbSquare.TabIndex = 22;
			this.cbSquare.Text = "Square";
			this.cbSquare.UseVisualStyleBackColor = true;
			this.cbSquare.CheckedChanged += new System.EventHandler(this.cbSquare_CheckedChanged);
			// 
			// cmbIcons
			// 
			this.cmbIcons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbIcons.FormattingEnabled = true;
			this.cmbIcons.Items.AddRange(new object[] {
														  "16 X 16",
														  "24 X 24",
														  "32 X 32",
														  "48 X 48",
														  "64 X 64",
														  "72 X 72",
														  "96 X 96",
														  "128 X 128"});
			this.cmbIcons.Location = new System.Drawing.Point(97, 5);
			this.cmbIcons.Name = "cmbIcons";
			this.cmbIcons.Size = new System.Drawing.Size(121, 21);
			this.cmbIcons.TabIndex = 183;
			this.cmbIcons.SelectedIndexChanged += new System.EventHandler(this.cmbIcons_SelectedIndexChanged);
			// 
			// chkICO
			// 
			this.chkICO.Location = new System.Drawing.Point(6, 21);
			this.chkICO.Name = "chkICO";
			this.chkICO.Size = new System.Drawing.Size(257, 17);
			this.chkICO.TabIndex = 8;
			this.chkICO.Text = "ICO - (Windows Icon)";
			this.chkICO.UseVisualStyleBackColor = true;
			this.chkICO.CheckedChanged += new System.EventHandler(this.chkICO_CheckedChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.chkWmf);
			this.groupBox6.Location = new System.Drawing.Point(278, 279);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(269, 45);
			this.groupBox6.TabIndex = 193;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "WMF";
			// 
			// chkWmf
			// 
			this.chkWmf.Location = new System.Drawing.Point(6, 22);
			this.chkWmf.Name = "chkWmf";
			this.chkWmf.Size = new System.Drawing.Size(257, 17);
			this.chkWmf.TabIndex = 2;
			this.chkWmf.Text = "WMF - Windows Metafile";
			this.chkWmf.UseVisualStyleBackColor = true;
			this.chkWmf.CheckedChanged += new System.EventHandler(this.chkWmf_CheckedChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.chkEmf);
			this.groupBox10.Location = new System.Drawing.Point(278, 234);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(269, 45);
			this.groupBox10.TabIndex = 195;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "EMF";
			// 
			// chkEmf
			// 
			this.chkEmf.Location = new System.Drawing.Point(6, 22);
			this.chkEmf.Name = "chkEmf";
			this.chkEmf.Size = new System.Drawing.Size(257, 17);
			this.chkEmf.TabIndex = 2;
			this.chkEmf.Text = "EMF - \tEnhanced Windows Metafile";
			this.chkEmf.UseVisualStyleBackColor = true;
			this.chkEmf.CheckedChanged += new System.EventHandler(this.chkEmf_CheckedChanged);
			// 
			// groupBox23
			// 
			this.groupBox23.Controls.Add(this.chkPGMRAW);
			this.groupBox23.Location = new System.Drawing.Point(553, 189);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(269, 45);
			this.groupBox23.TabIndex = 202;
			this.groupBox23.TabStop = false;
			this.groupBox23.Text = "PGMRAW";
			// 
			// chkPGMRAW
			// 
			this.chkPGMRAW.Location = new System.Drawing.Point(6, 20);
			this.chkPGMRAW.Name = "chkPGMRAW";
			this.chkPGMRAW.Size = new System.Drawing.Size(257, 17);
			this.chkPGMRAW.TabIndex = 1;
			this.chkPGMRAW.Text = "PGM Raw";
			this.chkPGMRAW.UseVisualStyleBackColor = true;
			this.chkPGMRAW.CheckedChanged += new System.EventHandler(this.chkPGMRAW_CheckedChanged);
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.chkPGM);
			this.groupBox24.Location = new System.Drawing.Point(553, 144);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(269, 45);
			this.groupBox24.TabIndex = 207;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "PGM";
			// 
			// chkPGM
			// 
			this.chkPGM.Location = new System.Drawing.Point(6, 20);
			this.chkPGM.Name = "chkPGM";
			this.chkPGM.Size = new System.Drawing.Size(257, 17);
			this.chkPGM.TabIndex = 1;
			this.chkPGM.Text = "PGM - Portable graymap";
			this.chkPGM.UseVisualStyleBackColor = true;
			this.chkPGM.CheckedChanged += new System.EventHandler(this.chkPGM_CheckedChanged);
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.chkPPM);
			this.groupBox25.Location = new System.Drawing.Point(553, 54);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(269, 45);
			this.groupBox25.TabIndex = 201;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "PPM";
			// 
			// chkPPM
			// 
			this.chkPPM.Location = new System.Drawing.Point(6, 20);
			this.chkPPM.Name = "chkPPM";
			this.chkPPM.Size = new System.Drawing.Size(257, 17);
			this.chkPPM.TabIndex = 1;
			this.chkPPM.Text = "PPM - Portable Pixmap";
			this.chkPPM.UseVisualStyleBackColor = true;
			this.chkPPM.CheckedChanged += new System.EventHandler(this.chkPPM_CheckedChanged);
			// 
			// groupBox26
			// 
			this.groupBox26.Controls.Add(this.chkPPMRAW);
			this.groupBox26.Location = new System.Drawing.Point(553, 99);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new System.Drawing.Size(269, 45);
			this.groupBox26.TabIndex = 206;
			this.groupBox26.TabStop = false;
			this.groupBox26.Text = "PPMRAW";
			// 
			// chkPPMRAW
			// 
			this.chkPPMRAW.Location = new System.Drawing.Point(6, 20);
			this.chkPPMRAW.Name = "chkPPMRAW";
			this.chkPPMRAW.Size = new System.Drawing.Size(257, 17);
			this.chkPPMRAW.TabIndex = 1;
			this.chkPPMRAW.Text = "PPM Raw";
			this.chkPPMRAW.UseVisualStyleBackColor = true;
			this.chkPPMRAW.CheckedChanged += new System.EventHandler(this.chkPPMRAW_CheckedChanged);
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.Add(this.chkXPM);
			this.groupBox31.Location = new System.Drawing.Point(553, 9);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(269, 45);
			this.groupBox31.TabIndex = 211;
			this.groupBox31.TabStop = false;
			this.groupBox31.Text = "XPM";
			// 
			// chkXPM
			// 
			this.chkXPM.Location = new System.Drawing.Point(6, 20);
			this.chkXPM.Name = "chkXPM";
			this.chkXPM.Size = new System.Drawing.Size(257, 17);
			this.chkXPM.TabIndex = 1;
			this.chkXPM.Text = "XPM - X Pixmap";
			this.chkXPM.UseVisualStyleBackColor = true;
			this.chkXPM.CheckedChanged += new System.EventHandler(this.chkXPM_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 9F);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(4, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(823, 81);
			this.label1.TabIndex = 212;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Location = new System.Drawing.Point(4, 0);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(828, 96);
			this.groupBox4.TabIndex = 11;
			this.groupBox4.TabStop = false;
			// 
			// gbxCustom
			// 
			this.gbxCustom.Controls.Add(this.gbxJPEG);
			this.gbxCustom.Controls.Add(this.groupBox26);
			this.gbxCustom.Controls.Add(this.groupBox23);
			this.gbxCustom.Controls.Add(this.groupBox24);
			this.gbxCustom.Controls.Add(this.groupBox31);
			this.gbxCustom.Controls.Add(this.groupBox25);
			this.gbxCustom.Controls.Add(this.gbxTIFF);
			this.gbxCustom.Controls.Add(this.groupBox10);
			this.gbxCustom.Controls.Add(this.groupBox1);
			this.gbxCustom.Controls.Add(this.groupBox2);
			this.gbxCustom.Controls.Add(this.groupBox6);
			this.gbxCustom.Controls.Add(this.groupBox3);
			this.gbxCustom.Controls.Add(this.groupBox5);
			this.gbxCustom.Controls.Add(this.gbxICON);
			this.gbxCustom.Enabled = false;
			this.gbxCustom.Location = new System.Drawing.Point(4, 121);
			this.gbxCustom.Name = "gbxCustom";
			this.gbxCustom.Size = new System.Drawing.Size(828, 329);
			this.gbxCustom.TabIndex = 214;
			this.gbxCustom.TabStop = false;
			// 
			// chkEnable
			// 
			this.chkEnable.Location = new System.Drawing.Point(4, 102);
			this.chkEnable.Name = "chkEnable";
			this.chkEnable.Size = new System.Drawing.Size(119, 17);
			this.chkEnable.TabIndex = 215;
			this.chkEnable.Text = "Reformat Photos";
			this.chkEnable.UseVisualStyleBackColor = true;
			this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
			// 
			// frmDestinationFormats
			// 
			this.AcceptButton = this.btnApply;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.CancelButton = this.btnApply;
			this.ClientSize = new System.Drawing.Size(836, 483);
			this.Controls.Add(this.chkEnable);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.gbxCustom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmDestinationFormats";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Reformat";
			this.Load += new System.EventHandler(this.frmDestinationFormats_Load);
			this.gbxJPEG.ResumeLayout(false);
			this.gbxTIFF.ResumeLayout(false);
			this.pnlCompression.ResumeLayout(false);
			this.pnlCompression.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.gbxICON.ResumeLayout(false);
			this.pnlIconSize.ResumeLayout(false);
			this.pnlIconSize.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox23.ResumeLayout(false);
			this.groupBox24.ResumeLayout(false);
			this.groupBox25.ResumeLayout(false);
			this.groupBox26.ResumeLayout(false);
			this.groupBox31.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.gbxCustom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
