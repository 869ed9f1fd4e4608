/*
 * Welcome dialog that cycles through a fixed list of feature tips and offers help, web and gallery
 * links. The constructor fills the list and shows the first tip. The Next button advances a shared
 * index and wraps to the start. The checkbox writes its inverted state to the properties table.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace Bradavan
{
	public partial class frmWelcomeScreen : System.Windows.Forms.Form
	{
		#region [ Private Variable(s) ]
		/// <summary>
		/// Holds exactly 30 tips, a count that btnNext_Click hard-codes as its wrap point.
		/// </summary>
		private List<string> tips = new List<string>();
		/// <summary>
		/// Always holds the index of the next tip to show, not of the one already displayed.
		/// </summary>
		private int tipsIndex = 0;
		#endregion

		#region [ Constructor(s) ]
		public frmWelcomeScreen()
		{
			InitializeComponent();

			tips.Add("Bradavan is an all-in-one style photo editor, with fun and ease of use. You can view, fix, enhance, convert, alter, add frames, and graphics to an entire list of images");
			tips.Add("Bradavan permits you to add cartoons, banners, image masks, watermark, and clip art drawings to hundreds of images and digital photos in one step");
			tips.Add("Bradavan permits you to repair an entire list of images and digital photos in one step");
			tips.Add("Bradavan can easily add cool photo frames and borders to hundreds of images and digital photos in one step");
			tips.Add("Bradavan has a new feature that permits you to make your photos as if they are made up of stones, ceramic mosaic, glass blocks, or bricks with just 1 click");
			tips.Add("In the image list viewer, you can expand any image by double click on it to compare with original image");
			tips.Add("You can print all images in the image list viewer. You can print images at any size. You can also print icons");			
			tips.Add("Bradavan permits you to convert icon to Jpeg images");		   
            tips.Add("Bradavan permits you to create Gif and PNG file with alpha channel from icon");            
			tips.Add("Bradavan permits you to simulate the refraction caused by shining a bright light onto the camera lens which is known as lens flare");		   
						
			tips.Add("Bradavan permits you to perform all editing tasks in batch mode");
			tips.Add("Bradavan can add digital watermark onto your photos, if you frequently use a particular watermark e.g. (company logo), just add it to bradavan frequently used images");
			tips.Add("You can customize Windows Desktop. You can move and resize windows and you can also hide it");
			tips.Add("You can adjust hundreds of images and digital photos Colors, brightness contrast, hue, and saturation in 1 step");
			tips.Add("You can convert hundreds of images and digital photos to Grayscale mode in 1 step");
			tips.Add("Bradavan has a new feature that permits you to give your photos a rocky sandy, grainy look with just 1 click");
			tips.Add("You can paint stars, different net outlines, and many other artistic patterns onto your photos");
			tips.Add("Bradavan now permits you to add shaped text to hundreds of photos in 1 step. You can easily move, rotate, and adjust text");
			tips.Add("Bradavan now permits you to rotate, flip, skew, pixelate, and swirl a selection of image");
			tips.Add("Bradavan now permits you to create your own filter. You can design your own filter, effect, and change the brightness value using user defined filter");
			tips.Add("Now you can rotate, skew, move, and flip your photos with just one  click");
			tips.Add("Now you can rename an entire list of images and digital photos in 1 step");
			tips.Add("Bradavan permits you to resize hundreds of photos in 1 step, there are three methods for resizing");
			tips.Add("Bradavan permits you to transform hundreds of images and digital photos to 3D cube shape");
			tips.Add("Bradavan permits you to create professional looking slideshow in a fast and simple way");
			tips.Add("Bradavan fully supports most commonly used image formats. You can create icon from image with transparency");
			tips.Add("Bradavan has a new feature that permits you to make your photos as if they are painted onto wood, marbles, or various kinds of fabrics with just 1 click");
			tips.Add("Bradavan permits you to download hundreds of frames and graphics from bradavan online gallery");
			tips.Add("Bradavan now permits you to fix red eyes on your photos");
			tips.Add("Now you can easily remove unwanted backgrounds from your photos");

			// Shows tip 0 and leaves the index at 1, ready for the first Next click.
			lblTips.Text = tips[tipsIndex++];
		}
		#endregion /* Constructor */

		#region [ Button(s) Event ]
		private void btnIntroduction_Click(object sender, System.EventArgs e)
		{
			CommonVariables.OpenHelp("Introduction.htm");
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// Wraps the index back to 0 once all 30 tips have been shown. After tip 29 is
			// displayed the index is 30, so the next click shows tip 0. Adding or removing tips
			// without changing 30 breaks this wrap.
			if (tipsIndex == 30) tipsIndex = 0;

			lblTips.Text = tips[tipsIndex++];
		}

		private void btnWebSite_Click(object sender, System.EventArgs e)
		{
			CommonVariables.OpenLink("http://photoeditor.example");
		}

		private void btnGallery_Click(object sender, System.EventArgs e)
		{
			CommonVariables.OpenLink("http://photoeditor.example/gallery/downloads/index.html");
		}

		private void chkShow_CheckedChanged(object sender, System.EventArgs e)
		{
			// The negated bool becomes "True" or "False" in the SQL text. Checking "do not
			// display" therefore stores False in showwelcomescreen.
			DBAL.ExecuteNonQuery("update properties set showwelcomescreen = " + !chkShow.Checked + "");
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#endregion

	}
}
