/*
 * A 20×20 user control draws a black border and can be dragged with the left mouse button. X and Y
 * give its centre point in parent coordinates. MouseDown records where inside the control it was
 * grabbed, and each left-button MouseMove shifts the control by the cursor's offset from that
 * point.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Bradavan
{
	/// <summary>
	/// Summary description for InsetMarker.
	/// </summary>
	public class InsetMarker : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The grab point in the control's own coordinates, set on MouseDown and read on every
		/// MouseMove.
		/// </summary>
		private int mOldX;
		private int mOldY;
		
		public InsetMarker()
		{
			InitializeComponent();

			this.Paint += new System.Windows.Forms.PaintEventHandler(this.InsetMarker_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InsetMarker_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InsetMarker_MouseMove);
			this.MouseEnter += new System.EventHandler(this.InsetMarker_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.InsetMarker_MouseLeave);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// InsetMarker
			// 
			this.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
			this.Name = "InsetMarker";
			this.Size = new System.Drawing.Size(20, 20);
			this.ResumeLayout(false);

		}

		public int X
		{
			get
			{
				// Centre point, e.g. Left 100 and Width 20 give X 110; the setter reverses this.
				return Left + Width/2;
			}
			set
			{
				Left = value - Width/2;
			}
		}

		public int Y
		{
			get
			{
				return Top + Height/2;
			}
			set
			{
				Top = value - Height/2;
			}
		}

		private void InsetMarker_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			// Width - 1 and Height - 1 keep the outline's right and bottom edges inside the
			// control.
			g.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
		}

		private void InsetMarker_MouseDown(object sender, MouseEventArgs e)
		{
			mOldX = e.X;
			mOldY = e.Y;
		}

		private void InsetMarker_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Mouse coordinates are relative to the control, so after it moves the cursor is
				// back near the grab point. E.g., grabbed at (5,5), the mouse reaches (8,5), xd is
				// 3, and after moving the cursor is at (5,5) again.
				int xd = e.X - mOldX;
				int yd = e.Y - mOldY;

				Top += yd;
				Left += xd;
			}
		}

		private void InsetMarker_MouseEnter(object sender, System.EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void InsetMarker_MouseLeave(object sender, System.EventArgs e)
		{
			Cursor = Cursors.Default;
		}
	}
}
