namespace Bradavan
{
	partial class frmWelcomeScreen
	{
		private System.Windows.Forms.Label lblTips;
		private System.Windows.Forms.CheckBox chkShow;
		private System.Windows.Forms.Button btnBradavanGallery;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnIntroduction;
		private System.Windows.Forms.Button btnWebSite;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWelcomeScreen));
			this.lblTips = new System.Windows.Forms.Label();
			this.chkShow = new System.Windows.Forms.CheckBox();
			this.btnBradavanGallery = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnIntroduction = new System.Windows.Forms.Button();
			this.btnWebSite = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTips
			// 
			this.lblTips.BackColor = System.Drawing.Color.Transparent;
			this.lblTips.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblTips.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTips.Location = new System.Drawing.Point(132, 79);
			this.lblTips.Name = "lblTips";
			this.lblTips.Size = new System.Drawing.Size(237, 93);
			this.lblTips.TabIndex = 1;
			this.lblTips.Text = "tips";
			// 
			// chkShow
			// 
			this.chkShow.AutoSize = true;
			this.chkShow.BackColor = System.Drawing.Color.Transparent;
			this.chkShow.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShow.Location = new System.Drawing.Point(400, 186);
			this.chkShow.Name = "chkShow";
			this.chkShow.Size = new System.Drawing.Size(137, 18);
			this.chkShow.TabIndex = 2;
			this.chkShow.Text = "Do not disply at startup";
			this.chkShow.UseVisualStyleBackColor = false;
			this.chkShow.CheckedChanged += new System.EventHandler(this.chkShow_CheckedChanged);
			// 
			// btnBradavanGallery
			// 
			this.btnBradavanGallery.Font = new System.Drawing.Font("Verdana", 8F);
			this.btnBradavanGallery.Image = ((System.Drawing.Image)(resources.GetObject("btnBradavanGallery.Image")));
			this.btnBradavanGallery.Location = new System.Drawing.Point(400, 128);
			this.btnBradavanGallery.Name = "btnBradavanGallery";
			this.btnBradavanGallery.Size = new System.Drawing.Size(135, 32);
			this.btnBradavanGallery.TabIndex = 3;
			this.btnBradavanGallery.UseVisualStyleBackColor = true;
			this.btnBradavanGallery.Click += new System.EventHandler(this.btnGallery_Click);
			// 
			// btnNext
			// 
			this.btnNext.Font = new System.Drawing.Font("Verdana", 8F);
			this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
			this.btnNext.Location = new System.Drawing.Point(400, 58);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(135, 32);
			this.btnNext.TabIndex = 5;
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8F);
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.Location = new System.Drawing.Point(400, 221);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(135, 32);
			this.btnClose.TabIndex = 6;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnIntroduction
			// 
			this.btnIntroduction.Font = new System.Drawing.Font("Verdana", 8F);
			this.btnIntroduction.Image = ((System.Drawing.Image)(resources.GetObject("btnIntroduction.Image")));
			this.btnIntroduction.Location = new System.Drawing.Point(400, 23);
			this.btnIntroduction.Name = "btnIntroduction";
			this.btnIntroduction.Size = new System.Drawing.Size(135, 32);
			this.btnIntroduction.TabIndex = 7;
			this.btnIntroduction.UseVisualStyleBackColor = true;
			this.btnIntroduction.Click += new System.EventHandler(this.btnIntroduction_Click);
			// 
			// btnWebSite
			// 
			this.btnWebSite.Font = new System.Drawing.Font("Verdana", 8F);
			this.btnWebSite.Image = ((System.Drawing.Image)(resources.GetObject("btnWebSite.Image")));
			this.btnWebSite.Location = new System.Drawing.Point(400, 93);
			this.btnWebSite.Name = "btnWebSite";
			this.btnWebSite.Size = new System.Drawing.Size(135, 32);
			this.btnWebSite.TabIndex = 4;
			this.btnWebSite.UseVisualStyleBackColor = true;
			this.btnWebSite.Click += new System.EventHandler(this.btnWebSite_Click);
			// 
			// frmWelcomeScreen
			// 
			this.AcceptButton = this.btnNext;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(550, 260);
			this.Controls.Add(this.btnIntroduction);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnWebSite);
			this.Controls.Add(this.btnBradavanGallery);
			this.Controls.Add(this.chkShow);
			this.Controls.Add(this.lblTips);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmWelcomeScreen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bradavan tips";
			this.ResumeLayout(false);
			this.PerformLayout();
		
		}
		#endregion /* Additional Method(s) */
	}
}
