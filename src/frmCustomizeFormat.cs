using System;
using System.Drawing;
using System.Windows.Forms;
namespace Bradavan
{
    /// <summary>
    /// Dialog that edits the shared export settings in CommonVariables. Fill loads them into the
    /// controls, and Ok writes them back.
    /// </summary>
    public class frmCustomizeFormat : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Writes StretchImage at once, so Cancel does not undo it. While stretch is on, the
        /// header, footer, alignment and color group is disabled.
        /// </summary>
        private void chkEnbleStretch_CheckedChanged(object sender,EventArgs e)
        {
            CommonVariables.StretchImage = chkEnbleStretch.Checked;
            gbCustimize.Enabled          = !chkEnbleStretch.Checked;
        }

        private void btnCancel_Click(object sender,EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Commits the settings and closes. When stretch is on, only StretchImage and the settings
        /// outside the group box are written. Header, footer, alignment and image values keep
        /// whatever they held before.
        /// </summary>
        private void btnOk_Click(object sender,EventArgs e)
        {
            if (chkEnbleStretch.Checked)
                CommonVariables.StretchImage = chkEnbleStretch.Checked;
            else
            {
                CommonVariables.HeaderEnable      = chkEnableHeader.Checked;
                CommonVariables.FooterEnable      = chkFooter.Checked;
                // Header text is stored only while the header is enabled. Otherwise the previous
                // text stays in CommonVariables.
                if (chkEnableHeader.Checked)
                    CommonVariables.Header            = txtHeader.Text;
                if (chkFooter.Checked)
                    CommonVariables.Footer            = txtFooter.Text;
                CommonVariables.HeaderImageEnable = chkImageHeader.Checked;
                CommonVariables.FooterImageEnable = chkFooterImage.Checked;
                try
                {
                    // An empty path leaves the previous HeaderImage in place. A file that fails to
                    // load only shows a message, and the remaining settings are still saved.
                    if (TxtImageHeader.Text != "")
                        CommonVariables.HeaderImage       = Image.FromFile(TxtImageHeader.Text);
                }
                catch
                {
                    MessageBox.Show("Error opening " + TxtImageHeader.Text, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                try
                {
                    if (txtImageFooter.Text != "")
                        CommonVariables.FooterImage       = Image.FromFile(txtImageFooter.Text);
                }
                catch
                {
                    MessageBox.Show("Error opening " + txtImageFooter.Text, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Alignment code: 0 is left, 1 is center, 2 is right. If no radio button is
                // checked, this falls back to 0.
                CommonVariables.Align             = (rdbCenter.Checked) ? 1 : (rdbRight.Checked) ? 2 : 0;
                CommonVariables.FooterImageText   =  txtImageFooter.Text;
                CommonVariables.HeaderImageText   =  TxtImageHeader.Text;
                CommonVariables.userName          =  chkUserName.Checked;
                CommonVariables.DateTime          =  chkDate.Checked;
                CommonVariables.Number            =  chkNumber.Checked;

            }
            CommonVariables.BackColor = pic_BackColor.BackColor;
            CommonVariables.XlsNativeFormat = chkXlsNativeFormat.Checked;
            CommonVariables.CompressPdfFiles        = chkCompressPdf.Checked;
            // ViewFile follows the box for every format. Only the flag matching
            // CommonVariables.tag is updated, and an unknown tag updates none.
            CommonVariables.ViewFile = chkView.Checked;
            switch (CommonVariables.tag)
            {
                case "pdf":
                    CommonVariables.ViewPdfFile = chkView.Checked;
                    break;
                case "xls":
                    CommonVariables.ViewXlsFile = chkView.Checked;
                    break;
                case "text":
                    CommonVariables.ViewTextFile = chkView.Checked;
                    break;
                case "mht":
                    CommonVariables.ViewMhtFile = chkView.Checked;
                    break;
                case "html":
                    CommonVariables.ViewHtmlFile = chkView.Checked;
                    break;
                case "rtf":
                    CommonVariables.ViewRtfFile = chkView.Checked;
                    break;
            }

            Close();
        }

        /// <summary>
        /// The chosen font is stored as soon as the dialog returns OK, so Cancel on this form does
        /// not revert it.
        /// </summary>
        private void btnHeaderFont_Click(object sender, EventArgs e)
        {
            DialogResult result = fontDialog_Header.ShowDialog();
           
            if (result != DialogResult.OK)
                return;

            CommonVariables.HeaderTextFont   = fontDialog_Header.Font;
        }

        private void btnFooterFont_Click(object sender, EventArgs e)
        {
            DialogResult result = fontDialog_Footer.ShowDialog();

            if (result != DialogResult.OK)
                return;

            CommonVariables.FooterTextFont   = fontDialog_Footer.Font;
        }

        /// <summary>
        /// Also fires when Fill sets chkView, so opening the dialog can change ViewFile before Ok
        /// is pressed.
        /// </summary>
        private void chkView_CheckedChanged(object sender, EventArgs e)
        {
            CommonVariables.ViewFile = chkView.Checked;
        }

        private void btnHeaderBrowse_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog_Header.ShowDialog();

            if (result != DialogResult.OK)
                return;

            try
            {
                // The path box is read-only, so browsing is the only way to set a path. A path
                // that no longer exists leaves the box unchanged.
                if (!System.IO.File.Exists(openFileDialog_Header.FileName))
                    return;

                TxtImageHeader.Text = openFileDialog_Header.FileName;
                
            }
            catch
            {
                MessageBox.Show("Error opening " + openFileDialog_Header.FileName, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnFooterBrowse_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog_Footer.ShowDialog();

            if (result != DialogResult.OK)
                return;

            try
            {
                if (!System.IO.File.Exists(openFileDialog_Footer.FileName))
                    return;
                txtImageFooter.Text = openFileDialog_Footer.FileName;
            }
            catch
            {
                MessageBox.Show("Error opening " + openFileDialog_Footer.FileName, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkEnableHeader_CheckedChanged(object sender, EventArgs e)
        {
            txtHeader.Enabled = chkEnableHeader.Checked;
        }

        private void chkFooter_CheckedChanged(object sender, EventArgs e)
        {
            txtFooter.Enabled = chkFooter.Checked;
        }

        /// <summary>
        /// The dialog is seeded with the swatch color so it opens on the current choice. Only the
        /// swatch changes here; Ok commits it.
        /// </summary>
        private void btnBackColor_Click(object sender, EventArgs e)
        {
            colorDialog_BackColor.Color = pic_BackColor.BackColor;
            DialogResult result = colorDialog_BackColor.ShowDialog();

            if (result != DialogResult.OK)
                return;
            
            pic_BackColor.BackColor = colorDialog_BackColor.Color;
        }

        /// <summary>
        /// Hides the form after it has closed.
        /// </summary>
        private void frmCustomizeFormat_FormClosed(object sender, FormClosedEventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Loads the controls from CommonVariables for the given format tag. Setting the check
        /// boxes raises their CheckedChanged handlers, which also set the enabled state of the
        /// matching text boxes and Browse buttons. This happens only when a value actually changes.
        /// </summary>
        public void Fill(string tag)
        {
            chkEnbleStretch.Checked       = CommonVariables.StretchImage;
            gbCustimize.Enabled           = !CommonVariables.StretchImage;
            // With stretch on, the customization controls keep whatever they showed last time.
            if (!CommonVariables.StretchImage)
            {
                chkEnableHeader.Checked       = CommonVariables.HeaderEnable;
                chkFooter.Checked             = CommonVariables.FooterEnable;
                txtFooter.Text                = CommonVariables.Footer;
                txtHeader.Text                = CommonVariables.Header;
                chkImageHeader.Checked        = CommonVariables.HeaderImageEnable;
                chkFooterImage.Checked        = CommonVariables.FooterImageEnable;
                chkDate.Checked               = CommonVariables.DateTime;
                chkNumber.Checked             = CommonVariables.Number;
                chkUserName.Checked           = CommonVariables.userName;
                TxtImageHeader.Text           = CommonVariables.HeaderImageText;
                txtImageFooter.Text           = CommonVariables.FooterImageText;
                // Exactly one button is checked for Align values 0 to 2. Any other value leaves
                // all three unchecked.
                rdbCenter.Checked             = (CommonVariables.Align == 1) ? true : false;
                rdbLeft.Checked               = (CommonVariables.Align == 0) ? true : false;
                rdbRight.Checked              = (CommonVariables.Align == 2) ? true : false;
                pic_BackColor.BackColor       = CommonVariables.BackColor;
                colorDialog_BackColor.Color   = CommonVariables.BackColor;
            }

            // A tag outside these six leaves chkView as it was.
            switch (tag)
            {
                case "pdf":
                    chkView.Checked = CommonVariables.ViewPdfFile;
                    break;
                case "xls":
                    chkView.Checked = CommonVariables.ViewXlsFile;
                    break;
                case "text":
                    chkView.Checked = CommonVariables.ViewTextFile;
                    break;
                case "mht":
                    chkView.Checked = CommonVariables.ViewMhtFile;
                    break;
                case "html":
                    chkView.Checked = CommonVariables.ViewHtmlFile;
                    break;
                case "rtf":
                    chkView.Checked = CommonVariables.ViewRtfFile;
                    break;
            }
            chkCompressPdf.Checked          =  CommonVariables.CompressPdfFiles;
            chkXlsNativeFormat.Checked      = CommonVariables.XlsNativeFormat;
        
        }

        private void chkImageHeader_CheckedChanged(object sender, EventArgs e)
        {
            btnHeaderBrowse.Enabled = chkImageHeader.Checked;
        }

        private void chkFooterImage_CheckedChanged(object sender, EventArgs e)
        {
            btnFooterBrowse.Enabled = chkFooterImage.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbCustimize = new System.Windows.Forms.GroupBox();
            this.pic_BackColor = new System.Windows.Forms.PictureBox();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdbCenter = new System.Windows.Forms.RadioButton();
            this.rdbRight = new System.Windows.Forms.RadioButton();
            this.rdbLeft = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkNumber = new System.Windows.Forms.CheckBox();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.chkUserName = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnFooterFont = new System.Windows.Forms.Button();
            this.txtImageFooter = new System.Windows.Forms.TextBox();
            this.chkFooterImage = new System.Windows.Forms.CheckBox();
            this.btnFooterBrowse = new System.Windows.Forms.Button();
            this.txtFooter = new System.Windows.Forms.TextBox();
            this.chkFooter = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnHeaderFont = new System.Windows.Forms.Button();
            this.TxtImageHeader = new System.Windows.Forms.TextBox();
            this.chkImageHeader = new System.Windows.Forms.CheckBox();
            this.btnHeaderBrowse = new System.Windows.Forms.Button();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.chkEnableHeader = new System.Windows.Forms.CheckBox();
            this.chkXlsNativeFormat = new System.Windows.Forms.CheckBox();
            this.chkCompressPdf = new System.Windows.Forms.CheckBox();
            this.chkEnbleStretch = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.chkView = new System.Windows.Forms.CheckBox();
            this.fontDialog_Header = new System.Windows.Forms.FontDialog();
            this.fontDialog_Footer = new System.Windows.Forms.FontDialog();
            this.openFileDialog_Header = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_Footer = new System.Windows.Forms.OpenFileDialog();
            this.colorDialog_BackColor = new System.Windows.Forms.ColorDialog();
            this.gbCustimize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_BackColor)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCustimize
            // 
            this.gbCustimize.Controls.Add(this.pic_BackColor);
            this.gbCustimize.Controls.Add(this.btnBackColor);
            this.gbCustimize.Controls.Add(this.groupBox4);
            this.gbCustimize.Controls.Add(this.groupBox3);
            this.gbCustimize.Controls.Add(this.groupBox2);
            this.gbCustimize.Controls.Add(this.groupBox1);
            this.gbCustimize.Location = new System.Drawing.Point(1, 29);
            this.gbCustimize.Name = "gbCustimize";
            this.gbCustimize.Size = new System.Drawing.Size(392, 303);
            this.gbCustimize.TabIndex = 0;
            this.gbCustimize.TabStop = false;
            this.gbCustimize.Text = "Custimize Page";
            // 
            // pic_BackColor
            // 
            this.pic_BackColor.BackColor = System.Drawing.Color.White;
            this.pic_BackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_BackColor.Location = new System.Drawing.Point(111, 264);
            this.pic_BackColor.Name = "pic_BackColor";
            this.pic_BackColor.Size = new System.Drawing.Size(25, 23);
            this.pic_BackColor.TabIndex = 26;
            this.pic_BackColor.TabStop = false;
            // 
            // btnBackColor
            // 
            this.btnBackColor.Location = new System.Drawing.Point(7, 264);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(87, 23);
            this.btnBackColor.TabIndex = 25;
            this.btnBackColor.Text = "Page BackClor";
            this.btnBackColor.UseVisualStyleBackColor = true;
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rdbCenter);
            this.groupBox4.Controls.Add(this.rdbRight);
            this.groupBox4.Controls.Add(this.rdbLeft);
            this.groupBox4.Location = new System.Drawing.Point(8, 212);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(375, 43);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Alignment";
            // 
            // rdbCenter
            // 
            this.rdbCenter.AutoSize = true;
            this.rdbCenter.Location = new System.Drawing.Point(143, 18);
            this.rdbCenter.Name = "rdbCenter";
            this.rdbCenter.Size = new System.Drawing.Size(58, 17);
            this.rdbCenter.TabIndex = 2;
            this.rdbCenter.Text = "Center";
            this.rdbCenter.UseVisualStyleBackColor = true;
            // 
            // rdbRight
            // 
            this.rdbRight.AutoSize = true;
            this.rdbRight.Location = new System.Drawing.Point(288, 18);
            this.rdbRight.Name = "rdbRight";
            this.rdbRight.Size = new System.Drawing.Size(50, 17);
            this.rdbRight.TabIndex = 1;
            this.rdbRight.Text = "Right";
            this.rdbRight.UseVisualStyleBackColor = true;
            // 
            // rdbLeft
            // 
            this.rdbLeft.AutoSize = true;
            this.rdbLeft.Checked = true;
            this.rdbLeft.Location = new System.Drawing.Point(6, 18);
            this.rdbLeft.Name = "rdbLeft";
            this.rdbLeft.Size = new System.Drawing.Size(44, 17);
            this.rdbLeft.TabIndex = 0;
            this.rdbLeft.TabStop = true;
            this.rdbLeft.Text = "Left";
            this.rdbLeft.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkNumber);
            this.groupBox3.Controls.Add(this.chkDate);
            this.groupBox3.Controls.Add(this.chkUserName);
            this.groupBox3.Location = new System.Drawing.Point(8, 164);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(375, 47);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "BookMark";
            // 
            // chkNumber
            // 
            this.chkNumber.AutoSize = true;
            this.chkNumber.Location = new System.Drawing.Point(238, 20);
            this.chkNumber.Name = "chkNumber";
            this.chkNumber.Size = new System.Drawing.Size(130, 17);
            this.chkNumber.TabIndex = 2;
            this.chkNumber.Text = "Add Number of Pages";
            this.chkNumber.UseVisualStyleBackColor = true;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(13, 20);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(96, 17);
            this.chkDate.TabIndex = 1;
            this.chkDate.Text = "Add Date Time";
            this.chkDate.UseVisualStyleBackColor = true;
            // 
            // chkUserName
            // 
            this.chkUserName.AutoSize = true;
            this.chkUserName.Location = new System.Drawing.Point(125, 20);
            this.chkUserName.Name = "chkUserName";
            this.chkUserName.Size = new System.Drawing.Size(97, 17);
            this.chkUserName.TabIndex = 0;
            this.chkUserName.Text = "Add UserName";
            this.chkUserName.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnFooterFont);
            this.groupBox2.Controls.Add(this.txtImageFooter);
            this.groupBox2.Controls.Add(this.chkFooterImage);
            this.groupBox2.Controls.Add(this.btnFooterBrowse);
            this.groupBox2.Controls.Add(this.txtFooter);
            this.groupBox2.Controls.Add(this.chkFooter);
            this.groupBox2.Location = new System.Drawing.Point(8, 90);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(375, 73);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Footer";
            // 
            // btnFooterFont
            // 
            this.btnFooterFont.Location = new System.Drawing.Point(293, 17);
            this.btnFooterFont.Name = "btnFooterFont";
            this.btnFooterFont.Size = new System.Drawing.Size(75, 23);
            this.btnFooterFont.TabIndex = 35;
            this.btnFooterFont.Text = "Font";
            this.btnFooterFont.UseVisualStyleBackColor = true;
            this.btnFooterFont.Click += new System.EventHandler(this.btnFooterFont_Click);
            // 
            // txtImageFooter
            // 
            this.txtImageFooter.BackColor = System.Drawing.Color.LightYellow;
            this.txtImageFooter.ForeColor = System.Drawing.Color.Black;
            this.txtImageFooter.Location = new System.Drawing.Point(107, 46);
            this.txtImageFooter.Name = "txtImageFooter";
            this.txtImageFooter.ReadOnly = true;
            this.txtImageFooter.Size = new System.Drawing.Size(180, 20);
            this.txtImageFooter.TabIndex = 32;
            // 
            // chkFooterImage
            // 
            this.chkFooterImage.AutoSize = true;
            this.chkFooterImage.Location = new System.Drawing.Point(7, 46);
            this.chkFooterImage.Name = "chkFooterImage";
            this.chkFooterImage.Size = new System.Drawing.Size(91, 17);
            this.chkFooterImage.TabIndex = 8;
            this.chkFooterImage.Text = "Image Footer";
            this.chkFooterImage.UseVisualStyleBackColor = true;
            this.chkFooterImage.CheckedChanged += new System.EventHandler(this.chkFooterImage_CheckedChanged);
            // 
            // btnFooterBrowse
            // 
            this.btnFooterBrowse.Enabled = false;
            this.btnFooterBrowse.Location = new System.Drawing.Point(294, 44);
            this.btnFooterBrowse.Name = "btnFooterBrowse";
            this.btnFooterBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnFooterBrowse.TabIndex = 33;
            this.btnFooterBrowse.Text = "Browse";
            this.btnFooterBrowse.UseVisualStyleBackColor = true;
            this.btnFooterBrowse.Click += new System.EventHandler(this.btnFooterBrowse_Click);
            // 
            // txtFooter
            // 
            this.txtFooter.Enabled = false;
            this.txtFooter.Location = new System.Drawing.Point(105, 20);
            this.txtFooter.Name = "txtFooter";
            this.txtFooter.Size = new System.Drawing.Size(182, 20);
            this.txtFooter.TabIndex = 5;
            // 
            // chkFooter
            // 
            this.chkFooter.AutoSize = true;
            this.chkFooter.Location = new System.Drawing.Point(8, 20);
            this.chkFooter.Name = "chkFooter";
            this.chkFooter.Size = new System.Drawing.Size(80, 17);
            this.chkFooter.TabIndex = 4;
            this.chkFooter.Text = "Add Footer";
            this.chkFooter.UseVisualStyleBackColor = true;
            this.chkFooter.CheckedChanged += new System.EventHandler(this.chkFooter_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnHeaderFont);
            this.groupBox1.Controls.Add(this.TxtImageHeader);
            this.groupBox1.Controls.Add(this.chkImageHeader);
            this.groupBox1.Controls.Add(this.btnHeaderBrowse);
            this.groupBox1.Controls.Add(this.txtHeader);
            this.groupBox1.Controls.Add(this.chkEnableHeader);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 73);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Header";
            // 
            // btnHeaderFont
            // 
            this.btnHeaderFont.Location = new System.Drawing.Point(293, 19);
            this.btnHeaderFont.Name = "btnHeaderFont";
            this.btnHeaderFont.Size = new System.Drawing.Size(75, 23);
            this.btnHeaderFont.TabIndex = 34;
            this.btnHeaderFont.Text = "Font";
            this.btnHeaderFont.UseVisualStyleBackColor = true;
            this.btnHeaderFont.Click += new System.EventHandler(this.btnHeaderFont_Click);
            // 
            // TxtImageHeader
            // 
            this.TxtImageHeader.BackColor = System.Drawing.Color.LightYellow;
            this.TxtImageHeader.ForeColor = System.Drawing.Color.Black;
            this.TxtImageHeader.Location = new System.Drawing.Point(107, 46);
            this.TxtImageHeader.Name = "TxtImageHeader";
            this.TxtImageHeader.ReadOnly = true;
            this.TxtImageHeader.Size = new System.Drawing.Size(180, 20);
            this.TxtImageHeader.TabIndex = 32;
            // 
            // chkImageHeader
            // 
            this.chkImageHeader.AutoSize = true;
            this.chkImageHeader.Location = new System.Drawing.Point(7, 46);
            this.chkImageHeader.Name = "chkImageHeader";
            this.chkImageHeader.Size = new System.Drawing.Size(94, 17);
            this.chkImageHeader.TabIndex = 8;
            this.chkImageHeader.Text = "Image Header";
            this.chkImageHeader.UseVisualStyleBackColor = true;
            this.chkImageHeader.CheckedChanged += new System.EventHandler(this.chkImageHeader_CheckedChanged);
            // 
            // btnHeaderBrowse
            // 
            this.btnHeaderBrowse.Enabled = false;
            this.btnHeaderBrowse.Location = new System.Drawing.Point(294, 44);
            this.btnHeaderBrowse.Name = "btnHeaderBrowse";
            this.btnHeaderBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnHeaderBrowse.TabIndex = 33;
            this.btnHeaderBrowse.Text = "Browse";
            this.btnHeaderBrowse.UseVisualStyleBackColor = true;
            this.btnHeaderBrowse.Click += new System.EventHandler(this.btnHeaderBrowse_Click);
            // 
            // txtHeader
            // 
            this.txtHeader.Enabled = false;
            this.txtHeader.Location = new System.Drawing.Point(107, 19);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(180, 20);
            this.txtHeader.TabIndex = 3;
            // 
            // chkEnableHeader
            // 
            this.chkEnableHeader.AutoSize = true;
            this.chkEnableHeader.Location = new System.Drawing.Point(7, 19);
            this.chkEnableHeader.Name = "chkEnableHeader";
            this.chkEnableHeader.Size = new System.Drawing.Size(83, 17);
            this.chkEnableHeader.TabIndex = 1;
            this.chkEnableHeader.Text = "Add Header";
            this.chkEnableHeader.UseVisualStyleBackColor = true;
            this.chkEnableHeader.CheckedChanged += new System.EventHandler(this.chkEnableHeader_CheckedChanged);
            // 
            // chkXlsNativeFormat
            // 
            this.chkXlsNativeFormat.AutoSize = true;
            this.chkXlsNativeFormat.Location = new System.Drawing.Point(17, 340);
            this.chkXlsNativeFormat.Name = "chkXlsNativeFormat";
            this.chkXlsNativeFormat.Size = new System.Drawing.Size(110, 17);
            this.chkXlsNativeFormat.TabIndex = 11;
            this.chkXlsNativeFormat.Text = "Xls Native Format";
            this.chkXlsNativeFormat.UseVisualStyleBackColor = true;
            // 
            // chkCompressPdf
            // 
            this.chkCompressPdf.AutoSize = true;
            this.chkCompressPdf.Location = new System.Drawing.Point(207, 340);
            this.chkCompressPdf.Name = "chkCompressPdf";
            this.chkCompressPdf.Size = new System.Drawing.Size(125, 17);
            this.chkCompressPdf.TabIndex = 6;
            this.chkCompressPdf.Text = "Compress Pdf Image";
            this.chkCompressPdf.UseVisualStyleBackColor = true;
            // 
            // chkEnbleStretch
            // 
            this.chkEnbleStretch.AutoSize = true;
            this.chkEnbleStretch.Location = new System.Drawing.Point(5, 7);
            this.chkEnbleStretch.Name = "chkEnbleStretch";
            this.chkEnbleStretch.Size = new System.Drawing.Size(129, 17);
            this.chkEnbleStretch.TabIndex = 2;
            this.chkEnbleStretch.Text = "Enable Image Stretch";
            this.chkEnbleStretch.UseVisualStyleBackColor = true;
            this.chkEnbleStretch.CheckedChanged += new System.EventHandler(this.chkEnbleStretch_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(207, 384);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkView
            // 
            this.chkView.AutoSize = true;
            this.chkView.Location = new System.Drawing.Point(17, 363);
            this.chkView.Name = "chkView";
            this.chkView.Size = new System.Drawing.Size(130, 17);
            this.chkView.TabIndex = 7;
            this.chkView.Text = "View File After Saving";
            this.chkView.UseVisualStyleBackColor = true;
            this.chkView.CheckedChanged += new System.EventHandler(this.chkView_CheckedChanged);
            // 
            // openFileDialog_Header
            // 
            this.openFileDialog_Header.FileName = "openFileDialog1";
            // 
            // openFileDialog_Footer
            // 
            this.openFileDialog_Footer.FileName = "openFileDialog1";
            // 
            // frmCustomizeFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(396, 417);
            this.Controls.Add(this.chkView);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkXlsNativeFormat);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbCustimize);
            this.Controls.Add(this.chkCompressPdf);
            this.Controls.Add(this.chkEnbleStretch);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomizeFormat";
            this.ShowInTaskbar = false;
            this.Text = "Custimize";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCustomizeFormat_FormClosed);
            this.gbCustimize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_BackColor)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private GroupBox gbCustimize;
        private CheckBox chkEnableHeader;
        private CheckBox chkEnbleStretch;
        private CheckBox chkCompressPdf;
        private TextBox txtFooter;
        private CheckBox chkFooter;
        private TextBox txtHeader;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private GroupBox groupBox1;
        private TextBox TxtImageHeader;
        private Button btnHeaderBrowse;
        private CheckBox chkImageHeader;
        private GroupBox groupBox2;
        private TextBox txtImageFooter;
        private CheckBox chkFooterImage;
        private Button btnFooterBrowse;
        private GroupBox groupBox3;
        private CheckBox chkNumber;
        private CheckBox chkDate;
        private CheckBox chkUserName;
        private GroupBox groupBox4;
        private RadioButton rdbCenter;
        private RadioButton rdbRight;
        private RadioButton rdbLeft;
        private Button btnFooterFont;
        private Button btnHeaderFont;
        private FontDialog fontDialog_Header;
        private FontDialog fontDialog_Footer;
        private CheckBox chkXlsNativeFormat;
        private OpenFileDialog openFileDialog_Header;
        private OpenFileDialog openFileDialog_Footer;
        private PictureBox pic_BackColor;
        private Button btnBackColor;
        private ColorDialog colorDialog_BackColor;
        public CheckBox chkView;

        #region  Initialise
        public frmCustomizeFormat()
        {
            InitializeComponent();
        }
        #endregion
    }
}
