/*
 * A docked panel of seven SecondTabButton tiles that lets the user pick an adjustment tool. The
 * constructor builds four EventHandler delegates on this panel and hands them to every child whose
 * name starts with "stb". The buttons can then call back to clear all selections, reset heights
 * and restack themselves. A click reaches SecondTabClick, which reads the button's Tag and shows
 * the matching form from CommonVariables at this panel's DockPanel and DockState before hiding
 * this panel.
 */
namespace Bradavan { 
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	/// <summary>
	/// Summary description for AdjustPanel.
	/// </summary>
	public class AdjustPanel : TransDialog
	{
		
		public EventHandler ControlClick_delegate;
		public EventHandler DeselectAll_delegate;
		public EventHandler RestoreSize_delegate;
		public EventHandler AdjustPosition_delegate;
		
		private int basicH;
		
		private SecondTabButton stbGoHome;
		private SecondTabButton stbAdjustColor;
		private SecondTabButton stbAdjustLight;
		private SecondTabButton stbExtractColorChannels;
		private SecondTabButton stbReplaceColorChannels;
		private SecondTabButton stbSharpnessSoftness;
		private SecondTabButton stbBlur;
		
		private System.Windows.Forms.Panel panel1;
		
		private System.ComponentModel.IContainer components = null;
		
		public AdjustPanel()
		{
			InitializeComponent();
			try
			{
				// basicH is read after InitializeComponent, so it holds the designer height of 45.
				// RestoreSize later returns every button to this height.
				basicH=stbGoHome.Height;
				
				DeselectAll_delegate=new EventHandler(DeselectAll);
				ControlClick_delegate=new EventHandler(SecondTabClick);
				RestoreSize_delegate=new EventHandler(RestoreSize);
				AdjustPosition_delegate=new EventHandler(AdjustPosition);		
				
				// The "stb" prefix test skips panel1, so the SecondTabButton cast only meets the
				// seven tiles.
				for(int i=0;i<this.Controls.Count;i++)
				{
					if(this.Controls[i].Name.Substring(0,3)=="stb")
					{
						((SecondTabButton)this.Controls[i]).DeselectAll_delegate=DeselectAll_delegate;
						((SecondTabButton)this.Controls[i]).ControlClick_delegate=ControlClick_delegate;
						((SecondTabButton)this.Controls[i]).RestoreSize_delegate=RestoreSize_delegate;
						((SecondTabButton)this.Controls[i]).AdjustPosition_delegate=AdjustPosition_delegate;
					}
				}
			}
			catch(Exception ex)
			{}
		}
		
		private void SecondTabClick(object sender,EventArgs e)
		{
			try
			{
				
				// Each known Tag opens its form in the same dock slot this panel occupies, then
				// hides this panel. An unmatched Tag falls through and nothing changes.
				switch(((SecondTabButton)sender).Tag.ToString())
				{
					case "Color":
						CommonVariables.colorsForm.Show(DockPanel, DockState);
						this.Hide();
						break;
					case "SharpnessSoftness":
						CommonVariables.SharpnessSoftnessForm.Show(DockPanel, DockState);
						this.Hide();
						break;
					case "Blur":
						CommonVariables.BlurForm.Show(DockPanel, DockState);
						this.Hide();
						break;
					case "Light":
						CommonVariables.lightvideoForm.Show(DockPanel, DockState);
						this.Hide();
						break;
					case "ReplaceColor":
						CommonVariables.replaceColorsForm.Show(DockPanel, DockState);
						this.Hide();
						break;
					case "ExtractColor":
						CommonVariables.extractColorsForm.Show(DockPanel, DockState);
						this.Hide();
						break;
					case "Home":
						CommonVariables.leftPanelForm.Show(DockPanel, DockState);
						this.Hide();
						// Only the Home case also clears the selection on the left panel after
						// showing it, so it reappears with no tile highlighted.
						CommonVariables.leftPanelForm.DeselectAll();
						break;
				}
			}
			catch(Exception ex)
			{}
			
		}
		
		
		/// <summary>
		/// Every child except panel1 is cast to SecondTabButton. Any exception silently ends the
		/// loop, leaving later buttons still selected.
		/// </summary>
		private void DeselectAll(object sender , EventArgs e)
		{
			try
			{
				for(int i=0;i<this.Controls.Count;i++)
				{
					if(this.Controls[i].Name != "panel1")
						((SecondTabButton)this.Controls[i]).Selected=false;
				}
			}
			catch(Exception ex)
			{}
		}
		
		
		/// <summary>
		/// The buttons reach this through RestoreSize_delegate. It sets every tile back to the
		/// basicH captured in the constructor.
		/// </summary>
		public void RestoreSize(object sender , EventArgs e)
		{
			try
			{
				for(int i=0;i<this.Controls.Count;i++)
				{
					if(this.Controls[i].Name != "panel1")
						((SecondTabButton)this.Controls[i]).Height=basicH;
				}
			}
			catch(Exception ex)
			{}
		}
		
		/// <summary>
		/// The buttons are restacked in the order Color, Light, SharpnessSoftness, Blur,
		/// ExtractColor, ReplaceColor, Home. Each is placed directly under the previous one using
		/// its current Height, so an enlarged tile pushes the rest down. With Color at Y=2 and all
		/// heights 45, the Y values are 47, 92, 137, 182, 227 and 272, which match the designer
		/// layout.
		/// </summary>
		public void AdjustPosition(object sender,EventArgs e)
		{
			try
			{
				stbAdjustLight.Location=new Point(stbAdjustColor.Location.X , stbAdjustColor.Location.Y+stbAdjustColor.Height);
				stbSharpnessSoftness.Location=new Point(stbAdjustColor.Location.X , stbAdjustLight.Location.Y+stbAdjustLight.Height);
				stbBlur.Location=new Point(stbAdjustColor.Location.X , stbSharpnessSoftness.Location.Y+stbSharpnessSoftness.Height);
				stbExtractColorChannels.Location=new Point(stbAdjustColor.Location.X , stbBlur.Location.Y+stbBlur.Height);
				stbReplaceColorChannels.Location=new Point(stbAdjustColor.Location.X , stbExtractColorChannels.Location.Y+stbExtractColorChannels.Height);
				stbGoHome.Location=new Point(stbAdjustColor.Location.X , stbReplaceColorChannels.Location.Y+stbReplaceColorChannels.Height);
			}
			catch(Exception ex)
			{}
		}
		
		/// <summary>
		/// This runs each time the panel receives focus, so AddScreen may be called repeatedly for
		/// the same panel.
		/// </summary>
		private void AdjustPanel_Enter(object sender, System.EventArgs e)
		{
			CommonVariables.AddScreen(this);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustPanel));
			this.stbGoHome = new SecondTabButton();
			this.stbAdjustColor = new SecondTabButton();
			this.stbAdjustLight = new SecondTabButton();
			this.stbExtractColorChannels = new SecondTabButton();
			this.stbReplaceColorChannels = new SecondTabButton();
			this.stbSharpnessSoftness = new SecondTabButton();
			this.stbBlur = new SecondTabButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// stbGoHome
			// 
			this.stbGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.stbGoHome.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.stbGoHome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbGoHome.BackgroundImage")));
			this.stbGoHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.stbGoHome.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbGoHome.ControlIcon")));
			this.stbGoHome.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stbGoHome.InfoDisplay = false;
			this.stbGoHome.Label1 = "Go Back Home";
			this.stbGoHome.Label1TextBold = false;
			this.stbGoHome.Location = new System.Drawing.Point(0, 272);
			this.stbGoHome.Name = "stbGoHome";
			this.stbGoHome.parent = null;
			this.stbGoHome.Selected = false;
			this.stbGoHome.Size = new System.Drawing.Size(320, 45);
			this.stbGoHome.TabIndex = 7;
			this.stbGoHome.Tag = "Home";
			this.stbGoHome.TagLabel = "label2";
			// 
			// stbAdjustColor
			// 
			this.stbAdjustColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.stbAdjustColor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.stbAdjustColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbAdjustColor.BackgroundImage")));
			this.stbAdjustColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.stbAdjustColor.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbAdjustColor.ControlIcon")));
			this.stbAdjustColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stbAdjustColor.InfoDisplay = true;
			this.stbAdjustColor.Label1 = "Color adjustments – RGB, brightness, contrast, and more";
			this.stbAdjustColor.Label1TextBold = false;
			this.stbAdjustColor.Location = new System.Drawing.Point(0, 2);
			this.stbAdjustColor.Name = "stbAdjustColor";
			this.stbAdjustColor.parent = null;
			this.stbAdjustColor.Selected = false;
			this.stbAdjustColor.Size = new System.Drawing.Size(320, 45);
			this.stbAdjustColor.TabIndex = 6;
			this.stbAdjustColor.Tag = "Color";
			this.stbAdjustColor.TagLabel = "Click to adjust RGB, contrast, brightness, gamma, color level, hue, saturation, " +
				"and more";
			// 
			// stbAdjustLight
			// 
			this.stbAdjustLight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.stbAdjustLight.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.stbAdjustLight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbAdjustLight.BackgroundImage")));
			this.stbAdjustLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.stbAdjustLight.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbAdjustLight.ControlIcon")));
			this.stbAdjustLight.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stbAdjustLight.InfoDisplay = true;
			this.stbAdjustLight.Label1 = "Light adjustments – Light, lens flare, soft glow, and more";
			this.stbAdjustLight.Label1TextBold = false;
			this.stbAdjustLight.Location = new System.Drawing.Point(0, 47);
			this.stbAdjustLight.Name = "stbAdjustLight";
			this.stbAdjustLight.parent = null;
			this.stbAdjustLight.Selected = false;
			this.stbAdjustLight.Size = new System.Drawing.Size(320, 45);
			this.stbAdjustLight.TabIndex = 8;
			this.stbAdjustLight.Tag = "Light";
			this.stbAdjustLight.TagLabel = "Click to adjust light, soft glow, lens flare, and more (create the refraction cau" +
				"sed by shining a bright light into the camera lens)";
			// 
			// stbExtractColorChannels
			// 
			this.stbExtractColorChannels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.stbExtractColorChannels.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.stbExtractColorChannels.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbExtractColorChannels.BackgroundImage")));
			this.stbExtractColorChannels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.stbExtractColorChannels.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbExtractColorChannels.ControlIcon")));
			this.stbExtractColorChannels.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stbExtractColorChannels.InfoDisplay = true;
			this.stbExtractColorChannels.Label1 = "Extract RGB, HSL, and more color channels from your photos";
			this.stbExtractColorChannels.Label1TextBold = false;
			this.stbExtractColorChannels.Location = new System.Drawing.Point(0, 182);
			this.stbExtractColorChannels.Name = "stbExtractColorChannels";
			this.stbExtractColorChannels.parent = null;
			this.stbExtractColorChannels.Selected = false;
			this.stbExtractColorChannels.Size = new System.Drawing.Size(320, 45);
			this.stbExtractColorChannels.TabIndex = 9;
			this.stbExtractColorChannels.Tag = "ExtractColor";
			this.stbExtractColorChannels.TagLabel = "Click to extract RGB, HSL, YUV, and more color channels from your images/photos";
			// 
			// stbReplaceColorChannels
			// 
			this.stbReplaceColorChannels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.stbReplaceColorChannels.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.stbReplaceColorChannels.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbReplaceColorChannels.BackgroundImage")));
			this.stbReplaceColorChannels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.stbReplaceColorChannels.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbReplaceColorChannels.ControlIcon")));
			this.stbReplaceColorChannels.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stbReplaceColorChannels.InfoDisplay = true;
			this.stbReplaceColorChannels.Label1 = "Replace color channels";
			this.stbReplaceColorChannels.Label1TextBold = false;
			this.stbReplaceColorChannels.Location = new System.Drawing.Point(0, 227);
			this.stbReplaceColorChannels.Name = "stbReplaceColorChannels";
			this.stbReplaceColorChannels.parent = null;
			this.stbReplaceColorChannels.Selected = false;
			this.stbReplaceColorChannels.Size = new System.Drawing.Size(320, 45);
			this.stbReplaceColorChannels.TabIndex = 10;
			this.stbReplaceColorChannels.Tag = "ReplaceColor";
			this.stbReplaceColorChannels.TagLabel = "Click to extract red, green, or blue color from one image/photo to add to another" +
				"";
			// 
			// stbSharpnessSoftness
			// 
			this.stbSharpnessSoftness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.stbSharpnessSoftness.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.stbSharpnessSoftness.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbSharpnessSoftness.BackgroundImage")));
			this.stbSharpnessSoftness.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.stbSharpnessSoftness.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbSharpnessSoftness.ControlIcon")));
			this.stbSharpnessSoftness.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stbSharpnessSoftness.InfoDisplay = true;
			this.stbSharpnessSoftness.Label1 = "Adjust photos sharpness and softness - Repair your photos with one touch";
			this.stbSharpnessSoftness.Label1TextBold = false;
			this.stbSharpnessSoftness.Location = new System.Drawing.Point(0, 92);
			this.stbSharpnessSoftness.Name = "stbSharpnessSoftness";
			this.stbSharpnessSoftness.parent = null;
			this.stbSharpnessSoftness.Selected = false;
			this.stbSharpnessSoftness.Size = new System.Drawing.Size(320, 45);
			this.stbSharpnessSoftness.TabIndex = 12;
			this.stbSharpnessSoftness.Tag = "SharpnessSoftness";
			this.stbSharpnessSoftness.TagLabel = "Click to adjust sharpness and the softness (you can repair your images/photos wit" +
				"h one click)";
			// 
			// stbBlur
			// 
			this.stbBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.stbBlur.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.stbBlur.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbBlur.BackgroundImage")));
			this.stbBlur.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.stbBlur.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbBlur.ControlIcon")));
			this.stbBlur.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stbBlur.InfoDisplay = true;
			this.stbBlur.Label1 = "Blur – Apply redial, zoom, motion, and more blur";
			this.stbBlur.Label1TextBold = false;
			this.stbBlur.Location = new System.Drawing.Point(0, 137);
			this.stbBlur.Name = "stbBlur";
			this.stbBlur.parent = null;
			this.stbBlur.Selected = false;
			this.stbBlur.Size = new System.Drawing.Size(320, 45);
			this.stbBlur.TabIndex = 13;
			this.stbBlur.Tag = "Blur";
			this.stbBlur.TagLabel = "Click to make box, radial, gaussian, zoom, or motion blur effect onto your image" +
				"s/photos";
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(25, 278);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(296, 16);
			this.panel1.TabIndex = 14;
			// 
			// AdjustPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
			this.ClientSize = new System.Drawing.Size(321, 457);
			this.Controls.Add(this.stbBlur);
			this.Controls.Add(this.stbSharpnessSoftness);
			this.Controls.Add(this.stbReplaceColorChannels);
			this.Controls.Add(this.stbExtractColorChannels);
			this.Controls.Add(this.stbAdjustLight);
			this.Controls.Add(this.stbGoHome);
			this.Controls.Add(this.stbAdjustColor);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AdjustPanel";
			this.TabText = "Adjustments";
			this.Text = "Adjustments";
			this.Enter += new System.EventHandler(this.AdjustPanel_Enter);
			this.ResumeLayout(false);

		}
		#endregion
	}
	
}
