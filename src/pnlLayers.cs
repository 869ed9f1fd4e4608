#region Using Directives
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
#endregion

namespace Bradavan
{
	/// <summary>
	/// Panel that stacks SingleLayer rows top-down; index 0 of Controls is always the topmost row,
	/// and Controls, arlBasicLayers and CommonVariables.arlLayers must stay aligned by index.
	/// </summary>
	public class pnlLayers : Panel
	{
		private IContainer components = null;
        
		/// <summary>
		/// Mirror of the layer rows in display order; MoveSelectedLayer rebuilds Controls from this
		/// list, so it must hold the same layers at the same indices as Controls.
		/// </summary>
		private ArrayList arlBasicLayers = new ArrayList();
		
		private Color BkRow1 = Color.FromArgb(234,234,234);
		private Color BkRow2 = Color.FromArgb(212,210,210);
		/// <summary>
		/// Layer type codes compared against SingleLayer.type; they must match the codes stored in
		/// CommonVariables.arlLayers and used by getLayerPosition.
		/// </summary>
		private const int BASIC_VALUE			= 0;
		private const int WATERMARK_VALUE		= 1;
		private const int FRAMES_VALUE			= 2;
		private const int CLIPARTS_VALUE		= 3;
		private const int TEXT_VALUE			= 4;
		private const int COMBINATIONS_VALUE	= 5;
		private const int MASKS_VALUE			= 6;
		private const int BORDERS_VALUE			= 7;
		private const int SHAPES_VALUE			= 8;
		private const int STARS_VALUE			= 9;
		private const int SIGNS_VALUE			= 10;
		private const int CARTOONS_VALUE		= 11;
		
		public pnlLayers()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		public pnlLayers(System.ComponentModel.IContainer container)
		{
			///<summary>
			/// Required for Windows.Forms Class Composition Designer support
			///</summary>
			container.Add(this);
			InitializeComponent();
		}
		
		//EVENTHANDLER
		public EventHandler ImageLayerClick_delegate			= null;
		/// <summary>
		/// These handlers are copied into each layer when it is added, so assigning them after
		/// AddLayer has no effect on layers already present.
		/// </summary>
		public EventHandler ImageViewChecked_delegate			= null;
		public EventHandler ImageLockControls_delegate			= null;
		
		public EventHandler TextLayerClick_delegate				= null;
		public EventHandler TextViewChecked_delegate			= null;
		public EventHandler TextLockControls_delegate			= null;
		
		public EventHandler FramesLayerClick_delegate			= null;
		public EventHandler FramesViewChecked_delegate			= null;
		public EventHandler FramesLockControls_delegate			= null;
		
		public EventHandler CombinationsLayerClick_delegate		= null;
		public EventHandler CombinationsViewChecked_delegate	= null;
		public EventHandler CombinationsLockControls_delegate	= null;
		
		public EventHandler MasksLayerClick_delegate			= null;
		public EventHandler MasksViewChecked_delegate			= null;
		public EventHandler MasksLockControls_delegate			= null;
		
		public EventHandler BordersLayerClick_delegate			= null;
		public EventHandler BordersViewChecked_delegate			= null;
		public EventHandler BordersLockControls_delegate		= null;
		
		public EventHandler ClipartsLayerClick_delegate			= null;
		public EventHandler ClipartsViewChecked_delegate		= null;
		public EventHandler ClipartsLockControls_delegate		= null;
		
		public EventHandler ShapesLayerClick_delegate			= null;
		public EventHandler ShapesViewChecked_delegate			= null;
		public EventHandler ShapesLockControls_delegate			= null;
		
		public EventHandler StarsLayerClick_delegate			= null;
		public EventHandler StarsViewChecked_delegate			= null;
		public EventHandler StarsLockControls_delegate			= null;
		
		public EventHandler SignsLayerClick_delegate			= null;
		public EventHandler SignsViewChecked_delegate			= null;
		public EventHandler SignsLockControls_delegate			= null;
		
		public EventHandler CartoonsLayerClick_delegate			= null;
		public EventHandler CartoonsViewChecked_delegate		= null;
		public EventHandler CartoonsLockControls_delegate		= null;
		
		public EventHandler MainLayerClick_delegate				= null;
		public EventHandler MainViewChecked_delegate			= null;

		//EFFECTS: add a new layer
		//The new control is the first one on the top
		//Positioning the new control on first, before this you must to be sure that other controol have a corect position, below function do this. Position start with 0
		//Use function DeselectAll, select, change color of controls, enable/disable controls
		#region addLayer
		public void AddLayer(SingleLayer  layer)
		{
			//pentru evenimente
			layer.ImageLayerClick_delegate			= this.ImageLayerClick_delegate;
			layer.ImageViewChecked_delegate			= this.ImageViewChecked_delegate;
			layer.ImageLockControls_delegate		= this.ImageLockControls_delegate;
			
			layer.TextLayerClick_delegate			= this.TextLayerClick_delegate;
			layer.TextViewChecked_delegate			= this.TextViewChecked_delegate;
			layer.TextLockControls_delegate			= this.TextLockControls_delegate;

			layer.FramesLayerClick_delegate			= this.FramesLayerClick_delegate;
			layer.FramesViewChecked_delegate		= this.FramesViewChecked_delegate;
			layer.FramesLockControls_delegate		= this.FramesLockControls_delegate;

			layer.CombinationsLayerClick_delegate	= this.CombinationsLayerClick_delegate;
			layer.CombinationsViewChecked_delegate	= this.CombinationsViewChecked_delegate;
			layer.CombinationsLockControls_delegate	= this.CombinationsLockControls_delegate;

			layer.MasksLayerClick_delegate			= this.MasksLayerClick_delegate;
			layer.MasksViewChecked_delegate			= this.MasksViewChecked_delegate;
			layer.MasksLockControls_delegate		= this.MasksLockControls_delegate;

			layer.BordersLayerClick_delegate		= this.BordersLayerClick_delegate;
			layer.BordersViewChecked_delegate		= this.BordersViewChecked_delegate;
			layer.BordersLockControls_delegate		= this.BordersLockControls_delegate;

			layer.ClipartsLayerClick_delegate		= this.ClipartsLayerClick_delegate;
			layer.ClipartsViewChecked_delegate		= this.ClipartsViewChecked_delegate;
			layer.ClipartsLockControls_delegate		= this.ClipartsLockControls_delegate;

			layer.ShapesLayerClick_delegate			= this.ShapesLayerClick_delegate;
			layer.ShapesViewChecked_delegate		= this.ShapesViewChecked_delegate;
			layer.ShapesLockControls_delegate		= this.ShapesLockControls_delegate;

			layer.StarsLayerClick_delegate			= this.StarsLayerClick_delegate;
			layer.StarsViewChecked_delegate			= this.StarsViewChecked_delegate;
			layer.StarsLockControls_delegate		= this.StarsLockControls_delegate;

			layer.SignsLayerClick_delegate			= this.SignsLayerClick_delegate;
			layer.SignsViewChecked_delegate			= this.SignsViewChecked_delegate;
			layer.SignsLockControls_delegate		= this.SignsLockControls_delegate;

			layer.CartoonsLayerClick_delegate		= this.CartoonsLayerClick_delegate;
			layer.CartoonsViewChecked_delegate		= this.CartoonsViewChecked_delegate;
			layer.CartoonsLockControls_delegate		= this.CartoonsLockControls_delegate;

			layer.MainLayerClick_delegate			= this.MainLayerClick_delegate;
			layer.MainViewChecked_delegate			= this.MainViewChecked_delegate;

			//table for control
			arlBasicLayers.Add(layer);

			//Adding to CommonVariables.arlLayers LayerIndex and type
			int[] arl = {layer.LayerIndex, layer.type};
			// Each entry is {LayerIndex, type}, appended in the same order as arlBasicLayers so
			// removal by position stays consistent.
			CommonVariables.arlLayers.Add(arl);
			
			//add control
			Add(layer);		
			
			// Deselecting first clears any earlier selection so only the new layer ends up
			// selected.
			DeselectAll();
			
			//this must to be setting after deselectAll, otherwise we have only first control seected
			layer.selected = true;
			setLayersColor();
 
			// Runs after selection so the owning LayerManager updates its buttons for the new
			// selected layer.
			EnableControls();
			
		}
		
		//This function puts the new control on top and moves the others down
		private void Add(SingleLayer layer)
		{
			//clear controles, otherwise poosible to have white places
			this.AutoScroll = false;
			// AutoScroll is off while rows move so scroll offsets do not shift the computed
			// locations.
			layer.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right; 
			
			// Text layers get a fixed 26x26 icon built from the Text resource.
			if (layer.type == TEXT_VALUE)
			layer.image = new Bitmap(Bradavan.Properties.Resources.Text,26,26);
			
			layer.Width = this.Width;

			// The new row takes the top slot; the loop below shifts every existing row down by one
			// row height.
			layer.Location = new Point(0,0);
			
			//loop from 0 to count, (re)arrange in jos, control ord (index) is keeping
			for(int i=0;i<Controls.Count;i++)
					((SingleLayer)Controls[i]).Location = new Point(Controls[0].Location.X,Controls[i].Location.Y + Controls[0].Height);

			
			// Controls.Add appends, so the new row ends up last in Controls even though it is
			// drawn at the top.
			this.Controls.Add(layer);
			this.AutoScroll = true;
		}
		
		#endregion

		//EFFECTS: remove a selected layer
		//The controls list is replaces in datatable (array)
		//Index is changing to, but is unique in array
		#region RemoveLayer
		public void Remove()
		{
			// Stays -1 when nothing is selected, in which case RemoveLayer does nothing.
			int pos = -1;
			//Index of control with layer selected 
			for (int i=0;i<this.Controls.Count;i++)
				if (((SingleLayer)this.Controls[i]).selected)
				{
					pos = i;
					break;
				}
			RemoveLayer(pos);
		}
		
		//EFFECTS: remove a control from clayout with all other objects asociated
		//structura, la fiecare control sunt date de referinta, fiecare control e un cailoc pt fiecare tip de obiect (TextOverlay, Clipart ...), fiecare din acestea cu un index de unicitate. Ca un array in array, doar ca la fiecare nivel, mai interior, pot fi multe obiecte ale aceleiasi clase.
		private void RemoveLayer(int position)
		{
			if (position != -1)
			{
				// getLayerPosition is given the layer via this shared index, so it must be set
				// before any lookup below.
				CommonVariables.LayerIndex = ((SingleLayer)Controls[position]).LayerIndex;
				int i=-1;
				
				//remove text
				if (((SingleLayer)Controls[position]).type == TEXT_VALUE)
				{
					// Text and watermark lookups pass 0 as the table id instead of the row's
					// TableID.
					i = CommonVariables.getLayerPosition(CommonVariables.lstTextOverlayLayer.Count, TEXT_VALUE, 0); //layer.TableID allways is 0
					CommonVariables.lstTextOverlayLayer.RemoveAt(i);
				}
				//remove watermark
				else if (((SingleLayer)Controls[position]).type == WATERMARK_VALUE)
				{

					i = CommonVariables.getLayerPosition(CommonVariables.lstWatermarkLayer.Count, WATERMARK_VALUE, 0); //layer.TableID allways is 0
					CommonVariables.lstWatermarkLayer.RemoveAt(i);
				}

				//remove cliparts
				else if (((SingleLayer)Controls[position]).type == CLIPARTS_VALUE)
				{
					i = CommonVariables.getLayerPosition(CommonVariables.lstClipartsLayer.Count, CLIPARTS_VALUE, ((SingleLayer)Controls[position]).TableID);
					CommonVariables.lstClipartsLayer.RemoveAt(i);
					
				}
				//remove shapes
				else if (((SingleLayer)Controls[position]).type == SHAPES_VALUE)
				{
					i = CommonVariables.getLayerPosition(CommonVariables.lstShapesLayer.Count, SHAPES_VALUE, ((SingleLayer)Controls[position]).TableID);
					CommonVariables.lstShapesLayer.RemoveAt(i);
					
				}
				//remove stars
				else if (((SingleLayer)Controls[position]).type == STARS_VALUE)
				{
					i = CommonVariables.getLayerPosition(CommonVariables.lstStarsLayer.Count, STARS_VALUE, ((SingleLayer)Controls[position]).TableID);
					CommonVariables.lstStarsLayer.RemoveAt(i);
					
				}
				//remove signs
				else if (((SingleLayer)Controls[position]).type == SIGNS_VALUE)
				{
					i = CommonVariables.getLayerPosition(CommonVariables.lstSignsLayer.Count, SIGNS_VALUE, ((SingleLayer)Controls[position]).TableID);
					CommonVariables.lstSignsLayer.RemoveAt(i);
					
				}
				//remove cartoons
				else if (((SingleLayer)Controls[position]).type == CARTOONS_VALUE)
				{
					i = CommonVariables.getLayerPosition(CommonVariables.lstCartoonsLayer.Count, CARTOONS_VALUE, ((SingleLayer)Controls[position]).TableID);
					CommonVariables.lstCartoonsLayer.RemoveAt(i);
					
				}
				//remove frames
				else if (((SingleLayer)Controls[position]).type == FRAMES_VALUE)
				{
					i = CommonVariables.getLayerPosition(CommonVariables.lstFramesLayer.Count, FRAMES_VALUE, ((SingleLayer)Controls[position]).TableID);
					CommonVariables.lstFramesLayer.RemoveAt(i);
					
				}
				//remove combinations
				else if (((SingleLayer)Controls[position]).type == COMBINATIONS_VALUE)
				{
					i = CommonVariables.getLayerPosition(CommonVariables.lstCombinationsLayer.Count, COMBINATIONS_VALUE, ((SingleLayer)Controls[position]).TableID);
					CommonVariables.lstCombinationsLayer.RemoveAt(i);
					
				}
				//remove masks
				else if (((SingleLayer)Controls[position]).type == MASKS_VALUE)
				{
					i = CommonVariables.getLayerPosition(CommonVariables.lstMasksLayer.Count, MASKS_VALUE, ((SingleLayer)Controls[position]).TableID);
					CommonVariables.lstMasksLayer.RemoveAt(i);
					
				}
				//remove borders
				else if (((SingleLayer)Controls[position]).type == BORDERS_VALUE)
				{
					i = CommonVariables.getLayerPosition(CommonVariables.lstBordersLayer.Count, BORDERS_VALUE, ((SingleLayer)Controls[position]).TableID);
					CommonVariables.lstBordersLayer.RemoveAt(i);
					
				}

				//remove from controls
				this.Controls.RemoveAt(position);
				//remove from layer list
				CommonVariables.arlLayers.RemoveAt(position);
				//remove from table for selected control
				arlBasicLayers.RemoveAt(position);
				
                //loop and relocation all controls, with position bigger then removed control
				for (int i1=0;i1<position;i1++)
				{
					((SingleLayer)Controls[i1]).Location = new Point(Controls[i1].Location.X,Controls[i1].Location.Y - Controls[0].Height);
				}
				//dose'nt exists control on last position, put 1 less
				if (position == Controls.Count)
					position = position - 1;
					
				//recalling click control on next or previous control	
				((SingleLayer)Controls[position]).selected = true;
				// After removal the neighbouring row is selected and its type-specific click
				// handler is raised; a null handler for that type throws here.
				if (((SingleLayer)Controls[position]).type == TEXT_VALUE)
					TextLayerClick_delegate.Invoke(this.Controls[position],null);
				else if (((SingleLayer)Controls[position]).type == WATERMARK_VALUE)
					ImageLayerClick_delegate.Invoke(this.Controls[position],null);
				else 
				{
					if (((SingleLayer)Controls[position]).type == FRAMES_VALUE)
						FramesLayerClick_delegate.Invoke(this.Controls[position],null);
					else if (((SingleLayer)Controls[position]).type == COMBINATIONS_VALUE)
						CombinationsLayerClick_delegate.Invoke(this.Controls[position],null);
					else if (((SingleLayer)Controls[position]).type == MASKS_VALUE)
						MasksLayerClick_delegate.Invoke(this.Controls[position],null);
					else if (((SingleLayer)Controls[position]).type == BORDERS_VALUE)
						BordersLayerClick_delegate.Invoke(this.Controls[position],null);
					else if (((SingleLayer)Controls[position]).type == CLIPARTS_VALUE)
						ClipartsLayerClick_delegate.Invoke(this.Controls[position],null);
					else if (((SingleLayer)Controls[position]).type == SHAPES_VALUE)
						ShapesLayerClick_delegate.Invoke(this.Controls[position],null);
					else if (((SingleLayer)Controls[position]).type == SIGNS_VALUE)
						SignsLayerClick_delegate.Invoke(this.Controls[position],null);
					else if (((SingleLayer)Controls[position]).type == STARS_VALUE)
						StarsLayerClick_delegate.Invoke(this.Controls[position],null);
					else if (((SingleLayer)Controls[position]).type == CARTOONS_VALUE)
						CartoonsLayerClick_delegate.Invoke(this.Controls[position],null);
				}
				EnableControls();
				setLayersColor();
				
				// With one row left, the viewer image is rebuilt from ImageSetup(true).
				if (Controls.Count==1)
					CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
			}
		}

		//EFFECTS: remove all controls (Layers)
		public void RemoveAll()
		{
			// Removes from the last index down to 1, so row 0 is kept and earlier indices stay
			// valid while later ones go.
			int lay = Controls.Count;
			for(int i=lay-1;i>=1;i--)
				RemoveLayer(i);
		}
		
		#endregion
		//EFFECTS: move selected layer
		#region MoveLayer
		public void MoveSelectedLayer(bool up)
		{
			// Swaps the selected row with its neighbour at i+1 (up) or i-1 (down) in both parallel
			// lists; no bounds check, so moving the last row up or row 0 down indexes out of
			// range.
			for (int i=0;i<Controls.Count;i++)
				if (((SingleLayer)Controls[i]).selected)
				{
					//caontrol selected
					int[] e1 = (int[])CommonVariables.arlLayers[i];
					SingleLayer selectedLayer = (SingleLayer)arlBasicLayers[i];

					if (up)
					{
						CommonVariables.arlLayers[i] = CommonVariables.arlLayers[i+1];
						CommonVariables.arlLayers[i+1] = e1;

						SingleLayer nextLayer = (SingleLayer)arlBasicLayers[i+1];
						arlBasicLayers.RemoveAt(i+1);
						arlBasicLayers.RemoveAt(i);
						arlBasicLayers.Insert(i,nextLayer);
						arlBasicLayers.Insert((i+1), selectedLayer);

					} else 
					{
						CommonVariables.arlLayers[i] = CommonVariables.arlLayers[i-1];
						CommonVariables.arlLayers[i-1] = e1;

						SingleLayer previousLayer = (SingleLayer)arlBasicLayers[i-1];
						arlBasicLayers.RemoveAt(i);
						arlBasicLayers.RemoveAt(i-1);
						arlBasicLayers.Insert((i-1), selectedLayer);
						arlBasicLayers.Insert(i,previousLayer);
					}
					break;
				}
			
			//clear and re add all controls
			this.Controls.Clear();
			// Controls are cleared and re-added through Add in list order, which restacks every
			// row and recomputes all locations.
			for (int j=0;j<arlBasicLayers.Count;j++)
				this.Add((SingleLayer)arlBasicLayers[j]);

		}
		#endregion
		
		//EFFECTS: enable disable controls on image panel
		#region EnableControls
		public void EnableControls()
		{
			//in loc sa enablezi butoanele pe parintele containerului (masterul) il apelez aici (la control), am adaugat in controlul Layers (covers) functia EnableControls, care este apelata de aici
			((LayerManager)this.Parent.Parent.Parent).EnableControls();
		}
		#endregion
		
		//EFFECTS: set the row color of the not selected layers
		#region setLayersColor
		public void setLayersColor()
		{
			
			// Selected rows keep their own color; unselected rows alternate by index, and
			// BASIC_VALUE rows are always WhiteSmoke.
			for (int i=0;i<Controls.Count;i++)
				if (!((SingleLayer)Controls[i]).selected)
				{
					//first always is background
					if (((SingleLayer)Controls[i]).type == BASIC_VALUE)
						((SingleLayer)Controls[i]).color = Color.WhiteSmoke;
					else
					{
						//alternate color only by position, first control its background

						if (i % 2 == 0)
							((SingleLayer)Controls[i]).color = BkRow1;
						else
							((SingleLayer)Controls[i]).color = BkRow2;
					}
				}
		}
		#endregion
		
		//EFFECTS: deselect all controls
		//Set row color depending by row position
		#region DeselectAll
		public void DeselectAll()
		{
			// Resets every row before recoloring; callers set the new selection afterwards.
			for (int i=0;i<Controls.Count;i++)
				((SingleLayer)Controls[i]).selected = false;
			setLayersColor();
		}
		#endregion

		//EFFECTS: select a specific layer (control)
		#region SelectLayers
		public void SelectLayer(SingleLayer layer)
		{
			DeselectAll();
			layer.selected = true;
			setLayersColor();
			EnableControls();
		}
		
		/// <summary>
		/// Looks up by LayerIndex, not by position; returns null when no row matches.
		/// </summary>
		public SingleLayer getSingleLayer(int index)
		{
			for (int i=0;i< Controls.Count ; i++)
				if (((SingleLayer)Controls[i]).LayerIndex == index)
					return (SingleLayer)Controls[i];
			return null;
		}
		#endregion

		#region Component Designer generated code
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		
		///<summary>
		///Required method for Designer support - do not modify 
		///the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
