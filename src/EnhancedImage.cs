#region Using directives

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

#endregion

namespace Bradavan {
	/// <summary>
	/// Renders a base image at a target size. With insets and proper scaling it cuts the source
	/// into a 3x3 grid, keeps corners at source size and stretches the edges and middle. The result
	/// is cached in RegularImage.
	/// </summary>
	public class EnhancedImage {
		#region Private Attributes

		private Image mPeer;
		private ImageAttributes mImageAttributes;
		private float mOpacity;

		/// <summary>
		/// Gets or sets the base image.
		/// </summary>
		/// <value>The base image.</value>
		public Image BaseImage {
			get { return mPeer; }
			set {
				// Rebuilds the cache, so a null image throws here, in PrepareRegions.
				mPeer = value;
				PrepareRegions();
			}
		}

		private int mWidth;
		private int mHeight;

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="EnhancedImage"/> class.
		/// </summary>
		/// <param name="baseImage">The base image.</param>
		/// <param name="opacity">The opacity.</param>
		public EnhancedImage(Image baseImage, float opacity)
			:
			this(baseImage, null, opacity) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="EnhancedImage"/> class.
		/// </summary>
		/// <param name="baseImage">The base image.</param>
		/// <param name="insets">The insets.</param>
		/// <param name="opacity">The opacity.</param>
		public EnhancedImage(Image baseImage, Insets insets, float opacity)
			:
			this(baseImage, baseImage.Width, baseImage.Height, insets, opacity) {}

		#endregion

		/// <summary>
		/// Every setter below replaces this bitmap, so hold on to RegularImage only until the next
		/// property change.
		/// </summary>
		private Image mRegularImage = null;

		/// <summary>
		/// Gets the regular image.
		/// </summary>
		/// <value>The regular image.</value>
		public Image RegularImage {
			get { return mRegularImage; }
		}

		/// <summary>
		/// Field initializers run before the constructor body, so these flags already apply when
		/// Opacity first builds the cache.
		/// </summary>
		private bool mTransparent = true;
		private bool mProperScaling = true;
		private bool mDrawCenter = true;

		/// <summary>
		/// Gets or sets the proper scaling.
		/// </summary>
		/// <value>The proper scaling.</value>
		public bool ProperScaling {
			get { return mProperScaling; }
			set {
				mProperScaling = value;
				PrepareRegions();
			}
		}

		/// <summary>
		/// Gets or sets the draw center.
		/// </summary>
		/// <value>The draw center.</value>
		public bool DrawCenter {
			get { return mDrawCenter; }
			set {
				mDrawCenter = value;
				PrepareRegions();
			}
		}
		private Insets mInsets = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="EnhancedImage"/> class.
		/// </summary>
		/// <param name="baseImage">The base image.</param>
		/// <param name="width">The width.</param>
		/// <param name="height">The height.</param>
		/// <param name="insets">The insets.</param>
		/// <param name="opacity">The opacity.</param>
		public EnhancedImage(Image baseImage, int width, int height, Insets insets, float opacity) {
			mPeer = baseImage;
			mInsets = insets;
			mWidth = width;
			mHeight = height;
			// Must stay last. The Opacity setter calls PrepareRegions, which reads mPeer, mWidth,
			// mHeight and mInsets. A zero width or height makes the Bitmap constructor throw.
			Opacity = opacity;
		}

		/// <summary>
		/// Gets or sets the opacity.
		/// </summary>
		/// <value>The opacity.</value>
		public float Opacity {
			get { return mOpacity; }
			set {
				// Clamped to 0..1, so 1.5 becomes 1 and -0.2 becomes 0.
				if(value < 0)
					mOpacity = 0;
				else if(value > 1)
					mOpacity = 1;
				else
					mOpacity = value;
				PrepareImageAttributes();
				PrepareRegions();
			}
		}

		private void PrepareImageAttributes() {
			mImageAttributes = new ImageAttributes();
			ColorMatrix x = new ColorMatrix();
			// Scales only the alpha channel. An opacity of 0.5 halves each pixel's alpha.
			x.Matrix33 = mOpacity;
			mImageAttributes.SetColorMatrix(x, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
		}
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="EnhancedImage"/> is transparent.
		/// </summary>
		/// <value><c>true</c> if transparent; otherwise, <c>false</c>.</value>
		public bool Transparent {
			get { return mTransparent; }
			set {
				mTransparent = value;
				PrepareRegions();
			}
		}
		/// <summary>
		/// Gets or sets the width.
		/// </summary>
		/// <value>The width.</value>
		public int Width {
			get { return mWidth; }
			set {
				mWidth = value;
				PrepareRegions();
			}
		}

		/// <summary>
		/// Gets or sets the height.
		/// </summary>
		/// <value>The height.</value>
		public int Height {
			get { return mHeight; }
			set {
				mHeight = value;
				PrepareRegions();
			}
		}

		/// <summary>
		/// Gets or sets the insets.
		/// </summary>
		/// <value>The insets.</value>
		public Insets Insets {
			get { return mInsets; }
			set {
				mInsets = value;
				PrepareRegions();
			}
		}

		/// <summary>
		/// Draws the insets on.
		/// </summary>
		/// <param name="g">The g.</param>
		/// <param name="srcRegion">The SRC region.</param>
		/// <param name="dstRegion">The DST region.</param>
		private void DrawInsetsOn(Graphics g, Insets srcRegion, Insets dstRegion) {
			Rectangle source = new Rectangle(srcRegion.X, srcRegion.Y, srcRegion.Width, srcRegion.Height);
			Rectangle destination = new Rectangle(dstRegion.X, dstRegion.Y, dstRegion.Width, dstRegion.Height);
			DrawOn(g, source, destination);
		}

		/// <summary>
		/// Draws the on.
		/// </summary>
		/// <param name="g">The g.</param>
		/// <param name="source">The source.</param>
		/// <param name="destination">The destination.</param>
		private void DrawOn(Graphics g, Rectangle source, Rectangle destination) {
			// Opacity takes effect only through this branch. With Transparent false it is ignored.
			if(mTransparent) {
				g.DrawImage(
					mPeer,
					destination,
					source.X, source.Y, source.Width, source.Height,
					GraphicsUnit.Pixel,
					mImageAttributes
					);
			}
			else {
				g.DrawImage(mPeer,
					destination,
					source.X, source.Y, source.Width, source.Height,
					GraphicsUnit.Pixel
					);
			}
		}

		/// <summary>
		/// Prepares the regions.
		/// </summary>
		private void PrepareRegions() {
			// A new Bitmap starts fully transparent, so any piece left undrawn stays see-through.
			mRegularImage = new Bitmap(this.Width, this.Height);
			Graphics g = Graphics.FromImage(mRegularImage);
			if(mInsets == null || !mProperScaling) {
				// no insets given, draw image normal
				Rectangle source = new Rectangle(0, 0, mPeer.Width, mPeer.Height);
				Rectangle destination = new Rectangle(0, 0, this.Width, this.Height);
				DrawOn(g, source, destination);
				g.Dispose();
			}
			else {
				// insets given, perform insetted operation
				int int_src_left = mPeer.Width;
				int int_src_top = mPeer.Height;
				// Right and Bottom are used as absolute source coordinates measured from the left
				// and top edge, not as margin widths.
				int x = mInsets.Left;
				int y = mInsets.Top;
				int xinv = mInsets.Right;
				int yinv = mInsets.Bottom;

				// source regions
				Insets src_topleft = new Insets(0, 0, x, y);
				Insets src_top = new Insets(x, 0, xinv, y);
				Insets src_topright = new Insets(xinv, 0, int_src_left, y);
				Insets src_left = new Insets(0, y, x, yinv);
				Insets src_center = new Insets(x, y, xinv, yinv);
				Insets src_right = new Insets(xinv, y, int_src_left, yinv);
				Insets src_bottomleft = new Insets(0, yinv, x, int_src_top);
				Insets src_bottom = new Insets(x, yinv, xinv, int_src_top);
				Insets src_bottomright = new Insets(xinv, yinv, int_src_left, int_src_top);

				// dst regions
				int_src_left = this.Width;
				int_src_top = this.Height;
				// Moves the right column and bottom row so they end at the target edge and keep
				// the size src_bottomright reports. Only the top and left strips and the center
				// are stretched.
				xinv = int_src_left - src_bottomright.Width;
				yinv = int_src_top - src_bottomright.Height;
				Insets dst_topleft = new Insets(0, 0, x, y);
				Insets dst_top = new Insets(x, 0, xinv, y);
				Insets dst_topright = new Insets(xinv, 0, int_src_left, y);
				Insets dst_left = new Insets(0, y, x, yinv);
				Insets dst_center = new Insets(x, y, xinv, yinv);
				Insets dst_right = new Insets(xinv, y, int_src_left, yinv);
				Insets dst_bottomleft = new Insets(0, yinv, x, int_src_top);
				Insets dst_bottom = new Insets(x, yinv, xinv, int_src_top);
				Insets dst_bottomright = new Insets(xinv, yinv, int_src_left, int_src_top);
				DrawInsetsOn(g, src_topleft, dst_topleft);
				DrawInsetsOn(g, src_top, dst_top);
				DrawInsetsOn(g, src_topright, dst_topright);
				DrawInsetsOn(g, src_left, dst_left);
				DrawInsetsOn(g, src_right, dst_right);
				DrawInsetsOn(g, src_bottomleft, dst_bottomleft);
				DrawInsetsOn(g, src_bottom, dst_bottom);
				DrawInsetsOn(g, src_bottomright, dst_bottomright);
				// Skipping the center leaves a transparent hole inside the frame.
				if(mDrawCenter)
					DrawInsetsOn(g, src_center, dst_center);
				g.Dispose();
			}
		}
	}
}
