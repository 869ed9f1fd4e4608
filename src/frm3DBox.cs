/*
 * Defines the 3D Box form, with a colour dialog, an image picker that filters common picture types
 * and allows multiple selection, and handlers that feed shared state in CommonVariables. On Enter
 * the form registers itself through AddScreen. Clicking a picture box stores a copy of its image
 * as the top or side image, and VariablesSetup refreshes the viewer's image from ImageSetup(true).
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Bradavan
{
	[CLSCompliant(false)]
	public class frm3DBox : TransDialog
	{
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm3DBox));
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			//
			// colorDialog1
			//
			this.colorDialog1.AnyColor = true;
			this.colorDialog1.Color = System.Drawing.Color.White;
			//
			// openFileDialog1
			//
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = @"BMP|*.bmp|JPEG|*.jpg|GIF|*.gif|ICON|*.ico|TIFF|*.tiff|PNG|*.png|All images files|*.bmp;*.jpg;*.gif;*.ico;*.tiff;*.png";
			this.openFileDialog1.FilterIndex = 7;
			this.openFileDialog1.Multiselect = true;
			//
			// frm3DBox
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.ClientSize = new System.Drawing.Size(410, 483);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frm3DBox";
			this.TabText = "3D Box";
			this.Text = "3D Box";
			this.Enter += new System.EventHandler(this.frm3DBox_Enter);
			this.ResumeLayout(false);
		}
		#region private variables
		private System.ComponentModel.IContainer components = null;
		#endregion
		public frm3DBox()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion
		private void VariablesSetup(object sender, System.EventArgs e)
		{
			CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
		}
		//************************************************************************************
		private void picTop_Click(object sender, System.EventArgs e)
		{
			// Copies the picture box image into a new Bitmap, so the stored image is a separate
			// object from the one the box shows.
			CommonVariables.topImage = new Bitmap(((PictureBox)sender).Image);
		}
		//************************************************************************************
		private void picSide_Click(object sender, System.EventArgs e)
		{
			CommonVariables.sideImage = new Bitmap(((PictureBox)sender).Image);
		}
		public void LoadAlphaImagerData(AlphaImagerData data)
		{
		}

		private void frm3DBox_Enter(object sender, System.EventArgs e)
		{
			CommonVariables.AddScreen(this);
		}
	}
}
