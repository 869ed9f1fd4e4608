using System;
using System.Data;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Edits the copyright owner's name kept in OverlayText.xml (first table, first row), which
    /// the text screen puts into "Copyright © name All Rights Reserved".
    /// </summary>
    public partial class Edit_Copy_Right : Form
    {
        public Edit_Copy_Right()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the owner's name to edit.
        /// </summary>
        public void FillForm(string name)
        {
            txtCopyRight.Text = name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string file = Application.StartupPath + "\\OverlayText.xml";
                DataSet ds = DBAL.loadXml(file);
                ds.Tables[0].Rows[0][0] = txtCopyRight.Text.Trim();
                DBAL.UpdateXml(ds, file);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                MessageBox.Show("The copyright owner's name could not be saved to OverlayText.xml.", "Copyright", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
