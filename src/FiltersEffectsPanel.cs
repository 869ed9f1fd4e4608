/*
 * Side panel of eight stacked SecondTabButton rows that swap the docked area to one of the filter
 * screens held in CommonVariables, or back to the home panel. The constructor wraps four of its
 * methods in delegates and hands them to every button so the buttons can call back into the panel.
 * SecondTabClick routes on the clicked button's Tag string and then hides this panel. RestoreSize
 * and AdjustPosition together reset row heights and restack the column, and entering the panel
 * registers it through CommonVariables.AddScreen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Side panel listing the filter and effect screens.
    /// </summary>
    public partial class FiltersEffectsPanel : TransDialog
    {
        /// <summary>
        /// Built once in the constructor and shared by every stb button; each wraps the panel
        /// method of matching name below.
        /// </summary>
        public EventHandler ControlClick_delegate;
        public EventHandler DeselectAll_delegate;
        public EventHandler RestoreSize_delegate;
        public EventHandler AdjustPosition_delegate;

        /// <summary>
        /// Height of one row, read from stbGoHome at construction (45 in the designer); RestoreSize
        /// puts every button back to it.
        /// </summary>
        private int basicH;

        public FiltersEffectsPanel()
        {
            InitializeComponent();
            try
            {
                basicH = stbGoHome.Height;

                DeselectAll_delegate = new EventHandler(DeselectAll);
                ControlClick_delegate = new EventHandler(SecondTabClick);
                RestoreSize_delegate = new EventHandler(RestoreSize);
                AdjustPosition_delegate = new EventHandler(AdjustPosition);

                for (int i = 0; i < this.Controls.Count; i++)
                {
                    // The designer names mark the buttons with the stb prefix, so panel1 gets no
                    // delegates.
                    if (this.Controls[i].Name.Substring(0, 3) == "stb")
                    {
                        ((SecondTabButton)this.Controls[i]).DeselectAll_delegate = DeselectAll_delegate;
                        ((SecondTabButton)this.Controls[i]).ControlClick_delegate = ControlClick_delegate;
                        ((SecondTabButton)this.Controls[i]).RestoreSize_delegate = RestoreSize_delegate;
                        ((SecondTabButton)this.Controls[i]).AdjustPosition_delegate = AdjustPosition_delegate;
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void SecondTabClick(object sender, EventArgs e)
        {
            try
            {
                // Tag values come from the designer; a Tag with no matching case does nothing.
                // Each target is shown with this panel's DockPanel and DockState so it opens in
                // the same dock area this panel is leaving.
                switch (((SecondTabButton)sender).Tag.ToString())
                {
                    case "ImageEffects":
                        CommonVariables.imageEffectsForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Stylize":
                        CommonVariables.stylizeForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Distort":
                        CommonVariables.distortForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Artistic":
                        CommonVariables.artisticForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Noise":
                        CommonVariables.noiseForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Transform":
                        CommonVariables.transformForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Custom":
                        CommonVariables.customForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Home":
                        CommonVariables.leftPanelForm.Show(DockPanel, DockState);
                        this.Hide();
                        // Going home also clears the selection on the home panel after it is
                        // shown.
                        CommonVariables.leftPanelForm.DeselectAll();
                        break;
                }
            }
            catch (Exception)
            { }
        }

        private void DeselectAll(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    // Every control but panel1 is cast to SecondTabButton, so any other control
                    // added to this panel must be excluded by name here as well.
                    if (this.Controls[i].Name != "panel1")
                        ((SecondTabButton)this.Controls[i]).Selected = false;
                }
            }
            catch (Exception)
            { }
        }

        public void RestoreSize(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    // Undoes any height change on the buttons; panel1 keeps its own height.
                    if (this.Controls[i].Name != "panel1")
                        ((SecondTabButton)this.Controls[i]).Height = basicH;
                }
            }
            catch (Exception)
            { }
        }

        public void AdjustPosition(object sender, EventArgs e)
        {
            try
            {
                // Each row goes directly below the one before it at its current height, all at
                // stbImageEffects' X. With stbImageEffects at Y 0 and height 45, and stbStylize
                // grown to 90, stbStylize lands at 45 and stbDistort at 135. panel1 is not moved.
                stbStylize.Location = new Point(stbImageEffects.Location.X, stbImageEffects.Location.Y + stbImageEffects.Height);
                stbDistort.Location = new Point(stbImageEffects.Location.X, stbStylize.Location.Y + stbStylize.Height);
                stbArtistic.Location = new Point(stbImageEffects.Location.X, stbDistort.Location.Y + stbDistort.Height);
                stbNoise.Location = new Point(stbImageEffects.Location.X, stbArtistic.Location.Y + stbArtistic.Height);
                stbTransform.Location = new Point(stbImageEffects.Location.X, stbNoise.Location.Y + stbNoise.Height);
                stbCustom.Location = new Point(stbImageEffects.Location.X, stbTransform.Location.Y + stbTransform.Height);
                stbGoHome.Location = new Point(stbImageEffects.Location.X, stbCustom.Location.Y + stbCustom.Height);
            }
            catch (Exception)
            { }
        }

        private void FiltersEffectsPanel_Enter(object sender, EventArgs e)
        {
            // Runs each time focus enters the panel, not only on first show.
            CommonVariables.AddScreen(this);
        }
    }
}
