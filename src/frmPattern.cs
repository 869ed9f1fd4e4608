/*
 * Builds the pattern-painting settings panel from four texture groups (Art, General, Net, Stars).
 * Each group has an enable check box, a row of texture thumbnails and three sliders for spacing,
 * brightness and depth. The constructor walks group box → panel → thumbnail, marks thumbnail 1 of
 * each group as selected and hooks thumbnail clicks to VariablesSetup. Every check box, thumbnail
 * or slider change goes through VariablesSetup. It finds the group that holds the sender, updates
 * that group's bitmap or label, sends the group's full settings to CommonVariables.AddTexture and
 * regenerates the viewer image. The mouseDown flag holds that regeneration back while a slider is
 * being dragged.
 */
using Bradavan.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
	public partial class frmPattern : TransDialog
	{
		private GroupBox gbxArt;

		private CheckBox chkArtEnable;

		private Panel pnlArt;

		private TrackBar trbArtContrast;

		private TrackBar trbArtBrightness;

		private TrackBar trbArtResize;

		private Label lblArtContrast;

		private Label label4;

		private Label lblArtBrightness;

		private Label label7;

		private uscTexturePicture uscArt5;

		private uscTexturePicture uscArt4;

		private uscTexturePicture uscArt3;

		private uscTexturePicture uscArt2;

		private uscTexturePicture uscArt1;

		private Label lblArtResize;

		private Label label9;

		/// <summary>
		/// Defaults to texture 1 so it agrees with the thumbnail the constructor marks as selected;
		/// the other three *Bmp fields follow the same rule.
		/// </summary>
		private Bitmap ArtBmp = Resources.Art1;

		private GroupBox gbxGeneral;

		private Panel pnlGeneral;

		private TrackBar trbGeneralContrast;

		private TrackBar trbGeneralBrightness;

		private TrackBar trbGeneralResize;

		private Label lblGeneralContrast;

		private Label label5;

		private Label lblGeneralBrightness;

		private Label label3;

		private uscTexturePicture uscGeneral10;

		private uscTexturePicture uscGeneral9;

		private uscTexturePicture uscGeneral8;

		private uscTexturePicture uscGeneral7;

		private uscTexturePicture uscGeneral6;

		private uscTexturePicture uscGeneral5;

		private uscTexturePicture uscGeneral4;

		private uscTexturePicture uscGeneral3;

		private uscTexturePicture uscGeneral2;

		private uscTexturePicture uscGeneral1;

		private Label lblGeneralResize;

		private Label label1;

		private CheckBox chkGeneralEnable;

		private Bitmap GeneralBmp = Resources.General1;


		

		private GroupBox gbxNet;

		private CheckBox chkNetEnable;

		private Panel pnlNet;

		private TrackBar trbNetContrast;

		private TrackBar trbNetBrightness;

		private TrackBar trbNetResize;

		private Label lblNetContrast;

		private Label label6;

		private Label lblNetBrightness;

		private Label label10;

		private uscTexturePicture uscNet5;

		private uscTexturePicture uscNet4;

		private uscTexturePicture uscNet3;

		private uscTexturePicture uscNet2;

		private uscTexturePicture uscNet1;

		private Label lblNetResize;

		private Label label12;

		private Bitmap NetBmp = Resources.Net1;


		

		private GroupBox gbxStars;

		private CheckBox chkStarsEnable;

		private Panel pnlStars;

		private TrackBar trbStarsContrast;

		private TrackBar trbStarsBrightness;

		private TrackBar trbStarsResize;

		private Label lblStarsContrast;

		private Label label14;

		private Label lblStarsBrightness;

		private Label label16;

		private uscTexturePicture uscStars5;

		private uscTexturePicture uscStars4;

		private uscTexturePicture uscStars3;

		private uscTexturePicture uscStars2;

		private uscTexturePicture uscStars1;

		private Label lblStarsResize;

		private Label label18;

		private Bitmap StarsBmp = Resources.Stars1;

		private Panel panel2;

		private GroupBox groupBox1;

		private Button btnInformation;

		private Button btnGoHome;

		private Label label2;

		private ToolTip ToolTip;

		/// <summary>
		/// True between MouseDown and MouseUp on any slider; trb_Scroll reads it to skip image
		/// regeneration during a drag.
		/// </summary>
		private bool mouseDown = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmPattern"/> class.
        /// </summary>
		public frmPattern()
		{
            InitializeComponent();

			// Matches on the exact runtime type name, so only direct GroupBox children of the form
			// are visited; groupBox1 holds no Panel and yields nothing, and the form-level panel2
			// is never reached.
			for (int parentCounter = 0; parentCounter < Controls.Count; parentCounter++)  //gbx
			{
				if (Controls[parentCounter].GetType().Name == "GroupBox")
				{
					for (int parentCounter2 = 0; parentCounter2 < Controls[parentCounter].Controls.Count; parentCounter2++)  //pnl
					{
						if (Controls[parentCounter].Controls[parentCounter2].GetType().Name == "Panel")
						{
							// Marks thumbnail 1 of this panel as selected so the highlight matches
							// the ArtBmp/GeneralBmp/NetBmp/StarsBmp defaults.
							setSelectedTexture((Panel)Controls[parentCounter].Controls[parentCounter2], 1);
							for (int counter = 0; counter < Controls[parentCounter].Controls[parentCounter2].Controls.Count; counter++)
							{
								// The handler is attached to each thumbnail's inner picture
								// control, not to the thumbnail itself, so in VariablesSetup the
								// sender is the picture and its Parent is the uscTexturePicture;
								// that is why those branches compare Parent.
								if (Controls[parentCounter].Controls[parentCounter2].Controls[counter].GetType().Name == "uscTexturePicture")
								{
									((uscTexturePicture)Controls[parentCounter].Controls[parentCounter2].Controls[counter]).picture.MouseClick += new MouseEventHandler(VariablesSetup);
								}
							}
						}
					}
				}
			}
			
        }

		// VARIABLES SETUP
		private void VariablesSetup(object sender, EventArgs e)
		{
			// ART
			if (gbxArt.Contains((Control)sender))
			{
				// ART CONTROLS

				// Art panel enable
				if (sender == chkArtEnable)
					pnlArt.Enabled = chkArtEnable.Checked;

			   // Setting the picked picture
				else if (((Control)sender).Parent == uscArt1)
				{
					// Picking a thumbnail stores its bitmap and moves the selection highlight; the
					// AddTexture call after the chain then sends the new bitmap with the current
					// slider values.
					ArtBmp = Resources.Art1;
					setSelectedTexture(pnlArt, 1);
				}
				else if (((Control)sender).Parent == uscArt2)
				{
					ArtBmp = Resources.Art2;
					setSelectedTexture(pnlArt, 2);
				}
				else if (((Control)sender).Parent == uscArt3)
				{
					ArtBmp = Resources.Art3;
					setSelectedTexture(pnlArt, 3);
				}
				else if (((Control)sender).Parent == uscArt4)
				{
					ArtBmp = Resources.Art4;
					setSelectedTexture(pnlArt, 4);
				}
				else if (((Control)sender).Parent == uscArt5)
				{
					ArtBmp = Resources.Art5;
					setSelectedTexture(pnlArt, 5);
				}

				//Art Resize Label
				else if (sender == trbArtResize)
				{
					// Reached from trb_Scroll when no drag is in progress, or from trb_MouseUp;
					// this branch adds the percent sign, e.g. a value of 150 shows as "150%".
					lblArtResize.Text = trbArtResize.Value.ToString() + "%";
				}

				//Art Brightness Label
				else if (sender == trbArtBrightness)
				{
					lblArtBrightness.Text = trbArtBrightness.Value.ToString();
				}

				//Art contrast Label
				else if (sender == trbArtContrast)
				{
					lblArtContrast.Text = trbArtContrast.Value.ToString();
				}

				// Runs after every Art branch, including turning the check box off, and always
				// sends the group's complete current state with the enabled flag last. The other
				// groups do the same under their own key.
				CommonVariables.AddTexture(ArtBmp, "Art", trbArtResize.Value, trbArtBrightness.Value, trbArtContrast.Value, chkArtEnable.Checked);
				
								
			}
			// GENERALS
			else if (gbxGeneral.Contains((Control)sender))
			{
				// GENERAL CONTROLS

				// General panel enable
				if (sender == chkGeneralEnable)
					pnlGeneral.Enabled = chkGeneralEnable.Checked;

				// General images
				else if (((Control)sender).Parent == uscGeneral1)
				{
					// General has ten thumbnails in two rows; numbers 1–10 map one-to-one to
					// Resources.General1–General10.
					GeneralBmp = Resources.General1;
					setSelectedTexture(pnlGeneral, 1);
				}
				else if (((Control)sender).Parent == uscGeneral2)
				{
					GeneralBmp = Resources.General2;
					setSelectedTexture(pnlGeneral, 2);
				}
				else if (((Control)sender).Parent == uscGeneral3)
				{
					GeneralBmp = Resources.General3;
					setSelectedTexture(pnlGeneral, 3);
				}
				else if (((Control)sender).Parent == uscGeneral4)
				{
					GeneralBmp = Resources.General4;
					setSelectedTexture(pnlGeneral, 4);
				}
				else if (((Control)sender).Parent == uscGeneral5)
				{
					GeneralBmp = Resources.General5;
					setSelectedTexture(pnlGeneral, 5);
				}
				else if (((Control)sender).Parent == uscGeneral6)
				{
					GeneralBmp = Resources.General6;
					setSelectedTexture(pnlGeneral, 6);
				}
				else if (((Control)sender).Parent == uscGeneral7)
				{
					GeneralBmp = Resources.General7;
					setSelectedTexture(pnlGeneral, 7);
				}
				else if (((Control)sender).Parent == uscGeneral8)
				{
					GeneralBmp = Resources.General8;
					setSelectedTexture(pnlGeneral, 8);
				}
				else if (((Control)sender).Parent == uscGeneral9)
				{
					GeneralBmp = Resources.General9;
					setSelectedTexture(pnlGeneral, 9);
				}
				else if (((Control)sender).Parent == uscGeneral10)
				{
					GeneralBmp = Resources.General10;
					setSelectedTexture(pnlGeneral, 10);
				}

				//General Resize Label
				else if (sender == trbGeneralResize)
				{
					lblGeneralResize.Text = trbGeneralResize.Value.ToString() + "%";
				}

				//General Brightness Label
				else if (sender == trbGeneralBrightness)
				{
					lblGeneralBrightness.Text = trbGeneralBrightness.Value.ToString();
				}

				//General contrast Label
				else if (sender == trbGeneralContrast)
				{
					lblGeneralContrast.Text = trbGeneralContrast.Value.ToString();
				}

				// Same pattern as Art: the whole General state is re-sent under the "General" key
				// on every event from this group.
				CommonVariables.AddTexture(GeneralBmp, "General", trbGeneralResize.Value, trbGeneralBrightness.Value, trbGeneralContrast.Value, chkGeneralEnable.Checked);


			}
			// NETS
			else if (gbxNet.Contains((Control)sender))
			{
				// NET CONTROLS

				// Net panel enable
				if (sender == chkNetEnable)
					pnlNet.Enabled = chkNetEnable.Checked;

				// Setting the picked picture
				else if (((Control)sender).Parent == uscNet1)
				{
					NetBmp = Resources.Net1;
					setSelectedTexture(pnlNet, 1);
				}
				else if (((Control)sender).Parent == uscNet2)
				{
					NetBmp = Resources.Net2;
					setSelectedTexture(pnlNet, 2);
				}
				else if (((Control)sender).Parent == uscNet3)
				{
					NetBmp = Resources.Net3;
					setSelectedTexture(pnlNet, 3);
				}
				else if (((Control)sender).Parent == uscNet4)
				{
					NetBmp = Resources.Net4;
					setSelectedTexture(pnlNet, 4);
				}
				else if (((Control)sender).Parent == uscNet5)
				{
					NetBmp = Resources.Net5;
					setSelectedTexture(pnlNet, 5);
				}

				//Net Resize Label
				else if (sender == trbNetResize)
				{
					lblNetResize.Text = trbNetResize.Value.ToString() + "%";
				}

				//Net Brightness Label
				else if (sender == trbNetBrightness)
				{
					lblNetBrightness.Text = trbNetBrightness.Value.ToString();
				}

				//Net contrast Label
				else if (sender == trbNetContrast)
				{
					lblNetContrast.Text = trbNetContrast.Value.ToString();
				}

				// Sends the Net group's bitmap, spacing, brightness, depth and enabled flag under
				// the "Net" key.
				CommonVariables.AddTexture(NetBmp, "Net", trbNetResize.Value, trbNetBrightness.Value, trbNetContrast.Value, chkNetEnable.Checked);


			}
			// STARS
			else if (gbxStars.Contains((Control)sender))
			{
				// STARS CONTROLS

				// Stars panel enable
				if (sender == chkStarsEnable)
					pnlStars.Enabled = chkStarsEnable.Checked;

				// Setting the picked picture
				else if (((Control)sender).Parent == uscStars1)
				{
					StarsBmp = Resources.Stars1;
					setSelectedTexture(pnlStars, 1);
				}
				else if (((Control)sender).Parent == uscStars2)
				{
					StarsBmp = Resources.Stars2;
					setSelectedTexture(pnlStars, 2);
				}
				else if (((Control)sender).Parent == uscStars3)
				{
					StarsBmp = Resources.Stars3;
					setSelectedTexture(pnlStars, 3);
				}
				else if (((Control)sender).Parent == uscStars4)
				{
					StarsBmp = Resources.Stars4;
					setSelectedTexture(pnlStars, 4);
				}
				else if (((Control)sender).Parent == uscStars5)
				{
					StarsBmp = Resources.Stars5;
					setSelectedTexture(pnlStars, 5);
				}

				//Stars Resize Label
				else if (sender == trbStarsResize)
				{
					lblStarsResize.Text = trbStarsResize.Value.ToString() + "%";
				}

				//Stars Brightness Label
				else if (sender == trbStarsBrightness)
				{
					lblStarsBrightness.Text = trbStarsBrightness.Value.ToString();
				}

				//Stars contrast Label
				else if (sender == trbStarsContrast)
				{
					lblStarsContrast.Text = trbStarsContrast.Value.ToString();
				}
				// Sends the Stars group's state under the "Stars" key.
				CommonVariables.AddTexture(StarsBmp, "Stars", trbStarsResize.Value, trbStarsBrightness.Value, trbStarsContrast.Value, chkStarsEnable.Checked);


			}


			// Adding TexturesFunction to the list
			if (sender.GetType().Name == "CheckBox")
			{
				// Only check box toggles reach this block, since sliders and picture clicks have
				// other type names. It registers "TexturesFunction" with false when lstTextures is
				// empty and true when it holds exactly one entry. With two or more entries no call
				// is made.
				if (CommonVariables.lstTextures.Count == 0)
					CommonVariables.AddFunctionInList("TexturesFunction", false);
				else if (CommonVariables.lstTextures.Count == 1)
					CommonVariables.AddFunctionInList("TexturesFunction", true);
			}

				//Generating the image
				CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
		}

		// SETTING SELECTED TEXTURE
		private void setSelectedTexture(Panel pnl, int selectedNum)
		{
			// Selection is decided by name suffix. For example, selectedNum 10 matches only
			// uscGeneral10, and selectedNum 1 matches uscGeneral1 but not uscGeneral10, whose name
			// ends in "0". Any thumbnail renamed so that its name ends with another thumbnail's
			// number would be highlighted together with it.
			for (int i = 0; i < pnl.Controls.Count; i++)
				if (pnl.Controls[i].GetType().Name == "uscTexturePicture")
					if (((uscTexturePicture)pnl.Controls[i]).Name.EndsWith(selectedNum.ToString()))
						((uscTexturePicture)pnl.Controls[i]).TextureSelected = true;
					else
						((uscTexturePicture)pnl.Controls[i]).TextureSelected = false;
		}

		// FORM ENTER
		private void frmPattern_Enter(object sender, EventArgs e)
		{
			// Registers this form with CommonVariables each time it receives focus, not only on
			// first show.
			CommonVariables.AddScreen(this);
		}

		// TRACK VALUE CHANGED
		private void trb_Scroll(object sender, EventArgs e)
		{
			// Mirrors the slider value into its label immediately, so the number moves during a
			// drag even though the image does not update.
			SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);

			// During a mouse drag, regeneration waits for trb_MouseUp. Keyboard or wheel scrolling
			// leaves mouseDown false, so each step regenerates the image at once.
			if (!mouseDown)
				VariablesSetup(sender, null);
		}

        /// <summary>
        /// Sets the value of the label
        /// </summary>
        /// <param name="value">Value that will be set</param>
        /// <param name="parent">The parent control</param>
        /// <param name="sender">Pressent control</param>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            // The label is found by name, e.g. trbNetContrast → lblNetContrast, among the slider's
            // siblings only; if no sibling has that name, nothing is updated.
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    // Stops at the first match; the trb/lbl names within one panel are unique, so
                    // at most one label changes.
                    parent.Controls[i].Text = value;
                    break;
                }
        }

		// MOUSEUP ON TRACK
		private void trb_MouseUp(object sender, MouseEventArgs e)
		{
			// Applies the final slider value before clearing the flag, so the drag ends with
			// exactly one full regeneration.
			VariablesSetup(sender, null);
			mouseDown = false;
		}

		// MOUSE DOWN ON TRACK
		private void trb_MouseDown(object sender, MouseEventArgs e)
		{
			// Set before any Scroll events of the drag fire, so those Scroll events update labels
			// only.
			mouseDown = true;
		}

		// BACK BUTTON
		private void btnGoHome_Click(object sender, EventArgs e)
		{
			// Hides this panel and returns to the left panel form, clearing its selection; the
			// texture settings already sent stay in CommonVariables.
			Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
		}

		// INFOMARTION
		private void btnInformation_Click(object sender, EventArgs e)
		{
			// Opens the help topic for pattern effects through the shared helper.
			CommonVariables.OpenHelp("applying_pattern_effects.htm");
		}
    }
}
