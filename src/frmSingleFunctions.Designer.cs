namespace Bradavan
{
    partial class frmSingleFunctions
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSingleFunctions));
            this.tbcSingleFunctions = new System.Windows.Forms.TabControl();
            this.tpgCrop = new System.Windows.Forms.TabPage();
            this.tpgFill = new System.Windows.Forms.TabPage();
            this.pnlFillSettings = new System.Windows.Forms.Panel();
            this.nudFillOpacity = new System.Windows.Forms.NumericUpDown();
            this.nudFillTolerance = new System.Windows.Forms.NumericUpDown();
            this.btnSelectColor = new System.Windows.Forms.Button();
            this.picSelectColor = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblFillCurrentY = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblFillCurrentX = new System.Windows.Forms.Label();
            this.tpgEreaser = new System.Windows.Forms.TabPage();
            this.pnlEreaserSettings = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblEreaserCurrentY = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.nudEreaserTolerance = new System.Windows.Forms.NumericUpDown();
            this.nudEreaserOpacity = new System.Windows.Forms.NumericUpDown();
            this.lblEreaserCurrentX = new System.Windows.Forms.Label();
            this.tpgRedEye = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnGoBack = new System.Windows.Forms.Button();
            this.cmbRectangles = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCurrentY = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudTolerance = new System.Windows.Forms.NumericUpDown();
            this.nudOpacity = new System.Windows.Forms.NumericUpDown();
            this.lblCurrentX = new System.Windows.Forms.Label();
            this.btnRedo = new System.Windows.Forms.Button();
            this.btnUndo = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnInformation = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uscRSCrop = new Bradavan.UserControls.uscRectangleSelection();
            this.uscRSFill = new Bradavan.UserControls.uscRectangleSelection();
            this.uscRSMagicEreaser = new Bradavan.UserControls.uscRectangleSelection();
            this.uscRSRedEye = new Bradavan.UserControls.uscRectangleSelection();
            this.tbcSingleFunctions.SuspendLayout();
            this.tpgCrop.SuspendLayout();
            this.tpgFill.SuspendLayout();
            this.pnlFillSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFillOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFillTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectColor)).BeginInit();
            this.tpgEreaser.SuspendLayout();
            this.pnlEreaserSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEreaserTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEreaserOpacity)).BeginInit();
            this.tpgRedEye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpacity)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcSingleFunctions
            // 
            this.tbcSingleFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcSingleFunctions.Controls.Add(this.tpgCrop);
            this.tbcSingleFunctions.Controls.Add(this.tpgFill);
            this.tbcSingleFunctions.Controls.Add(this.tpgEreaser);
            this.tbcSingleFunctions.Controls.Add(this.tpgRedEye);
            this.tbcSingleFunctions.ImageList = this.imageList1;
            this.tbcSingleFunctions.Location = new System.Drawing.Point(0, 37);
            this.tbcSingleFunctions.Name = "tbcSingleFunctions";
            this.tbcSingleFunctions.Padding = new System.Drawing.Point(6, 5);
            this.tbcSingleFunctions.SelectedIndex = 0;
            this.tbcSingleFunctions.Size = new System.Drawing.Size(872, 709);
            this.tbcSingleFunctions.TabIndex = 0;
            this.tbcSingleFunctions.SelectedIndexChanged += new System.EventHandler(this.tbcSingleFunctions_SelectedIndexChanged);
            // 
            // tpgCrop
            // 
            this.tpgCrop.AutoScroll = true;
            this.tpgCrop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.tpgCrop.Controls.Add(this.uscRSCrop);
            this.tpgCrop.ImageKey = "crop.png";
            this.tpgCrop.Location = new System.Drawing.Point(4, 27);
            this.tpgCrop.Name = "tpgCrop";
            this.tpgCrop.Padding = new System.Windows.Forms.Padding(3);
            this.tpgCrop.Size = new System.Drawing.Size(864, 678);
            this.tpgCrop.TabIndex = 0;
            this.tpgCrop.Text = "Crop";
            this.tpgCrop.UseVisualStyleBackColor = true;
            // 
            // tpgFill
            // 
            this.tpgFill.AutoScroll = true;
            this.tpgFill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.tpgFill.Controls.Add(this.pnlFillSettings);
            this.tpgFill.Controls.Add(this.uscRSFill);
            this.tpgFill.ImageKey = "fill.png";
            this.tpgFill.Location = new System.Drawing.Point(4, 27);
            this.tpgFill.Name = "tpgFill";
            this.tpgFill.Padding = new System.Windows.Forms.Padding(3);
            this.tpgFill.Size = new System.Drawing.Size(864, 678);
            this.tpgFill.TabIndex = 1;
            this.tpgFill.Text = "Fill";
            this.tpgFill.UseVisualStyleBackColor = true;
            // 
            // pnlFillSettings
            // 
            this.pnlFillSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnlFillSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFillSettings.Controls.Add(this.nudFillOpacity);
            this.pnlFillSettings.Controls.Add(this.nudFillTolerance);
            this.pnlFillSettings.Controls.Add(this.btnSelectColor);
            this.pnlFillSettings.Controls.Add(this.picSelectColor);
            this.pnlFillSettings.Controls.Add(this.label8);
            this.pnlFillSettings.Controls.Add(this.label9);
            this.pnlFillSettings.Controls.Add(this.lblFillCurrentY);
            this.pnlFillSettings.Controls.Add(this.label11);
            this.pnlFillSettings.Controls.Add(this.label12);
            this.pnlFillSettings.Controls.Add(this.label13);
            this.pnlFillSettings.Controls.Add(this.lblFillCurrentX);
            this.pnlFillSettings.Location = new System.Drawing.Point(8, 457);
            this.pnlFillSettings.Name = "pnlFillSettings";
            this.pnlFillSettings.Size = new System.Drawing.Size(315, 79);
            this.pnlFillSettings.TabIndex = 184;
            // 
            // nudFillOpacity
            // 
            this.nudFillOpacity.Location = new System.Drawing.Point(91, 23);
            this.nudFillOpacity.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFillOpacity.Name = "nudFillOpacity";
            this.nudFillOpacity.Size = new System.Drawing.Size(37, 20);
            this.nudFillOpacity.TabIndex = 173;
            this.nudFillOpacity.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // nudFillTolerance
            // 
            this.nudFillTolerance.Location = new System.Drawing.Point(14, 23);
            this.nudFillTolerance.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFillTolerance.Name = "nudFillTolerance";
            this.nudFillTolerance.Size = new System.Drawing.Size(37, 20);
            this.nudFillTolerance.TabIndex = 172;
            this.nudFillTolerance.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectColor.Image")));
            this.btnSelectColor.Location = new System.Drawing.Point(183, 6);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new System.Drawing.Size(87, 64);
            this.btnSelectColor.TabIndex = 180;
            this.btnSelectColor.Text = "Color picker";
            this.btnSelectColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSelectColor.UseVisualStyleBackColor = true;
            this.btnSelectColor.Click += new System.EventHandler(this.btnSelectFillColor_Click);
            // 
            // picSelectColor
            // 
            this.picSelectColor.BackColor = System.Drawing.Color.Black;
            this.picSelectColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picSelectColor.Location = new System.Drawing.Point(270, 7);
            this.picSelectColor.Name = "picSelectColor";
            this.picSelectColor.Size = new System.Drawing.Size(31, 63);
            this.picSelectColor.TabIndex = 181;
            this.picSelectColor.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 174;
            this.label8.Text = "Current point:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 168;
            this.label9.Text = "Tolerance";
            // 
            // lblFillCurrentY
            // 
            this.lblFillCurrentY.AutoSize = true;
            this.lblFillCurrentY.Location = new System.Drawing.Point(157, 53);
            this.lblFillCurrentY.Name = "lblFillCurrentY";
            this.lblFillCurrentY.Size = new System.Drawing.Size(13, 13);
            this.lblFillCurrentY.TabIndex = 167;
            this.lblFillCurrentY.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(89, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 169;
            this.label11.Text = "Opacity";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(136, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 166;
            this.label12.Text = "Y:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(94, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 164;
            this.label13.Text = "X:";
            // 
            // lblFillCurrentX
            // 
            this.lblFillCurrentX.AutoSize = true;
            this.lblFillCurrentX.Location = new System.Drawing.Point(115, 53);
            this.lblFillCurrentX.Name = "lblFillCurrentX";
            this.lblFillCurrentX.Size = new System.Drawing.Size(13, 13);
            this.lblFillCurrentX.TabIndex = 165;
            this.lblFillCurrentX.Text = "0";
            // 
            // tpgEreaser
            // 
            this.tpgEreaser.AutoScroll = true;
            this.tpgEreaser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.tpgEreaser.Controls.Add(this.pnlEreaserSettings);
            this.tpgEreaser.Controls.Add(this.uscRSMagicEreaser);
            this.tpgEreaser.ImageKey = "erase.png";
            this.tpgEreaser.Location = new System.Drawing.Point(4, 27);
            this.tpgEreaser.Name = "tpgEreaser";
            this.tpgEreaser.Size = new System.Drawing.Size(864, 678);
            this.tpgEreaser.TabIndex = 2;
            this.tpgEreaser.Text = "Remove background";
            this.tpgEreaser.UseVisualStyleBackColor = true;
            // 
            // pnlEreaserSettings
            // 
            this.pnlEreaserSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnlEreaserSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEreaserSettings.Controls.Add(this.label16);
            this.pnlEreaserSettings.Controls.Add(this.label17);
            this.pnlEreaserSettings.Controls.Add(this.lblEreaserCurrentY);
            this.pnlEreaserSettings.Controls.Add(this.label19);
            this.pnlEreaserSettings.Controls.Add(this.label20);
            this.pnlEreaserSettings.Controls.Add(this.label21);
            this.pnlEreaserSettings.Controls.Add(this.nudEreaserTolerance);
            this.pnlEreaserSettings.Controls.Add(this.nudEreaserOpacity);
            this.pnlEreaserSettings.Controls.Add(this.lblEreaserCurrentX);
            this.pnlEreaserSettings.Location = new System.Drawing.Point(65, 459);
            this.pnlEreaserSettings.Name = "pnlEreaserSettings";
            this.pnlEreaserSettings.Size = new System.Drawing.Size(201, 75);
            this.pnlEreaserSettings.TabIndex = 188;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 13);
            this.label16.TabIndex = 174;
            this.label16.Text = "Current point:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 13);
            this.label17.TabIndex = 168;
            this.label17.Text = "Tolerance";
            // 
            // lblEreaserCurrentY
            // 
            this.lblEreaserCurrentY.AutoSize = true;
            this.lblEreaserCurrentY.Location = new System.Drawing.Point(162, 53);
            this.lblEreaserCurrentY.Name = "lblEreaserCurrentY";
            this.lblEreaserCurrentY.Size = new System.Drawing.Size(13, 13);
            this.lblEreaserCurrentY.TabIndex = 167;
            this.lblEreaserCurrentY.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(121, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 13);
            this.label19.TabIndex = 169;
            this.label19.Text = "Opacity";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(141, 53);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 13);
            this.label20.TabIndex = 166;
            this.label20.Text = "Y:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(89, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 13);
            this.label21.TabIndex = 164;
            this.label21.Text = "X:";
            // 
            // nudEreaserTolerance
            // 
            this.nudEreaserTolerance.Location = new System.Drawing.Point(19, 22);
            this.nudEreaserTolerance.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudEreaserTolerance.Name = "nudEreaserTolerance";
            this.nudEreaserTolerance.Size = new System.Drawing.Size(37, 20);
            this.nudEreaserTolerance.TabIndex = 172;
            this.nudEreaserTolerance.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // nudEreaserOpacity
            // 
            this.nudEreaserOpacity.Location = new System.Drawing.Point(123, 22);
            this.nudEreaserOpacity.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudEreaserOpacity.Name = "nudEreaserOpacity";
            this.nudEreaserOpacity.Size = new System.Drawing.Size(37, 20);
            this.nudEreaserOpacity.TabIndex = 173;
            this.nudEreaserOpacity.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // lblEreaserCurrentX
            // 
            this.lblEreaserCurrentX.AutoSize = true;
            this.lblEreaserCurrentX.Location = new System.Drawing.Point(110, 53);
            this.lblEreaserCurrentX.Name = "lblEreaserCurrentX";
            this.lblEreaserCurrentX.Size = new System.Drawing.Size(13, 13);
            this.lblEreaserCurrentX.TabIndex = 165;
            this.lblEreaserCurrentX.Text = "0";
            // 
            // tpgRedEye
            // 
            this.tpgRedEye.AutoScroll = true;
            this.tpgRedEye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.tpgRedEye.Controls.Add(this.uscRSRedEye);
            this.tpgRedEye.ImageKey = "redeye.png";
            this.tpgRedEye.Location = new System.Drawing.Point(4, 27);
            this.tpgRedEye.Name = "tpgRedEye";
            this.tpgRedEye.Size = new System.Drawing.Size(864, 678);
            this.tpgRedEye.TabIndex = 3;
            this.tpgRedEye.Text = "Red eye removal";
            this.tpgRedEye.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "crop.png");
            this.imageList1.Images.SetKeyName(1, "fill.png");
            this.imageList1.Images.SetKeyName(2, "erase.png");
            this.imageList1.Images.SetKeyName(3, "redeye.png");
            // 
            // btnGoBack
            // 
            this.btnGoBack.Image = ((System.Drawing.Image)(resources.GetObject("btnGoBack.Image")));
            this.btnGoBack.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnGoBack.Location = new System.Drawing.Point(4, 6);
            this.btnGoBack.Name = "btnGoBack";
            this.btnGoBack.Size = new System.Drawing.Size(97, 26);
            this.btnGoBack.TabIndex = 182;
            this.btnGoBack.Text = "Go back";
            this.btnGoBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGoBack.UseVisualStyleBackColor = true;
            this.btnGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
            // 
            // cmbRectangles
            // 
            this.cmbRectangles.FormattingEnabled = true;
            this.cmbRectangles.Location = new System.Drawing.Point(3, 19);
            this.cmbRectangles.Name = "cmbRectangles";
            this.cmbRectangles.Size = new System.Drawing.Size(225, 21);
            this.cmbRectangles.TabIndex = 143;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 144;
            this.label1.Text = "History:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 174;
            this.label6.Text = "Current point:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 168;
            this.label3.Text = "Tolerance";
            // 
            // lblCurrentY
            // 
            this.lblCurrentY.AutoSize = true;
            this.lblCurrentY.Location = new System.Drawing.Point(162, 100);
            this.lblCurrentY.Name = "lblCurrentY";
            this.lblCurrentY.Size = new System.Drawing.Size(13, 13);
            this.lblCurrentY.TabIndex = 167;
            this.lblCurrentY.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 169;
            this.label5.Text = "Opacity";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(141, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 166;
            this.label4.Text = "Y:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 164;
            this.label2.Text = "X:";
            // 
            // nudTolerance
            // 
            this.nudTolerance.Location = new System.Drawing.Point(17, 22);
            this.nudTolerance.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudTolerance.Name = "nudTolerance";
            this.nudTolerance.Size = new System.Drawing.Size(37, 20);
            this.nudTolerance.TabIndex = 172;
            this.nudTolerance.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // nudOpacity
            // 
            this.nudOpacity.Location = new System.Drawing.Point(17, 67);
            this.nudOpacity.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudOpacity.Name = "nudOpacity";
            this.nudOpacity.Size = new System.Drawing.Size(37, 20);
            this.nudOpacity.TabIndex = 173;
            this.nudOpacity.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // lblCurrentX
            // 
            this.lblCurrentX.AutoSize = true;
            this.lblCurrentX.Location = new System.Drawing.Point(110, 100);
            this.lblCurrentX.Name = "lblCurrentX";
            this.lblCurrentX.Size = new System.Drawing.Size(13, 13);
            this.lblCurrentX.TabIndex = 165;
            this.lblCurrentX.Text = "0";
            // 
            // btnRedo
            // 
            this.btnRedo.Enabled = false;
            this.btnRedo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnRedo.Location = new System.Drawing.Point(102, 1);
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Size = new System.Drawing.Size(96, 26);
            this.btnRedo.TabIndex = 195;
            this.btnRedo.Text = "Redo";
            this.btnRedo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnRedo, "Redo");
            this.btnRedo.UseVisualStyleBackColor = true;
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // btnUndo
            // 
            this.btnUndo.Enabled = false;
            this.btnUndo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnUndo.Location = new System.Drawing.Point(0, 1);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(96, 26);
            this.btnUndo.TabIndex = 194;
            this.btnUndo.Text = "Undo";
            this.btnUndo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnUndo, "Undo");
            this.btnUndo.UseVisualStyleBackColor = true;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(102, 55);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 26);
            this.btnCancel.TabIndex = 191;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnCancel, "Cancel");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(0, 55);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(96, 26);
            this.btnOk.TabIndex = 192;
            this.btnOk.Text = "Apply";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnGoHome.Location = new System.Drawing.Point(0, 28);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 193;
            this.btnGoHome.Text = "Back home";
            this.btnGoHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnGoHome, "Go back home");
            this.btnGoHome.UseVisualStyleBackColor = true;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnInformation);
            this.pnlButtons.Controls.Add(this.btnUndo);
            this.pnlButtons.Controls.Add(this.btnRedo);
            this.pnlButtons.Controls.Add(this.btnGoHome);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Location = new System.Drawing.Point(59, 607);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(199, 82);
            this.pnlButtons.TabIndex = 186;
            // 
            // btnInformation
            // 
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(102, 28);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(96, 26);
            this.btnInformation.TabIndex = 196;
            this.toolTip1.SetToolTip(this.btnInformation, "More information");
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // uscRSCrop
            // 
            this.uscRSCrop.action = false;
            this.uscRSCrop.ActionCursor = null;
            this.uscRSCrop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscRSCrop.AutoScroll = true;
            this.uscRSCrop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.uscRSCrop.BmpDefault = ((System.Drawing.Bitmap)(resources.GetObject("uscRSCrop.BmpDefault")));
            this.uscRSCrop.BmpOver = ((System.Drawing.Bitmap)(resources.GetObject("uscRSCrop.BmpOver")));
            this.uscRSCrop.BmpSelect = ((System.Drawing.Bitmap)(resources.GetObject("uscRSCrop.BmpSelect")));
            this.uscRSCrop.ControlImage = ((System.Drawing.Bitmap)(resources.GetObject("uscRSCrop.ControlImage")));
            this.uscRSCrop.CurrentPoint = ((System.Drawing.PointF)(resources.GetObject("uscRSCrop.CurrentPoint")));
            this.uscRSCrop.EffectText1 = "This Text\r\n\r\n";
            this.uscRSCrop.EffectText2 = "1- Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test \r\n\r\n2- Test 2\r\n\r\n3- Test 3";
            this.uscRSCrop.Location = new System.Drawing.Point(0, 0);
            this.uscRSCrop.lstSelectionPoints = ((System.Collections.Generic.List<System.Drawing.PointF>)(resources.GetObject("uscRSCrop.lstSelectionPoints")));
            this.uscRSCrop.Name = "uscRSCrop";
            this.uscRSCrop.RectangleApply = ((System.Drawing.RectangleF)(resources.GetObject("uscRSCrop.RectangleApply")));
            this.uscRSCrop.selectionType = global::SelectionType.Rectangle;
            this.uscRSCrop.Size = new System.Drawing.Size(866, 676);
            this.uscRSCrop.sType = global::SelectionType.Action;
            this.uscRSCrop.TabIndex = 159;
            this.uscRSCrop.ToApply = false;
            // 
            // uscRSFill
            // 
            this.uscRSFill.action = false;
            this.uscRSFill.ActionCursor = null;
            this.uscRSFill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscRSFill.AutoScroll = true;
            this.uscRSFill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.uscRSFill.BmpDefault = ((System.Drawing.Bitmap)(resources.GetObject("uscRSFill.BmpDefault")));
            this.uscRSFill.BmpOver = ((System.Drawing.Bitmap)(resources.GetObject("uscRSFill.BmpOver")));
            this.uscRSFill.BmpSelect = ((System.Drawing.Bitmap)(resources.GetObject("uscRSFill.BmpSelect")));
            this.uscRSFill.ControlImage = ((System.Drawing.Bitmap)(resources.GetObject("uscRSFill.ControlImage")));
            this.uscRSFill.CurrentPoint = ((System.Drawing.PointF)(resources.GetObject("uscRSFill.CurrentPoint")));
            this.uscRSFill.EffectText1 = "This Text\r\nThis Text";
            this.uscRSFill.EffectText2 = "1- Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test \r\n\r\n2- Test 2\r\n\r\n3- Test 3";
            this.uscRSFill.Location = new System.Drawing.Point(0, 0);
            this.uscRSFill.lstSelectionPoints = ((System.Collections.Generic.List<System.Drawing.PointF>)(resources.GetObject("uscRSFill.lstSelectionPoints")));
            this.uscRSFill.Name = "uscRSFill";
            this.uscRSFill.RectangleApply = ((System.Drawing.RectangleF)(resources.GetObject("uscRSFill.RectangleApply")));
            this.uscRSFill.selectionType = global::SelectionType.Rectangle;
            this.uscRSFill.Size = new System.Drawing.Size(866, 676);
            this.uscRSFill.sType = global::SelectionType.Action;
            this.uscRSFill.TabIndex = 183;
            this.uscRSFill.ToApply = false;
            // 
            // uscRSMagicEreaser
            // 
            this.uscRSMagicEreaser.action = false;
            this.uscRSMagicEreaser.ActionCursor = null;
            this.uscRSMagicEreaser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscRSMagicEreaser.AutoScroll = true;
            this.uscRSMagicEreaser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.uscRSMagicEreaser.BmpDefault = ((System.Drawing.Bitmap)(resources.GetObject("uscRSMagicEreaser.BmpDefault")));
            this.uscRSMagicEreaser.BmpOver = ((System.Drawing.Bitmap)(resources.GetObject("uscRSMagicEreaser.BmpOver")));
            this.uscRSMagicEreaser.BmpSelect = ((System.Drawing.Bitmap)(resources.GetObject("uscRSMagicEreaser.BmpSelect")));
            this.uscRSMagicEreaser.ControlImage = ((System.Drawing.Bitmap)(resources.GetObject("uscRSMagicEreaser.ControlImage")));
            this.uscRSMagicEreaser.CurrentPoint = ((System.Drawing.PointF)(resources.GetObject("uscRSMagicEreaser.CurrentPoint")));
            this.uscRSMagicEreaser.EffectText1 = "This Text\r\nThis Text";
            this.uscRSMagicEreaser.EffectText2 = "1- Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test \r\n\r\n2- Test 2\r\n\r\n3- Test 3";
            this.uscRSMagicEreaser.Location = new System.Drawing.Point(0, 0);
            this.uscRSMagicEreaser.lstSelectionPoints = ((System.Collections.Generic.List<System.Drawing.PointF>)(resources.GetObject("uscRSMagicEreaser.lstSelectionPoints")));
            this.uscRSMagicEreaser.Name = "uscRSMagicEreaser";
            this.uscRSMagicEreaser.RectangleApply = ((System.Drawing.RectangleF)(resources.GetObject("uscRSMagicEreaser.RectangleApply")));
            this.uscRSMagicEreaser.selectionType = global::SelectionType.Rectangle;
            this.uscRSMagicEreaser.Size = new System.Drawing.Size(866, 676);
            this.uscRSMagicEreaser.sType = global::SelectionType.Action;
            this.uscRSMagicEreaser.TabIndex = 187;
            this.uscRSMagicEreaser.ToApply = false;
            // 
            // uscRSRedEye
            // 
            this.uscRSRedEye.action = false;
            this.uscRSRedEye.ActionCursor = null;
            this.uscRSRedEye.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscRSRedEye.AutoScroll = true;
            this.uscRSRedEye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.uscRSRedEye.BmpDefault = ((System.Drawing.Bitmap)(resources.GetObject("uscRSRedEye.BmpDefault")));
            this.uscRSRedEye.BmpOver = ((System.Drawing.Bitmap)(resources.GetObject("uscRSRedEye.BmpOver")));
            this.uscRSRedEye.BmpSelect = ((System.Drawing.Bitmap)(resources.GetObject("uscRSRedEye.BmpSelect")));
            this.uscRSRedEye.ControlImage = ((System.Drawing.Bitmap)(resources.GetObject("uscRSRedEye.ControlImage")));
            this.uscRSRedEye.CurrentPoint = ((System.Drawing.PointF)(resources.GetObject("uscRSRedEye.CurrentPoint")));
            this.uscRSRedEye.EffectText1 = "This Text\r\nThis Text";
            this.uscRSRedEye.EffectText2 = "1- Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test \r\n\r\n2- Test 2\r\n\r\n3- Test 3";
            this.uscRSRedEye.Location = new System.Drawing.Point(0, 0);
            this.uscRSRedEye.lstSelectionPoints = ((System.Collections.Generic.List<System.Drawing.PointF>)(resources.GetObject("uscRSRedEye.lstSelectionPoints")));
            this.uscRSRedEye.MinimumSize = new System.Drawing.Size(200, 200);
            this.uscRSRedEye.Name = "uscRSRedEye";
            this.uscRSRedEye.RectangleApply = ((System.Drawing.RectangleF)(resources.GetObject("uscRSRedEye.RectangleApply")));
            this.uscRSRedEye.selectionType = global::SelectionType.Rectangle;
            this.uscRSRedEye.Size = new System.Drawing.Size(866, 676);
            this.uscRSRedEye.sType = global::SelectionType.Action;
            this.uscRSRedEye.TabIndex = 182;
            this.uscRSRedEye.ToApply = false;
            // 
            // frmSingleFunctions
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(872, 740);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.btnGoBack);
            this.Controls.Add(this.tbcSingleFunctions);
            this.Name = "frmSingleFunctions";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmSingleFunctions_Load);
            this.SizeChanged += new System.EventHandler(this.frm_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.frm_LocationChanged);
            this.tbcSingleFunctions.ResumeLayout(false);
            this.tpgCrop.ResumeLayout(false);
            this.tpgFill.ResumeLayout(false);
            this.pnlFillSettings.ResumeLayout(false);
            this.pnlFillSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFillOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFillTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectColor)).EndInit();
            this.tpgEreaser.ResumeLayout(false);
            this.pnlEreaserSettings.ResumeLayout(false);
            this.pnlEreaserSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEreaserTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEreaserOpacity)).EndInit();
            this.tpgRedEye.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpacity)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tpgCrop;
        private System.Windows.Forms.TabPage tpgFill;
        private System.Windows.Forms.Button btnGoBack;
        private System.Windows.Forms.TabPage tpgEreaser;
        private System.Windows.Forms.TabPage tpgRedEye;
        public Bradavan.UserControls.uscRectangleSelection uscRSCrop;
        private System.Windows.Forms.ComboBox cmbRectangles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCurrentY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudTolerance;
        private System.Windows.Forms.NumericUpDown nudOpacity;
        private System.Windows.Forms.Label lblCurrentX;
        private System.Windows.Forms.Panel pnlFillSettings;
        private System.Windows.Forms.Button btnSelectColor;
        private System.Windows.Forms.PictureBox picSelectColor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblFillCurrentY;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nudFillTolerance;
        private System.Windows.Forms.NumericUpDown nudFillOpacity;
        private System.Windows.Forms.Label lblFillCurrentX;
        public Bradavan.UserControls.uscRectangleSelection uscRSFill;
        private System.Windows.Forms.Panel pnlEreaserSettings;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblEreaserCurrentY;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nudEreaserTolerance;
        private System.Windows.Forms.NumericUpDown nudEreaserOpacity;
        private System.Windows.Forms.Label lblEreaserCurrentX;
        public Bradavan.UserControls.uscRectangleSelection uscRSMagicEreaser;
        public Bradavan.UserControls.uscRectangleSelection uscRSRedEye;
        private System.Windows.Forms.Button btnRedo;
        private System.Windows.Forms.Button btnUndo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ColorDialog colorDialog;
        public System.Windows.Forms.TabControl tbcSingleFunctions;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.ToolTip toolTip1;
    }
}
