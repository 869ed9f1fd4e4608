/*
 * Edits the output folder for the batch. An empty box is filled on load from
 * CommonVariables.DestinationPath with its trailing backslashes removed. OK saves the text to the
 * destinationfolder row and sets CommonVariables.DestinationPath to the text plus a backslash.
 * Exceptions are swallowed and the dialog always closes.
 */
using System;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// The output folder the batch writes to.
    /// </summary>
    public partial class frmAddImage : TransDialog
    {
        public frmAddImage()
        {
            InitializeComponent();
        }

        private void frmAddImage_Load(object sender, EventArgs e)
        {
            try
            {
                SetDefaultFolder();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// An empty box takes the folder of the destinationfolder row, which mainForm_Load keeps
        /// in CommonVariables.DestinationPath.
        /// </summary>
        internal void SetDefaultFolder()
        {
            // Text set earlier through LoadAlphaImagerData is not overwritten here.
            if (textBox_DestinationPath.Text == "")
                textBox_DestinationPath.Text = CommonVariables.DestinationPath.TrimEnd('\\');
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // The browser opens at the folder already in the box.
                folderBrowserDialog1.SelectedPath = textBox_DestinationPath.Text;
                if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                    textBox_DestinationPath.Text = folderBrowserDialog1.SelectedPath;
            }
            catch (Exception) { }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                DBAL.Update("destinationfolder", textBox_DestinationPath.Text);
                // If DBAL.Update throws, this assignment is skipped and the in-memory path keeps
                // its old value.
                CommonVariables.DestinationPath = textBox_DestinationPath.Text + "\\";
            }
            catch (Exception) { }
            Close();
        }

        public void LoadAlphaImagerData(AlphaImagerData data)
        {
            textBox_DestinationPath.Text = data.DestinationPath;
        }
    }
}
