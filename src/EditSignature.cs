using System;
using System.Data;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Edits the signature kept in OverlayText.xml (second table, first row). An empty signature
    /// is stored as two double quotes, which the text screen reads as "no signature".
    /// </summary>
    public partial class EditSignature : Form
    {
        public EditSignature()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the signature to edit.
        /// </summary>
        public void FillForm(string signature)
        {
            txtSignature.Text = signature;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string file = Application.StartupPath + "\\OverlayText.xml";
                DataSet ds = DBAL.loadXml(file);
                string signature = txtSignature.Text.Trim();
                ds.Tables[1].Rows[0][0] = signature == "" ? "\"\"" : signature;
                DBAL.UpdateXml(ds, file);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                MessageBox.Show("The signature could not be saved to OverlayText.xml.", "Signature", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
