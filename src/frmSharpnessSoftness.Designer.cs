namespace Bradavan
{
    partial class frmSharpnessSoftness
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSmooth = new System.Windows.Forms.CheckBox();
            this.gbxSmooth = new System.Windows.Forms.GroupBox();
            this.lblSmoothCaption = new System.Windows.Forms.Label();
            this.trbSmooth = new System.Windows.Forms.TrackBar();
            this.lblSmooth = new System.Windows.Forms.Label();
            this.chkPixelSharp = new System.Windows.Forms.CheckBox();
            this.gbxPixelSharp = new System.Windows.Forms.GroupBox();
            this.lblPixelSharpStepCaption = new System.Windows.Forms.Label();
            this.cmbPixelSharpStep = new System.Windows.Forms.ComboBox();
            this.chkRepair = new System.Windows.Forms.CheckBox();
            this.gbxRepair = new System.Windows.Forms.GroupBox();
            this.lblRepairRadiusCaption = new System.Windows.Forms.Label();
            this.trbRepairRadius = new System.Windows.Forms.TrackBar();
            this.lblRepairRadius = new System.Windows.Forms.Label();
            this.lblRepairIterationsCaption = new System.Windows.Forms.Label();
            this.nudRepairIterations = new System.Windows.Forms.NumericUpDown();
            this.lblRepairColorspaceCaption = new System.Windows.Forms.Label();
            this.cmbRepairColorspace = new System.Windows.Forms.ComboBox();
            this.groupBox4.SuspendLayout();
            this.gbxSmooth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSmooth)).BeginInit();
            this.gbxPixelSharp.SuspendLayout();
            this.gbxRepair.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRepairRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepairIterations)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.btnGoHome);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(8, -1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(442, 74);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Location = new System.Drawing.Point(341, 41);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 1;
            this.btnGoHome.Text = "Home";
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Verdana", 8F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(330, 58);
            this.label2.TabIndex = 2;
            this.label2.Text = "Adjust the sharpness and softness of your photos, or repair them with one click";
            // 
            // chkSmooth
            // 
            this.chkSmooth.AutoSize = true;
            this.chkSmooth.Location = new System.Drawing.Point(8, 80);
            this.chkSmooth.Name = "chkSmooth";
            this.chkSmooth.Size = new System.Drawing.Size(120, 17);
            this.chkSmooth.TabIndex = 3;
            this.chkSmooth.Text = "Smooth";
            this.chkSmooth.UseVisualStyleBackColor = true;
            this.chkSmooth.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxSmooth
            // 
            this.gbxSmooth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSmooth.Controls.Add(this.lblSmoothCaption);
            this.gbxSmooth.Controls.Add(this.trbSmooth);
            this.gbxSmooth.Controls.Add(this.lblSmooth);
            this.gbxSmooth.Enabled = false;
            this.gbxSmooth.Location = new System.Drawing.Point(24, 100);
            this.gbxSmooth.Name = "gbxSmooth";
            this.gbxSmooth.Size = new System.Drawing.Size(426, 40);
            this.gbxSmooth.TabIndex = 4;
            this.gbxSmooth.TabStop = false;
            // 
            // lblSmoothCaption
            // 
            this.lblSmoothCaption.AutoSize = true;
            this.lblSmoothCaption.Location = new System.Drawing.Point(3, 15);
            this.lblSmoothCaption.Name = "lblSmoothCaption";
            this.lblSmoothCaption.Size = new System.Drawing.Size(50, 13);
            this.lblSmoothCaption.TabIndex = 5;
            this.lblSmoothCaption.Text = "Weight";
            // 
            // trbSmooth
            // 
            this.trbSmooth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSmooth.AutoSize = false;
            this.trbSmooth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbSmooth.Location = new System.Drawing.Point(70, 11);
            this.trbSmooth.Maximum = 200;
            this.trbSmooth.Minimum = 1;
            this.trbSmooth.Name = "trbSmooth";
            this.trbSmooth.Size = new System.Drawing.Size(319, 22);
            this.trbSmooth.TabIndex = 6;
            this.trbSmooth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSmooth.Value = 1;
            this.trbSmooth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSmooth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSmooth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblSmooth
            // 
            this.lblSmooth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSmooth.AutoSize = true;
            this.lblSmooth.Location = new System.Drawing.Point(390, 15);
            this.lblSmooth.Name = "lblSmooth";
            this.lblSmooth.Size = new System.Drawing.Size(25, 13);
            this.lblSmooth.TabIndex = 7;
            this.lblSmooth.Text = "1";
            // 
            // chkPixelSharp
            // 
            this.chkPixelSharp.AutoSize = true;
            this.chkPixelSharp.Location = new System.Drawing.Point(8, 146);
            this.chkPixelSharp.Name = "chkPixelSharp";
            this.chkPixelSharp.Size = new System.Drawing.Size(120, 17);
            this.chkPixelSharp.TabIndex = 8;
            this.chkPixelSharp.Text = "Sharpen";
            this.chkPixelSharp.UseVisualStyleBackColor = true;
            this.chkPixelSharp.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxPixelSharp
            // 
            this.gbxPixelSharp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPixelSharp.Controls.Add(this.lblPixelSharpStepCaption);
            this.gbxPixelSharp.Controls.Add(this.cmbPixelSharpStep);
            this.gbxPixelSharp.Enabled = false;
            this.gbxPixelSharp.Location = new System.Drawing.Point(24, 166);
            this.gbxPixelSharp.Name = "gbxPixelSharp";
            this.gbxPixelSharp.Size = new System.Drawing.Size(426, 40);
            this.gbxPixelSharp.TabIndex = 9;
            this.gbxPixelSharp.TabStop = false;
            // 
            // lblPixelSharpStepCaption
            // 
            this.lblPixelSharpStepCaption.AutoSize = true;
            this.lblPixelSharpStepCaption.Location = new System.Drawing.Point(3, 15);
            this.lblPixelSharpStepCaption.Name = "lblPixelSharpStepCaption";
            this.lblPixelSharpStepCaption.Size = new System.Drawing.Size(57, 13);
            this.lblPixelSharpStepCaption.TabIndex = 10;
            this.lblPixelSharpStepCaption.Text = "Sharpness";
            // 
            // cmbPixelSharpStep
            // 
            this.cmbPixelSharpStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPixelSharpStep.FormattingEnabled = true;
            this.cmbPixelSharpStep.Items.AddRange(new object[] {
            "Low Sharp",
            "Sharp",
            "High Sharp"});
            this.cmbPixelSharpStep.Location = new System.Drawing.Point(70, 11);
            this.cmbPixelSharpStep.Name = "cmbPixelSharpStep";
            this.cmbPixelSharpStep.Size = new System.Drawing.Size(121, 21);
            this.cmbPixelSharpStep.TabIndex = 11;
            this.cmbPixelSharpStep.SelectedIndex = 0;
            this.cmbPixelSharpStep.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkRepair
            // 
            this.chkRepair.AutoSize = true;
            this.chkRepair.Location = new System.Drawing.Point(8, 212);
            this.chkRepair.Name = "chkRepair";
            this.chkRepair.Size = new System.Drawing.Size(120, 17);
            this.chkRepair.TabIndex = 12;
            this.chkRepair.Text = "Repair";
            this.chkRepair.UseVisualStyleBackColor = true;
            this.chkRepair.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxRepair
            // 
            this.gbxRepair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRepair.Controls.Add(this.lblRepairRadiusCaption);
            this.gbxRepair.Controls.Add(this.trbRepairRadius);
            this.gbxRepair.Controls.Add(this.lblRepairRadius);
            this.gbxRepair.Controls.Add(this.lblRepairIterationsCaption);
            this.gbxRepair.Controls.Add(this.nudRepairIterations);
            this.gbxRepair.Controls.Add(this.lblRepairColorspaceCaption);
            this.gbxRepair.Controls.Add(this.cmbRepairColorspace);
            this.gbxRepair.Enabled = false;
            this.gbxRepair.Location = new System.Drawing.Point(24, 232);
            this.gbxRepair.Name = "gbxRepair";
            this.gbxRepair.Size = new System.Drawing.Size(426, 100);
            this.gbxRepair.TabIndex = 13;
            this.gbxRepair.TabStop = false;
            // 
            // lblRepairRadiusCaption
            // 
            this.lblRepairRadiusCaption.AutoSize = true;
            this.lblRepairRadiusCaption.Location = new System.Drawing.Point(3, 15);
            this.lblRepairRadiusCaption.Name = "lblRepairRadiusCaption";
            this.lblRepairRadiusCaption.Size = new System.Drawing.Size(50, 13);
            this.lblRepairRadiusCaption.TabIndex = 14;
            this.lblRepairRadiusCaption.Text = "Strength";
            // 
            // trbRepairRadius
            // 
            this.trbRepairRadius.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRepairRadius.AutoSize = false;
            this.trbRepairRadius.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbRepairRadius.Location = new System.Drawing.Point(70, 11);
            this.trbRepairRadius.Maximum = 50;
            this.trbRepairRadius.Minimum = 1;
            this.trbRepairRadius.Name = "trbRepairRadius";
            this.trbRepairRadius.Size = new System.Drawing.Size(319, 22);
            this.trbRepairRadius.TabIndex = 15;
            this.trbRepairRadius.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRepairRadius.Value = 25;
            this.trbRepairRadius.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRepairRadius.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRepairRadius.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblRepairRadius
            // 
            this.lblRepairRadius.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepairRadius.AutoSize = true;
            this.lblRepairRadius.Location = new System.Drawing.Point(390, 15);
            this.lblRepairRadius.Name = "lblRepairRadius";
            this.lblRepairRadius.Size = new System.Drawing.Size(25, 13);
            this.lblRepairRadius.TabIndex = 16;
            this.lblRepairRadius.Text = "25";
            // 
            // lblRepairIterationsCaption
            // 
            this.lblRepairIterationsCaption.AutoSize = true;
            this.lblRepairIterationsCaption.Location = new System.Drawing.Point(3, 44);
            this.lblRepairIterationsCaption.Name = "lblRepairIterationsCaption";
            this.lblRepairIterationsCaption.Size = new System.Drawing.Size(50, 13);
            this.lblRepairIterationsCaption.TabIndex = 17;
            this.lblRepairIterationsCaption.Text = "Passes";
            // 
            // nudRepairIterations
            // 
            this.nudRepairIterations.Location = new System.Drawing.Point(70, 40);
            this.nudRepairIterations.Maximum = 20;
            this.nudRepairIterations.Minimum = 1;
            this.nudRepairIterations.Name = "nudRepairIterations";
            this.nudRepairIterations.Size = new System.Drawing.Size(60, 20);
            this.nudRepairIterations.TabIndex = 18;
            this.nudRepairIterations.Value = 2;
            this.nudRepairIterations.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblRepairColorspaceCaption
            // 
            this.lblRepairColorspaceCaption.AutoSize = true;
            this.lblRepairColorspaceCaption.Location = new System.Drawing.Point(3, 74);
            this.lblRepairColorspaceCaption.Name = "lblRepairColorspaceCaption";
            this.lblRepairColorspaceCaption.Size = new System.Drawing.Size(62, 13);
            this.lblRepairColorspaceCaption.TabIndex = 19;
            this.lblRepairColorspaceCaption.Text = "Color space";
            // 
            // cmbRepairColorspace
            // 
            this.cmbRepairColorspace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRepairColorspace.FormattingEnabled = true;
            this.cmbRepairColorspace.Items.AddRange(new object[] {
            "RGB",
            "HSL",
            "YUV",
            "YIQ",
            "XYZ"});
            this.cmbRepairColorspace.Location = new System.Drawing.Point(70, 70);
            this.cmbRepairColorspace.Name = "cmbRepairColorspace";
            this.cmbRepairColorspace.Size = new System.Drawing.Size(121, 21);
            this.cmbRepairColorspace.TabIndex = 20;
            this.cmbRepairColorspace.SelectedIndex = 0;
            this.cmbRepairColorspace.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // frmSharpnessSoftness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(460, 345);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.chkSmooth);
            this.Controls.Add(this.gbxSmooth);
            this.Controls.Add(this.chkPixelSharp);
            this.Controls.Add(this.gbxPixelSharp);
            this.Controls.Add(this.chkRepair);
            this.Controls.Add(this.gbxRepair);
            this.Name = "frmSharpnessSoftness";
            this.TabText = "Sharpness and Softness";
            this.Text = "Sharpness and Softness";
            this.Load += new System.EventHandler(this.frmSharpnessSoftness_Load);
            this.Enter += new System.EventHandler(this.frmSharpnessSoftness_Enter);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbxSmooth.ResumeLayout(false);
            this.gbxSmooth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSmooth)).EndInit();
            this.gbxPixelSharp.ResumeLayout(false);
            this.gbxPixelSharp.PerformLayout();
            this.gbxRepair.ResumeLayout(false);
            this.gbxRepair.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRepairRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepairIterations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkSmooth;
        private System.Windows.Forms.GroupBox gbxSmooth;
        private System.Windows.Forms.Label lblSmoothCaption;
        private System.Windows.Forms.TrackBar trbSmooth;
        private System.Windows.Forms.Label lblSmooth;
        private System.Windows.Forms.CheckBox chkPixelSharp;
        private System.Windows.Forms.GroupBox gbxPixelSharp;
        private System.Windows.Forms.Label lblPixelSharpStepCaption;
        private System.Windows.Forms.ComboBox cmbPixelSharpStep;
        private System.Windows.Forms.CheckBox chkRepair;
        private System.Windows.Forms.GroupBox gbxRepair;
        private System.Windows.Forms.Label lblRepairRadiusCaption;
        private System.Windows.Forms.TrackBar trbRepairRadius;
        private System.Windows.Forms.Label lblRepairRadius;
        private System.Windows.Forms.Label lblRepairIterationsCaption;
        private System.Windows.Forms.NumericUpDown nudRepairIterations;
        private System.Windows.Forms.Label lblRepairColorspaceCaption;
        private System.Windows.Forms.ComboBox cmbRepairColorspace;
    }
}
