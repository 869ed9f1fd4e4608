/*
 * A docked panel where the user switches noise and texture effects on and off and tunes their
 * settings. Every checkbox and radio button, and every track bar via trb_Scroll or trb_MouseUp,
 * ends in VariablesSetup. That method copies the new value into static CommonVariables fields,
 * passes the effect's name to AddFunctionInList when a checkbox changes, and then rebuilds the
 * viewer's preview image. While a track bar's mouse button is held, the shared mouseDown flag
 * limits scrolling to updating the value label, and the preview is only rebuilt on MouseUp.
 * Keyboard scrolls apply at once.
 */
using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan
{
    /// <summary>
    /// The form's controls hold only the on-screen state; the settings the rest of the program
    /// reads live in CommonVariables and are written from VariablesSetup.
    /// </summary>
    public class frmNoise:
        TransDialog
    {
        #region Controls
        /// <summary>
        /// SetLabelValue derives a label name by turning "trb" into "lbl", which gives
        /// lblPerlinDirtyValue, not this name, so this label's text is set only by the Dirty branch
        /// of VariablesSetup.
        /// </summary>
        private System.Windows.Forms.Label lblDirtyValue;
        private System.Windows.Forms.Label lblRustyValue;
        private System.Windows.Forms.CheckBox chkPerlinNoiseRusty;
        private System.Windows.Forms.CheckBox chkPerlinNoiseDirty;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox chkPerlinNoiseLabyrianth;
        private System.Windows.Forms.CheckBox chkPerlinNoiseClouds;
        private System.Windows.Forms.GroupBox gbxPerlinNoiseClouds;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblColorNoise;
        private System.Windows.Forms.Label lblGrayscaleNoise;
        private System.Windows.Forms.CheckBox chkGrayscaleNoise;
        private System.Windows.Forms.CheckBox chkColorNoise;
        private System.Windows.Forms.GroupBox gbxPerlinNoiseMarble;
        private System.Windows.Forms.Label lblH;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblW;
        private System.Windows.Forms.CheckBox chkPerlinNoiseMarble;
        private System.Windows.Forms.GroupBox gbxPerlinNoiseWood;
        private System.Windows.Forms.Panel pnlNoise;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.CheckBox chkPerlinNoiseWood;
        private System.Windows.Forms.TrackBar trbColorNoise;
        private System.Windows.Forms.TrackBar trbGrayscaleNoise;
        private System.Windows.Forms.TrackBar trbPerlinDirtyValue;
        private System.Windows.Forms.TrackBar trbPerlinRustyValue;
        private System.Windows.Forms.TrackBar trbCloudsTimes;
        private System.Windows.Forms.Label lblCloudsTimes;
        private System.Windows.Forms.TrackBar trbLabyrianthTimes;
        private System.Windows.Forms.Label lblLabyrianthTimes;
        private System.Windows.Forms.TrackBar trbPerlinWoodValue;
        private System.Windows.Forms.Label lblPerlinWoodValue;
        private System.Windows.Forms.TrackBar trbPerlinMarbleWidth;
        private System.Windows.Forms.Label lblPerlinMarbleWidth;
        private System.Windows.Forms.TrackBar trbPerlinMarbleHeight;
        private System.Windows.Forms.Label lblPerlinMarbleHeight;
        private System.Windows.Forms.RadioButton rdbVideoStripe;
        private System.Windows.Forms.RadioButton rdbVideo3X3;
        private System.Windows.Forms.RadioButton rdbVideoGrid;
        private System.Windows.Forms.CheckBox chkVideoScreens;
        private System.Windows.Forms.RadioButton rdbVideoDot;
        private System.Windows.Forms.CheckBox chkPerlinNoiseTextile;
        private System.Windows.Forms.GroupBox gbxPerlinNoiseTextile;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkMeanRemoval;
        private System.Windows.Forms.TrackBar trbPerlinMarblePreservel;
        private System.Windows.Forms.Label lblPerlinMarblePreservel;
        private System.Windows.Forms.TrackBar trbPerlinMarbleFilter;
        private System.Windows.Forms.Label lblPerlinMarbleFilter;
        private System.Windows.Forms.TrackBar trbTextileTimes;
        private System.Windows.Forms.Label lblTextileTimes;
        private System.Windows.Forms.TrackBar trbMeanRemoval;
        private System.Windows.Forms.Label lblMeanRemoval;
        private System.Windows.Forms.TrackBar trbPerlinTextileFilter;
        private System.Windows.Forms.Label lblPerlinTextileFilter;
        private System.Windows.Forms.TrackBar trbPerlinTextilePreservel;
        private System.Windows.Forms.Label lblPerlinTextilePreservel;
        private System.Windows.Forms.Label lblPerlinLabyrianthFilter;
        private System.Windows.Forms.TrackBar trbPerlinLabyrianthPreservel;
        private System.Windows.Forms.Label lblPerlinLabyrianthPreservel;
        private System.Windows.Forms.TrackBar trbPerlinLabyrianthFilter;
        private System.Windows.Forms.Label lblPerlinWoodFilter;
        private System.Windows.Forms.TrackBar trbPerlinWoodPreservel;
        private System.Windows.Forms.Label lblPerlinWoodPreservel;
        private System.Windows.Forms.TrackBar trbPerlinWoodFilter;
        private System.Windows.Forms.Label lblPerlinCloudsFilter;
        private System.Windows.Forms.Label lblPerlinCloudsPreservel;
        private System.Windows.Forms.TrackBar trbPerlinCloudsPreservel;
        private System.Windows.Forms.TrackBar trbPerlinCloudsFilter;
        private System.Windows.Forms.GroupBox gbxVideoScreen;
        private System.Windows.Forms.GroupBox gbxPerlinNoiseLabyrianth;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        #endregion

        private System.Windows.Forms.ToolTip ToolTip;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components holds the ToolTip, so disposing it here also releases the tooltip;
            // base.Dispose runs whether or not disposing is true.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoise));
            this.lblDirtyValue = new System.Windows.Forms.Label();
            this.lblRustyValue = new System.Windows.Forms.Label();
            this.chkPerlinNoiseRusty = new System.Windows.Forms.CheckBox();
            this.chkPerlinNoiseDirty = new System.Windows.Forms.CheckBox();
            this.gbxPerlinNoiseLabyrianth = new System.Windows.Forms.GroupBox();
            this.trbLabyrianthTimes = new System.Windows.Forms.TrackBar();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblPerlinLabyrianthFilter = new System.Windows.Forms.Label();
            this.lblPerlinLabyrianthPreservel = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.trbPerlinLabyrianthPreservel = new System.Windows.Forms.TrackBar();
            this.trbPerlinLabyrianthFilter = new System.Windows.Forms.TrackBar();
            this.lblLabyrianthTimes = new System.Windows.Forms.Label();
            this.chkPerlinNoiseLabyrianth = new System.Windows.Forms.CheckBox();
            this.chkPerlinNoiseClouds = new System.Windows.Forms.CheckBox();
            this.gbxPerlinNoiseClouds = new System.Windows.Forms.GroupBox();
            this.lblCloudsTimes = new System.Windows.Forms.Label();
            this.trbCloudsTimes = new System.Windows.Forms.TrackBar();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblPerlinCloudsFilter = new System.Windows.Forms.Label();
            this.lblPerlinCloudsPreservel = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.trbPerlinCloudsPreservel = new System.Windows.Forms.TrackBar();
            this.trbPerlinCloudsFilter = new System.Windows.Forms.TrackBar();
            this.lblColorNoise = new System.Windows.Forms.Label();
            this.lblGrayscaleNoise = new System.Windows.Forms.Label();
            this.chkGrayscaleNoise = new System.Windows.Forms.CheckBox();
            this.chkColorNoise = new System.Windows.Forms.CheckBox();
            this.gbxPerlinNoiseMarble = new System.Windows.Forms.GroupBox();
            this.lblPerlinMarbleHeight = new System.Windows.Forms.Label();
            this.lblPerlinMarbleWidth = new System.Windows.Forms.Label();
            this.trbPerlinMarbleHeight = new System.Windows.Forms.TrackBar();
            this.trbPerlinMarbleWidth = new System.Windows.Forms.TrackBar();
            this.lblH = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblPerlinMarbleFilter = new System.Windows.Forms.Label();
            this.lblPerlinMarblePreservel = new System.Windows.Forms.Label();
            this.trbPerlinMarbleFilter = new System.Windows.Forms.TrackBar();
            this.trbPerlinMarblePreservel = new System.Windows.Forms.TrackBar();
            this.label15 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblW = new System.Windows.Forms.Label();
            this.chkPerlinNoiseMarble = new System.Windows.Forms.CheckBox();
            this.gbxPerlinNoiseWood = new System.Windows.Forms.GroupBox();
            this.lblPerlinWoodValue = new System.Windows.Forms.Label();
            this.trbPerlinWoodValue = new System.Windows.Forms.TrackBar();
            this.pnlNoise = new System.Windows.Forms.Panel();
            this.lblPerlinWoodFilter = new System.Windows.Forms.Label();
            this.lblPerlinWoodPreservel = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.trbPerlinWoodPreservel = new System.Windows.Forms.TrackBar();
            this.label56 = new System.Windows.Forms.Label();
            this.trbPerlinWoodFilter = new System.Windows.Forms.TrackBar();
            this.chkPerlinNoiseWood = new System.Windows.Forms.CheckBox();
            this.trbColorNoise = new System.Windows.Forms.TrackBar();
            this.trbGrayscaleNoise = new System.Windows.Forms.TrackBar();
            this.trbPerlinDirtyValue = new System.Windows.Forms.TrackBar();
            this.trbPerlinRustyValue = new System.Windows.Forms.TrackBar();
            this.rdbVideoStripe = new System.Windows.Forms.RadioButton();
            this.rdbVideo3X3 = new System.Windows.Forms.RadioButton();
            this.rdbVideoGrid = new System.Windows.Forms.RadioButton();
            this.chkVideoScreens = new System.Windows.Forms.CheckBox();
            this.rdbVideoDot = new System.Windows.Forms.RadioButton();
            this.chkPerlinNoiseTextile = new System.Windows.Forms.CheckBox();
            this.gbxPerlinNoiseTextile = new System.Windows.Forms.GroupBox();
            this.lblTextileTimes = new System.Windows.Forms.Label();
            this.trbTextileTimes = new System.Windows.Forms.TrackBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblPerlinTextileFilter = new System.Windows.Forms.Label();
            this.lblPerlinTextilePreservel = new System.Windows.Forms.Label();
            this.trbPerlinTextileFilter = new System.Windows.Forms.TrackBar();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.trbPerlinTextilePreservel = new System.Windows.Forms.TrackBar();
            this.chkMeanRemoval = new System.Windows.Forms.CheckBox();
            this.trbMeanRemoval = new System.Windows.Forms.TrackBar();
            this.lblMeanRemoval = new System.Windows.Forms.Label();
            this.gbxVideoScreen = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbxPerlinNoiseLabyrianth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbLabyrianthTimes)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinLabyrianthPreservel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinLabyrianthFilter)).BeginInit();
            this.gbxPerlinNoiseClouds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCloudsTimes)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinCloudsPreservel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinCloudsFilter)).BeginInit();
            this.gbxPerlinNoiseMarble.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinMarbleHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinMarbleWidth)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinMarbleFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinMarblePreservel)).BeginInit();
            this.gbxPerlinNoiseWood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinWoodValue)).BeginInit();
            this.pnlNoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinWoodPreservel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinWoodFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbColorNoise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrayscaleNoise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinDirtyValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinRustyValue)).BeginInit();
            this.gbxPerlinNoiseTextile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTextileTimes)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinTextileFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinTextilePreservel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMeanRemoval)).BeginInit();
            this.gbxVideoScreen.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDirtyValue
            // 
            this.lblDirtyValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDirtyValue.AutoSize = true;
            this.lblDirtyValue.Location = new System.Drawing.Point(272, 114);
            this.lblDirtyValue.Name = "lblDirtyValue";
            this.lblDirtyValue.Size = new System.Drawing.Size(13, 13);
            this.lblDirtyValue.TabIndex = 141;
            this.lblDirtyValue.Text = "1";
            // 
            // lblRustyValue
            // 
            this.lblRustyValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRustyValue.AutoSize = true;
            this.lblRustyValue.Location = new System.Drawing.Point(272, 86);
            this.lblRustyValue.Name = "lblRustyValue";
            this.lblRustyValue.Size = new System.Drawing.Size(13, 13);
            this.lblRustyValue.TabIndex = 139;
            this.lblRustyValue.Text = "1";
            // 
            // chkPerlinNoiseRusty
            // 
            this.chkPerlinNoiseRusty.AutoSize = true;
            this.chkPerlinNoiseRusty.Location = new System.Drawing.Point(7, 86);
            this.chkPerlinNoiseRusty.Name = "chkPerlinNoiseRusty";
            this.chkPerlinNoiseRusty.Size = new System.Drawing.Size(54, 17);
            this.chkPerlinNoiseRusty.TabIndex = 137;
            this.chkPerlinNoiseRusty.Text = "Rusty";
            this.chkPerlinNoiseRusty.UseVisualStyleBackColor = true;
            this.chkPerlinNoiseRusty.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkPerlinNoiseDirty
            // 
            this.chkPerlinNoiseDirty.AutoSize = true;
            this.chkPerlinNoiseDirty.Location = new System.Drawing.Point(7, 113);
            this.chkPerlinNoiseDirty.Name = "chkPerlinNoiseDirty";
            this.chkPerlinNoiseDirty.Size = new System.Drawing.Size(49, 17);
            this.chkPerlinNoiseDirty.TabIndex = 136;
            this.chkPerlinNoiseDirty.Text = "Dirty";
            this.chkPerlinNoiseDirty.UseVisualStyleBackColor = true;
            this.chkPerlinNoiseDirty.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxPerlinNoiseLabyrianth
            // 
            this.gbxPerlinNoiseLabyrianth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPerlinNoiseLabyrianth.BackColor = System.Drawing.Color.Transparent;
            this.gbxPerlinNoiseLabyrianth.Controls.Add(this.trbLabyrianthTimes);
            this.gbxPerlinNoiseLabyrianth.Controls.Add(this.panel6);
            this.gbxPerlinNoiseLabyrianth.Controls.Add(this.lblLabyrianthTimes);
            this.gbxPerlinNoiseLabyrianth.Enabled = false;
            this.gbxPerlinNoiseLabyrianth.Location = new System.Drawing.Point(98, 301);
            this.gbxPerlinNoiseLabyrianth.Name = "gbxPerlinNoiseLabyrianth";
            this.gbxPerlinNoiseLabyrianth.Size = new System.Drawing.Size(207, 84);
            this.gbxPerlinNoiseLabyrianth.TabIndex = 121;
            this.gbxPerlinNoiseLabyrianth.TabStop = false;
            // 
            // trbLabyrianthTimes
            // 
            this.trbLabyrianthTimes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbLabyrianthTimes.AutoSize = false;
            this.trbLabyrianthTimes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbLabyrianthTimes.Location = new System.Drawing.Point(4, 10);
            this.trbLabyrianthTimes.Name = "trbLabyrianthTimes";
            this.trbLabyrianthTimes.Size = new System.Drawing.Size(172, 22);
            this.trbLabyrianthTimes.TabIndex = 215;
            this.trbLabyrianthTimes.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbLabyrianthTimes.Value = 1;
            this.trbLabyrianthTimes.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbLabyrianthTimes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbLabyrianthTimes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.lblPerlinLabyrianthFilter);
            this.panel6.Controls.Add(this.lblPerlinLabyrianthPreservel);
            this.panel6.Controls.Add(this.label34);
            this.panel6.Controls.Add(this.label35);
            this.panel6.Controls.Add(this.trbPerlinLabyrianthPreservel);
            this.panel6.Controls.Add(this.trbPerlinLabyrianthFilter);
            this.panel6.Location = new System.Drawing.Point(29, 36);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(177, 45);
            this.panel6.TabIndex = 47;
            // 
            // lblPerlinLabyrianthFilter
            // 
            this.lblPerlinLabyrianthFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinLabyrianthFilter.AutoSize = true;
            this.lblPerlinLabyrianthFilter.Location = new System.Drawing.Point(144, 28);
            this.lblPerlinLabyrianthFilter.Name = "lblPerlinLabyrianthFilter";
            this.lblPerlinLabyrianthFilter.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinLabyrianthFilter.TabIndex = 230;
            this.lblPerlinLabyrianthFilter.Text = "3";
            // 
            // lblPerlinLabyrianthPreservel
            // 
            this.lblPerlinLabyrianthPreservel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinLabyrianthPreservel.AutoSize = true;
            this.lblPerlinLabyrianthPreservel.Location = new System.Drawing.Point(144, 8);
            this.lblPerlinLabyrianthPreservel.Name = "lblPerlinLabyrianthPreservel";
            this.lblPerlinLabyrianthPreservel.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinLabyrianthPreservel.TabIndex = 228;
            this.lblPerlinLabyrianthPreservel.Text = "7";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(1, 24);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(59, 13);
            this.label34.TabIndex = 74;
            this.label34.Text = "Filter Level";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(1, 3);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(78, 13);
            this.label35.TabIndex = 73;
            this.label35.Text = "Preserve Level";
            // 
            // trbPerlinLabyrianthPreservel
            // 
            this.trbPerlinLabyrianthPreservel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinLabyrianthPreservel.AutoSize = false;
            this.trbPerlinLabyrianthPreservel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinLabyrianthPreservel.Location = new System.Drawing.Point(85, 3);
            this.trbPerlinLabyrianthPreservel.Name = "trbPerlinLabyrianthPreservel";
            this.trbPerlinLabyrianthPreservel.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinLabyrianthPreservel.TabIndex = 229;
            this.trbPerlinLabyrianthPreservel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinLabyrianthPreservel.Value = 7;
            this.trbPerlinLabyrianthPreservel.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinLabyrianthPreservel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinLabyrianthPreservel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbPerlinLabyrianthFilter
            // 
            this.trbPerlinLabyrianthFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinLabyrianthFilter.AutoSize = false;
            this.trbPerlinLabyrianthFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinLabyrianthFilter.Location = new System.Drawing.Point(85, 23);
            this.trbPerlinLabyrianthFilter.Name = "trbPerlinLabyrianthFilter";
            this.trbPerlinLabyrianthFilter.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinLabyrianthFilter.TabIndex = 231;
            this.trbPerlinLabyrianthFilter.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinLabyrianthFilter.Value = 3;
            this.trbPerlinLabyrianthFilter.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinLabyrianthFilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinLabyrianthFilter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblLabyrianthTimes
            // 
            this.lblLabyrianthTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLabyrianthTimes.AutoSize = true;
            this.lblLabyrianthTimes.Location = new System.Drawing.Point(174, 10);
            this.lblLabyrianthTimes.Name = "lblLabyrianthTimes";
            this.lblLabyrianthTimes.Size = new System.Drawing.Size(13, 13);
            this.lblLabyrianthTimes.TabIndex = 214;
            this.lblLabyrianthTimes.Text = "1";
            // 
            // chkPerlinNoiseLabyrianth
            // 
            this.chkPerlinNoiseLabyrianth.AutoSize = true;
            this.chkPerlinNoiseLabyrianth.Location = new System.Drawing.Point(7, 311);
            this.chkPerlinNoiseLabyrianth.Name = "chkPerlinNoiseLabyrianth";
            this.chkPerlinNoiseLabyrianth.Size = new System.Drawing.Size(68, 17);
            this.chkPerlinNoiseLabyrianth.TabIndex = 135;
            this.chkPerlinNoiseLabyrianth.Text = "labyrinth";
            this.chkPerlinNoiseLabyrianth.UseVisualStyleBackColor = true;
            this.chkPerlinNoiseLabyrianth.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkPerlinNoiseClouds
            // 
            this.chkPerlinNoiseClouds.AutoSize = true;
            this.chkPerlinNoiseClouds.Location = new System.Drawing.Point(7, 232);
            this.chkPerlinNoiseClouds.Name = "chkPerlinNoiseClouds";
            this.chkPerlinNoiseClouds.Size = new System.Drawing.Size(58, 17);
            this.chkPerlinNoiseClouds.TabIndex = 134;
            this.chkPerlinNoiseClouds.Text = "Clouds";
            this.chkPerlinNoiseClouds.UseVisualStyleBackColor = true;
            this.chkPerlinNoiseClouds.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxPerlinNoiseClouds
            // 
            this.gbxPerlinNoiseClouds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPerlinNoiseClouds.BackColor = System.Drawing.Color.Transparent;
            this.gbxPerlinNoiseClouds.Controls.Add(this.lblCloudsTimes);
            this.gbxPerlinNoiseClouds.Controls.Add(this.trbCloudsTimes);
            this.gbxPerlinNoiseClouds.Controls.Add(this.panel4);
            this.gbxPerlinNoiseClouds.Enabled = false;
            this.gbxPerlinNoiseClouds.Location = new System.Drawing.Point(98, 217);
            this.gbxPerlinNoiseClouds.Name = "gbxPerlinNoiseClouds";
            this.gbxPerlinNoiseClouds.Size = new System.Drawing.Size(207, 86);
            this.gbxPerlinNoiseClouds.TabIndex = 133;
            this.gbxPerlinNoiseClouds.TabStop = false;
            // 
            // lblCloudsTimes
            // 
            this.lblCloudsTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCloudsTimes.AutoSize = true;
            this.lblCloudsTimes.Location = new System.Drawing.Point(172, 15);
            this.lblCloudsTimes.Name = "lblCloudsTimes";
            this.lblCloudsTimes.Size = new System.Drawing.Size(13, 13);
            this.lblCloudsTimes.TabIndex = 212;
            this.lblCloudsTimes.Text = "1";
            // 
            // trbCloudsTimes
            // 
            this.trbCloudsTimes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCloudsTimes.AutoSize = false;
            this.trbCloudsTimes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbCloudsTimes.Location = new System.Drawing.Point(3, 11);
            this.trbCloudsTimes.Name = "trbCloudsTimes";
            this.trbCloudsTimes.Size = new System.Drawing.Size(172, 22);
            this.trbCloudsTimes.TabIndex = 213;
            this.trbCloudsTimes.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCloudsTimes.Value = 1;
            this.trbCloudsTimes.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCloudsTimes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCloudsTimes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.lblPerlinCloudsFilter);
            this.panel4.Controls.Add(this.lblPerlinCloudsPreservel);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.trbPerlinCloudsPreservel);
            this.panel4.Controls.Add(this.trbPerlinCloudsFilter);
            this.panel4.Location = new System.Drawing.Point(29, 37);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(177, 46);
            this.panel4.TabIndex = 47;
            // 
            // lblPerlinCloudsFilter
            // 
            this.lblPerlinCloudsFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinCloudsFilter.AutoSize = true;
            this.lblPerlinCloudsFilter.Location = new System.Drawing.Point(145, 27);
            this.lblPerlinCloudsFilter.Name = "lblPerlinCloudsFilter";
            this.lblPerlinCloudsFilter.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinCloudsFilter.TabIndex = 234;
            this.lblPerlinCloudsFilter.Text = "3";
            // 
            // lblPerlinCloudsPreservel
            // 
            this.lblPerlinCloudsPreservel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinCloudsPreservel.AutoSize = true;
            this.lblPerlinCloudsPreservel.Location = new System.Drawing.Point(145, 7);
            this.lblPerlinCloudsPreservel.Name = "lblPerlinCloudsPreservel";
            this.lblPerlinCloudsPreservel.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinCloudsPreservel.TabIndex = 232;
            this.lblPerlinCloudsPreservel.Text = "7";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(1, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 13);
            this.label22.TabIndex = 74;
            this.label22.Text = "Filter Level";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(78, 13);
            this.label27.TabIndex = 73;
            this.label27.Text = "Preserve Level";
            // 
            // trbPerlinCloudsPreservel
            // 
            this.trbPerlinCloudsPreservel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinCloudsPreservel.AutoSize = false;
            this.trbPerlinCloudsPreservel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinCloudsPreservel.Location = new System.Drawing.Point(86, 2);
            this.trbPerlinCloudsPreservel.Name = "trbPerlinCloudsPreservel";
            this.trbPerlinCloudsPreservel.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinCloudsPreservel.TabIndex = 233;
            this.trbPerlinCloudsPreservel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinCloudsPreservel.Value = 7;
            this.trbPerlinCloudsPreservel.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinCloudsPreservel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinCloudsPreservel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbPerlinCloudsFilter
            // 
            this.trbPerlinCloudsFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinCloudsFilter.AutoSize = false;
            this.trbPerlinCloudsFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinCloudsFilter.Location = new System.Drawing.Point(86, 22);
            this.trbPerlinCloudsFilter.Name = "trbPerlinCloudsFilter";
            this.trbPerlinCloudsFilter.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinCloudsFilter.TabIndex = 235;
            this.trbPerlinCloudsFilter.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinCloudsFilter.Value = 3;
            this.trbPerlinCloudsFilter.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinCloudsFilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinCloudsFilter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblColorNoise
            // 
            this.lblColorNoise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColorNoise.AutoSize = true;
            this.lblColorNoise.Location = new System.Drawing.Point(272, 168);
            this.lblColorNoise.Name = "lblColorNoise";
            this.lblColorNoise.Size = new System.Drawing.Size(19, 13);
            this.lblColorNoise.TabIndex = 128;
            this.lblColorNoise.Text = "14";
            // 
            // lblGrayscaleNoise
            // 
            this.lblGrayscaleNoise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrayscaleNoise.AutoSize = true;
            this.lblGrayscaleNoise.Location = new System.Drawing.Point(272, 140);
            this.lblGrayscaleNoise.Name = "lblGrayscaleNoise";
            this.lblGrayscaleNoise.Size = new System.Drawing.Size(19, 13);
            this.lblGrayscaleNoise.TabIndex = 126;
            this.lblGrayscaleNoise.Text = "14";
            // 
            // chkGrayscaleNoise
            // 
            this.chkGrayscaleNoise.AutoSize = true;
            this.chkGrayscaleNoise.Location = new System.Drawing.Point(7, 140);
            this.chkGrayscaleNoise.Name = "chkGrayscaleNoise";
            this.chkGrayscaleNoise.Size = new System.Drawing.Size(101, 17);
            this.chkGrayscaleNoise.TabIndex = 124;
            this.chkGrayscaleNoise.Text = "Grayscale noise";
            this.chkGrayscaleNoise.UseVisualStyleBackColor = true;
            this.chkGrayscaleNoise.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkColorNoise
            // 
            this.chkColorNoise.AutoSize = true;
            this.chkColorNoise.Location = new System.Drawing.Point(7, 167);
            this.chkColorNoise.Name = "chkColorNoise";
            this.chkColorNoise.Size = new System.Drawing.Size(79, 17);
            this.chkColorNoise.TabIndex = 123;
            this.chkColorNoise.Text = "Color noise";
            this.chkColorNoise.UseVisualStyleBackColor = true;
            this.chkColorNoise.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxPerlinNoiseMarble
            // 
            this.gbxPerlinNoiseMarble.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPerlinNoiseMarble.BackColor = System.Drawing.Color.Transparent;
            this.gbxPerlinNoiseMarble.Controls.Add(this.lblPerlinMarbleHeight);
            this.gbxPerlinNoiseMarble.Controls.Add(this.lblPerlinMarbleWidth);
            this.gbxPerlinNoiseMarble.Controls.Add(this.trbPerlinMarbleHeight);
            this.gbxPerlinNoiseMarble.Controls.Add(this.trbPerlinMarbleWidth);
            this.gbxPerlinNoiseMarble.Controls.Add(this.lblH);
            this.gbxPerlinNoiseMarble.Controls.Add(this.panel2);
            this.gbxPerlinNoiseMarble.Controls.Add(this.lblW);
            this.gbxPerlinNoiseMarble.Enabled = false;
            this.gbxPerlinNoiseMarble.Location = new System.Drawing.Point(98, 467);
            this.gbxPerlinNoiseMarble.Name = "gbxPerlinNoiseMarble";
            this.gbxPerlinNoiseMarble.Size = new System.Drawing.Size(207, 109);
            this.gbxPerlinNoiseMarble.TabIndex = 145;
            this.gbxPerlinNoiseMarble.TabStop = false;
            // 
            // lblPerlinMarbleHeight
            // 
            this.lblPerlinMarbleHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinMarbleHeight.AutoSize = true;
            this.lblPerlinMarbleHeight.Location = new System.Drawing.Point(171, 37);
            this.lblPerlinMarbleHeight.Name = "lblPerlinMarbleHeight";
            this.lblPerlinMarbleHeight.Size = new System.Drawing.Size(19, 13);
            this.lblPerlinMarbleHeight.TabIndex = 220;
            this.lblPerlinMarbleHeight.Text = "48";
            // 
            // lblPerlinMarbleWidth
            // 
            this.lblPerlinMarbleWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinMarbleWidth.AutoSize = true;
            this.lblPerlinMarbleWidth.Location = new System.Drawing.Point(171, 16);
            this.lblPerlinMarbleWidth.Name = "lblPerlinMarbleWidth";
            this.lblPerlinMarbleWidth.Size = new System.Drawing.Size(19, 13);
            this.lblPerlinMarbleWidth.TabIndex = 218;
            this.lblPerlinMarbleWidth.Text = "96";
            // 
            // trbPerlinMarbleHeight
            // 
            this.trbPerlinMarbleHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinMarbleHeight.AutoSize = false;
            this.trbPerlinMarbleHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinMarbleHeight.Location = new System.Drawing.Point(21, 33);
            this.trbPerlinMarbleHeight.Maximum = 1000;
            this.trbPerlinMarbleHeight.Name = "trbPerlinMarbleHeight";
            this.trbPerlinMarbleHeight.Size = new System.Drawing.Size(157, 22);
            this.trbPerlinMarbleHeight.TabIndex = 221;
            this.trbPerlinMarbleHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinMarbleHeight.Value = 48;
            this.trbPerlinMarbleHeight.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinMarbleHeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinMarbleHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbPerlinMarbleWidth
            // 
            this.trbPerlinMarbleWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinMarbleWidth.AutoSize = false;
            this.trbPerlinMarbleWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinMarbleWidth.Location = new System.Drawing.Point(21, 11);
            this.trbPerlinMarbleWidth.Maximum = 1000;
            this.trbPerlinMarbleWidth.Name = "trbPerlinMarbleWidth";
            this.trbPerlinMarbleWidth.Size = new System.Drawing.Size(157, 22);
            this.trbPerlinMarbleWidth.TabIndex = 219;
            this.trbPerlinMarbleWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinMarbleWidth.Value = 96;
            this.trbPerlinMarbleWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinMarbleWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinMarbleWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblH
            // 
            this.lblH.AutoSize = true;
            this.lblH.Location = new System.Drawing.Point(6, 38);
            this.lblH.Name = "lblH";
            this.lblH.Size = new System.Drawing.Size(14, 13);
            this.lblH.TabIndex = 86;
            this.lblH.Text = "H";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.lblPerlinMarbleFilter);
            this.panel2.Controls.Add(this.lblPerlinMarblePreservel);
            this.panel2.Controls.Add(this.trbPerlinMarbleFilter);
            this.panel2.Controls.Add(this.trbPerlinMarblePreservel);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Location = new System.Drawing.Point(29, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(177, 46);
            this.panel2.TabIndex = 47;
            // 
            // lblPerlinMarbleFilter
            // 
            this.lblPerlinMarbleFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinMarbleFilter.AutoSize = true;
            this.lblPerlinMarbleFilter.Location = new System.Drawing.Point(142, 28);
            this.lblPerlinMarbleFilter.Name = "lblPerlinMarbleFilter";
            this.lblPerlinMarbleFilter.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinMarbleFilter.TabIndex = 220;
            this.lblPerlinMarbleFilter.Text = "3";
            // 
            // lblPerlinMarblePreservel
            // 
            this.lblPerlinMarblePreservel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinMarblePreservel.AutoSize = true;
            this.lblPerlinMarblePreservel.Location = new System.Drawing.Point(142, 7);
            this.lblPerlinMarblePreservel.Name = "lblPerlinMarblePreservel";
            this.lblPerlinMarblePreservel.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinMarblePreservel.TabIndex = 218;
            this.lblPerlinMarblePreservel.Text = "7";
            // 
            // trbPerlinMarbleFilter
            // 
            this.trbPerlinMarbleFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinMarbleFilter.AutoSize = false;
            this.trbPerlinMarbleFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinMarbleFilter.Location = new System.Drawing.Point(83, 23);
            this.trbPerlinMarbleFilter.Name = "trbPerlinMarbleFilter";
            this.trbPerlinMarbleFilter.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinMarbleFilter.TabIndex = 221;
            this.trbPerlinMarbleFilter.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinMarbleFilter.Value = 3;
            this.trbPerlinMarbleFilter.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinMarbleFilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinMarbleFilter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbPerlinMarblePreservel
            // 
            this.trbPerlinMarblePreservel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinMarblePreservel.AutoSize = false;
            this.trbPerlinMarblePreservel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinMarblePreservel.Location = new System.Drawing.Point(83, 2);
            this.trbPerlinMarblePreservel.Name = "trbPerlinMarblePreservel";
            this.trbPerlinMarblePreservel.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinMarblePreservel.TabIndex = 219;
            this.trbPerlinMarblePreservel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinMarblePreservel.Value = 7;
            this.trbPerlinMarblePreservel.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinMarblePreservel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinMarblePreservel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(1, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 74;
            this.label15.Text = "Filter Level";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(1, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(78, 13);
            this.label32.TabIndex = 73;
            this.label32.Text = "Preserve Level";
            // 
            // lblW
            // 
            this.lblW.AutoSize = true;
            this.lblW.Location = new System.Drawing.Point(6, 16);
            this.lblW.Name = "lblW";
            this.lblW.Size = new System.Drawing.Size(17, 13);
            this.lblW.TabIndex = 85;
            this.lblW.Text = "W";
            // 
            // chkPerlinNoiseMarble
            // 
            this.chkPerlinNoiseMarble.AutoSize = true;
            this.chkPerlinNoiseMarble.Location = new System.Drawing.Point(7, 478);
            this.chkPerlinNoiseMarble.Name = "chkPerlinNoiseMarble";
            this.chkPerlinNoiseMarble.Size = new System.Drawing.Size(58, 17);
            this.chkPerlinNoiseMarble.TabIndex = 144;
            this.chkPerlinNoiseMarble.Text = "Marble";
            this.chkPerlinNoiseMarble.UseVisualStyleBackColor = true;
            this.chkPerlinNoiseMarble.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxPerlinNoiseWood
            // 
            this.gbxPerlinNoiseWood.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPerlinNoiseWood.BackColor = System.Drawing.Color.Transparent;
            this.gbxPerlinNoiseWood.Controls.Add(this.lblPerlinWoodValue);
            this.gbxPerlinNoiseWood.Controls.Add(this.trbPerlinWoodValue);
            this.gbxPerlinNoiseWood.Controls.Add(this.pnlNoise);
            this.gbxPerlinNoiseWood.Enabled = false;
            this.gbxPerlinNoiseWood.Location = new System.Drawing.Point(98, 385);
            this.gbxPerlinNoiseWood.Name = "gbxPerlinNoiseWood";
            this.gbxPerlinNoiseWood.Size = new System.Drawing.Size(207, 84);
            this.gbxPerlinNoiseWood.TabIndex = 143;
            this.gbxPerlinNoiseWood.TabStop = false;
            // 
            // lblPerlinWoodValue
            // 
            this.lblPerlinWoodValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinWoodValue.AutoSize = true;
            this.lblPerlinWoodValue.Location = new System.Drawing.Point(172, 11);
            this.lblPerlinWoodValue.Name = "lblPerlinWoodValue";
            this.lblPerlinWoodValue.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinWoodValue.TabIndex = 216;
            this.lblPerlinWoodValue.Text = "4";
            // 
            // trbPerlinWoodValue
            // 
            this.trbPerlinWoodValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinWoodValue.AutoSize = false;
            this.trbPerlinWoodValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinWoodValue.Location = new System.Drawing.Point(3, 11);
            this.trbPerlinWoodValue.Maximum = 20;
            this.trbPerlinWoodValue.Name = "trbPerlinWoodValue";
            this.trbPerlinWoodValue.Size = new System.Drawing.Size(172, 22);
            this.trbPerlinWoodValue.TabIndex = 217;
            this.trbPerlinWoodValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinWoodValue.Value = 4;
            this.trbPerlinWoodValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinWoodValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinWoodValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // pnlNoise
            // 
            this.pnlNoise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNoise.Controls.Add(this.lblPerlinWoodFilter);
            this.pnlNoise.Controls.Add(this.lblPerlinWoodPreservel);
            this.pnlNoise.Controls.Add(this.label57);
            this.pnlNoise.Controls.Add(this.trbPerlinWoodPreservel);
            this.pnlNoise.Controls.Add(this.label56);
            this.pnlNoise.Controls.Add(this.trbPerlinWoodFilter);
            this.pnlNoise.Location = new System.Drawing.Point(29, 35);
            this.pnlNoise.Name = "pnlNoise";
            this.pnlNoise.Size = new System.Drawing.Size(177, 46);
            this.pnlNoise.TabIndex = 47;
            // 
            // lblPerlinWoodFilter
            // 
            this.lblPerlinWoodFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinWoodFilter.AutoSize = true;
            this.lblPerlinWoodFilter.Location = new System.Drawing.Point(145, 27);
            this.lblPerlinWoodFilter.Name = "lblPerlinWoodFilter";
            this.lblPerlinWoodFilter.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinWoodFilter.TabIndex = 226;
            this.lblPerlinWoodFilter.Text = "3";
            // 
            // lblPerlinWoodPreservel
            // 
            this.lblPerlinWoodPreservel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinWoodPreservel.AutoSize = true;
            this.lblPerlinWoodPreservel.Location = new System.Drawing.Point(145, 7);
            this.lblPerlinWoodPreservel.Name = "lblPerlinWoodPreservel";
            this.lblPerlinWoodPreservel.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinWoodPreservel.TabIndex = 224;
            this.lblPerlinWoodPreservel.Text = "7";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(1, 24);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(59, 13);
            this.label57.TabIndex = 74;
            this.label57.Text = "Filter Level";
            // 
            // trbPerlinWoodPreservel
            // 
            this.trbPerlinWoodPreservel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinWoodPreservel.AutoSize = false;
            this.trbPerlinWoodPreservel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinWoodPreservel.Location = new System.Drawing.Point(86, 2);
            this.trbPerlinWoodPreservel.Name = "trbPerlinWoodPreservel";
            this.trbPerlinWoodPreservel.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinWoodPreservel.TabIndex = 225;
            this.trbPerlinWoodPreservel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinWoodPreservel.Value = 7;
            this.trbPerlinWoodPreservel.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinWoodPreservel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinWoodPreservel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(1, 3);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(78, 13);
            this.label56.TabIndex = 73;
            this.label56.Text = "Preserve Level";
            // 
            // trbPerlinWoodFilter
            // 
            this.trbPerlinWoodFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinWoodFilter.AutoSize = false;
            this.trbPerlinWoodFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinWoodFilter.Location = new System.Drawing.Point(86, 22);
            this.trbPerlinWoodFilter.Name = "trbPerlinWoodFilter";
            this.trbPerlinWoodFilter.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinWoodFilter.TabIndex = 227;
            this.trbPerlinWoodFilter.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinWoodFilter.Value = 3;
            this.trbPerlinWoodFilter.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinWoodFilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinWoodFilter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // chkPerlinNoiseWood
            // 
            this.chkPerlinNoiseWood.AutoSize = true;
            this.chkPerlinNoiseWood.Location = new System.Drawing.Point(7, 396);
            this.chkPerlinNoiseWood.Name = "chkPerlinNoiseWood";
            this.chkPerlinNoiseWood.Size = new System.Drawing.Size(54, 17);
            this.chkPerlinNoiseWood.TabIndex = 142;
            this.chkPerlinNoiseWood.Text = "Wood";
            this.chkPerlinNoiseWood.UseVisualStyleBackColor = true;
            this.chkPerlinNoiseWood.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbColorNoise
            // 
            this.trbColorNoise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbColorNoise.AutoSize = false;
            this.trbColorNoise.Enabled = false;
            this.trbColorNoise.Location = new System.Drawing.Point(107, 166);
            this.trbColorNoise.Maximum = 200;
            this.trbColorNoise.Name = "trbColorNoise";
            this.trbColorNoise.Size = new System.Drawing.Size(169, 22);
            this.trbColorNoise.TabIndex = 208;
            this.trbColorNoise.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbColorNoise.Value = 14;
            this.trbColorNoise.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbColorNoise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbColorNoise.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbGrayscaleNoise
            // 
            this.trbGrayscaleNoise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGrayscaleNoise.AutoSize = false;
            this.trbGrayscaleNoise.Enabled = false;
            this.trbGrayscaleNoise.Location = new System.Drawing.Point(107, 138);
            this.trbGrayscaleNoise.Maximum = 200;
            this.trbGrayscaleNoise.Name = "trbGrayscaleNoise";
            this.trbGrayscaleNoise.Size = new System.Drawing.Size(169, 22);
            this.trbGrayscaleNoise.TabIndex = 209;
            this.trbGrayscaleNoise.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGrayscaleNoise.Value = 14;
            this.trbGrayscaleNoise.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGrayscaleNoise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGrayscaleNoise.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbPerlinDirtyValue
            // 
            this.trbPerlinDirtyValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinDirtyValue.AutoSize = false;
            this.trbPerlinDirtyValue.Enabled = false;
            this.trbPerlinDirtyValue.Location = new System.Drawing.Point(107, 112);
            this.trbPerlinDirtyValue.Minimum = 1;
            this.trbPerlinDirtyValue.Name = "trbPerlinDirtyValue";
            this.trbPerlinDirtyValue.Size = new System.Drawing.Size(169, 22);
            this.trbPerlinDirtyValue.TabIndex = 210;
            this.trbPerlinDirtyValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinDirtyValue.Value = 1;
            this.trbPerlinDirtyValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinDirtyValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinDirtyValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbPerlinRustyValue
            // 
            this.trbPerlinRustyValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinRustyValue.AutoSize = false;
            this.trbPerlinRustyValue.Enabled = false;
            this.trbPerlinRustyValue.Location = new System.Drawing.Point(107, 84);
            this.trbPerlinRustyValue.Minimum = 1;
            this.trbPerlinRustyValue.Name = "trbPerlinRustyValue";
            this.trbPerlinRustyValue.Size = new System.Drawing.Size(169, 22);
            this.trbPerlinRustyValue.TabIndex = 211;
            this.trbPerlinRustyValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinRustyValue.Value = 1;
            this.trbPerlinRustyValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinRustyValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinRustyValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // rdbVideoStripe
            // 
            this.rdbVideoStripe.AutoSize = true;
            this.rdbVideoStripe.Location = new System.Drawing.Point(16, 47);
            this.rdbVideoStripe.Name = "rdbVideoStripe";
            this.rdbVideoStripe.Size = new System.Drawing.Size(53, 17);
            this.rdbVideoStripe.TabIndex = 216;
            this.rdbVideoStripe.Text = "Stripe";
            this.rdbVideoStripe.UseVisualStyleBackColor = true;
            this.rdbVideoStripe.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbVideo3X3
            // 
            this.rdbVideo3X3.AutoSize = true;
            this.rdbVideo3X3.Checked = true;
            this.rdbVideo3X3.Location = new System.Drawing.Point(16, 11);
            this.rdbVideo3X3.Name = "rdbVideo3X3";
            this.rdbVideo3X3.Size = new System.Drawing.Size(49, 17);
            this.rdbVideo3X3.TabIndex = 214;
            this.rdbVideo3X3.TabStop = true;
            this.rdbVideo3X3.Text = "3 X 3";
            this.rdbVideo3X3.UseVisualStyleBackColor = true;
            this.rdbVideo3X3.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbVideoGrid
            // 
            this.rdbVideoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbVideoGrid.AutoSize = true;
            this.rdbVideoGrid.Location = new System.Drawing.Point(156, 11);
            this.rdbVideoGrid.Name = "rdbVideoGrid";
            this.rdbVideoGrid.Size = new System.Drawing.Size(44, 17);
            this.rdbVideoGrid.TabIndex = 217;
            this.rdbVideoGrid.Text = "Grid";
            this.rdbVideoGrid.UseVisualStyleBackColor = true;
            this.rdbVideoGrid.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkVideoScreens
            // 
            this.chkVideoScreens.AutoSize = true;
            this.chkVideoScreens.Location = new System.Drawing.Point(7, 674);
            this.chkVideoScreens.Name = "chkVideoScreens";
            this.chkVideoScreens.Size = new System.Drawing.Size(92, 17);
            this.chkVideoScreens.TabIndex = 213;
            this.chkVideoScreens.Text = "Video screens";
            this.chkVideoScreens.UseVisualStyleBackColor = true;
            this.chkVideoScreens.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbVideoDot
            // 
            this.rdbVideoDot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbVideoDot.AutoSize = true;
            this.rdbVideoDot.Location = new System.Drawing.Point(156, 47);
            this.rdbVideoDot.Name = "rdbVideoDot";
            this.rdbVideoDot.Size = new System.Drawing.Size(42, 17);
            this.rdbVideoDot.TabIndex = 215;
            this.rdbVideoDot.Text = "Dot";
            this.rdbVideoDot.UseVisualStyleBackColor = true;
            this.rdbVideoDot.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkPerlinNoiseTextile
            // 
            this.chkPerlinNoiseTextile.AutoSize = true;
            this.chkPerlinNoiseTextile.Location = new System.Drawing.Point(7, 588);
            this.chkPerlinNoiseTextile.Name = "chkPerlinNoiseTextile";
            this.chkPerlinNoiseTextile.Size = new System.Drawing.Size(58, 17);
            this.chkPerlinNoiseTextile.TabIndex = 173;
            this.chkPerlinNoiseTextile.Text = "Textile";
            this.chkPerlinNoiseTextile.UseVisualStyleBackColor = true;
            this.chkPerlinNoiseTextile.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxPerlinNoiseTextile
            // 
            this.gbxPerlinNoiseTextile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPerlinNoiseTextile.BackColor = System.Drawing.Color.Transparent;
            this.gbxPerlinNoiseTextile.Controls.Add(this.lblTextileTimes);
            this.gbxPerlinNoiseTextile.Controls.Add(this.trbTextileTimes);
            this.gbxPerlinNoiseTextile.Controls.Add(this.panel3);
            this.gbxPerlinNoiseTextile.Enabled = false;
            this.gbxPerlinNoiseTextile.Location = new System.Drawing.Point(98, 574);
            this.gbxPerlinNoiseTextile.Name = "gbxPerlinNoiseTextile";
            this.gbxPerlinNoiseTextile.Size = new System.Drawing.Size(207, 89);
            this.gbxPerlinNoiseTextile.TabIndex = 172;
            this.gbxPerlinNoiseTextile.TabStop = false;
            // 
            // lblTextileTimes
            // 
            this.lblTextileTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextileTimes.AutoSize = true;
            this.lblTextileTimes.Location = new System.Drawing.Point(173, 15);
            this.lblTextileTimes.Name = "lblTextileTimes";
            this.lblTextileTimes.Size = new System.Drawing.Size(13, 13);
            this.lblTextileTimes.TabIndex = 220;
            this.lblTextileTimes.Text = "1";
            // 
            // trbTextileTimes
            // 
            this.trbTextileTimes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbTextileTimes.AutoSize = false;
            this.trbTextileTimes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbTextileTimes.Location = new System.Drawing.Point(2, 13);
            this.trbTextileTimes.Maximum = 20;
            this.trbTextileTimes.Name = "trbTextileTimes";
            this.trbTextileTimes.Size = new System.Drawing.Size(178, 22);
            this.trbTextileTimes.TabIndex = 221;
            this.trbTextileTimes.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbTextileTimes.Value = 1;
            this.trbTextileTimes.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbTextileTimes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbTextileTimes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.lblPerlinTextileFilter);
            this.panel3.Controls.Add(this.lblPerlinTextilePreservel);
            this.panel3.Controls.Add(this.trbPerlinTextileFilter);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.trbPerlinTextilePreservel);
            this.panel3.Location = new System.Drawing.Point(29, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(177, 45);
            this.panel3.TabIndex = 47;
            // 
            // lblPerlinTextileFilter
            // 
            this.lblPerlinTextileFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinTextileFilter.AutoSize = true;
            this.lblPerlinTextileFilter.Location = new System.Drawing.Point(143, 27);
            this.lblPerlinTextileFilter.Name = "lblPerlinTextileFilter";
            this.lblPerlinTextileFilter.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinTextileFilter.TabIndex = 226;
            this.lblPerlinTextileFilter.Text = "3";
            // 
            // lblPerlinTextilePreservel
            // 
            this.lblPerlinTextilePreservel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerlinTextilePreservel.AutoSize = true;
            this.lblPerlinTextilePreservel.Location = new System.Drawing.Point(143, 6);
            this.lblPerlinTextilePreservel.Name = "lblPerlinTextilePreservel";
            this.lblPerlinTextilePreservel.Size = new System.Drawing.Size(13, 13);
            this.lblPerlinTextilePreservel.TabIndex = 224;
            this.lblPerlinTextilePreservel.Text = "7";
            // 
            // trbPerlinTextileFilter
            // 
            this.trbPerlinTextileFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinTextileFilter.AutoSize = false;
            this.trbPerlinTextileFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinTextileFilter.Location = new System.Drawing.Point(84, 22);
            this.trbPerlinTextileFilter.Name = "trbPerlinTextileFilter";
            this.trbPerlinTextileFilter.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinTextileFilter.TabIndex = 227;
            this.trbPerlinTextileFilter.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinTextileFilter.Value = 3;
            this.trbPerlinTextileFilter.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinTextileFilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinTextileFilter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 74;
            this.label16.Text = "Filter Level";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(1, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 13);
            this.label21.TabIndex = 73;
            this.label21.Text = "Preserve Level";
            // 
            // trbPerlinTextilePreservel
            // 
            this.trbPerlinTextilePreservel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPerlinTextilePreservel.AutoSize = false;
            this.trbPerlinTextilePreservel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPerlinTextilePreservel.Location = new System.Drawing.Point(84, 1);
            this.trbPerlinTextilePreservel.Name = "trbPerlinTextilePreservel";
            this.trbPerlinTextilePreservel.Size = new System.Drawing.Size(63, 22);
            this.trbPerlinTextilePreservel.TabIndex = 225;
            this.trbPerlinTextilePreservel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPerlinTextilePreservel.Value = 7;
            this.trbPerlinTextilePreservel.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPerlinTextilePreservel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPerlinTextilePreservel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // chkMeanRemoval
            // 
            this.chkMeanRemoval.AutoSize = true;
            this.chkMeanRemoval.Location = new System.Drawing.Point(7, 194);
            this.chkMeanRemoval.Name = "chkMeanRemoval";
            this.chkMeanRemoval.Size = new System.Drawing.Size(96, 17);
            this.chkMeanRemoval.TabIndex = 4;
            this.chkMeanRemoval.Text = "Mean Removal";
            this.chkMeanRemoval.UseVisualStyleBackColor = true;
            this.chkMeanRemoval.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbMeanRemoval
            // 
            this.trbMeanRemoval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMeanRemoval.AutoSize = false;
            this.trbMeanRemoval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbMeanRemoval.Enabled = false;
            this.trbMeanRemoval.Location = new System.Drawing.Point(107, 192);
            this.trbMeanRemoval.Maximum = 1000;
            this.trbMeanRemoval.Name = "trbMeanRemoval";
            this.trbMeanRemoval.Size = new System.Drawing.Size(169, 22);
            this.trbMeanRemoval.TabIndex = 223;
            this.trbMeanRemoval.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMeanRemoval.Value = 1;
            this.trbMeanRemoval.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMeanRemoval.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMeanRemoval.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblMeanRemoval
            // 
            this.lblMeanRemoval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMeanRemoval.AutoSize = true;
            this.lblMeanRemoval.Location = new System.Drawing.Point(272, 194);
            this.lblMeanRemoval.Name = "lblMeanRemoval";
            this.lblMeanRemoval.Size = new System.Drawing.Size(13, 13);
            this.lblMeanRemoval.TabIndex = 222;
            this.lblMeanRemoval.Text = "1";
            // 
            // gbxVideoScreen
            // 
            this.gbxVideoScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxVideoScreen.Controls.Add(this.rdbVideo3X3);
            this.gbxVideoScreen.Controls.Add(this.rdbVideoGrid);
            this.gbxVideoScreen.Controls.Add(this.rdbVideoDot);
            this.gbxVideoScreen.Controls.Add(this.rdbVideoStripe);
            this.gbxVideoScreen.Enabled = false;
            this.gbxVideoScreen.Location = new System.Drawing.Point(98, 662);
            this.gbxVideoScreen.Name = "gbxVideoScreen";
            this.gbxVideoScreen.Size = new System.Drawing.Size(207, 71);
            this.gbxVideoScreen.TabIndex = 224;
            this.gbxVideoScreen.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(7, 703);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(306, 20);
            this.panel1.TabIndex = 230;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnInformation);
            this.groupBox2.Controls.Add(this.btnGoHome);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(7, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(298, 75);
            this.groupBox2.TabIndex = 242;
            this.groupBox2.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(197, 43);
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
            this.btnGoHome.Location = new System.Drawing.Point(100, 43);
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
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(284, 55);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mark the noise commands check box that you want to apply to your images";
            // 
            // frmNoise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(313, 776);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblMeanRemoval);
            this.Controls.Add(this.lblGrayscaleNoise);
            this.Controls.Add(this.lblColorNoise);
            this.Controls.Add(this.lblRustyValue);
            this.Controls.Add(this.lblDirtyValue);
            this.Controls.Add(this.gbxPerlinNoiseClouds);
            this.Controls.Add(this.gbxPerlinNoiseWood);
            this.Controls.Add(this.gbxPerlinNoiseMarble);
            this.Controls.Add(this.gbxPerlinNoiseTextile);
            this.Controls.Add(this.gbxVideoScreen);
            this.Controls.Add(this.trbMeanRemoval);
            this.Controls.Add(this.chkPerlinNoiseTextile);
            this.Controls.Add(this.chkVideoScreens);
            this.Controls.Add(this.chkMeanRemoval);
            this.Controls.Add(this.trbGrayscaleNoise);
            this.Controls.Add(this.trbColorNoise);
            this.Controls.Add(this.chkPerlinNoiseMarble);
            this.Controls.Add(this.chkPerlinNoiseWood);
            this.Controls.Add(this.chkColorNoise);
            this.Controls.Add(this.chkGrayscaleNoise);
            this.Controls.Add(this.chkPerlinNoiseRusty);
            this.Controls.Add(this.chkPerlinNoiseDirty);
            this.Controls.Add(this.gbxPerlinNoiseLabyrianth);
            this.Controls.Add(this.chkPerlinNoiseLabyrianth);
            this.Controls.Add(this.chkPerlinNoiseClouds);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.trbPerlinRustyValue);
            this.Controls.Add(this.trbPerlinDirtyValue);
            this.MinimumSize = new System.Drawing.Size(16, 36);
            this.Name = "frmNoise";
            this.TabText = "Add Noise";
            this.Text = "Add Noise";
            this.Enter += new System.EventHandler(this.frmNoise_Enter);
            this.gbxPerlinNoiseLabyrianth.ResumeLayout(false);
            this.gbxPerlinNoiseLabyrianth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbLabyrianthTimes)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinLabyrianthPreservel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinLabyrianthFilter)).EndInit();
            this.gbxPerlinNoiseClouds.ResumeLayout(false);
            this.gbxPerlinNoiseClouds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCloudsTimes)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinCloudsPreservel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinCloudsFilter)).EndInit();
            this.gbxPerlinNoiseMarble.ResumeLayout(false);
            this.gbxPerlinNoiseMarble.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinMarbleHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinMarbleWidth)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinMarbleFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinMarblePreservel)).EndInit();
            this.gbxPerlinNoiseWood.ResumeLayout(false);
            this.gbxPerlinNoiseWood.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinWoodValue)).EndInit();
            this.pnlNoise.ResumeLayout(false);
            this.pnlNoise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinWoodPreservel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinWoodFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbColorNoise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrayscaleNoise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinDirtyValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinRustyValue)).EndInit();
            this.gbxPerlinNoiseTextile.ResumeLayout(false);
            this.gbxPerlinNoiseTextile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTextileTimes)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinTextileFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPerlinTextilePreservel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMeanRemoval)).EndInit();
            this.gbxVideoScreen.ResumeLayout(false);
            this.gbxVideoScreen.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
        #region _Fields
        /// <summary>
        /// Container created first in InitializeComponent and passed to the ToolTip constructor;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One flag shared by all track bars: true from MouseDown until MouseUp on any of them, and
        /// while true, trb_Scroll skips VariablesSetup.
        /// </summary>
        private bool mouseDown = false;
        #endregion
        public frmNoise()
        {
            // The designer code sets defaults such as rdbVideo3X3.Checked and each track bar's
            // Value before attaching handlers, and setting Value does not raise Scroll, so
            // construction runs no VariablesSetup and leaves CommonVariables as it was until the
            // user changes a control.
            InitializeComponent();
        }
        private void VariablesSetup(object sender, EventArgs e)
        {
            int num;
            // The sender is compared by reference with each control in turn, and only the first
            // matching branch runs. e is never read, which is why trb_Scroll and trb_MouseUp pass
            // null.
            if ((Control)sender == this.chkColorNoise)
            {
                // Checkbox branches share one pattern: report the effect name and new Checked
                // state to AddFunctionInList, then a chained assignment copies Checked into both
                // the dependent control's Enabled and the CommonVariables flag, keeping the slider
                // usable only while the flag is set.
                CommonVariables.AddFunctionInList("ColorNoiseFunction", this.chkColorNoise.Checked);
                CommonVariables.defaultColorNoise = (this.trbColorNoise.Enabled = this.chkColorNoise.Checked);
            }
            else if ((Control)sender == this.trbColorNoise)
            {
                // The stored value is ten times the slider value, while the label shows the slider
                // value itself: with the default 14, defaultColorNoiseValue becomes 140 and the
                // label shows 140 / 10 = "14". The range 0..200 stores 0..2000.
                this.lblColorNoise.Text = ((CommonVariables.defaultColorNoiseValue = this.trbColorNoise.Value * 10) / 10).ToString();
            }
            else if ((Control)sender == this.chkGrayscaleNoise)
            {
                CommonVariables.AddFunctionInList("GrayscaleNoiseFunction", this.chkGrayscaleNoise.Checked);
                CommonVariables.defaultGrayscaleNoise = (this.trbGrayscaleNoise.Enabled = this.chkGrayscaleNoise.Checked);
            }
            else if ((Control)sender == this.trbGrayscaleNoise)
            {
                this.lblGrayscaleNoise.Text = ((CommonVariables.defaultGrayscaleNoiseValue = this.trbGrayscaleNoise.Value * 10) / 10).ToString();
            }
            else if ((Control)sender == this.chkPerlinNoiseDirty)
            {
                CommonVariables.AddFunctionInList("PerlinDirtyFunction", this.chkPerlinNoiseDirty.Checked);
                CommonVariables.perlinDirtyEnable = (this.trbPerlinDirtyValue.Enabled = this.chkPerlinNoiseDirty.Checked);
            }
            else if ((Control)sender == this.trbPerlinDirtyValue)
            {
                // Minimum is 1 and Maximum keeps the TrackBar default of 10, so perlinDirtyTimes
                // is between 1 and 10.
                this.lblDirtyValue.Text = (num = (CommonVariables.perlinDirtyTimes = this.trbPerlinDirtyValue.Value)).ToString();
            }
            else if ((Control)sender == this.chkPerlinNoiseRusty)
            {
                CommonVariables.AddFunctionInList("PerlinRustyFunction", this.chkPerlinNoiseRusty.Checked);
                CommonVariables.perlinRustyEnable = (this.trbPerlinRustyValue.Enabled = this.chkPerlinNoiseRusty.Checked);
            }
            else if ((Control)sender == this.trbPerlinRustyValue)
            {
                this.lblRustyValue.Text = (num = (CommonVariables.perlinRustyTimes = this.trbPerlinRustyValue.Value)).ToString();
            }
            else if ((Control)sender == this.chkPerlinNoiseClouds)
            {
                CommonVariables.AddFunctionInList("PerlinCloudsFunction", this.chkPerlinNoiseClouds.Checked);
                // Enabling the group box also enables every track bar and label inside it, so one
                // assignment unlocks the whole Clouds section.
                CommonVariables.perlinCloudsEnable = (this.gbxPerlinNoiseClouds.Enabled = this.chkPerlinNoiseClouds.Checked);
            }
            else if ((Control)sender == this.trbPerlinCloudsPreservel)
            {
                // Preserve and filter sliders keep the TrackBar default range 0..10, so dividing
                // by 10f yields 0.0..1.0; the designer defaults 7 and 3 give 0.7 and 0.3.
                CommonVariables.perlinCloudsPreservelLevel = this.trbPerlinCloudsPreservel.Value / 10f;
            }
            else if ((Control)sender == this.trbPerlinCloudsFilter)
            {
                CommonVariables.perlinCloudsFilterLevel = this.trbPerlinCloudsFilter.Value / 10f;
            }
            else if ((Control)sender == this.trbCloudsTimes)
            {
                // Maximum is left at the default 10, so the Clouds count is 0..10; trb_Scroll has
                // already written the same text to this label through SetLabelValue.
                this.lblCloudsTimes.Text = (num = (CommonVariables.perlinCloudsTimes = this.trbCloudsTimes.Value)).ToString();
            }
            else if ((Control)sender == this.chkPerlinNoiseLabyrianth)
            {
                CommonVariables.AddFunctionInList("PerlinLabyrianthFunction", this.chkPerlinNoiseLabyrianth.Checked);
                CommonVariables.perlinLabyrianthEnable = (this.gbxPerlinNoiseLabyrianth.Enabled = this.chkPerlinNoiseLabyrianth.Checked);
            }
            else if ((Control)sender == this.trbPerlinLabyrianthPreservel)
            {
                CommonVariables.perlinLabyrianthPreservelLevel = this.trbPerlinLabyrianthPreservel.Value / 10f;
            }
            else if ((Control)sender == this.trbPerlinLabyrianthFilter)
            {
                CommonVariables.perlinLabyrianthFilterLevel = this.trbPerlinLabyrianthFilter.Value / 10f;
            }
            else if ((Control)sender == this.trbLabyrianthTimes)
            {
                this.lblLabyrianthTimes.Text = (num = (CommonVariables.perlinLabyrianthTimes = this.trbLabyrianthTimes.Value)).ToString();
            }
            else if ((Control)sender == this.chkPerlinNoiseWood)
            {
                CommonVariables.AddFunctionInList("PerlinWoodTextureFunction", this.chkPerlinNoiseWood.Checked);
                CommonVariables.perlinWoodTextureEnable = (this.gbxPerlinNoiseWood.Enabled = this.chkPerlinNoiseWood.Checked);
            }
            else if ((Control)sender == this.trbPerlinWoodPreservel)
            {
                CommonVariables.perlinWoodTexturePreservelLevel = this.trbPerlinWoodPreservel.Value / 10f;
            }
            else if ((Control)sender == this.trbPerlinWoodFilter)
            {
                CommonVariables.perlinWoodTextureFilterLevel = this.trbPerlinWoodFilter.Value / 10f;
            }
            else if ((Control)sender == this.trbPerlinWoodValue)
            {
                // Maximum is 20, so the wood value is 0..20, starting at 4.
                this.lblPerlinWoodValue.Text = (CommonVariables.perlinWoodTextureValue = this.trbPerlinWoodValue.Value).ToString();
            }
            else if ((Control)sender == this.chkPerlinNoiseMarble)
            {
                CommonVariables.AddFunctionInList("PerlinMarbleTextureFunction", this.chkPerlinNoiseMarble.Checked);
                CommonVariables.perlinMarbleTextureEnable = (this.gbxPerlinNoiseMarble.Enabled = this.chkPerlinNoiseMarble.Checked);
            }
            else if ((Control)sender == this.trbPerlinMarblePreservel)
            {
                CommonVariables.perlinMarblePreservelLevel = this.trbPerlinMarblePreservel.Value / 10f;
            }
            else if ((Control)sender == this.trbPerlinMarbleFilter)
            {
                CommonVariables.perlinMarbleFilterLevel = this.trbPerlinMarbleFilter.Value / 10f;
            }
            else
            {
                float num2;
                if ((Control)sender == this.trbPerlinMarbleWidth)
                {
                    // Width and height sliders run 0..1000 (defaults 96 and 48); the int goes
                    // through the float num2 only to be turned into label text, so 96 displays as
                    // "96".
                    this.lblPerlinMarbleWidth.Text = (num2 = (CommonVariables.perlinMarbleTextureWidth = this.trbPerlinMarbleWidth.Value)).ToString();
                }
                else if ((Control)sender == this.trbPerlinMarbleHeight)
                {
                    this.lblPerlinMarbleHeight.Text = (num2 = (CommonVariables.perlinMarbleTextureHeight = this.trbPerlinMarbleHeight.Value)).ToString();
                }
                else if ((Control)sender == this.chkMeanRemoval)
                {
                    CommonVariables.AddFunctionInList("MeanRemovalFunction", this.chkMeanRemoval.Checked);
                    // Mean removal has a single slider on the form itself, so only trbMeanRemoval
                    // is enabled, not a group box.
                    CommonVariables.MeanRemovalEnable = (this.trbMeanRemoval.Enabled = this.chkMeanRemoval.Checked);
                }
                else if ((Control)sender == this.trbMeanRemoval)
                {
                    // Stored unscaled, 0..1000; lblMeanRemoval is updated only by SetLabelValue,
                    // since the names match after the "trb" to "lbl" swap.
                    CommonVariables.MeanRemovalValue = this.trbMeanRemoval.Value;
                }
                else if ((Control)sender == this.chkPerlinNoiseTextile)
                {
                    CommonVariables.AddFunctionInList("PerlinTextileFunction", this.chkPerlinNoiseTextile.Checked);
                    CommonVariables.perlinTextileEnable = (this.gbxPerlinNoiseTextile.Enabled = this.chkPerlinNoiseTextile.Checked);
                }
                else if ((Control)sender == this.trbPerlinTextilePreservel)
                {
                    CommonVariables.perlinTextilePreservelLevel = this.trbPerlinTextilePreservel.Value / 10f;
                }
                else if ((Control)sender == this.trbPerlinTextileFilter)
                {
                    CommonVariables.perlinTextileFilterLevel = this.trbPerlinTextileFilter.Value / 10f;
                }
                else if ((Control)sender == this.trbTextileTimes)
                {
                    // Textile repeat count is 0..20 and stored as is; lblTextileTimes gets its
                    // text from SetLabelValue.
                    CommonVariables.perlinTextileTimes = this.trbTextileTimes.Value;
                }
                else if ((Control)sender == this.chkVideoScreens)
                {
                    CommonVariables.AddFunctionInList("PixelVideoFunction", this.chkVideoScreens.Checked);
                    CommonVariables.PixelVideoEnable = (this.gbxVideoScreen.Enabled = this.chkVideoScreens.Checked);
                }
                else if ((Control)sender == this.rdbVideo3X3)
                {
                    // Radio branches do not read Checked, so they run on every CheckedChanged, for
                    // the button losing its check as well as the one gaining it. Each sets the
                    // pattern type, sets PixelVideoEnable to true and clears VideoScreensEnable.
                    CommonVariables.PixelVideoType = VIDEO_TYPE.VIDEO_3X3;
                    CommonVariables.PixelVideoEnable = true;
                    CommonVariables.VideoScreensEnable = false;
                }
                else if ((Control)sender == this.rdbVideoDot)
                {
                    CommonVariables.PixelVideoType = VIDEO_TYPE.VIDEO_DOTS;
                    CommonVariables.PixelVideoEnable = true;
                    CommonVariables.VideoScreensEnable = false;
                }
                else if ((Control)sender == this.rdbVideoGrid)
                {
                    CommonVariables.PixelVideoType = VIDEO_TYPE.VIDEO_STAGGERED;
                    CommonVariables.PixelVideoEnable = true;
                    CommonVariables.VideoScreensEnable = false;
                }
                else if ((Control)sender == this.rdbVideoStripe)
                {
                    CommonVariables.PixelVideoType = VIDEO_TYPE.VIDEO_TRIPED;
                    CommonVariables.PixelVideoEnable = true;
                    CommonVariables.VideoScreensEnable = false;
                }
            }
            // Runs after every branch, and also when the sender matched none of them, so each
            // handled change replaces the viewer's image with a fresh
            // CommonVariables.ImageSetup(true) result.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }
        private void frmNoise_Enter(object sender, EventArgs e)
        {
            // Enter fires each time the form becomes the active control container, so AddScreen is
            // called again on every re-entry, not just once.
            CommonVariables.AddScreen(this);
        }
        private void trb_Scroll(object sender, EventArgs e)
        {
            // The label is refreshed on every Scroll, even mid-drag, so the number tracks the
            // thumb while the costly preview rebuild waits.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            // Scroll events from the keyboard or mouse wheel arrive with mouseDown false and apply
            // immediately; during a mouse drag they are deferred to trb_MouseUp.
            if (!this.mouseDown)
            {
                VariablesSetup(sender, null);
            }
        }
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            // Only the track bar's direct parent is searched, so the label must sit in the same
            // panel or group box; the first name match is updated and the loop stops, and if
            // nothing matches, no label changes.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                // Name mapping example: trbPerlinWoodValue becomes lblPerlinWoodValue, found in
                // gbxPerlinNoiseWood.
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
            }
        }
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final slider position once per mouse release, even if the click did not
            // move the thumb, so the preview is rebuilt then too.
            VariablesSetup(sender, null);
            // Cleared after VariablesSetup, so if that call throws, the flag stays true and later
            // keyboard scrolls only update labels until the next MouseUp.
            this.mouseDown = false;
        }
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            // Set before any Scroll events from the same press, so a click or drag triggers no
            // preview rebuild until release.
            this.mouseDown = true;
        }
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            // Hide, not Close, keeps this instance and all its control states for when the panel
            // is shown again.
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }
        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help page for this panel through the shared OpenHelp routine.
            CommonVariables.OpenHelp("add_noise.htm");
        }
    }
}
