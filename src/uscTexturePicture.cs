using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// One texture thumbnail of the texture screens. The screens handle the MouseClick of the
    /// inner <c>picture</c>, whose Parent is this control, and mark the chosen one with
    /// TextureSelected.
    /// </summary>
    public partial class uscTexturePicture : System.Windows.Forms.UserControl
    {
        private bool textureSelected = false;
        private Color selectedColor = Color.FromArgb(37, 100, 139);

        public uscTexturePicture()
        {
            InitializeComponent();
        }

        public Image TextureImage
        {
            get
            {
                return this.picture.Image;
            }
            set
            {
                this.picture.Image = value;
            }
        }

        /// <summary>
        /// A selected thumbnail is framed in the margin around its picture.
        /// </summary>
        public bool TextureSelected
        {
            get
            {
                return this.textureSelected;
            }
            set
            {
                this.textureSelected = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (textureSelected)
                using (Pen pen = new Pen(selectedColor, 3))
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }
    }
}
