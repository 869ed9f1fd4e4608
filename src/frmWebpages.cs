/*
 * Builds a docked form of HTML export settings: an Enabled checkbox beside one group holding
 * folder names, page extension, thumbnail size and a page-style picker. The group starts disabled,
 * and no handler here ties it to the checkbox; the load and dock-state handlers are empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan
{
    public class frmWebpages : TransDialog
    {
        public frmWebpages()
        {
            InitializeComponent();
        }

        private void frmWebpages_Load(object sender, EventArgs e)
        {

        }

        private void frmWebpages_DockStateChanged(object sender, EventArgs e)
        {

        }

        private System.Windows.Forms.GroupBox groupBox_Export;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        /// <summary>
        /// Height accepts 10 to 600, with a default of 120.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Height_Thumb;
        /// <summary>
        /// Width accepts 10 to 400, with a default of 160, so the default thumbnail is 160 by 120.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Width_Thumb;
        private System.Windows.Forms.GroupBox gbPageStyle;
        private System.Windows.Forms.PictureBox picPageStyle;
        /// <summary>
        /// The default DropDown style lets the user type text other than the four listed styles.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPageStyle;
        private System.Windows.Forms.Panel pnlPageSettings;
        private System.Windows.Forms.GroupBox gbHtmlParameters;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtPageExtension;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox TxtPagesDestinationPath;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox TxtThumbsDestinationPath;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox TxtImagesDestinationPath;
        private System.Windows.Forms.CheckBox chkHtmlEnabled;

        /// <summary>
        /// Layout stays suspended while properties are set and resumes only after all controls are
        /// added, so the form avoids a relayout for each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Export = new System.Windows.Forms.GroupBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.numericUpDown_Height_Thumb = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Width_Thumb = new System.Windows.Forms.NumericUpDown();
            this.gbPageStyle = new System.Windows.Forms.GroupBox();
            this.picPageStyle = new System.Windows.Forms.PictureBox();
            this.cmbPageStyle = new System.Windows.Forms.ComboBox();
            this.pnlPageSettings = new System.Windows.Forms.Panel();
            this.gbHtmlParameters = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtPageExtension = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.TxtPagesDestinationPath = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.TxtThumbsDestinationPath = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.TxtImagesDestinationPath = new System.Windows.Forms.TextBox();
            this.chkHtmlEnabled = new System.Windows.Forms.CheckBox();
            this.groupBox_Export.SuspendLayout();
            this.groupBox30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height_Thumb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width_Thumb)).BeginInit();
            this.gbPageStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPageStyle)).BeginInit();
            this.gbHtmlParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Export
            // 
            this.groupBox_Export.Controls.Add(this.groupBox30);
            this.groupBox_Export.Controls.Add(this.gbPageStyle);
            this.groupBox_Export.Controls.Add(this.pnlPageSettings);
            this.groupBox_Export.Controls.Add(this.gbHtmlParameters);
            this.groupBox_Export.Enabled = false;
            this.groupBox_Export.Location = new System.Drawing.Point(4, 26);
            this.groupBox_Export.Name = "groupBox_Export";
            this.groupBox_Export.Size = new System.Drawing.Size(456, 521);
            this.groupBox_Export.TabIndex = 37;
            this.groupBox_Export.TabStop = false;
            this.groupBox_Export.Tag = "Export Images";
            this.groupBox_Export.Text = "Html Settings";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label77);
            this.groupBox30.Controls.Add(this.label78);
            this.groupBox30.Controls.Add(this.numericUpDown_Height_Thumb);
            this.groupBox30.Controls.Add(this.numericUpDown_Width_Thumb);
            this.groupBox30.Location = new System.Drawing.Point(4, 147);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(447, 39);
            this.groupBox30.TabIndex = 37;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Thumbnail Size";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(235, 17);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(38, 13);
            this.label77.TabIndex = 8;
            this.label77.Text = "Height";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(59, 17);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(35, 13);
            this.label78.TabIndex = 7;
            this.label78.Text = "Width";
            // 
            // numericUpDown_Height_Thumb
            // 
            this.numericUpDown_Height_Thumb.Location = new System.Drawing.Point(284, 13);
            this.numericUpDown_Height_Thumb.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDown_Height_Thumb.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Height_Thumb.Name = "numericUpDown_Height_Thumb";
            this.numericUpDown_Height_Thumb.Size = new System.Drawing.Size(79, 20);
            this.numericUpDown_Height_Thumb.TabIndex = 6;
            this.numericUpDown_Height_Thumb.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // numericUpDown_Width_Thumb
            // 
            this.numericUpDown_Width_Thumb.Location = new System.Drawing.Point(100, 13);
            this.numericUpDown_Width_Thumb.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numericUpDown_Width_Thumb.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Width_Thumb.Name = "numericUpDown_Width_Thumb";
            this.numericUpDown_Width_Thumb.Size = new System.Drawing.Size(79, 20);
            this.numericUpDown_Width_Thumb.TabIndex = 5;
            this.numericUpDown_Width_Thumb.Value = new decimal(new int[] {
            160,
            0,
            0,
            0});
            // 
            // gbPageStyle
            // 
            this.gbPageStyle.Controls.Add(this.picPageStyle);
            this.gbPageStyle.Controls.Add(this.cmbPageStyle);
            this.gbPageStyle.Location = new System.Drawing.Point(251, 18);
            this.gbPageStyle.Name = "gbPageStyle";
            this.gbPageStyle.Size = new System.Drawing.Size(200, 127);
            this.gbPageStyle.TabIndex = 35;
            this.gbPageStyle.TabStop = false;
            this.gbPageStyle.Text = "Page Style";
            // 
            // picPageStyle
            // 
            this.picPageStyle.Location = new System.Drawing.Point(8, 38);
            this.picPageStyle.Name = "picPageStyle";
            this.picPageStyle.Size = new System.Drawing.Size(185, 83);
            this.picPageStyle.TabIndex = 6;
            this.picPageStyle.TabStop = false;
            // 
            // cmbPageStyle
            // 
            this.cmbPageStyle.FormattingEnabled = true;
            this.cmbPageStyle.Items.AddRange(new object[] {
            "Standard Table",
            "Horizontal Frame",
            "Vertical Frame",
            "Mouse Over Table"});
            this.cmbPageStyle.Location = new System.Drawing.Point(8, 13);
            this.cmbPageStyle.Name = "cmbPageStyle";
            this.cmbPageStyle.Size = new System.Drawing.Size(132, 21);
            this.cmbPageStyle.TabIndex = 11;
            this.cmbPageStyle.Text = "Standard Table";
            // 
            // pnlPageSettings
            // 
            this.pnlPageSettings.AutoScroll = true;
            this.pnlPageSettings.Location = new System.Drawing.Point(4, 190);
            this.pnlPageSettings.Name = "pnlPageSettings";
            this.pnlPageSettings.Size = new System.Drawing.Size(450, 320);
            this.pnlPageSettings.TabIndex = 12;
            // 
            // gbHtmlParameters
            // 
            this.gbHtmlParameters.Controls.Add(this.label65);
            this.gbHtmlParameters.Controls.Add(this.txtPageExtension);
            this.gbHtmlParameters.Controls.Add(this.label66);
            this.gbHtmlParameters.Controls.Add(this.TxtPagesDestinationPath);
            this.gbHtmlParameters.Controls.Add(this.label53);
            this.gbHtmlParameters.Controls.Add(this.TxtThumbsDestinationPath);
            this.gbHtmlParameters.Controls.Add(this.label76);
            this.gbHtmlParameters.Controls.Add(this.TxtImagesDestinationPath);
            this.gbHtmlParameters.Location = new System.Drawing.Point(4, 19);
            this.gbHtmlParameters.Name = "gbHtmlParameters";
            this.gbHtmlParameters.Size = new System.Drawing.Size(241, 126);
            this.gbHtmlParameters.TabIndex = 34;
            this.gbHtmlParameters.TabStop = false;
            this.gbHtmlParameters.Text = "Html Parameters";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(2, 92);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(88, 13);
            this.label65.TabIndex = 20;
            this.label65.Text = "Page Extension :";
            // 
            // txtPageExtension
            // 
            this.txtPageExtension.Location = new System.Drawing.Point(134, 89);
            this.txtPageExtension.Name = "txtPageExtension";
            this.txtPageExtension.Size = new System.Drawing.Size(101, 20);
            this.txtPageExtension.TabIndex = 19;
            this.txtPageExtension.Text = "htm";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(2, 68);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(125, 13);
            this.label66.TabIndex = 18;
            this.label66.Text = "Pages Destination Path :";
            // 
            // TxtPagesDestinationPath
            // 
            this.TxtPagesDestinationPath.Location = new System.Drawing.Point(134, 65);
            this.TxtPagesDestinationPath.Name = "TxtPagesDestinationPath";
            this.TxtPagesDestinationPath.Size = new System.Drawing.Size(101, 20);
            this.TxtPagesDestinationPath.TabIndex = 17;
            this.TxtPagesDestinationPath.Text = "Pages";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(2, 44);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(133, 13);
            this.label53.TabIndex = 16;
            this.label53.Text = "Thumbs Destination Path :";
            // 
            // TxtThumbsDestinationPath
            // 
            this.TxtThumbsDestinationPath.Location = new System.Drawing.Point(134, 41);
            this.TxtThumbsDestinationPath.Name = "TxtThumbsDestinationPath";
            this.TxtThumbsDestinationPath.Size = new System.Drawing.Size(101, 20);
            this.TxtThumbsDestinationPath.TabIndex = 15;
            this.TxtThumbsDestinationPath.Text = "Thumbnails";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(2, 20);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(131, 13);
            this.label76.TabIndex = 14;
            this.label76.Text = "Images Destination Path :";
            // 
            // TxtImagesDestinationPath
            // 
            this.TxtImagesDestinationPath.Location = new System.Drawing.Point(134, 17);
            this.TxtImagesDestinationPath.Name = "TxtImagesDestinationPath";
            this.TxtImagesDestinationPath.Size = new System.Drawing.Size(101, 20);
            this.TxtImagesDestinationPath.TabIndex = 13;
            this.TxtImagesDestinationPath.Text = "Images";
            // 
            // chkHtmlEnabled
            // 
            this.chkHtmlEnabled.AutoSize = true;
            this.chkHtmlEnabled.Location = new System.Drawing.Point(2, 5);
            this.chkHtmlEnabled.Name = "chkHtmlEnabled";
            this.chkHtmlEnabled.Size = new System.Drawing.Size(64, 17);
            this.chkHtmlEnabled.TabIndex = 38;
            this.chkHtmlEnabled.Text = "Enabled";
            this.chkHtmlEnabled.UseVisualStyleBackColor = true;
            // 
            // frmWebpages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(494, 554);
            this.Controls.Add(this.groupBox_Export);
            this.Controls.Add(this.chkHtmlEnabled);
            this.HideOnClose = true;
            this.Name = "frmWebpages";
            this.TabText = "Create web page";
            this.Text = "Create web page";
            this.Load += new System.EventHandler(this.frmWebpages_Load);
            this.DockStateChanged += new System.EventHandler(this.frmWebpages_DockStateChanged);
            this.groupBox_Export.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height_Thumb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width_Thumb)).EndInit();
            this.gbPageStyle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPageStyle)).EndInit();
            this.gbHtmlParameters.ResumeLayout(false);
            this.gbHtmlParameters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so the null check guards the
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
