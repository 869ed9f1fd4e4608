/*
 * Dockable side panel holding a column of SecondTabButton entries for frame and border tools;
 * clicking one swaps this panel for the matching tool form in the same dock slot. The constructor
 * creates four handlers bound to this panel's methods and gives them to every button. The buttons
 * then call back into SecondTabClick, DeselectAll, RestoreSize and AdjustPosition. Routing keys on
 * each button's Tag string set in InitializeComponent, and collapsing relies on basicH, the height
 * recorded at construction.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Bradavan
{
	/// <summary>
	/// Side panel listing the frame and border tools.
	/// </summary>
	public class FramesPanel : TransDialog
	{
        private SecondTabButton stbAddFrames;
        private SecondTabButton stbAddBorders;
        private SecondTabButton stbAddFrameMask;
        private SecondTabButton stbAddCombination;
        private SecondTabButton stbGoHome;
        private SecondTabButton stbInnerFrame;
        private SecondTabButton stbPolaroidFrame;
        private SecondTabButton stbFrameBorder;
        private System.Windows.Forms.Panel panel1;
        public  EventHandler ControlClick_delegate;
        public EventHandler DeselectAll_delegate;
        public EventHandler RestoreSize_delegate;
        public EventHandler AdjustPosition_delegate;
        /// <summary>
        /// Default button height, read from stbGoHome after InitializeComponent (45 in the designer
        /// layout); RestoreSize uses it to collapse every button.
        /// </summary>
        private int basicH;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FramesPanel));
            this.stbAddFrames = new SecondTabButton();
            this.stbAddBorders = new SecondTabButton();
            this.stbAddFrameMask = new SecondTabButton();
            this.stbAddCombination = new SecondTabButton();
            this.stbGoHome = new SecondTabButton();
            this.stbInnerFrame = new SecondTabButton();
            this.stbPolaroidFrame = new SecondTabButton();
            this.stbFrameBorder = new SecondTabButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // stbAddFrames
            // 
            this.stbAddFrames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbAddFrames.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbAddFrames.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbAddFrames.BackgroundImage")));
            this.stbAddFrames.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbAddFrames.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbAddFrames.ControlIcon")));
            this.stbAddFrames.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbAddFrames.InfoDisplay = true;
            this.stbAddFrames.Label1 = "Picture Frame - Frame your photos with emotional, Christmas, and other pretty fram" +
                "es";
            this.stbAddFrames.Label1TextBold = false;
            this.stbAddFrames.Location = new System.Drawing.Point(0, 45);
            this.stbAddFrames.Name = "stbAddFrames";
            this.stbAddFrames.parent = null;
            this.stbAddFrames.Selected = false;
            this.stbAddFrames.Size = new System.Drawing.Size(423, 45);
            this.stbAddFrames.TabIndex = 0;
            this.stbAddFrames.Tag = "ImageFrame";
            this.stbAddFrames.TagLabel = "Click to frame your photos with emotional or other pretty frames";
            // 
            // stbAddBorders
            // 
            this.stbAddBorders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbAddBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbAddBorders.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbAddBorders.BackgroundImage")));
            this.stbAddBorders.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbAddBorders.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbAddBorders.ControlIcon")));
            this.stbAddBorders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbAddBorders.InfoDisplay = true;
            this.stbAddBorders.Label1 = "Color Border - Frame your photos with a colored border";
            this.stbAddBorders.Label1TextBold = false;
            this.stbAddBorders.Location = new System.Drawing.Point(0, 180);
            this.stbAddBorders.Name = "stbAddBorders";
            this.stbAddBorders.parent = null;
            this.stbAddBorders.Selected = false;
            this.stbAddBorders.Size = new System.Drawing.Size(423, 45);
            this.stbAddBorders.TabIndex = 1;
            this.stbAddBorders.Tag = "AddBorders";
            this.stbAddBorders.TagLabel = "Click to frame your images/photos with a color of your desire";
            // 
            // stbAddFrameMask
            // 
            this.stbAddFrameMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbAddFrameMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbAddFrameMask.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbAddFrameMask.BackgroundImage")));
            this.stbAddFrameMask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbAddFrameMask.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbAddFrameMask.ControlIcon")));
            this.stbAddFrameMask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbAddFrameMask.InfoDisplay = true;
            this.stbAddFrameMask.Label1 = "Frame Mask - Frame your photos with special kinds of masks";
            this.stbAddFrameMask.Label1TextBold = false;
            this.stbAddFrameMask.Location = new System.Drawing.Point(0, 135);
            this.stbAddFrameMask.Name = "stbAddFrameMask";
            this.stbAddFrameMask.parent = null;
            this.stbAddFrameMask.Selected = false;
            this.stbAddFrameMask.Size = new System.Drawing.Size(423, 45);
            this.stbAddFrameMask.TabIndex = 3;
            this.stbAddFrameMask.Tag = "FrameMask";
            this.stbAddFrameMask.TagLabel = "Click to add special kinds of frame masks to your images/photos";
            // 
            // stbAddCombination
            // 
            this.stbAddCombination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbAddCombination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbAddCombination.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbAddCombination.BackgroundImage")));
            this.stbAddCombination.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbAddCombination.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbAddCombination.ControlIcon")));
            this.stbAddCombination.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbAddCombination.InfoDisplay = true;
            this.stbAddCombination.Label1 = "Artistic Combination Frame - Frame your photos with uniquely design matching amon" +
                "g frames and graphics";
            this.stbAddCombination.Label1TextBold = false;
            this.stbAddCombination.Location = new System.Drawing.Point(0, 0);
            this.stbAddCombination.Name = "stbAddCombination";
            this.stbAddCombination.parent = null;
            this.stbAddCombination.Selected = false;
            this.stbAddCombination.Size = new System.Drawing.Size(423, 45);
            this.stbAddCombination.TabIndex = 4;
            this.stbAddCombination.Tag = "FramCombination";
            this.stbAddCombination.TagLabel = "Click to frame your photos with a uniquely deigned matching among frames and grap" +
                "hics ";
            // 
            // stbGoHome
            // 
            this.stbGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbGoHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbGoHome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbGoHome.BackgroundImage")));
            this.stbGoHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbGoHome.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbGoHome.ControlIcon")));
            this.stbGoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbGoHome.InfoDisplay = false;
            this.stbGoHome.Label1 = "Go Back Home";
            this.stbGoHome.Label1TextBold = false;
            this.stbGoHome.Location = new System.Drawing.Point(0, 315);
            this.stbGoHome.Name = "stbGoHome";
            this.stbGoHome.parent = null;
            this.stbGoHome.Selected = false;
            this.stbGoHome.Size = new System.Drawing.Size(423, 45);
            this.stbGoHome.TabIndex = 5;
            this.stbGoHome.Tag = "Home";
            this.stbGoHome.TagLabel = "label2";
            // 
            // stbInnerFrame
            // 
            this.stbInnerFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbInnerFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbInnerFrame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbInnerFrame.BackgroundImage")));
            this.stbInnerFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbInnerFrame.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbInnerFrame.ControlIcon")));
            this.stbInnerFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbInnerFrame.InfoDisplay = true;
            this.stbInnerFrame.Label1 = "Inner Frame - Frame your photos with shadowed effects";
            this.stbInnerFrame.Label1TextBold = false;
            this.stbInnerFrame.Location = new System.Drawing.Point(0, 225);
            this.stbInnerFrame.Name = "stbInnerFrame";
            this.stbInnerFrame.parent = null;
            this.stbInnerFrame.Selected = false;
            this.stbInnerFrame.Size = new System.Drawing.Size(423, 45);
            this.stbInnerFrame.TabIndex = 6;
            this.stbInnerFrame.Tag = "InnerFrame";
            this.stbInnerFrame.TagLabel = "Click to frame your photos with shadowed effects ";
            // 
            // stbPolaroidFrame
            // 
            this.stbPolaroidFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbPolaroidFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbPolaroidFrame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbPolaroidFrame.BackgroundImage")));
            this.stbPolaroidFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbPolaroidFrame.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbPolaroidFrame.ControlIcon")));
            this.stbPolaroidFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbPolaroidFrame.InfoDisplay = true;
            this.stbPolaroidFrame.Label1 = "Polaroid Frame - Frame your photos with a Polaroid like frame";
            this.stbPolaroidFrame.Label1TextBold = false;
            this.stbPolaroidFrame.Location = new System.Drawing.Point(0, 270);
            this.stbPolaroidFrame.Name = "stbPolaroidFrame";
            this.stbPolaroidFrame.parent = null;
            this.stbPolaroidFrame.Selected = false;
            this.stbPolaroidFrame.Size = new System.Drawing.Size(423, 45);
            this.stbPolaroidFrame.TabIndex = 7;
            this.stbPolaroidFrame.Tag = "PolaroidFrame";
            this.stbPolaroidFrame.TagLabel = "Click to add Polaroid like frame. Also add captions to your photos with a desired" +
                " color";
            // 
            // stbFrameBorder
            // 
            this.stbFrameBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbFrameBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbFrameBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbFrameBorder.BackgroundImage")));
            this.stbFrameBorder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbFrameBorder.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbFrameBorder.ControlIcon")));
            this.stbFrameBorder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbFrameBorder.InfoDisplay = true;
            this.stbFrameBorder.Label1 = "Picture Border - Frame your photos with sports, country flags, and more";
            this.stbFrameBorder.Label1TextBold = false;
            this.stbFrameBorder.Location = new System.Drawing.Point(0, 90);
            this.stbFrameBorder.Name = "stbFrameBorder";
            this.stbFrameBorder.parent = null;
            this.stbFrameBorder.Selected = false;
            this.stbFrameBorder.Size = new System.Drawing.Size(423, 45);
            this.stbFrameBorder.TabIndex = 8;
            this.stbFrameBorder.Tag = "FrameBorder";
            this.stbFrameBorder.TagLabel = "Click to frame your photos with your country flag or many other artistic borders" +
                "";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(6, 280);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(418, 17);
            this.panel1.TabIndex = 14;
            // 
            // FramesPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(424, 486);
            this.Controls.Add(this.stbPolaroidFrame);
            this.Controls.Add(this.stbInnerFrame);
            this.Controls.Add(this.stbGoHome);
            this.Controls.Add(this.stbAddCombination);
            this.Controls.Add(this.stbAddFrameMask);
            this.Controls.Add(this.stbAddBorders);
            this.Controls.Add(this.stbAddFrames);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.stbFrameBorder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FramesPanel";
            this.TabText = "Frames and Borders";
            this.Text = "Frames and Borders";
            this.Load += new System.EventHandler(this.FramesPanel_Load);
            this.Enter += new System.EventHandler(this.FramesPanel_Enter);
            this.ResumeLayout(false);

        }
		#endregion

		private System.ComponentModel.IContainer components = null;

		public FramesPanel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.basicH = this.stbGoHome.Height;
            this.DeselectAll_delegate = new System.EventHandler(this.DeselectAll);
            this.ControlClick_delegate = new System.EventHandler(this.SecondTabClick);
            this.RestoreSize_delegate = new System.EventHandler(this.RestoreSize);
            this.AdjustPosition_delegate = new System.EventHandler(this.AdjustPosition);
			// Only controls whose Name starts with stb are wired up, which leaves panel1 out; the
			// cast assumes every such control is a SecondTabButton.
			for(int i = 0; i < this.Controls.Count; i++)
				if(this.Controls[i].Name.Substring(0,3) == "stb")
				{
                    ((SecondTabButton)this.Controls[i]).DeselectAll_delegate = DeselectAll_delegate;
                    ((SecondTabButton)this.Controls[i]).ControlClick_delegate = ControlClick_delegate;
                    ((SecondTabButton)this.Controls[i]).RestoreSize_delegate = RestoreSize_delegate;
                    ((SecondTabButton)this.Controls[i]).AdjustPosition_delegate = AdjustPosition_delegate;
				}
		}

		/// <summary>
		/// The case strings must match the Tags set in InitializeComponent exactly, including
		/// FramCombination; an unmatched tag does nothing. Each case shows its form with this
		/// panel's DockPanel and DockState before hiding this panel, so the form takes the same
		/// dock slot.
		/// </summary>
		private void SecondTabClick(System.Object sender, System.EventArgs e) 
		{
			int selectedLayerIndex = 0;
			switch(((SecondTabButton)sender).Tag.ToString())
			{
				case "ImageFrame":
					CommonVariables.framesFrom.Show(this.DockPanel,this.DockState);
					this.Hide();
					selectedLayerIndex = CommonVariables.framesFrom.getSelectedIndex(CommonVariables.framesFrom.TableID);
					// getSelectedIndex gives -1 when there is nothing to restore. Otherwise the
					// layer at that index is fetched from the layer manager and passed to the
					// form's layer-click handler, then passed to SetSelectedLayer on the same
					// form.
					if(selectedLayerIndex != -1)
					{
                        CommonVariables.framesFrom.FramesLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(selectedLayerIndex), null);
						CommonVariables.framesFrom.SetSelectedLayer(2,selectedLayerIndex);
					}
					break;
				case "InnerFrame":
					CommonVariables.innerFrameForm.Show(this.DockPanel,this.DockState);
					this.Hide();
					break;
				case "PolaroidFrame":
					CommonVariables.polaroidFrameForm.Show(this.DockPanel,this.DockState);
					this.Hide();
					break;
				case "AddBorders":
                    CommonVariables.borderFrameForm.Show(this.DockPanel, this.DockState);
                    this.Hide();
								break;

				case "FrameBorder":
					CommonVariables.framesBordersFrom.Show(this.DockPanel,this.DockState);
					this.Hide();
					selectedLayerIndex = CommonVariables.framesBordersFrom.getSelectedIndex(CommonVariables.framesBordersFrom.TableID);
					if(selectedLayerIndex != -1)
					{
						CommonVariables.framesBordersFrom.BordersLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(selectedLayerIndex),null);
						CommonVariables.framesBordersFrom.SetSelectedLayer(7,selectedLayerIndex);
					}
					break;
				case "FrameMask":
					CommonVariables.framesMasksFrom.Show(this.DockPanel,this.DockState);
					this.Hide();
					selectedLayerIndex = CommonVariables.framesMasksFrom.getSelectedIndex(CommonVariables.framesMasksFrom.TableID);
					if(selectedLayerIndex != -1)
					{
						CommonVariables.framesMasksFrom.MasksLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(selectedLayerIndex),null);
						CommonVariables.framesMasksFrom.SetSelectedLayer(6,selectedLayerIndex);
					}
					break;
				case "FramCombination":
					CommonVariables.framesCombinationsFrom.Show(this.DockPanel,this.DockState);
					this.Hide();
					selectedLayerIndex = CommonVariables.framesCombinationsFrom.getSelectedIndex(CommonVariables.framesCombinationsFrom.TableID);
					if(selectedLayerIndex != -1)
					{
						CommonVariables.framesCombinationsFrom.CombinationsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(selectedLayerIndex),null);
						CommonVariables.framesCombinationsFrom.SetSelectedLayer(5,selectedLayerIndex);
					}
					break;
				// Returns to the left panel and clears that panel's selection state.
				case "Home":
					CommonVariables.leftPanelForm.Show(this.DockPanel,this.DockState);
					this.Hide();
					CommonVariables.leftPanelForm.DeselectAll();
					break;
			}
		}

		/// <summary>
		/// Clears Selected on every child except panel1; the cast assumes all other children are
		/// SecondTabButton.
		/// </summary>
		private void DeselectAll(System.Object sender, System.EventArgs e) 
		{
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].Name != "panel1")
                    ((SecondTabButton)this.Controls[i]).Selected = false;
            }
		}

		/// <summary>
		/// Sets every button back to basicH without moving any of them; AdjustPosition is what
		/// closes or opens the gaps afterwards.
		/// </summary>
		public void RestoreSize(System.Object sender, System.EventArgs e) 
		{
			for(int i = 0; i < this.Controls.Count; i++)
                if (this.Controls[i].Name != "panel1")
                    ((SecondTabButton)this.Controls[i]).Height = this.basicH;
		}

		/// <summary>
		/// Restacks the buttons top to bottom from stbAddCombination's position, placing each
		/// directly under the previous one at its current height. With all at 45 and the first at y
		/// 0, the others land at 45, 90, 135, 180, 225, 270 and 315, matching the designer layout.
		/// If stbAddFrames grew to 120, stbFrameBorder would move to 165 and every later button
		/// down by 75.
		/// </summary>
		public void AdjustPosition(System.Object sender, System.EventArgs e) 
		{
			stbAddFrames.Location = new System.Drawing.Point(stbAddCombination.Location.X,stbAddCombination.Location.Y+stbAddCombination.Height);
			stbFrameBorder.Location = new System.Drawing.Point(stbAddFrames.Location.X,stbAddFrames.Location.Y+stbAddFrames.Height);
            stbAddFrameMask.Location = new System.Drawing.Point(stbFrameBorder.Location.X, stbFrameBorder.Location.Y + stbFrameBorder.Height);
			stbAddBorders.Location = new System.Drawing.Point(stbAddFrameMask.Location.X,stbAddFrameMask.Location.Y+stbAddFrameMask.Height);
			stbInnerFrame.Location = new System.Drawing.Point(stbAddBorders.Location.X,stbAddBorders.Location.Y+stbAddBorders.Height);
            stbPolaroidFrame.Location = new System.Drawing.Point(stbInnerFrame.Location.X, stbInnerFrame.Location.Y + stbInnerFrame.Height);
            stbGoHome.Location = new System.Drawing.Point(stbPolaroidFrame.Location.X, stbPolaroidFrame.Location.Y + stbPolaroidFrame.Height);
		}
		private void FramesPanel_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Passes this panel to CommonVariables.AddScreen each time it gains focus.
		/// </summary>
		private void FramesPanel_Enter(object sender, System.EventArgs e)
		{
			CommonVariables.AddScreen(this);
		}
    }
}
