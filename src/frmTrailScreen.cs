/*
 * Dialog showing how many of 15 free uses are spent, as text and a progress bar, with buttons that
 * close it, open a purchase page or exit the application.
 */
using System;
using System.Windows.Forms;


namespace Bradavan
{
    public partial class frmTrailScreen : Form
    {
        public frmTrailScreen()
        {
            InitializeComponent();

            // Percent of 15 uses, capped at 100: 6 opens give 40, while 20 give 133.3, cut to 100
            // before the cast.
            progressBar1.Value = (int)(((CommonVariables.BradavanOpenedTimes * 100.0) / 15.0) > 100 ? 100 : ((CommonVariables.BradavanOpenedTimes * 100.0) / 15.0));
            // The shown count is capped at 15 to match the fixed total.
            lblTrysNo.Text = "You have used " + (CommonVariables.BradavanOpenedTimes > 15 ? "15" : CommonVariables.BradavanOpenedTimes.ToString()) + " out of 15 free uses";
        }

        
        
        private void btnContinue_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenLink("http://www.store.example/purchase.html");
            this.Close();
        }

     

        private void lnkWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonVariables.OpenLink("http://www.vendor.example");
        }

        private void lnkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonVariables.OpenLink("mailto:feedback@vendor.example");
        }

        /// <summary>
        /// When Continue is disabled, cancelling ends the whole application instead of just closing
        /// the dialog.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!btnContinue.Enabled)
                Application.Exit();
            else
                this.Close();
        }

        private void btnCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
