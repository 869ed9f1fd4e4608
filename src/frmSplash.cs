/*
 * Borderless, topmost splash window centred on screen, showing a stretched background image and
 * one status label. Setting StatusInfo, directly or through SetStatusInfo, stores the text and
 * then pushes it to the label via ChangeStatusText, so updates can come from a worker thread.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    ///  Splash Form Controller
    /// </summary>
    public class frmSplash : Form, ISplashForm
    {
        public System.Windows.Forms.Label lbStatusInfo;


        string _StatusInfo = "";

        private System.ComponentModel.IContainer components = null;

        public frmSplash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get/Set Status label
        /// </summary>
        public string StatusInfo
        {
            get
            {
                return _StatusInfo;
            }
            set
            {
                _StatusInfo = value;

                ChangeStatusText();
            }
        }


        public void SetStatusInfo(string NewStatusInfo)
        {
            StatusInfo = NewStatusInfo;
        }

        /// <summary>
        ///  Cross thread access to Status Label
        /// </summary>
        public void ChangeStatusText()
        {
            try
            {
                // From another thread the method re-runs itself on the UI thread through Invoke,
                // which blocks the caller until the label is set; any exception is swallowed so a
                // status update never throws.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(ChangeStatusText));
                }
                else
                {
                    lbStatusInfo.Text = _StatusInfo;
                }
            }
            catch (System.Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
            this.lbStatusInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbStatusInfo
            // 
            this.lbStatusInfo.BackColor = Color.Transparent;
            this.lbStatusInfo.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.lbStatusInfo.ForeColor = Color.White;
            this.lbStatusInfo.Location = new Point(258, 246);
            this.lbStatusInfo.Name = "lbStatusInfo";
            this.lbStatusInfo.Size = new Size(181, 32);
            this.lbStatusInfo.TabIndex = 0;
            this.lbStatusInfo.Text = "Initializing ....";
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(500, 280);
            this.Controls.Add(this.lbStatusInfo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmSplash";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
