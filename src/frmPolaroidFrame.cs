/*
 * Docked settings panel for a polaroid-style frame. Every control change routes through
 * VariablesSetup, which stores the value in CommonVariables and then rebuilds the viewer's image
 * with ImageSetup(true). The option panel stays disabled until the apply checkbox is ticked. A
 * track bar drag only updates its value label until the mouse is released, so the image is rebuilt
 * once per drag. LoadAlphaImagerData pushes saved settings back into the controls.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Bradavan;

namespace Bradavan
{
    public class frmPolaroidFrame : TransDialog
    {
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Panel gbPolaroid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picPFrameBorderColor;
        private System.Windows.Forms.PictureBox picPFrameCaptionColor;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.CheckBox chkEnableShadow;
        private System.Windows.Forms.TextBox txtCaption;
        private System.Windows.Forms.CheckBox chkPolaroid;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TrackBar trbPFrameBorderWidth;
        /// <summary>
        /// Found by SetLabelValue through its name, which must stay the track bar's name with trb
        /// replaced by lbl.
        /// </summary>
        private System.Windows.Forms.Label lblPFrameBorderWidth;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.Button btnPFrameBorderColor;
        private System.Windows.Forms.Button btnPFrameCaptionColor;
        private System.Windows.Forms.GroupBox groupBox1;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPolaroidFrame));
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.gbPolaroid = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPFrameBorderWidth = new System.Windows.Forms.Label();
            this.trbPFrameBorderWidth = new System.Windows.Forms.TrackBar();
            this.btnPFrameBorderColor = new System.Windows.Forms.Button();
            this.btnPFrameCaptionColor = new System.Windows.Forms.Button();
            this.picPFrameBorderColor = new System.Windows.Forms.PictureBox();
            this.picPFrameCaptionColor = new System.Windows.Forms.PictureBox();
            this.label80 = new System.Windows.Forms.Label();
            this.chkEnableShadow = new System.Windows.Forms.CheckBox();
            this.txtCaption = new System.Windows.Forms.TextBox();
            this.chkPolaroid = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox15.SuspendLayout();
            this.gbPolaroid.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPFrameBorderWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPFrameBorderColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPFrameCaptionColor)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.Controls.Add(this.gbPolaroid);
            this.groupBox15.Location = new System.Drawing.Point(5, 169);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(488, 196);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "      Polaroid Frame Setup      ";
            // 
            // gbPolaroid
            // 
            this.gbPolaroid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPolaroid.Controls.Add(this.groupBox1);
            this.gbPolaroid.Controls.Add(this.btnPFrameBorderColor);
            this.gbPolaroid.Controls.Add(this.btnPFrameCaptionColor);
            this.gbPolaroid.Controls.Add(this.picPFrameBorderColor);
            this.gbPolaroid.Controls.Add(this.picPFrameCaptionColor);
            this.gbPolaroid.Controls.Add(this.label80);
            this.gbPolaroid.Controls.Add(this.chkEnableShadow);
            this.gbPolaroid.Controls.Add(this.txtCaption);
            this.gbPolaroid.Enabled = false;
            this.gbPolaroid.Location = new System.Drawing.Point(3, 18);
            this.gbPolaroid.Name = "gbPolaroid";
            this.gbPolaroid.Size = new System.Drawing.Size(481, 166);
            this.gbPolaroid.TabIndex = 48;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblPFrameBorderWidth);
            this.groupBox1.Controls.Add(this.trbPFrameBorderWidth);
            this.groupBox1.Location = new System.Drawing.Point(8, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(469, 38);
            this.groupBox1.TabIndex = 243;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 88;
            this.label1.Text = "Border Width:";
            // 
            // lblPFrameBorderWidth
            // 
            this.lblPFrameBorderWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPFrameBorderWidth.AutoSize = true;
            this.lblPFrameBorderWidth.Location = new System.Drawing.Point(440, 16);
            this.lblPFrameBorderWidth.Name = "lblPFrameBorderWidth";
            this.lblPFrameBorderWidth.Size = new System.Drawing.Size(13, 13);
            this.lblPFrameBorderWidth.TabIndex = 240;
            this.lblPFrameBorderWidth.Text = "2";
            // 
            // trbPFrameBorderWidth
            // 
            this.trbPFrameBorderWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPFrameBorderWidth.AutoSize = false;
            this.trbPFrameBorderWidth.Location = new System.Drawing.Point(86, 12);
            this.trbPFrameBorderWidth.Minimum = 1;
            this.trbPFrameBorderWidth.Name = "trbPFrameBorderWidth";
            this.trbPFrameBorderWidth.Size = new System.Drawing.Size(348, 22);
            this.trbPFrameBorderWidth.TabIndex = 241;
            this.trbPFrameBorderWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPFrameBorderWidth.Value = 2;
            this.trbPFrameBorderWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPFrameBorderWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPFrameBorderWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // btnPFrameBorderColor
            // 
            this.btnPFrameBorderColor.Image = ((System.Drawing.Image)(resources.GetObject("btnPFrameBorderColor.Image")));
            this.btnPFrameBorderColor.Location = new System.Drawing.Point(8, 67);
            this.btnPFrameBorderColor.Name = "btnPFrameBorderColor";
            this.btnPFrameBorderColor.Size = new System.Drawing.Size(125, 51);
            this.btnPFrameBorderColor.TabIndex = 241;
            this.btnPFrameBorderColor.Tag = "";
            this.btnPFrameBorderColor.Text = "Border color picker";
            this.btnPFrameBorderColor.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPFrameBorderColor.UseVisualStyleBackColor = true;
            this.btnPFrameBorderColor.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnPFrameCaptionColor
            // 
            this.btnPFrameCaptionColor.Image = ((System.Drawing.Image)(resources.GetObject("btnPFrameCaptionColor.Image")));
            this.btnPFrameCaptionColor.Location = new System.Drawing.Point(161, 67);
            this.btnPFrameCaptionColor.Name = "btnPFrameCaptionColor";
            this.btnPFrameCaptionColor.Size = new System.Drawing.Size(125, 51);
            this.btnPFrameCaptionColor.TabIndex = 242;
            this.btnPFrameCaptionColor.Tag = "";
            this.btnPFrameCaptionColor.Text = "Caption color picker";
            this.btnPFrameCaptionColor.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPFrameCaptionColor.UseVisualStyleBackColor = true;
            this.btnPFrameCaptionColor.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picPFrameBorderColor
            // 
            this.picPFrameBorderColor.BackColor = System.Drawing.Color.Red;
            this.picPFrameBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPFrameBorderColor.Location = new System.Drawing.Point(134, 67);
            this.picPFrameBorderColor.Name = "picPFrameBorderColor";
            this.picPFrameBorderColor.Size = new System.Drawing.Size(22, 51);
            this.picPFrameBorderColor.TabIndex = 87;
            this.picPFrameBorderColor.TabStop = false;
            // 
            // picPFrameCaptionColor
            // 
            this.picPFrameCaptionColor.BackColor = System.Drawing.Color.MediumTurquoise;
            this.picPFrameCaptionColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPFrameCaptionColor.Location = new System.Drawing.Point(288, 67);
            this.picPFrameCaptionColor.Name = "picPFrameCaptionColor";
            this.picPFrameCaptionColor.Size = new System.Drawing.Size(22, 51);
            this.picPFrameCaptionColor.TabIndex = 85;
            this.picPFrameCaptionColor.TabStop = false;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.Transparent;
            this.label80.Location = new System.Drawing.Point(5, 18);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(44, 13);
            this.label80.TabIndex = 82;
            this.label80.Text = "Caption";
            // 
            // chkEnableShadow
            // 
            this.chkEnableShadow.AutoSize = true;
            this.chkEnableShadow.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableShadow.Location = new System.Drawing.Point(8, 41);
            this.chkEnableShadow.Name = "chkEnableShadow";
            this.chkEnableShadow.Size = new System.Drawing.Size(125, 17);
            this.chkEnableShadow.TabIndex = 83;
            this.chkEnableShadow.Text = "Enable Drop Shadow";
            this.chkEnableShadow.UseVisualStyleBackColor = false;
            this.chkEnableShadow.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // txtCaption
            // 
            this.txtCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCaption.Location = new System.Drawing.Point(51, 15);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Size = new System.Drawing.Size(426, 20);
            this.txtCaption.TabIndex = 81;
            this.txtCaption.Text = "Add text here";
            this.txtCaption.TextChanged += new System.EventHandler(this.VariablesSetup);
            this.txtCaption.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtCaption_MouseClick);
            // 
            // chkPolaroid
            // 
            this.chkPolaroid.AutoSize = true;
            this.chkPolaroid.Location = new System.Drawing.Point(6, 146);
            this.chkPolaroid.Name = "chkPolaroid";
            this.chkPolaroid.Size = new System.Drawing.Size(127, 17);
            this.chkPolaroid.TabIndex = 76;
            this.chkPolaroid.Text = "Apply Polaroid Frame";
            this.chkPolaroid.UseVisualStyleBackColor = true;
            this.chkPolaroid.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.Color = System.Drawing.Color.White;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(8, 281);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 21);
            this.panel1.TabIndex = 239;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnInformation);
            this.groupBox2.Controls.Add(this.btnGoHome);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(7, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(486, 139);
            this.groupBox2.TabIndex = 240;
            this.groupBox2.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(383, 107);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(96, 26);
            this.btnInformation.TabIndex = 241;
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new System.Drawing.Point(283, 107);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 186;
            this.btnGoHome.Tag = "Click to go back to home page";
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Verdana", 9F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(7, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(473, 100);
            this.label2.TabIndex = 191;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // frmPolaroidFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(500, 419);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.chkPolaroid);
            this.Controls.Add(this.panel1);
            this.Name = "frmPolaroidFrame";
            this.TabText = "Polaroid Frame";
            this.Text = "Polaroid Frame";
            this.Enter += new System.EventHandler(this.frmPolaroidFrame_Enter);
            this.groupBox15.ResumeLayout(false);
            this.gbPolaroid.ResumeLayout(false);
            this.gbPolaroid.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPFrameBorderWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPFrameBorderColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPFrameCaptionColor)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// True between a track bar mouse down and mouse up; while it is set, trb_Scroll skips
        /// applying the value.
        /// </summary>
        bool mouseDown = false;
        public frmPolaroidFrame()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared handler that picks the setting by comparing sender with each control; every
        /// branch that does not return ends with the image rebuild. The track bar value is stored
        /// divided by 100, so 2 becomes 0.02.
        /// </summary>
        void VariablesSetup(object sender, EventArgs e)
        {
            if (sender == chkPolaroid)
            {
                CommonVariables.AddFunctionInList("PolaroidFrameFunction", chkPolaroid.Checked);
                CommonVariables.PFrameEnabled =
                gbPolaroid.Enabled = chkPolaroid.Checked;
            }
            else if (sender == txtCaption)
                CommonVariables.PFrameCaption = txtCaption.Text;
            else if (sender == btnPFrameCaptionColor)
            {
                // The dialog starts from the swatch's current color; cancelling returns before the
                // swatch, the setting or the image changes.
                colorDialog1.Color = this.picPFrameCaptionColor.BackColor;
                DialogResult dr = colorDialog1.ShowDialog();
                if (dr != DialogResult.OK) return;
                this.picPFrameCaptionColor.BackColor = colorDialog1.Color;
                CommonVariables.PFrameCaptionColor = colorDialog1.Color;
            }
            else if (sender == btnPFrameBorderColor)
            {
                colorDialog1.Color = this.picPFrameBorderColor.BackColor;
                DialogResult dr = colorDialog1.ShowDialog();
                if (dr != DialogResult.OK) return;
                this.picPFrameBorderColor.BackColor = colorDialog1.Color;
                CommonVariables.PFrameBorderColor = colorDialog1.Color;
            }
            else if (sender == trbPFrameBorderWidth)
                CommonVariables.PFrameBorderWidth = this.trbPFrameBorderWidth.Value / 100.0f;
            else if (sender == chkEnableShadow)
                CommonVariables.PFrameDropShadow = this.chkEnableShadow.Checked;

            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        public void LoadAlphaImagerData(AlphaImagerData data)
        {
            // Setting a checkbox or text box to a different value raises its change event and so
            // runs VariablesSetup.
            chkPolaroid.Checked = data.PFrameEnabled;
            txtCaption.Text = data.PFrameCaption;
            picPFrameCaptionColor.BackColor = data.PFrameCaptionColor;
            picPFrameBorderColor.BackColor = data.PFrameBorderColor;
            // Reverses the division by 100. The result must lie within the track bar's range, 1 to
            // its default Maximum of 10, or the setter throws.
            trbPFrameBorderWidth.Value = (int)(data.PFrameBorderWidth * 100);
            chkEnableShadow.Checked = data.PFrameDropShadow;
        }
        private void frmPolaroidFrame_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// Refreshes the value label on every change. The setting is applied here only when no
        /// mouse button is held, as with keyboard changes; trb_MouseUp applies a mouse drag.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown) VariablesSetup(sender, null);
        }
        /// <summary>
        /// Searches the track bar's siblings for the control whose name is the track bar's with trb
        /// replaced by lbl, such as lblPFrameBorderWidth, and sets its text. If there is no match,
        /// nothing changes.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            string name = ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
        }
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final position once per drag before clearing the flag.
            VariablesSetup(sender, null);
            mouseDown = false;
        }
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("adding_polaroid_frame.htm");
        }

        private void txtCaption_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the placeholder on the first click; the change raises TextChanged, so the
            // stored caption becomes empty too.
            if (txtCaption.Text == "Add text here")
                txtCaption.Text = "";
        }
    }
}
