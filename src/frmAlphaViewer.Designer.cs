namespace Bradavan
{
	partial class frmAlphaViewer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		// Methods
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region [ Additional Method(s) ]
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlphaViewer));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.bradavanImageViewer = new Bradavan.BradavanImageViewer();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// bradavanImageViewer
			// 
			this.bradavanImageViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bradavanImageViewer.Location = new System.Drawing.Point(0, 0);
			this.bradavanImageViewer.Name = "bradavanImageViewer";
			this.bradavanImageViewer.Size = new System.Drawing.Size(803, 499);
			this.bradavanImageViewer.TabIndex = 0;
			this.bradavanImageViewer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bradavanImageViewer_KeyDown);
			// 
			// frmAlphaViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(803, 499);
			this.Controls.Add(this.bradavanImageViewer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmAlphaViewer";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bradavan viewer";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmAlphaViewer_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_FormClosing);
			this.ResumeLayout(false);
		
		}
		#endregion /* Additional Method(s) */
	}
}
