/*
 * Shows CommonVariables' current image in a full-window viewer that fades in and fades out. timer1
 * changes Opacity by 0.1 on each tick, rising while m_formShown is true and falling once it is
 * false. A close request made while the form is still visible is cancelled and turned into a
 * fade-out, and the timer closes the form again at opacity 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;

namespace Bradavan
{
	public partial class frmAlphaViewer : System.Windows.Forms.Form
	{		
		bool m_formShown = false;		
		
		private BradavanImageViewer bradavanImageViewer;
		private System.Windows.Forms.Timer timer1;

		#region [ Constructor(s) ]
		public frmAlphaViewer()
		{
			InitializeComponent();
			// Any exception is caught and ignored, so steps that ran before a failure stay in
			// effect.
			try
			{
				this.CancelButton = bradavanImageViewer.btnClose;
				Opacity = 0.00;
				timer1.Enabled = true;
				m_formShown = true;
				CommonVariables.ImageAdjuster = CommonVariables.OriginalImage.Width;
				bradavanImageViewer.Image.Image = CommonVariables.ImageSetup(false);
			}
			catch (Exception)
			{
			}
		}
		#endregion /* Constructor */

		#region [ Form Event(s) ]
		private void frmAlphaViewer_Load(object sender, System.EventArgs e)
		{
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			double newOpacity = 1;

			if (m_formShown)
			{
				if (Opacity < newOpacity)
				{
					Opacity += 0.1;

					if (Opacity > newOpacity) Opacity = newOpacity;
				}
				else timer1.Stop();
			}		
			else
			{
				if (Opacity > 0.00) Opacity -= 0.1;
				else
				{	
					timer1.Stop();
					this.Close();
				}
			}		
		}

		/// <summary>
		/// Cancels the close and starts the fade-out while the form is visible. The timer's own
		/// Close at opacity 0 passes through this check.
		/// </summary>
		private void frm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (Opacity > 0.00)
			{
				m_formShown = false;
				timer1.Enabled = true;
				e.Cancel = true;
			}
		}
		#endregion /* Form Event(s) */

		#region [ Control Event(s) ]
		private void bradavanImageViewer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) this.Close();
		}
		#endregion /* Control Event(s) */
	}
}
