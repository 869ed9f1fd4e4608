/*
 * A dockable menu of buttons that each open a texture category form in this panel's dock position,
 * or return to the home panel. The constructor gives every button the same four handlers, so a
 * button can ask this panel to open its form, clear all selections, reset every button to the base
 * height, or restack the column after its own height changes. AdjustPosition keeps the buttons
 * stacked edge to edge in a fixed order, and RestoreSize and DeselectAll treat every child except
 * panel1 as a button. Entering the panel registers it through CommonVariables.AddScreen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    public partial class TextureScreenPanel : TransDialog
    {
        public EventHandler ControlClick_delegate;
        public EventHandler DeselectAll_delegate;
        public EventHandler RestoreSize_delegate;
        public EventHandler AdjustPosition_delegate;
        /// <summary>
        /// Base button height, read from stbGoHome right after InitializeComponent; RestoreSize
        /// returns every button to it.
        /// </summary>
        private int basicH;

        public TextureScreenPanel()
        {
            InitializeComponent();
            basicH = stbGoHome.Height;
            DeselectAll_delegate = new EventHandler(DeselectAll);
            ControlClick_delegate = new EventHandler(SecondTabClick);
            RestoreSize_delegate = new EventHandler(RestoreSize);
            AdjustPosition_delegate = new EventHandler(AdjustPosition);

            // Only children whose names begin with "stb" get the handlers, which leaves out
            // panel1; the check reads the first three characters of each name.
            for (int i = 0; i < Controls.Count; i++)
                if (Controls[i].Name.Substring(0, 3) == "stb")
                {
                    ((SecondTabButton)Controls[i]).DeselectAll_delegate = DeselectAll_delegate;
                    ((SecondTabButton)Controls[i]).ControlClick_delegate = ControlClick_delegate;
                    ((SecondTabButton)Controls[i]).RestoreSize_delegate = RestoreSize_delegate;
                    ((SecondTabButton)Controls[i]).AdjustPosition_delegate = AdjustPosition_delegate;
                }
        }


        public void SecondTabClick(object sender, EventArgs e)
        {
            // The button's Tag picks the target form, which opens with this panel's DockPanel and
            // DockState before this panel hides; a Tag with no matching case does nothing.
            switch (((SecondTabButton)sender).Tag.ToString())
            {
                case "Textures":
                    CommonVariables.textureEffectsForm.Show(DockPanel, DockState);
                    Hide();
                    break;
                case "Fabric":
                    CommonVariables.fabricForm.Show(DockPanel, DockState);
                    Hide();
                    break;
                case "Tiles":
                    CommonVariables.tilesForm.Show(DockPanel, DockState);
                    Hide();
                    break;
                case "Materials":
                    CommonVariables.materialsForm.Show(DockPanel, DockState);
                    Hide();
                    break;
                case "Shapes":
                    CommonVariables.shapesForm.Show(DockPanel, DockState);
                    Hide();
                    break;
                case "Pattern":
                    CommonVariables.patternForm.Show(DockPanel, DockState);
                    Hide();
                    break;
                case "General":
                    CommonVariables.generalForm.Show(DockPanel, DockState);
                    Hide();
                    break;
                case "Home":
                    CommonVariables.leftPanelForm.Show(DockPanel, DockState);
                    Hide();
                    // Going home also calls DeselectAll on the home panel, after it has been
                    // shown.
                    CommonVariables.leftPanelForm.DeselectAll();
                    break;
            }
        }

        private void DeselectAll(object sender, EventArgs e)
        {
            // Every child but panel1 is cast to SecondTabButton here and in RestoreSize.
            for (int i = 0; i < Controls.Count; i++)
                if (Controls[i].Name != "panel1")
                    ((SecondTabButton)Controls[i]).Selected = false;
        }

        public void RestoreSize(object sender, EventArgs e)
        {
            for (int i = 0; i < Controls.Count; i++)
                if (Controls[i].Name != "panel1")
                    ((SecondTabButton)Controls[i]).Height = basicH;
        }

        public void AdjustPosition(object sender, EventArgs e)
        {
            // Each button is placed directly under the previous one, starting from stbTiles. With
            // every height at 45 and stbTiles at y 1, Materials lands at 46, Fabric at 91,
            // Textures at 136 and stbGoHome at 316, so a taller button pushes only the buttons
            // after it down.
            stbMaterials.Location = new Point(stbTiles.Location.X, stbTiles.Location.Y + stbTiles.Height);
            stbFabric.Location = new Point(stbMaterials.Location.X, stbMaterials.Location.Y + stbMaterials.Height);
            stbTextures.Location = new Point(stbFabric.Location.X, stbFabric.Location.Y + stbFabric.Height);
            stbShapes.Location = new Point(stbTextures.Location.X, stbTextures.Location.Y + stbTextures.Height);
            stbPattern.Location = new Point(stbShapes.Location.X, stbShapes.Location.Y + stbShapes.Height);
            stbGeneral.Location = new Point(stbPattern.Location.X, stbPattern.Location.Y + stbPattern.Height);
            stbGoHome.Location = new Point(stbGeneral.Location.X, stbGeneral.Location.Y + stbGeneral.Height);
        }

        private void TextureScreenPanel_Enter(object sender, EventArgs e)
        {
            // Runs each time the panel becomes the active control.
            CommonVariables.AddScreen(this);
        }
    }
}
