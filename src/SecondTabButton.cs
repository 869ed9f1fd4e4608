using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Second-level menu button of the tool panels (AdjustPanel, FramesPanel, ImagesPanel,
    /// TextureScreenPanel, EditPanel). The panel hands it its handlers; the button itself does not
    /// know the panel's type.
    /// </summary>
    public partial class SecondTabButton : System.Windows.Forms.UserControl
    {
        private bool selected = false;
        private bool infoDisplay = false;
        private bool hovered = false;
        private Control parentControl;
        private Color label1Color = Color.DimGray;
        private Color tagLabelColor = Color.Gray;
        private Color backColor;
        private Image backImage;
        private int basicH;

        /// <summary>
        /// Called with this button as sender after a click has selected it.
        /// </summary>
        public EventHandler ControlClick_delegate;
        /// <summary>
        /// Called before a click selects this button, to clear the other buttons' selection.
        /// </summary>
        public EventHandler DeselectAll_delegate;
        /// <summary>
        /// Called to bring every button of the panel back to its basic height.
        /// </summary>
        public EventHandler RestoreSize_delegate;
        /// <summary>
        /// Called after a height change, to stack the panel's buttons again.
        /// </summary>
        public EventHandler AdjustPosition_delegate;

        public SecondTabButton()
        {
            InitializeComponent();
            basicH = this.Height;
        }

        private void SecondTabButton_Click(object sender, EventArgs e)
        {
            if (DeselectAll_delegate != null)
                DeselectAll_delegate(this, e);
            Selected = true;
            if (ControlClick_delegate != null)
                ControlClick_delegate(this, e);
        }

        /// <summary>
        /// Handled on the control and on every child. With InfoDisplay set, the button grows to
        /// show TagLabel under its title and the panel restacks its buttons.
        /// </summary>
        private void SecondTabButton_MouseEnter(object sender, EventArgs e)
        {
            if (hovered)
                return;
            hovered = true;
            label1.ForeColor = Color.White;
            lblTag.ForeColor = Color.White;
            backColor = BackColor;
            backImage = BackgroundImage;
            BackColor = Color.FromArgb(37, 100, 139);
            BackgroundImage = null;

            if (infoDisplay)
            {
                if (RestoreSize_delegate != null)
                    RestoreSize_delegate(this, e);
                basicH = this.Height;
                Size text = TextRenderer.MeasureText(lblTag.Text, lblTag.Font,
                    new Size(lblTag.Width, int.MaxValue), TextFormatFlags.WordBreak);
                lblTag.Height = text.Height;
                this.Height = Math.Max(basicH, lblTag.Top + text.Height + 6);
                if (AdjustPosition_delegate != null)
                    AdjustPosition_delegate(this, e);
            }
        }

        /// <summary>
        /// Moving from the button onto one of its children also raises MouseLeave; the button
        /// only returns to its normal look once the pointer is outside it.
        /// </summary>
        private void SecondTabButton_MouseLeave(object sender, EventArgs e)
        {
            if (!hovered || ClientRectangle.Contains(PointToClient(Control.MousePosition)))
                return;
            hovered = false;
            label1.ForeColor = this.label1Color;
            lblTag.ForeColor = this.tagLabelColor;
            BackColor = backColor;
            BackgroundImage = backImage;

            if (infoDisplay)
            {
                this.Height = basicH;
                if (AdjustPosition_delegate != null)
                    AdjustPosition_delegate(this, e);
            }
        }

        public string Label1
        {
            get
            {
                return label1.Text;
            }
            set
            {
                label1.Text = value;
            }
        }

        public bool Label1TextBold
        {
            get
            {
                return label1.Font.Bold;
            }
            set
            {
                label1.Font = new Font(label1.Font, value ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        public string TagLabel
        {
            get
            {
                return lblTag.Text;
            }
            set
            {
                lblTag.Text = value;
            }
        }

        /// <summary>
        /// Whether hovering shows TagLabel by enlarging the button.
        /// </summary>
        public bool InfoDisplay
        {
            get
            {
                return this.infoDisplay;
            }
            set
            {
                this.infoDisplay = value;
            }
        }

        /// <summary>
        /// Setting this only stores the flag; it does not change how the button looks.
        /// </summary>
        public bool Selected
        {
            get
            {
                return this.selected;
            }
            set
            {
                this.selected = value;
            }
        }

        public Image ControlIcon
        {
            get
            {
                return this.picIcon.Image;
            }
            set
            {
                this.picIcon.Image = value;
            }
        }

        public Control parent
        {
            get
            {
                return this.parentControl;
            }
            set
            {
                this.parentControl = value;
            }
        }
    }
}
