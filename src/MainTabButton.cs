/*
 * User control with two text lines, a tag label and an icon that turns highlighted while the
 * pointer is over it and reports itself to its parent when clicked. The control and each of its
 * four child controls are wired to the same enter, leave and click handlers, so clicking a label
 * or the icon acts like clicking the button. The hover look lives only in colours and the
 * background image, and the Selected flag is kept apart from it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Bradavan
{
	public partial class MainTabButton : System.Windows.Forms.UserControl
	{
		private bool selected = false;
        /// <summary>
        /// Colours put back on mouse leave; they match the designer's starting colours for the two
        /// text labels.
        /// </summary>
        private Color label1Color = Color.DimGray;
        private Color lable2Color = Color.Gray;

        public MainTabButton()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Records the height right after the designer has laid the control out.
            basicH = this.Height;
		}
        /// <summary>
        /// The parent must be a LeftPanel or the cast throws. Selected is set after DeselectAll, so
        /// a DeselectAll that clears every button, this one included, still leaves this button
        /// selected when the parent is told which one was clicked.
        /// </summary>
        private void MainTabButton_Click(object sender, EventArgs e)
        {
            ((LeftPanel)Parent).DeselectAll();
            Selected = true;
            ((LeftPanel)Parent).AddImage_Click(this);            
        }
        private void MainTabButton_MouseEnter(object sender, EventArgs e)
        {
            label1.ForeColor = Color.White;
            label2.ForeColor = Color.White;
            lblTag.ForeColor = Color.White;

            BackColor = Color.FromArgb(37,100,139);
            BackgroundImage = null;
            
        }
        /// <summary>
        /// Restores only the two text colours and the background image; the tag label stays white
        /// and BackColor keeps the hover value, with the stretched image drawn over it.
        /// </summary>
        private void MainTabButton_MouseLeave(object sender, EventArgs e)
        {
            label1.ForeColor = this.label1Color;
            label2.ForeColor = this.lable2Color;
            BackgroundImage = Properties.Resources.LeftPanel;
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
        public string Label2
        {
            get
            {
                return label2.Text;
            }
            set
            {
                label2.Text = value;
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
        /// Plain flag: setting it changes no colours or images.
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

        private int basicH;

        private void MainTabButton_Load(object sender, EventArgs e)
        {

        }
	}
}
