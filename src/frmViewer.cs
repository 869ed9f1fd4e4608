/*
 * Shows an image in a dockable window filled by a viewer control, which hides rather than closes.
 * On the viewer's load, the form stores itself and a copy of the starting image in shared
 * CommonVariables, then shows what ImageSetup returns; docking state changes keep the main menu's
 * viewer check in sync.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan
{
	/// <summary>
	/// Window containing image viewer
	/// </summary>
	public class frmViewer : TransDialog
	{
		#region Controls

		public Bradavan.UserControls.ImageViewer imageViewer;

		#endregion

		#region UI Interface

		public Bitmap image
		{
			// Returns a new Bitmap copy, so callers can change or dispose it without touching the
			// displayed image.
			get { return new Bitmap(imageViewer.Image.Image); }
			set
			{
				if (value==null)
				{
					return;
				}
				// Any failure here is swallowed, so steps already done stay applied.
				try
				{
					imageViewer.Image.Image = value;
					imageViewer.loadingCircle.BackgroundImage = new Bitmap(value);
					imageViewer.adjustImageSize();
					imageViewer.Image.Refresh();
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public frmViewer()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;
	
		/// <summary>
		/// This method is required for designer support.
		/// Do not modify this method.
		/// </summary>
		private void InitializeComponent()
		{
			this.imageViewer = new Bradavan.UserControls.ImageViewer();
			this.SuspendLayout();
			// 
			// imageViewer
			// 
			this.imageViewer.Dock = DockStyle.Fill;
			this.imageViewer.AutoScroll = true;
			this.imageViewer.BackColor = System.Drawing.Color.Transparent;
			this.imageViewer.Location = new System.Drawing.Point(0, -1);
			this.imageViewer.Name = "imageViewer";
			this.imageViewer.RealSizeViewer = false;
			this.imageViewer.Size = new System.Drawing.Size(518, 251);
			this.imageViewer.TabIndex = 0;
			this.imageViewer.Load += new System.EventHandler(imageViewer_Load);
			// 
			// frmViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.ClientSize = new System.Drawing.Size(518, 248);
			this.Controls.Add(this.imageViewer);
			this.HideOnClose = true;
			this.Name = "frmViewer";
			this.TabText = "Image window";
			this.Text = "Image window";
			this.DockStateChanged += new System.EventHandler(this.frmViewer_DockStateChanged);
			this.ResumeLayout(false);
		}

		#endregion

	    private void imageViewer_Load(object sender, System.EventArgs e)
	    {
            CommonVariables.viewerForm = this;
            CommonVariables.OriginalImage = imageViewer.Image.Image == null ? null : new Bitmap(imageViewer.Image.Image);
		    image = imageViewer.Image.Image == null ? null : new Bitmap(imageViewer.Image.Image);
            // With no starting image, the load ends here and the viewer stays empty.
            if (CommonVariables.OriginalImage == null) return;
            // An adjuster value of 0 first sets viewer quality level 2.
            if (CommonVariables.ImageAdjuster == 0 ) imageViewer.ViewerQuality(2);
            image = new Bitmap( CommonVariables.ImageSetup(true) );
	    }

        private void frmViewer_DockStateChanged(object sender, EventArgs e)
        {
            if (!((frmViewer)sender).IsHidden)
                CommonVariables.frmMain.viewerToolStripMenuItem.Checked = true;
            else
                CommonVariables.frmMain.viewerToolStripMenuItem.Checked = false;
        }
	}
}
