using System;
using System.Collections.Generic;
using Common;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Bradavan
{
    partial class frmImageEffects
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImageEffects));
            this.chkRounded = new System.Windows.Forms.CheckBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.chkSkew = new System.Windows.Forms.CheckBox();
            this.chkDropShadow = new System.Windows.Forms.CheckBox();
            this.gbxMove = new System.Windows.Forms.GroupBox();
            this.btnResetMove = new System.Windows.Forms.Button();
            this.nudMoveSpeed = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.picMoveUp = new System.Windows.Forms.PictureBox();
            this.picMoveDown = new System.Windows.Forms.PictureBox();
            this.picMoveRight = new System.Windows.Forms.PictureBox();
            this.picMoveLeft = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.chkMove = new System.Windows.Forms.CheckBox();
            this.chkReproduce = new System.Windows.Forms.CheckBox();
            this.chkRotate = new System.Windows.Forms.CheckBox();
            this.chkBackground = new System.Windows.Forms.CheckBox();
            this.cmbFlip = new System.Windows.Forms.ComboBox();
            this.chkFlip = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pnlRipple = new System.Windows.Forms.GroupBox();
            this.trbRippleAmplitude = new System.Windows.Forms.TrackBar();
            this.trbRippleWaveLength = new System.Windows.Forms.TrackBar();
            this.label24 = new System.Windows.Forms.Label();
            this.rdbSawtooth = new System.Windows.Forms.RadioButton();
            this.lblRippleAmplitude = new System.Windows.Forms.Label();
            this.rdbSine = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.lblRippleWaveLength = new System.Windows.Forms.Label();
            this.lblIllusionAmount = new System.Windows.Forms.Label();
            this.chkRipple = new System.Windows.Forms.CheckBox();
            this.chkIllusion = new System.Windows.Forms.CheckBox();
            this.gbxSkew = new System.Windows.Forms.GroupBox();
            this.trbYSkew = new System.Windows.Forms.TrackBar();
            this.lblYSkew = new System.Windows.Forms.Label();
            this.trbXSkew = new System.Windows.Forms.TrackBar();
            this.lblXSkew = new System.Windows.Forms.Label();
            this.trbRotate = new System.Windows.Forms.TrackBar();
            this.lblRotate = new System.Windows.Forms.Label();
            this.trbIllusionAmount = new System.Windows.Forms.TrackBar();
            this.pnlReproduce = new System.Windows.Forms.GroupBox();
            this.trbReproduceHeight = new System.Windows.Forms.TrackBar();
            this.lblReproduceHeight = new System.Windows.Forms.Label();
            this.trbReproduceWidth = new System.Windows.Forms.TrackBar();
            this.lblReproduceWidth = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.trbRounded = new System.Windows.Forms.TrackBar();
            this.lblRounded = new System.Windows.Forms.Label();
            this.pnlGradient = new System.Windows.Forms.Panel();
            this.rdbGradientAll = new System.Windows.Forms.RadioButton();
            this.rdbGradientBottom = new System.Windows.Forms.RadioButton();
            this.rdbGradientRight = new System.Windows.Forms.RadioButton();
            this.rdbGradientTop = new System.Windows.Forms.RadioButton();
            this.rdbGradientLeft = new System.Windows.Forms.RadioButton();
            this.trbGradientValue = new System.Windows.Forms.TrackBar();
            this.chkGradient = new System.Windows.Forms.CheckBox();
            this.lblGradientValue = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlBackgroundColor = new System.Windows.Forms.Panel();
            this.picBackgroundColor = new System.Windows.Forms.PictureBox();
            this.btnBackground = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbxMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlRipple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRippleAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRippleWaveLength)).BeginInit();
            this.gbxSkew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbYSkew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbXSkew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbIllusionAmount)).BeginInit();
            this.pnlReproduce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRounded)).BeginInit();
            this.pnlGradient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGradientValue)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlBackgroundColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBackgroundColor)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkRounded
            // 
            this.chkRounded.AutoSize = true;
            this.chkRounded.Location = new System.Drawing.Point(12, 322);
            this.chkRounded.Name = "chkRounded";
            this.chkRounded.Size = new System.Drawing.Size(69, 17);
            this.chkRounded.TabIndex = 92;
            this.chkRounded.Text = "Rounded";
            this.chkRounded.UseVisualStyleBackColor = true;
            this.chkRounded.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label86.Location = new System.Drawing.Point(3, 15);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(14, 13);
            this.label86.TabIndex = 95;
            this.label86.Text = "X";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label87.Location = new System.Drawing.Point(3, 41);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(14, 13);
            this.label87.TabIndex = 94;
            this.label87.Text = "Y";
            // 
            // chkSkew
            // 
            this.chkSkew.AutoSize = true;
            this.chkSkew.Location = new System.Drawing.Point(12, 356);
            this.chkSkew.Name = "chkSkew";
            this.chkSkew.Size = new System.Drawing.Size(51, 17);
            this.chkSkew.TabIndex = 89;
            this.chkSkew.Text = "Skew";
            this.chkSkew.UseVisualStyleBackColor = true;
            this.chkSkew.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkDropShadow
            // 
            this.chkDropShadow.AutoSize = true;
            this.chkDropShadow.Location = new System.Drawing.Point(12, 116);
            this.chkDropShadow.Name = "chkDropShadow";
            this.chkDropShadow.Size = new System.Drawing.Size(90, 17);
            this.chkDropShadow.TabIndex = 99;
            this.chkDropShadow.Text = "Drop Shadow";
            this.chkDropShadow.UseVisualStyleBackColor = true;
            this.chkDropShadow.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxMove
            // 
            this.gbxMove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxMove.Controls.Add(this.btnResetMove);
            this.gbxMove.Controls.Add(this.nudMoveSpeed);
            this.gbxMove.Controls.Add(this.label33);
            this.gbxMove.Controls.Add(this.picMoveUp);
            this.gbxMove.Controls.Add(this.picMoveDown);
            this.gbxMove.Controls.Add(this.picMoveRight);
            this.gbxMove.Controls.Add(this.picMoveLeft);
            this.gbxMove.Controls.Add(this.label5);
            this.gbxMove.Controls.Add(this.label6);
            this.gbxMove.Controls.Add(this.label7);
            this.gbxMove.Controls.Add(this.label10);
            this.gbxMove.Controls.Add(this.pictureBox2);
            this.gbxMove.Enabled = false;
            this.gbxMove.Location = new System.Drawing.Point(222, 95);
            this.gbxMove.Name = "gbxMove";
            this.gbxMove.Size = new System.Drawing.Size(207, 152);
            this.gbxMove.TabIndex = 70;
            this.gbxMove.TabStop = false;
            this.gbxMove.Text = "Image postion";
            // 
            // btnResetMove
            // 
            this.btnResetMove.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnResetMove.Image = ((System.Drawing.Image)(resources.GetObject("btnResetMove.Image")));
            this.btnResetMove.Location = new System.Drawing.Point(19, 127);
            this.btnResetMove.Name = "btnResetMove";
            this.btnResetMove.Size = new System.Drawing.Size(79, 21);
            this.btnResetMove.TabIndex = 66;
            this.ToolTip.SetToolTip(this.btnResetMove, "Reset text position");
            this.btnResetMove.UseVisualStyleBackColor = true;
            this.btnResetMove.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // nudMoveSpeed
            // 
            this.nudMoveSpeed.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudMoveSpeed.Location = new System.Drawing.Point(138, 128);
            this.nudMoveSpeed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudMoveSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMoveSpeed.Name = "nudMoveSpeed";
            this.nudMoveSpeed.Size = new System.Drawing.Size(49, 20);
            this.nudMoveSpeed.TabIndex = 64;
            this.nudMoveSpeed.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(98, 131);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 13);
            this.label33.TabIndex = 63;
            this.label33.Text = "Speed:";
            // 
            // picMoveUp
            // 
            this.picMoveUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("picMoveUp.Image")));
            this.picMoveUp.Location = new System.Drawing.Point(94, 30);
            this.picMoveUp.Name = "picMoveUp";
            this.picMoveUp.Size = new System.Drawing.Size(22, 28);
            this.picMoveUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMoveUp.TabIndex = 2;
            this.picMoveUp.TabStop = false;
            this.ToolTip.SetToolTip(this.picMoveUp, "Move image up");
            this.picMoveUp.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picMoveDown
            // 
            this.picMoveDown.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("picMoveDown.Image")));
            this.picMoveDown.Location = new System.Drawing.Point(94, 82);
            this.picMoveDown.Name = "picMoveDown";
            this.picMoveDown.Size = new System.Drawing.Size(22, 28);
            this.picMoveDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMoveDown.TabIndex = 3;
            this.picMoveDown.TabStop = false;
            this.ToolTip.SetToolTip(this.picMoveDown, "Move image down");
            this.picMoveDown.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picMoveRight
            // 
            this.picMoveRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picMoveRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMoveRight.Image = ((System.Drawing.Image)(resources.GetObject("picMoveRight.Image")));
            this.picMoveRight.Location = new System.Drawing.Point(116, 59);
            this.picMoveRight.Name = "picMoveRight";
            this.picMoveRight.Size = new System.Drawing.Size(28, 22);
            this.picMoveRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMoveRight.TabIndex = 0;
            this.picMoveRight.TabStop = false;
            this.ToolTip.SetToolTip(this.picMoveRight, "Move image right");
            this.picMoveRight.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picMoveLeft
            // 
            this.picMoveLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picMoveLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMoveLeft.Image = ((System.Drawing.Image)(resources.GetObject("picMoveLeft.Image")));
            this.picMoveLeft.Location = new System.Drawing.Point(66, 59);
            this.picMoveLeft.Name = "picMoveLeft";
            this.picMoveLeft.Size = new System.Drawing.Size(28, 22);
            this.picMoveLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMoveLeft.TabIndex = 1;
            this.picMoveLeft.TabStop = false;
            this.ToolTip.SetToolTip(this.picMoveLeft, "Move image left");
            this.picMoveLeft.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(97, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 14);
            this.label5.TabIndex = 61;
            this.label5.Text = "D";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(146, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 14);
            this.label6.TabIndex = 60;
            this.label6.Text = "R";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(50, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 14);
            this.label7.TabIndex = 59;
            this.label7.Text = "L";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(97, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 14);
            this.label10.TabIndex = 58;
            this.label10.Text = "U";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(95, 59);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 22);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 57;
            this.pictureBox2.TabStop = false;
            // 
            // chkMove
            // 
            this.chkMove.AutoSize = true;
            this.chkMove.Location = new System.Drawing.Point(224, 78);
            this.chkMove.Name = "chkMove";
            this.chkMove.Size = new System.Drawing.Size(52, 17);
            this.chkMove.TabIndex = 71;
            this.chkMove.Text = "Move";
            this.chkMove.UseVisualStyleBackColor = true;
            this.chkMove.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkReproduce
            // 
            this.chkReproduce.AutoSize = true;
            this.chkReproduce.Location = new System.Drawing.Point(12, 577);
            this.chkReproduce.Name = "chkReproduce";
            this.chkReproduce.Size = new System.Drawing.Size(78, 17);
            this.chkReproduce.TabIndex = 61;
            this.chkReproduce.Text = "Reproduce";
            this.chkReproduce.UseVisualStyleBackColor = true;
            this.chkReproduce.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkRotate
            // 
            this.chkRotate.AutoSize = true;
            this.chkRotate.Location = new System.Drawing.Point(12, 258);
            this.chkRotate.Name = "chkRotate";
            this.chkRotate.Size = new System.Drawing.Size(59, 17);
            this.chkRotate.TabIndex = 4;
            this.chkRotate.Text = "Rotate";
            this.chkRotate.UseVisualStyleBackColor = true;
            this.chkRotate.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkBackground
            // 
            this.chkBackground.AutoSize = true;
            this.chkBackground.Location = new System.Drawing.Point(7, 12);
            this.chkBackground.Name = "chkBackground";
            this.chkBackground.Size = new System.Drawing.Size(82, 17);
            this.chkBackground.TabIndex = 0;
            this.chkBackground.Text = "Background";
            this.chkBackground.UseVisualStyleBackColor = true;
            this.chkBackground.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // cmbFlip
            // 
            this.cmbFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlip.Enabled = false;
            this.cmbFlip.FormattingEnabled = true;
            this.cmbFlip.Items.AddRange(new object[] {
            "Horz",
            "Vert",
            "Both"});
            this.cmbFlip.Location = new System.Drawing.Point(82, 78);
            this.cmbFlip.Name = "cmbFlip";
            this.cmbFlip.Size = new System.Drawing.Size(132, 21);
            this.cmbFlip.TabIndex = 3;
            this.cmbFlip.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkFlip
            // 
            this.chkFlip.AutoSize = true;
            this.chkFlip.Location = new System.Drawing.Point(12, 78);
            this.chkFlip.Name = "chkFlip";
            this.chkFlip.Size = new System.Drawing.Size(42, 17);
            this.chkFlip.TabIndex = 2;
            this.chkFlip.Text = "Flip";
            this.chkFlip.UseVisualStyleBackColor = true;
            this.chkFlip.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "BMP|*.bmp|JPEG|*.jpg|GIF|*.gif|ICON|*.ico|TIFF|*.tiff|PNG|*.png|All images files" +
                "|*.bmp;*.jpg;*.gif;*.ico;*.tiff;*.png";
            this.openFileDialog1.FilterIndex = 7;
            this.openFileDialog1.Multiselect = true;
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.Color = System.Drawing.Color.White;
            // 
            // pnlRipple
            // 
            this.pnlRipple.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRipple.BackColor = System.Drawing.Color.Transparent;
            this.pnlRipple.Controls.Add(this.trbRippleAmplitude);
            this.pnlRipple.Controls.Add(this.trbRippleWaveLength);
            this.pnlRipple.Controls.Add(this.label24);
            this.pnlRipple.Controls.Add(this.rdbSawtooth);
            this.pnlRipple.Controls.Add(this.lblRippleAmplitude);
            this.pnlRipple.Controls.Add(this.rdbSine);
            this.pnlRipple.Controls.Add(this.label23);
            this.pnlRipple.Controls.Add(this.lblRippleWaveLength);
            this.pnlRipple.Enabled = false;
            this.pnlRipple.Location = new System.Drawing.Point(88, 478);
            this.pnlRipple.Name = "pnlRipple";
            this.pnlRipple.Size = new System.Drawing.Size(340, 82);
            this.pnlRipple.TabIndex = 158;
            this.pnlRipple.TabStop = false;
            // 
            // trbRippleAmplitude
            // 
            this.trbRippleAmplitude.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRippleAmplitude.AutoSize = false;
            this.trbRippleAmplitude.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbRippleAmplitude.Location = new System.Drawing.Point(66, 32);
            this.trbRippleAmplitude.Maximum = 200;
            this.trbRippleAmplitude.Minimum = 1;
            this.trbRippleAmplitude.Name = "trbRippleAmplitude";
            this.trbRippleAmplitude.Size = new System.Drawing.Size(233, 22);
            this.trbRippleAmplitude.TabIndex = 205;
            this.trbRippleAmplitude.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRippleAmplitude.Value = 10;
            this.trbRippleAmplitude.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRippleAmplitude.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRippleAmplitude.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbRippleWaveLength
            // 
            this.trbRippleWaveLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRippleWaveLength.AutoSize = false;
            this.trbRippleWaveLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbRippleWaveLength.Location = new System.Drawing.Point(66, 11);
            this.trbRippleWaveLength.Maximum = 200;
            this.trbRippleWaveLength.Minimum = 1;
            this.trbRippleWaveLength.Name = "trbRippleWaveLength";
            this.trbRippleWaveLength.Size = new System.Drawing.Size(233, 22);
            this.trbRippleWaveLength.TabIndex = 204;
            this.trbRippleWaveLength.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRippleWaveLength.Value = 30;
            this.trbRippleWaveLength.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRippleWaveLength.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRippleWaveLength.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 34);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 13);
            this.label24.TabIndex = 136;
            this.label24.Text = "Amplitude";
            // 
            // rdbSawtooth
            // 
            this.rdbSawtooth.AutoSize = true;
            this.rdbSawtooth.Location = new System.Drawing.Point(116, 55);
            this.rdbSawtooth.Name = "rdbSawtooth";
            this.rdbSawtooth.Size = new System.Drawing.Size(74, 17);
            this.rdbSawtooth.TabIndex = 138;
            this.rdbSawtooth.Text = "Saw tooth";
            this.rdbSawtooth.UseVisualStyleBackColor = true;
            this.rdbSawtooth.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblRippleAmplitude
            // 
            this.lblRippleAmplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRippleAmplitude.AutoSize = true;
            this.lblRippleAmplitude.Location = new System.Drawing.Point(302, 39);
            this.lblRippleAmplitude.Name = "lblRippleAmplitude";
            this.lblRippleAmplitude.Size = new System.Drawing.Size(19, 13);
            this.lblRippleAmplitude.TabIndex = 152;
            this.lblRippleAmplitude.Text = "10";
            // 
            // rdbSine
            // 
            this.rdbSine.AutoSize = true;
            this.rdbSine.Checked = true;
            this.rdbSine.Location = new System.Drawing.Point(63, 55);
            this.rdbSine.Name = "rdbSine";
            this.rdbSine.Size = new System.Drawing.Size(45, 17);
            this.rdbSine.TabIndex = 137;
            this.rdbSine.TabStop = true;
            this.rdbSine.Text = "Sine";
            this.rdbSine.UseVisualStyleBackColor = true;
            this.rdbSine.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(1, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 134;
            this.label23.Text = "Wave length";
            // 
            // lblRippleWaveLength
            // 
            this.lblRippleWaveLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRippleWaveLength.AutoSize = true;
            this.lblRippleWaveLength.Location = new System.Drawing.Point(302, 16);
            this.lblRippleWaveLength.Name = "lblRippleWaveLength";
            this.lblRippleWaveLength.Size = new System.Drawing.Size(19, 13);
            this.lblRippleWaveLength.TabIndex = 150;
            this.lblRippleWaveLength.Text = "30";
            // 
            // lblIllusionAmount
            // 
            this.lblIllusionAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIllusionAmount.AutoSize = true;
            this.lblIllusionAmount.Location = new System.Drawing.Point(390, 291);
            this.lblIllusionAmount.Name = "lblIllusionAmount";
            this.lblIllusionAmount.Size = new System.Drawing.Size(13, 13);
            this.lblIllusionAmount.TabIndex = 157;
            this.lblIllusionAmount.Text = "3";
            // 
            // chkRipple
            // 
            this.chkRipple.AutoSize = true;
            this.chkRipple.Location = new System.Drawing.Point(12, 493);
            this.chkRipple.Name = "chkRipple";
            this.chkRipple.Size = new System.Drawing.Size(55, 17);
            this.chkRipple.TabIndex = 132;
            this.chkRipple.Text = "Ripple";
            this.chkRipple.UseVisualStyleBackColor = true;
            this.chkRipple.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkIllusion
            // 
            this.chkIllusion.AutoSize = true;
            this.chkIllusion.Location = new System.Drawing.Point(12, 289);
            this.chkIllusion.Name = "chkIllusion";
            this.chkIllusion.Size = new System.Drawing.Size(59, 17);
            this.chkIllusion.TabIndex = 129;
            this.chkIllusion.Text = "Illusion";
            this.chkIllusion.UseVisualStyleBackColor = true;
            this.chkIllusion.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxSkew
            // 
            this.gbxSkew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSkew.Controls.Add(this.trbYSkew);
            this.gbxSkew.Controls.Add(this.lblYSkew);
            this.gbxSkew.Controls.Add(this.trbXSkew);
            this.gbxSkew.Controls.Add(this.lblXSkew);
            this.gbxSkew.Controls.Add(this.label86);
            this.gbxSkew.Controls.Add(this.label87);
            this.gbxSkew.Enabled = false;
            this.gbxSkew.Location = new System.Drawing.Point(88, 344);
            this.gbxSkew.Name = "gbxSkew";
            this.gbxSkew.Size = new System.Drawing.Size(340, 65);
            this.gbxSkew.TabIndex = 188;
            this.gbxSkew.TabStop = false;
            // 
            // trbYSkew
            // 
            this.trbYSkew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbYSkew.AutoSize = false;
            this.trbYSkew.Location = new System.Drawing.Point(17, 40);
            this.trbYSkew.Maximum = 3200;
            this.trbYSkew.Minimum = -3200;
            this.trbYSkew.Name = "trbYSkew";
            this.trbYSkew.Size = new System.Drawing.Size(283, 22);
            this.trbYSkew.TabIndex = 203;
            this.trbYSkew.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbYSkew.Value = 2;
            this.trbYSkew.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbYSkew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbYSkew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblYSkew
            // 
            this.lblYSkew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYSkew.AutoSize = true;
            this.lblYSkew.Location = new System.Drawing.Point(302, 43);
            this.lblYSkew.Name = "lblYSkew";
            this.lblYSkew.Size = new System.Drawing.Size(13, 13);
            this.lblYSkew.TabIndex = 202;
            this.lblYSkew.Text = "2";
            // 
            // trbXSkew
            // 
            this.trbXSkew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbXSkew.AutoSize = false;
            this.trbXSkew.Location = new System.Drawing.Point(16, 14);
            this.trbXSkew.Maximum = 3200;
            this.trbXSkew.Minimum = -3200;
            this.trbXSkew.Name = "trbXSkew";
            this.trbXSkew.Size = new System.Drawing.Size(283, 22);
            this.trbXSkew.TabIndex = 201;
            this.trbXSkew.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbXSkew.Value = 2;
            this.trbXSkew.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbXSkew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbXSkew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblXSkew
            // 
            this.lblXSkew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblXSkew.AutoSize = true;
            this.lblXSkew.Location = new System.Drawing.Point(301, 17);
            this.lblXSkew.Name = "lblXSkew";
            this.lblXSkew.Size = new System.Drawing.Size(13, 13);
            this.lblXSkew.TabIndex = 200;
            this.lblXSkew.Text = "2";
            // 
            // trbRotate
            // 
            this.trbRotate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRotate.AutoSize = false;
            this.trbRotate.Enabled = false;
            this.trbRotate.Location = new System.Drawing.Point(86, 255);
            this.trbRotate.Maximum = 360;
            this.trbRotate.Minimum = -360;
            this.trbRotate.Name = "trbRotate";
            this.trbRotate.Size = new System.Drawing.Size(302, 22);
            this.trbRotate.TabIndex = 199;
            this.trbRotate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRotate.Value = 10;
            this.trbRotate.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRotate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRotate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblRotate
            // 
            this.lblRotate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRotate.AutoSize = true;
            this.lblRotate.Location = new System.Drawing.Point(390, 258);
            this.lblRotate.Name = "lblRotate";
            this.lblRotate.Size = new System.Drawing.Size(19, 13);
            this.lblRotate.TabIndex = 198;
            this.lblRotate.Text = "10";
            // 
            // trbIllusionAmount
            // 
            this.trbIllusionAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbIllusionAmount.AutoSize = false;
            this.trbIllusionAmount.Enabled = false;
            this.trbIllusionAmount.Location = new System.Drawing.Point(86, 289);
            this.trbIllusionAmount.Name = "trbIllusionAmount";
            this.trbIllusionAmount.Size = new System.Drawing.Size(302, 22);
            this.trbIllusionAmount.TabIndex = 204;
            this.trbIllusionAmount.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbIllusionAmount.Value = 3;
            this.trbIllusionAmount.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbIllusionAmount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbIllusionAmount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // pnlReproduce
            // 
            this.pnlReproduce.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlReproduce.Controls.Add(this.trbReproduceHeight);
            this.pnlReproduce.Controls.Add(this.lblReproduceHeight);
            this.pnlReproduce.Controls.Add(this.trbReproduceWidth);
            this.pnlReproduce.Controls.Add(this.lblReproduceWidth);
            this.pnlReproduce.Controls.Add(this.label3);
            this.pnlReproduce.Controls.Add(this.label4);
            this.pnlReproduce.Enabled = false;
            this.pnlReproduce.Location = new System.Drawing.Point(88, 560);
            this.pnlReproduce.Name = "pnlReproduce";
            this.pnlReproduce.Size = new System.Drawing.Size(340, 66);
            this.pnlReproduce.TabIndex = 205;
            this.pnlReproduce.TabStop = false;
            // 
            // trbReproduceHeight
            // 
            this.trbReproduceHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbReproduceHeight.AutoSize = false;
            this.trbReproduceHeight.Location = new System.Drawing.Point(17, 38);
            this.trbReproduceHeight.Maximum = 20;
            this.trbReproduceHeight.Minimum = 1;
            this.trbReproduceHeight.Name = "trbReproduceHeight";
            this.trbReproduceHeight.Size = new System.Drawing.Size(282, 22);
            this.trbReproduceHeight.TabIndex = 203;
            this.trbReproduceHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbReproduceHeight.Value = 2;
            this.trbReproduceHeight.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbReproduceHeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbReproduceHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblReproduceHeight
            // 
            this.lblReproduceHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReproduceHeight.AutoSize = true;
            this.lblReproduceHeight.Location = new System.Drawing.Point(301, 42);
            this.lblReproduceHeight.Name = "lblReproduceHeight";
            this.lblReproduceHeight.Size = new System.Drawing.Size(13, 13);
            this.lblReproduceHeight.TabIndex = 202;
            this.lblReproduceHeight.Text = "2";
            // 
            // trbReproduceWidth
            // 
            this.trbReproduceWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbReproduceWidth.AutoSize = false;
            this.trbReproduceWidth.Location = new System.Drawing.Point(16, 12);
            this.trbReproduceWidth.Maximum = 20;
            this.trbReproduceWidth.Minimum = 1;
            this.trbReproduceWidth.Name = "trbReproduceWidth";
            this.trbReproduceWidth.Size = new System.Drawing.Size(282, 22);
            this.trbReproduceWidth.TabIndex = 201;
            this.trbReproduceWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbReproduceWidth.Value = 2;
            this.trbReproduceWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbReproduceWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbReproduceWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblReproduceWidth
            // 
            this.lblReproduceWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReproduceWidth.AutoSize = true;
            this.lblReproduceWidth.Location = new System.Drawing.Point(300, 18);
            this.lblReproduceWidth.Name = "lblReproduceWidth";
            this.lblReproduceWidth.Size = new System.Drawing.Size(13, 13);
            this.lblReproduceWidth.TabIndex = 200;
            this.lblReproduceWidth.Text = "2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 95;
            this.label3.Text = "X";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 94;
            this.label4.Text = "Y";
            // 
            // trbRounded
            // 
            this.trbRounded.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRounded.AutoSize = false;
            this.trbRounded.Enabled = false;
            this.trbRounded.Location = new System.Drawing.Point(86, 322);
            this.trbRounded.Maximum = 500;
            this.trbRounded.Minimum = 2;
            this.trbRounded.Name = "trbRounded";
            this.trbRounded.Size = new System.Drawing.Size(302, 22);
            this.trbRounded.TabIndex = 207;
            this.trbRounded.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRounded.Value = 10;
            this.trbRounded.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRounded.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRounded.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblRounded
            // 
            this.lblRounded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRounded.AutoSize = true;
            this.lblRounded.Location = new System.Drawing.Point(390, 325);
            this.lblRounded.Name = "lblRounded";
            this.lblRounded.Size = new System.Drawing.Size(19, 13);
            this.lblRounded.TabIndex = 206;
            this.lblRounded.Text = "10";
            // 
            // pnlGradient
            // 
            this.pnlGradient.Controls.Add(this.rdbGradientAll);
            this.pnlGradient.Controls.Add(this.rdbGradientBottom);
            this.pnlGradient.Controls.Add(this.rdbGradientRight);
            this.pnlGradient.Controls.Add(this.rdbGradientTop);
            this.pnlGradient.Controls.Add(this.rdbGradientLeft);
            this.pnlGradient.Enabled = false;
            this.pnlGradient.Location = new System.Drawing.Point(6, 37);
            this.pnlGradient.Name = "pnlGradient";
            this.pnlGradient.Size = new System.Drawing.Size(269, 25);
            this.pnlGradient.TabIndex = 223;
            // 
            // rdbGradientAll
            // 
            this.rdbGradientAll.AutoSize = true;
            this.rdbGradientAll.Location = new System.Drawing.Point(228, 4);
            this.rdbGradientAll.Name = "rdbGradientAll";
            this.rdbGradientAll.Size = new System.Drawing.Size(36, 17);
            this.rdbGradientAll.TabIndex = 4;
            this.rdbGradientAll.Text = "All";
            this.rdbGradientAll.UseVisualStyleBackColor = true;
            this.rdbGradientAll.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbGradientBottom
            // 
            this.rdbGradientBottom.AutoSize = true;
            this.rdbGradientBottom.Location = new System.Drawing.Point(164, 4);
            this.rdbGradientBottom.Name = "rdbGradientBottom";
            this.rdbGradientBottom.Size = new System.Drawing.Size(59, 17);
            this.rdbGradientBottom.TabIndex = 3;
            this.rdbGradientBottom.Text = "Bottom";
            this.rdbGradientBottom.UseVisualStyleBackColor = true;
            this.rdbGradientBottom.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbGradientRight
            // 
            this.rdbGradientRight.AutoSize = true;
            this.rdbGradientRight.Location = new System.Drawing.Point(106, 4);
            this.rdbGradientRight.Name = "rdbGradientRight";
            this.rdbGradientRight.Size = new System.Drawing.Size(50, 17);
            this.rdbGradientRight.TabIndex = 2;
            this.rdbGradientRight.Text = "Right";
            this.rdbGradientRight.UseVisualStyleBackColor = true;
            this.rdbGradientRight.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbGradientTop
            // 
            this.rdbGradientTop.AutoSize = true;
            this.rdbGradientTop.Location = new System.Drawing.Point(55, 4);
            this.rdbGradientTop.Name = "rdbGradientTop";
            this.rdbGradientTop.Size = new System.Drawing.Size(43, 17);
            this.rdbGradientTop.TabIndex = 1;
            this.rdbGradientTop.Text = "Top";
            this.rdbGradientTop.UseVisualStyleBackColor = true;
            this.rdbGradientTop.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbGradientLeft
            // 
            this.rdbGradientLeft.AutoSize = true;
            this.rdbGradientLeft.Checked = true;
            this.rdbGradientLeft.Location = new System.Drawing.Point(3, 4);
            this.rdbGradientLeft.Name = "rdbGradientLeft";
            this.rdbGradientLeft.Size = new System.Drawing.Size(44, 17);
            this.rdbGradientLeft.TabIndex = 0;
            this.rdbGradientLeft.TabStop = true;
            this.rdbGradientLeft.Text = "Left";
            this.rdbGradientLeft.UseVisualStyleBackColor = true;
            this.rdbGradientLeft.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbGradientValue
            // 
            this.trbGradientValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGradientValue.AutoSize = false;
            this.trbGradientValue.Enabled = false;
            this.trbGradientValue.Location = new System.Drawing.Point(6, 11);
            this.trbGradientValue.Maximum = 100;
            this.trbGradientValue.Minimum = 1;
            this.trbGradientValue.Name = "trbGradientValue";
            this.trbGradientValue.Size = new System.Drawing.Size(293, 22);
            this.trbGradientValue.TabIndex = 225;
            this.trbGradientValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGradientValue.Value = 25;
            this.trbGradientValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGradientValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGradientValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // chkGradient
            // 
            this.chkGradient.AutoSize = true;
            this.chkGradient.Location = new System.Drawing.Point(12, 424);
            this.chkGradient.Name = "chkGradient";
            this.chkGradient.Size = new System.Drawing.Size(67, 17);
            this.chkGradient.TabIndex = 222;
            this.chkGradient.Text = "Gradient";
            this.chkGradient.UseVisualStyleBackColor = true;
            this.chkGradient.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblGradientValue
            // 
            this.lblGradientValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGradientValue.AutoSize = true;
            this.lblGradientValue.Location = new System.Drawing.Point(302, 14);
            this.lblGradientValue.Name = "lblGradientValue";
            this.lblGradientValue.Size = new System.Drawing.Size(19, 13);
            this.lblGradientValue.TabIndex = 224;
            this.lblGradientValue.Text = "25";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.trbGradientValue);
            this.groupBox1.Controls.Add(this.pnlGradient);
            this.groupBox1.Controls.Add(this.lblGradientValue);
            this.groupBox1.Location = new System.Drawing.Point(88, 409);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 69);
            this.groupBox1.TabIndex = 226;
            this.groupBox1.TabStop = false;
            // 
            // pnlBackgroundColor
            // 
            this.pnlBackgroundColor.Controls.Add(this.picBackgroundColor);
            this.pnlBackgroundColor.Controls.Add(this.btnBackground);
            this.pnlBackgroundColor.Enabled = false;
            this.pnlBackgroundColor.Location = new System.Drawing.Point(102, 14);
            this.pnlBackgroundColor.Name = "pnlBackgroundColor";
            this.pnlBackgroundColor.Size = new System.Drawing.Size(98, 90);
            this.pnlBackgroundColor.TabIndex = 227;
            // 
            // picBackgroundColor
            // 
            this.picBackgroundColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picBackgroundColor.BackColor = System.Drawing.Color.White;
            this.picBackgroundColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBackgroundColor.Location = new System.Drawing.Point(3, 72);
            this.picBackgroundColor.Name = "picBackgroundColor";
            this.picBackgroundColor.Size = new System.Drawing.Size(93, 16);
            this.picBackgroundColor.TabIndex = 3;
            this.picBackgroundColor.TabStop = false;
            // 
            // btnBackground
            // 
            this.btnBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackground.Image = ((System.Drawing.Image)(resources.GetObject("btnBackground.Image")));
            this.btnBackground.Location = new System.Drawing.Point(2, 1);
            this.btnBackground.Name = "btnBackground";
            this.btnBackground.Size = new System.Drawing.Size(94, 71);
            this.btnBackground.TabIndex = 243;
            this.btnBackground.Tag = "";
            this.btnBackground.Text = "Color picker";
            this.btnBackground.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnBackground.UseVisualStyleBackColor = true;
            this.btnBackground.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.chkBackground);
            this.groupBox2.Controls.Add(this.pnlBackgroundColor);
            this.groupBox2.Location = new System.Drawing.Point(6, 138);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(208, 109);
            this.groupBox2.TabIndex = 228;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 55);
            this.label1.TabIndex = 229;
            this.label1.Text = "Click on the color picker and choose color";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(2, 224);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(411, 21);
            this.panel2.TabIndex = 229;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.btnInformation);
            this.groupBox4.Controls.Add(this.btnGoHome);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(6, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(423, 71);
            this.groupBox4.TabIndex = 242;
            this.groupBox4.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(322, 39);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(96, 26);
            this.btnInformation.TabIndex = 192;
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new System.Drawing.Point(225, 39);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 191;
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
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(409, 51);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mark the filter/effect commands check box that you want to apply to your images";
            // 
            // frmImageEffects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(441, 726);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbxMove);
            this.Controls.Add(this.gbxSkew);
            this.Controls.Add(this.chkMove);
            this.Controls.Add(this.chkFlip);
            this.Controls.Add(this.trbRotate);
            this.Controls.Add(this.cmbFlip);
            this.Controls.Add(this.chkGradient);
            this.Controls.Add(this.lblRotate);
            this.Controls.Add(this.chkDropShadow);
            this.Controls.Add(this.trbRounded);
            this.Controls.Add(this.chkRotate);
            this.Controls.Add(this.lblRounded);
            this.Controls.Add(this.pnlReproduce);
            this.Controls.Add(this.trbIllusionAmount);
            this.Controls.Add(this.chkSkew);
            this.Controls.Add(this.pnlRipple);
            this.Controls.Add(this.chkRipple);
            this.Controls.Add(this.lblIllusionAmount);
            this.Controls.Add(this.chkRounded);
            this.Controls.Add(this.chkReproduce);
            this.Controls.Add(this.chkIllusion);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(240, 36);
            this.Name = "frmImageEffects";
            this.TabText = "Image effects";
            this.Text = "Image effects";
            this.Load += new System.EventHandler(this.frmEffects_Load);
            this.Enter += new System.EventHandler(this.frmEffects_Enter);
            this.DockStateChanged += new System.EventHandler(this.frmEffects_DockStateChanged);
            this.gbxMove.ResumeLayout(false);
            this.gbxMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlRipple.ResumeLayout(false);
            this.pnlRipple.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRippleAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRippleWaveLength)).EndInit();
            this.gbxSkew.ResumeLayout(false);
            this.gbxSkew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbYSkew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbXSkew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbIllusionAmount)).EndInit();
            this.pnlReproduce.ResumeLayout(false);
            this.pnlReproduce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRounded)).EndInit();
            this.pnlGradient.ResumeLayout(false);
            this.pnlGradient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGradientValue)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlBackgroundColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBackgroundColor)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkRounded;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.CheckBox chkSkew;
        private System.Windows.Forms.CheckBox chkDropShadow;
        private System.Windows.Forms.CheckBox chkReproduce;
        private System.Windows.Forms.CheckBox chkRotate;
        private System.Windows.Forms.CheckBox chkBackground;
        private System.Windows.Forms.ComboBox cmbFlip;
        private System.Windows.Forms.CheckBox chkFlip;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox gbxMove;
        private System.Windows.Forms.NumericUpDown nudMoveSpeed;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox picMoveUp;
        private System.Windows.Forms.PictureBox picMoveDown;
        private System.Windows.Forms.PictureBox picMoveRight;
        private System.Windows.Forms.PictureBox picMoveLeft;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox chkMove;
        private System.Windows.Forms.Button btnResetMove;
        private System.Windows.Forms.GroupBox pnlRipple;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.RadioButton rdbSawtooth;
        private System.Windows.Forms.Label lblRippleAmplitude;
        private System.Windows.Forms.RadioButton rdbSine;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblRippleWaveLength;
        private System.Windows.Forms.Label lblIllusionAmount;
        private System.Windows.Forms.CheckBox chkRipple;
        private System.Windows.Forms.CheckBox chkIllusion;
        private System.Windows.Forms.TrackBar trbRotate;
        private System.Windows.Forms.Label lblRotate;
        private System.Windows.Forms.GroupBox gbxSkew;
        private System.Windows.Forms.TrackBar trbYSkew;
        private System.Windows.Forms.Label lblYSkew;
        private System.Windows.Forms.TrackBar trbXSkew;
        private System.Windows.Forms.Label lblXSkew;
        private System.Windows.Forms.TrackBar trbIllusionAmount;
        private System.Windows.Forms.TrackBar trbRippleWaveLength;
        private System.Windows.Forms.TrackBar trbRippleAmplitude;
        private System.Windows.Forms.GroupBox pnlReproduce;
        private System.Windows.Forms.TrackBar trbReproduceHeight;
        private System.Windows.Forms.Label lblReproduceHeight;
        private System.Windows.Forms.TrackBar trbReproduceWidth;
        private System.Windows.Forms.Label lblReproduceWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trbRounded;
        private System.Windows.Forms.Label lblRounded;
        private System.Windows.Forms.Panel pnlGradient;
        private System.Windows.Forms.RadioButton rdbGradientBottom;
        private System.Windows.Forms.RadioButton rdbGradientRight;
        private System.Windows.Forms.RadioButton rdbGradientTop;
        private System.Windows.Forms.RadioButton rdbGradientLeft;
        private System.Windows.Forms.TrackBar trbGradientValue;
        private System.Windows.Forms.CheckBox chkGradient;
        private System.Windows.Forms.Label lblGradientValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlBackgroundColor;
        private System.Windows.Forms.PictureBox picBackgroundColor;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdbGradientAll;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Button btnBackground;
    }
}
