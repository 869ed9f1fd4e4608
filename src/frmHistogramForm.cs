/*
 * Shows colour and gray histograms of a bitmap in a fixed-size dialog. The constructor passes four
 * 256-entry count arrays to ImageHistogram and keeps the value its Apply returns as max. It then
 * paints a dashed grid and the curves into a bitmap that becomes the histogram panel's background.
 * Toggling any checkbox repaints the grid and curves from the stored arrays and max without
 * recounting the image. InitializeComponent has to run first, because the checkbox states are read
 * while counting and drawing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Bradavan;


namespace Bradavan
{
/// <summary>
/// Shows the histogram of an image
/// </summary>
public class frmHistogramForm : System.Windows.Forms.Form
{

    private CheckBox chkRed;
    private CheckBox chkGreen;
    private CheckBox chkBlue;
    private CheckBox chkGray;
    private CheckBox chkLog;
    private Panel pnlHistogram;
    private Panel panel1;
    /// <summary>
    /// One entry per level. DrawHistogram plots entry i at horizontal position i.
    /// </summary>
    long[] red = new long[256];
    long[] green = new long[256];
    long[] blue = new long[256];
    long[] gray = new long[256];
    /// <summary>
    /// Top of the vertical scale. Both drawing modes divide by this value or by its base-10 log.
    /// </summary>
    int max = 0;
    private System.ComponentModel.IContainer components = null;

    #region Constructor
    public frmHistogramForm(System.Drawing.Bitmap bmp)
    {
        InitializeComponent();
        // Counting comes first because DrawHistogram reads the arrays and max. DrawPanelLines
        // comes before DrawHistogram because it creates the background bitmap that the curves are
        // drawn onto.
        ImageStatistics(bmp);        
        DrawPanelLines();
        DrawHistogram();
    }
    #endregion


    /// <summary>
    /// Applies the histogram function
    /// to obtain the image Red, Green, Blue and
    /// Gray components
    /// </summary>
    /// <param name="bmp">imput image</param>
    private void ImageStatistics(Bitmap bmp)
    {
        // The checkbox states are read only here, at construction. The designer sets Red, Green,
        // Blue and Gray checked, so all four arrays are handed over with their flags set.
        ImageHistogram histogram = new
            Bradavan.ImageHistogram(chkRed.Checked, red, chkGreen.Checked, green, chkBlue.Checked, blue, chkGray.Checked, gray, 0);        
        max = histogram.Apply(bmp);
    }


    /// <summary>
    /// Draws the background image
    /// </summary>
    private void DrawPanelLines()
    {
        System.Drawing.Pen myPen = Pens.LightGray;
        // Each call makes a new bitmap the size of the panel (400 by 203 in the designer), so
        // older drawing is discarded.
        pnlHistogram.BackgroundImage = new Bitmap(pnlHistogram.Width,pnlHistogram.Height);
        Graphics graph = Graphics.FromImage(pnlHistogram.BackgroundImage);
        // The grid is tiled in 50 by 30 cells. Each cell gets dashed top and lower lines (8-pixel
        // dashes with 2-pixel gaps), a left edge in 6-pixel pieces and a dashed right edge at
        // x+48. At 400 by 203 this makes 8 columns and 7 rows.
        for (int y = 0; y < pnlHistogram.Height; y += 30)
        {
            for (int x = 0; x < pnlHistogram.Width; x += 50)
            {
                graph.DrawLine(myPen, x, y, x + 8, y);
                graph.DrawLine(myPen, x + 10, y, x + 18, y);
                graph.DrawLine(myPen, x + 20, y, x + 28, y);
                graph.DrawLine(myPen, x + 30, y, x + 38, y);
                graph.DrawLine(myPen, x + 40, y, x + 48, y);

                graph.DrawLine(myPen, x, y + 28, x + 8, y + 28);
                graph.DrawLine(myPen, x + 10, y + 28, x + 18, y + 28);
                graph.DrawLine(myPen, x + 20, y + 28, x + 28, y + 28);
                graph.DrawLine(myPen, x + 30, y + 28, x + 38, y + 28);
                graph.DrawLine(myPen, x + 40, y + 28, x + 48, y + 28);
                
                graph.DrawLine(myPen, x, y, x, y + 6);
                graph.DrawLine(myPen, x, y + 6, x, y + 12);
                graph.DrawLine(myPen, x, y + 12, x, y + 18);
                graph.DrawLine(myPen, x, y + 18, x, y + 24);
                graph.DrawLine(myPen, x, y + 24, x, y + 30);

                graph.DrawLine(myPen, x + 48, y, x + 48, y + 4);
                graph.DrawLine(myPen, x + 48, y + 6, x + 48, y + 10);
                graph.DrawLine(myPen, x + 48, y + 12, x + 48, y + 16);
                graph.DrawLine(myPen, x + 48, y + 18, x + 48, y + 22);
                graph.DrawLine(myPen, x + 48, y + 24, x + 48, y + 28);
            }
            // Black left, right and bottom border lines. They sit inside the row loop, so they are
            // drawn once per row with the same result.
            graph.DrawLine(Pens.Black, 0, 0, 0, pnlHistogram.Height - 1);
            graph.DrawLine(Pens.Black, pnlHistogram.Width - 1, 0, pnlHistogram.Width - 1, pnlHistogram.Height - 1);
            graph.DrawLine(Pens.Black, 0, pnlHistogram.Height - 1, pnlHistogram.Width - 1, pnlHistogram.Height - 1);
        }
    }


    /// <summary>
    /// Draws the histogram from the precalculated Red,
    /// Green, Blue and Gray components
    /// </summary>
    private void DrawHistogram()
    {
        Graphics graph = Graphics.FromImage(pnlHistogram.BackgroundImage);
        
        PointF[] curvePointsRed = new PointF[256];
        PointF[] curvePointsGreen = new PointF[256];
        PointF[] curvePointsBlue = new PointF[256];
        PointF[] curvePointsGray = new PointF[256];

        if (chkLog.Checked)
        {
            // In log mode, log10(max) maps to Height-3 pixels, and each count is plotted as
            // log10(count+1) so a zero count gives 0. With Height 203 and max 10000, fFactor is
            // 50, and a bin of 99 lands at 203-100-3 = 100.
            float fFactor = (float)(pnlHistogram.Height - 3) / (float)Math.Log10((double)max);
            for (int i = 0; i < 256; i++)
            {
                // x runs from 2 for i=0 to about 397.3 for i=255 at width 400, which keeps the
                // curve inside the border.
                if (chkRed.Checked) curvePointsRed[i] = new PointF(i * pnlHistogram.Width / 258.0f + 2, pnlHistogram.Height - (float)Math.Log10((float)(red[i] + 1)) * fFactor - 3);
                if (chkGreen.Checked) curvePointsGreen[i] = new PointF(i * pnlHistogram.Width / 258.0f + 2, pnlHistogram.Height - (float)Math.Log10(green[i] + 1) * fFactor - 3);
                if (chkBlue.Checked) curvePointsBlue[i] = new PointF(i * pnlHistogram.Width / 258.0f + 2, pnlHistogram.Height - (float)Math.Log10(blue[i] + 1) * fFactor - 3);
                if (chkGray.Checked) curvePointsGray[i] = new PointF(i * pnlHistogram.Width / 258.0f + 2, pnlHistogram.Height - (float)Math.Log10(gray[i] + 1) * fFactor - 3);
            }
        }
        else
        {
            // In linear mode, a count equal to max lands at y=0. With max 5000 and Height 203,
            // fFactor is 0.04, so a bin of 2500 lands at y=100.
            float fFactor = (float)(pnlHistogram.Height - 3) / (float)max;
            for (int i = 0; i < 256; i++)
            {
                if (chkRed.Checked) curvePointsRed[i] = new PointF(i*pnlHistogram.Width / 258.0f+2, pnlHistogram.Height - red[i]*fFactor-3);
                if (chkGreen.Checked) curvePointsGreen[i] = new PointF(i * pnlHistogram.Width / 258.0f + 2, pnlHistogram.Height - green[i] * fFactor - 3);
                if (chkBlue.Checked) curvePointsBlue[i] = new PointF(i * pnlHistogram.Width / 258.0f + 2, pnlHistogram.Height - blue[i] * fFactor - 3);
                if (chkGray.Checked) curvePointsGray[i] = new PointF(i * pnlHistogram.Width / 258.0f + 2, pnlHistogram.Height - gray[i] * fFactor - 3);
            }
        }

        // DrawCurve draws a smooth spline through all 256 points. Only checked channels are drawn,
        // since an unchecked channel's points were never set.
        if (chkRed.Checked) graph.DrawCurve(new Pen(Color.FromArgb(222, 0, 0)), curvePointsRed);
        if (chkGreen.Checked) graph.DrawCurve(new Pen(Color.FromArgb(0, 222, 0)), curvePointsGreen);
        if (chkBlue.Checked) graph.DrawCurve(new Pen(Color.FromArgb(0, 0, 222)), curvePointsBlue);
        if (chkGray.Checked) graph.DrawCurve(new Pen(Color.FromArgb(64, 64, 64)), curvePointsGray);
    }


    private void chkColors_CheckedChanged(object sender, EventArgs e)
    {
        // All five checkboxes share this handler. It repaints from the stored counts and does not
        // recount the image.
        pnlHistogram.BackgroundImage = new Bitmap(pnlHistogram.Width, pnlHistogram.Height);
        DrawPanelLines();
        DrawHistogram();
    }


    private void frmHistogramForm_FormClosing(object sender, FormClosingEventArgs e)
    {        
    }


    private void frmHistogramForm_KeyDown(object sender, KeyEventArgs e)
    {        
    }


    #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only when it
            // exists.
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
            this.chkRed = new System.Windows.Forms.CheckBox();
            this.chkGreen = new System.Windows.Forms.CheckBox();
            this.chkBlue = new System.Windows.Forms.CheckBox();
            this.chkGray = new System.Windows.Forms.CheckBox();
            this.chkLog = new System.Windows.Forms.CheckBox();
            this.pnlHistogram = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkRed
            // 
            this.chkRed.AutoSize = true;
            this.chkRed.Checked = true;
            this.chkRed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRed.Location = new System.Drawing.Point(12, 12);
            this.chkRed.Name = "chkRed";
            this.chkRed.Size = new System.Drawing.Size(45, 17);
            this.chkRed.TabIndex = 0;
            this.chkRed.Text = "Red";
            this.chkRed.UseVisualStyleBackColor = true;
            this.chkRed.CheckedChanged += new System.EventHandler(this.chkColors_CheckedChanged);
            // 
            // chkGreen
            // 
            this.chkGreen.AutoSize = true;
            this.chkGreen.Checked = true;
            this.chkGreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGreen.Location = new System.Drawing.Point(99, 12);
            this.chkGreen.Name = "chkGreen";
            this.chkGreen.Size = new System.Drawing.Size(55, 17);
            this.chkGreen.TabIndex = 1;
            this.chkGreen.Text = "Green";
            this.chkGreen.UseVisualStyleBackColor = true;
            this.chkGreen.CheckedChanged += new System.EventHandler(this.chkColors_CheckedChanged);
            // 
            // chkBlue
            // 
            this.chkBlue.AutoSize = true;
            this.chkBlue.Checked = true;
            this.chkBlue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBlue.Location = new System.Drawing.Point(196, 12);
            this.chkBlue.Name = "chkBlue";
            this.chkBlue.Size = new System.Drawing.Size(46, 17);
            this.chkBlue.TabIndex = 2;
            this.chkBlue.Text = "Blue";
            this.chkBlue.UseVisualStyleBackColor = true;
            this.chkBlue.CheckedChanged += new System.EventHandler(this.chkColors_CheckedChanged);
            // 
            // chkGray
            // 
            this.chkGray.AutoSize = true;
            this.chkGray.Checked = true;
            this.chkGray.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGray.Location = new System.Drawing.Point(284, 12);
            this.chkGray.Name = "chkGray";
            this.chkGray.Size = new System.Drawing.Size(49, 17);
            this.chkGray.TabIndex = 3;
            this.chkGray.Text = "Gray";
            this.chkGray.UseVisualStyleBackColor = true;
            this.chkGray.CheckedChanged += new System.EventHandler(this.chkColors_CheckedChanged);
            // 
            // chkLog
            // 
            this.chkLog.AutoSize = true;
            this.chkLog.Location = new System.Drawing.Point(375, 12);
            this.chkLog.Name = "chkLog";
            this.chkLog.Size = new System.Drawing.Size(43, 17);
            this.chkLog.TabIndex = 4;
            this.chkLog.Text = "Log";
            this.chkLog.UseVisualStyleBackColor = true;
            this.chkLog.CheckedChanged += new System.EventHandler(this.chkColors_CheckedChanged);
            // 
            // pnlHistogram
            // 
            this.pnlHistogram.Location = new System.Drawing.Point(12, 47);
            this.pnlHistogram.Name = "pnlHistogram";
            this.pnlHistogram.Size = new System.Drawing.Size(400, 203);
            this.pnlHistogram.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlHistogram);
            this.panel1.Controls.Add(this.chkRed);
            this.panel1.Controls.Add(this.chkLog);
            this.panel1.Controls.Add(this.chkGreen);
            this.panel1.Controls.Add(this.chkGray);
            this.panel1.Controls.Add(this.chkBlue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(425, 266);
            this.panel1.TabIndex = 6;
            // 
            // frmHistogramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 266);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmHistogramForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Histogram";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHistogramForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHistogramForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
}



}
