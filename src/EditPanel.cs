/*
 * Builds a docked edit panel of stacked SecondTabButton rows and routes their clicks by Tag. The
 * constructor gives each button whose Name starts with "stb" two shared handlers: SecondTabClick
 * and DeselectAll. Tag "1" hides the panel, and tag "6" shows the left panel form in this panel's
 * dock slot. Entering the panel registers it with CommonVariables.AddScreen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
	public class EditPanel : TransDialog
	{
        private SecondTabButton stbGoHome;
        private SecondTabButton stbSelect;
        private SecondTabButton stbCrop;
        private SecondTabButton stbMagicEraser;
        private SecondTabButton secondTabButton1;
        private SecondTabButton secondTabButton2;
		public EventHandler ControlClick_delegate;
		public EventHandler DeselectAll_delegate;
		private System.ComponentModel.IContainer components = null;

		public EditPanel()
		{
			InitializeComponent();
			
			DeselectAll_delegate = new EventHandler(DeselectAll);
			ControlClick_delegate = new EventHandler(SecondTabClick);

			// InitializeComponent must run first so that Controls is filled; only names with the
			// "stb" prefix get the handlers.
			for(int i=0;i<Controls.Count;i++)
				if(Controls[i].Name.Substring(0,3) == "stb")
				{
					((SecondTabButton)Controls[i]).DeselectAll_delegate = DeselectAll_delegate;
					((SecondTabButton)Controls[i]).ControlClick_delegate = ControlClick_delegate;
				}
		}
		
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
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPanel));
            this.stbGoHome = new Bradavan.SecondTabButton();
            this.stbSelect = new Bradavan.SecondTabButton();
            this.stbCrop = new Bradavan.SecondTabButton();
            this.stbMagicEraser = new Bradavan.SecondTabButton();
            this.secondTabButton1 = new Bradavan.SecondTabButton();
            this.secondTabButton2 = new Bradavan.SecondTabButton();
            this.SuspendLayout();
            // 
            // stbGoHome
            // 
            this.stbGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbGoHome.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
            this.stbGoHome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbGoHome.BackgroundImage")));
            this.stbGoHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbGoHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stbGoHome.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbGoHome.ControlIcon")));
            this.stbGoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbGoHome.Label1 = "Go Back Home";
            this.stbGoHome.Label1TextBold = false;
            this.stbGoHome.TagLabel = "label2";
            this.stbGoHome.Location = new System.Drawing.Point(0, 280);
            this.stbGoHome.Name = "stbGoHome";
            this.stbGoHome.parent = null;
            this.stbGoHome.Selected = false;
            this.stbGoHome.Size = new System.Drawing.Size(410, 41);
            this.stbGoHome.TabIndex = 7;
            this.stbGoHome.Tag = "6";
            // 
            // stbSelect
            // 
            this.stbSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbSelect.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
            this.stbSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbSelect.BackgroundImage")));
            this.stbSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stbSelect.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbSelect.ControlIcon")));
            this.stbSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbSelect.Label1 = "Select";
            this.stbSelect.Label1TextBold = true;
            this.stbSelect.TagLabel = "";
            this.stbSelect.Location = new System.Drawing.Point(0, 0);
            this.stbSelect.Name = "stbSelect";
            this.stbSelect.parent = null;
            this.stbSelect.Selected = false;
            this.stbSelect.Size = new System.Drawing.Size(410, 56);
            this.stbSelect.TabIndex = 6;
            this.stbSelect.Tag = "1";
            // 
            // stbCrop
            // 
            this.stbCrop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbCrop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
            this.stbCrop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbCrop.BackgroundImage")));
            this.stbCrop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbCrop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stbCrop.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbCrop.ControlIcon")));
            this.stbCrop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbCrop.Label1 = "Crop";
            this.stbCrop.Label1TextBold = true;
            this.stbCrop.TagLabel = "";
            this.stbCrop.Location = new System.Drawing.Point(0, 56);
            this.stbCrop.Name = "stbCrop";
            this.stbCrop.parent = null;
            this.stbCrop.Selected = false;
            this.stbCrop.Size = new System.Drawing.Size(410, 56);
            this.stbCrop.TabIndex = 8;
            this.stbCrop.Tag = "2";
            // 
            // stbMagicEraser
            // 
            this.stbMagicEraser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbMagicEraser.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
            this.stbMagicEraser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbMagicEraser.BackgroundImage")));
            this.stbMagicEraser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbMagicEraser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stbMagicEraser.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbMagicEraser.ControlIcon")));
            this.stbMagicEraser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbMagicEraser.Label1 = "Magic eraser";
            this.stbMagicEraser.Label1TextBold = true;
            this.stbMagicEraser.TagLabel = "";
            this.stbMagicEraser.Location = new System.Drawing.Point(0, 112);
            this.stbMagicEraser.Name = "stbMagicEraser";
            this.stbMagicEraser.parent = null;
            this.stbMagicEraser.Selected = false;
            this.stbMagicEraser.Size = new System.Drawing.Size(410, 56);
            this.stbMagicEraser.TabIndex = 9;
            this.stbMagicEraser.Tag = "3";
            // 
            // secondTabButton1
            // 
            this.secondTabButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.secondTabButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
            this.secondTabButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("secondTabButton1.BackgroundImage")));
            this.secondTabButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondTabButton1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.secondTabButton1.ControlIcon = ((System.Drawing.Image)(resources.GetObject("secondTabButton1.ControlIcon")));
            this.secondTabButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.secondTabButton1.Label1 = "Fill";
            this.secondTabButton1.Label1TextBold = true;
            this.secondTabButton1.TagLabel = "";
            this.secondTabButton1.Location = new System.Drawing.Point(0, 168);
            this.secondTabButton1.Name = "secondTabButton1";
            this.secondTabButton1.parent = null;
            this.secondTabButton1.Selected = false;
            this.secondTabButton1.Size = new System.Drawing.Size(410, 56);
            this.secondTabButton1.TabIndex = 10;
            this.secondTabButton1.Tag = "4";
            // 
            // secondTabButton2
            // 
            this.secondTabButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.secondTabButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(235)), ((System.Byte)(239)));
            this.secondTabButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("secondTabButton2.BackgroundImage")));
            this.secondTabButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondTabButton2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.secondTabButton2.ControlIcon = ((System.Drawing.Image)(resources.GetObject("secondTabButton2.ControlIcon")));
            this.secondTabButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.secondTabButton2.Label1 = "Red eye removal";
            this.secondTabButton2.Label1TextBold = true;
            this.secondTabButton2.TagLabel = "";
            this.secondTabButton2.Location = new System.Drawing.Point(0, 224);
            this.secondTabButton2.Name = "secondTabButton2";
            this.secondTabButton2.parent = null;
            this.secondTabButton2.Selected = false;
            this.secondTabButton2.Size = new System.Drawing.Size(410, 56);
            this.secondTabButton2.TabIndex = 11;
            this.secondTabButton2.Tag = "5";
            // 
            // SetupPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(411, 332);
            this.Controls.Add(this.secondTabButton2);
            this.Controls.Add(this.secondTabButton1);
            this.Controls.Add(this.stbMagicEraser);
            this.Controls.Add(this.stbCrop);
            this.Controls.Add(this.stbGoHome);
            this.Controls.Add(this.stbSelect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetupPanel";
            this.TabText = "Edit";
            this.Text = "Edit";
            this.Load += new System.EventHandler(this.SetupPanel_Load);
            this.Enter += new System.EventHandler(this.SetupPanel_Enter);
            this.ResumeLayout(false);

        }

		private void SecondTabClick(object sender, EventArgs e)
		{
			string tag = ((SecondTabButton)sender).Tag.ToString();

			switch(tag)
			{
				case "1":
				{
                    this.Hide();
					break;
				}
				case "6":
				{
					// This panel's DockPanel and DockState are read before Hide, so the left panel
					// takes the same slot.
					CommonVariables.leftPanelForm.Show(this.DockPanel,this.DockState);

					this.Hide();
					CommonVariables.leftPanelForm.DeselectAll();
					break;
				}
			}
		}
		
		private void DeselectAll(object sender, EventArgs e)
		{
			// Each child not named panel1 is cast to SecondTabButton, so that is the only other
			// control type allowed here.
			for(int i=0;i<Controls.Count;i++)
				if(Controls[i].Name != "panel1")
					((SecondTabButton)Controls[i]).Selected = false;
		}
		private void SetupPanel_Load(object sender, EventArgs e)
		{
		}

		private void SetupPanel_Enter(object sender, EventArgs e)
		{
			CommonVariables.AddScreen(this);
		}
	}
}
