/*
 * Shows one layer as a row with a thumbnail, a name box and View and Editable check boxes,
 * mirroring each shown value in a backing field. A click anywhere on the row goes to Layer_Click.
 * It asks the parent pnlLayers to deselect every row, marks this row selected and asks the parent
 * to enable controls. Selecting publishes the row's index, the row itself and its type to
 * CommonVariables, where other code reads the current layer. It then calls the delegates that
 * match the row's type, so the host must assign them before the first click.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Bradavan
{
    public partial class SingleLayer : UserControl
    {
        /// <summary>
        /// Callbacks the host assigns for each layer type. For the row's type, Layer_Click calls
        /// its three callbacks in this order: layer click, view checked, lock controls.
        /// </summary>
        public EventHandler ImageLayerClick_delegate = null;
        public EventHandler ImageViewChecked_delegate = null;
        public EventHandler ImageLockControls_delegate = null;

        public EventHandler TextLayerClick_delegate = null;
        public EventHandler TextViewChecked_delegate = null;
        public EventHandler TextLockControls_delegate = null;

        public EventHandler FramesLayerClick_delegate = null;
        public EventHandler FramesViewChecked_delegate = null;
        public EventHandler FramesLockControls_delegate = null;

        public EventHandler CombinationsLayerClick_delegate = null;
        public EventHandler CombinationsViewChecked_delegate = null;
        public EventHandler CombinationsLockControls_delegate = null;

        public EventHandler MasksLayerClick_delegate = null;
        public EventHandler MasksViewChecked_delegate = null;
        public EventHandler MasksLockControls_delegate = null;

        public EventHandler BordersLayerClick_delegate = null;
        public EventHandler BordersViewChecked_delegate = null;
        public EventHandler BordersLockControls_delegate = null;

        public EventHandler ClipartsLayerClick_delegate = null;
        public EventHandler ClipartsViewChecked_delegate = null;
        public EventHandler ClipartsLockControls_delegate = null;

        public EventHandler ShapesLayerClick_delegate = null;
        public EventHandler ShapesViewChecked_delegate = null;
        public EventHandler ShapesLockControls_delegate = null;

        public EventHandler StarsLayerClick_delegate = null;
        public EventHandler StarsViewChecked_delegate = null;
        public EventHandler StarsLockControls_delegate = null;

        public EventHandler SignsLayerClick_delegate = null;
        public EventHandler SignsViewChecked_delegate = null;
        public EventHandler SignsLockControls_delegate = null;

        public EventHandler CartoonsLayerClick_delegate = null;
        public EventHandler CartoonsViewChecked_delegate = null;
        public EventHandler CartoonsLockControls_delegate = null;

        /// <summary>
        /// The main pair has no lock-controls callback; only basic rows, type 0, call these two.
        /// </summary>
        public EventHandler MainLayerClick_delegate = null;
        public EventHandler MainViewChecked_delegate = null;

        /// <summary>
        /// Type codes compared with type in Layer_Click. The last four are public static fields
        /// rather than constants, so code outside the class can read them and can also reassign
        /// them.
        /// </summary>
        private const int BASIC_VALUE = 0;
        private const int WATERMARK_VALUE = 1;
        private const int FRAMES_VALUE = 2;
        private const int CLIPARTS_VALUE = 3;
        private const int TEXT_VALUE = 4;
        private const int COMBINATIONS_VALUE = 5;
        private const int MASKS_VALUE = 6;
        private const int BORDERS_VALUE = 7;
        public static int SHAPES_VALUE = 8;
        public static int STARS_VALUE = 9;
        public static int SIGNS_VALUE = 10;
        public static int CARTOONS_VALUE = 11;

        private Image _Image = null;
        private string _LayerName = "";
        private bool _View = true;
        private bool _Editable = true;
        private Color _color = Color.WhiteSmoke;
        private int _type = 0;
        private bool _selected = false;
        /// <summary>
        /// Layer_Click copies color here just before selection repaints the row gray, keeping the
        /// color the row had before it was selected.
        /// </summary>
        private Color _defaultColor = Color.FromArgb(184, 183, 183);//184, 183, 183
        private int _LayerIndex = 0;
        private int _TableID = 0;

        /// <summary>
        /// A basic row, type 0, gets both check boxes disabled and Editable unchecked. The uncheck
        /// raises CheckedChanged, whose handler sets Editable to false, while View stays true.
        /// </summary>
        public SingleLayer(int type)
        {
            InitializeComponent();
            this.type = type;

            if (this.type == BASIC_VALUE)
            {
                this.chkView.Enabled = this.chkEditable.Enabled = this.chkEditable.Checked = false;
            }
        }

        public Image image
        {
            get
            {
                return _Image;
            }
            set
            {
                // The thumbnail shows the same image object that is stored.
                picLayer.Image = _Image = value;
            }
        }

        public string LayerName
        {
            get
            {
                return _LayerName;
            }
            set
            {
                // Assigning the box's text raises TextChanged, whose handler sets this property
                // again with the same value.
                txtLayerName.Text = _LayerName = value;
            }
        }

        public bool View
        {
            get
            {
                return _View;
            }
            set
            {
                // A changed Checked raises CheckedChanged, which writes the same value back here.
                // A CheckBox raises that event only on a real change, so the round trip stops
                // there.
                chkView.Checked = _View = value;
            }
        }

        public bool Editable
        {
            get
            {
                return _Editable;
            }
            set
            {
                chkEditable.Checked = _Editable = value;
            }
        }

        public Color color
        {
            get
            {
                return _color;
            }
            set
            {
                // Paints the row and the three child controls that share its background. The
                // thumbnail is left as it is.
                this.BackColor = chkView.BackColor = chkEditable.BackColor = txtLayerName.BackColor = _color = value;
            }
        }

        public int type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public bool selected
        {
            get
            {
                return _selected;
            }
            set
            {
                // Only true has an effect here: clearing the flag neither repaints the row nor
                // touches CommonVariables.
                _selected = value;

                if (_selected)
                {
                    // Going through the color setter also overwrites the row's color, so color
                    // reads as the gray selection color until other code sets it again.
                    this.BackColor = chkView.BackColor = chkEditable.BackColor = txtLayerName.BackColor = color = Color.FromArgb(184, 183, 183);
                    // Shared state other code reads for the current layer: its index, the row
                    // object and its type code.
                    CommonVariables.LayerIndex = LayerIndex;
                    CommonVariables.SelectedLayer = this;
                    CommonVariables.ValueSelected = type;
                }
            }
        }

        public Color defaultColor
        {
            get
            {
                return _defaultColor;
            }
            set
            {
                _defaultColor = value;
            }
        }

        public int LayerIndex
        {
            get
            {
                return _LayerIndex;
            }
            set
            {
                _LayerIndex = value;
            }
        }

        public int TableID
        {
            get
            {
                return _TableID;
            }
            set
            {
                _TableID = value;
            }
        }

        private void chkView_CheckedChanged(object sender, EventArgs e)
        {
            View = chkView.Checked;
        }

        private void chkEditable_CheckedChanged(object sender, EventArgs e)
        {
            Editable = chkEditable.Checked;
        }

        private void txtLayerName_TextChanged(object sender, EventArgs e)
        {
            LayerName = txtLayerName.Text;
        }

        private void txtLayerName_MouseClick(object sender, MouseEventArgs e)
        {
            // The box already holds LayerName through TextChanged, so this writes the stored name
            // back into it on each click.
            txtLayerName.Text = LayerName;
        }

        /// <summary>
        /// Wired to the row, the thumbnail, the name box and both check boxes. The parent must be a
        /// pnlLayers, or the cast throws InvalidCastException. A check box click toggles the box
        /// before Click is raised, so the view and lock callbacks run after the new check state is
        /// set.
        /// </summary>
        private void Layer_Click(object sender, EventArgs e)
        {
            ((pnlLayers)this.Parent).DeselectAll();
            // The color must be saved before selected is set, because the selected setter replaces
            // color with gray.
            defaultColor = color;
            // Deselecting all rows first leaves this row as the only selected one once this runs.
            selected = true;
            ((pnlLayers)this.Parent).EnableControls();

            // Example: a row of type 3 takes the cliparts branch and calls its three callbacks.
            // Types 8 to 11 are compared against the static fields' current values. A type that
            // matches no branch, such as 12, calls no callback.
            if (type == WATERMARK_VALUE)
            {
                ImageLayerClick_delegate(this, e);
                ImageViewChecked_delegate(this, e);
                ImageLockControls_delegate(this, e);
            }
            else if (type == TEXT_VALUE)
            {
                TextLayerClick_delegate(this, e);
                TextViewChecked_delegate(this, e);
                TextLockControls_delegate(this, e);
            }
            else if (type == CLIPARTS_VALUE)
            {
                ClipartsLayerClick_delegate(this, e);
                ClipartsViewChecked_delegate(this, e);
                ClipartsLockControls_delegate(this, e);
            }
            else if (type == SHAPES_VALUE)
            {
                ShapesLayerClick_delegate(this, e);
                ShapesViewChecked_delegate(this, e);
                ShapesLockControls_delegate(this, e);
            }
            else if (type == STARS_VALUE)
            {
                StarsLayerClick_delegate(this, e);
                StarsViewChecked_delegate(this, e);
                StarsLockControls_delegate(this, e);
            }
            else if (type == SIGNS_VALUE)
            {
                SignsLayerClick_delegate(this, e);
                SignsViewChecked_delegate(this, e);
                SignsLockControls_delegate(this, e);
            }
            else if (type == CARTOONS_VALUE)
            {
                CartoonsLayerClick_delegate(this, e);
                CartoonsViewChecked_delegate(this, e);
                CartoonsLockControls_delegate(this, e);
            }
            else if (type == FRAMES_VALUE)
            {
                FramesLayerClick_delegate(this, e);
                FramesViewChecked_delegate(this, e);
                FramesLockControls_delegate(this, e);
            }
            else if (type == COMBINATIONS_VALUE)
            {
                CombinationsLayerClick_delegate(this, e);
                CombinationsViewChecked_delegate(this, e);
                CombinationsLockControls_delegate(this, e);
            }
            else if (type == MASKS_VALUE)
            {
                MasksLayerClick_delegate(this, e);
                MasksViewChecked_delegate(this, e);
                MasksLockControls_delegate(this, e);
            }
            else if (type == BORDERS_VALUE)
            {
                BordersLayerClick_delegate(this, e);
                BordersViewChecked_delegate(this, e);
                BordersLockControls_delegate(this, e);
            }
            else if (type == BASIC_VALUE)
            {
                // Basic rows call only the layer-click and view-checked callbacks; there is no
                // lock-controls step for them.
                MainLayerClick_delegate(this, e);
                MainViewChecked_delegate(this, e);
            }
            // The panels loaded above take the focus; a click on the name box gives it back so the
            // name can be typed.
            if (sender == txtLayerName)
                txtLayerName.Focus();
        }
    }
}
