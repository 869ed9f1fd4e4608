using System;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Names of the written files: a prefix followed by the photo's number in the list; an empty
    /// prefix keeps the original names.
    /// </summary>
    public partial class frmFileRename : TransDialog
    {
        public frmFileRename()
        {
            InitializeComponent();
        }

        private void textBox_Prefix_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string prefix = textBox_Prefix.Text.Trim();
                lblExample.Text = prefix == "" ? "Example: the original names are kept"
                    : "Example: " + prefix + "1, " + prefix + "2, " + prefix + "3 ...";
            }
            catch (Exception) { }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
