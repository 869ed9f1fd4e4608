using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace Bradavan
{
    partial class frmTrailScreen
    {
        #region Designer generated code
        /// <summary>
        /// Part of the Windows Forms Designer support.
        /// </summary>
        private Button btnCloseButton;

        private ProgressBar progressBar1;
        public Button btnContinue;
        public Button btnPurchase;
        public Button btnCancel;
        public Label lblTrysNo;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrailScreen));
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnPurchase = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCloseButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblTrysNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnContinue
            // 
            this.btnContinue.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnContinue.Location = new System.Drawing.Point(365, 320);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(81, 27);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnPurchase
            // 
            this.btnPurchase.Location = new System.Drawing.Point(280, 320);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(81, 27);
            this.btnPurchase.TabIndex = 1;
            this.btnPurchase.Text = "Purchase";
            this.btnPurchase.UseVisualStyleBackColor = true;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCloseButton
            // 
            this.btnCloseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCloseButton.BackgroundImage")));
            this.btnCloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCloseButton.Location = new System.Drawing.Point(422, 3);
            this.btnCloseButton.Name = "btnCloseButton";
            this.btnCloseButton.Size = new System.Drawing.Size(26, 27);
            this.btnCloseButton.TabIndex = 7;
            this.btnCloseButton.UseVisualStyleBackColor = true;
            this.btnCloseButton.Click += new System.EventHandler(this.btnCloseButton_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.progressBar1.Location = new System.Drawing.Point(19, 220);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(314, 11);
            this.progressBar1.TabIndex = 8;
            // 
            // lblTrysNo
            // 
            this.lblTrysNo.AutoSize = true;
            this.lblTrysNo.BackColor = System.Drawing.Color.Transparent;
            this.lblTrysNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.lblTrysNo.Location = new System.Drawing.Point(19, 205);
            this.lblTrysNo.Name = "lblTrysNo";
            this.lblTrysNo.Size = new System.Drawing.Size(182, 13);
            this.lblTrysNo.TabIndex = 9;
            this.lblTrysNo.Text = "You have used 0 out of 15 free uses";
            // 
            // frmTrailScreen
            // 
            this.AcceptButton = this.btnContinue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(451, 359);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblTrysNo);
            this.Controls.Add(this.btnCloseButton);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPurchase);
            this.Controls.Add(this.btnContinue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTrailScreen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

   
    }
}
