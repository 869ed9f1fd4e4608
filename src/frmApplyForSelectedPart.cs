/*
 * A selection dialog that fades in, lets the user draw a selection in uscRectangleSelection and
 * pick a point, then writes that selection to the selected image through CommonVariables.
 * Picture_Click validates the clicked point and sets the flags that btnOk_Click checks. Apply
 * copies the rectangle, points, type and centre point. Every close is cancelled once to run a
 * fade-out, and it stores ok as the image's EnableApplySelectedPart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    public class frmApplyForSelectedPart : System.Windows.Forms.Form
    { 
        
        public Bradavan.UserControls.uscRectangleSelection uscRectangleSelection;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGoBack;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnInformation;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApplyForSelectedPart));
            this.uscRectangleSelection = new Bradavan.UserControls.uscRectangleSelection();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGoBack = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnInformation = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnGoHome
            // 
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnGoHome.Location = new System.Drawing.Point(64, 509);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 183;
            this.btnGoHome.Text = "Back home";
            this.btnGoHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGoHome.UseVisualStyleBackColor = true;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(64, 539);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(96, 26);
            this.btnOk.TabIndex = 182;
            this.btnOk.Text = "Apply";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(163, 539);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 26);
            this.btnCancel.TabIndex = 181;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnGoBack
            // 
            this.btnGoBack.Image = ((System.Drawing.Image)(resources.GetObject("btnGoBack.Image")));
            this.btnGoBack.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnGoBack.Location = new System.Drawing.Point(0, 6);
            this.btnGoBack.Name = "btnGoBack";
            this.btnGoBack.Size = new System.Drawing.Size(97, 26);
            this.btnGoBack.TabIndex = 184;
            this.btnGoBack.Text = "Go back";
            this.btnGoBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGoBack.UseVisualStyleBackColor = true;
            this.btnGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uscRectangleSelection
            // 
            this.uscRectangleSelection.action = false;
            this.uscRectangleSelection.ActionCursor = null;
            this.uscRectangleSelection.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.uscRectangleSelection.AutoScroll = true;
            this.uscRectangleSelection.BackColor = System.Drawing.Color.Transparent;
            this.uscRectangleSelection.BmpDefault = ((System.Drawing.Bitmap)(resources.GetObject("uscRectangleSelection.BmpDefault")));
            this.uscRectangleSelection.BmpOver = ((System.Drawing.Bitmap)(resources.GetObject("uscRectangleSelection.BmpOver")));
            this.uscRectangleSelection.BmpSelect = ((System.Drawing.Bitmap)(resources.GetObject("uscRectangleSelection.BmpSelect")));
            this.uscRectangleSelection.ControlImage = ((System.Drawing.Bitmap)(resources.GetObject("uscRectangleSelection.ControlImage")));
            this.uscRectangleSelection.CurrentPoint = ((System.Drawing.PointF)(resources.GetObject("uscRectangleSelection.CurrentPoint")));
            this.uscRectangleSelection.EffectText1 = "This Text\r\nThis Text";
            this.uscRectangleSelection.EffectText2 = "1- Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1" +
                " Test Test 1 Test Test 1 Test \r\n\r\n2- Test 2\r\n\r\n3- Test 3";
            this.uscRectangleSelection.Location = new System.Drawing.Point(0, 33);
            this.uscRectangleSelection.lstSelectionPoints = ((System.Collections.Generic.List<System.Drawing.PointF>)(resources.GetObject("uscRectangleSelection.lstSelectionPoints")));
            this.uscRectangleSelection.Name = "uscRectangleSelection";
            this.uscRectangleSelection.RectangleApply = ((System.Drawing.RectangleF)(resources.GetObject("uscRectangleSelection.RectangleApply")));
            this.uscRectangleSelection.selectionType = SelectionType.Rectangle;
            this.uscRectangleSelection.Size = new System.Drawing.Size(834, 574);
            this.uscRectangleSelection.sType = SelectionType.Action;
            this.uscRectangleSelection.TabIndex = 0;
            this.uscRectangleSelection.ToApply = false;
            // 
            // btnInformation
            // 
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(163, 509);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(96, 26);
            this.btnInformation.TabIndex = 197;
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // frmApplyForSelectedPart
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(834, 608);
            this.Controls.Add(this.btnInformation);
            this.Controls.Add(this.btnGoBack);
            this.Controls.Add(this.btnGoHome);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.uscRectangleSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmApplyForSelectedPart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Marquee";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmApplyForSelectedPart_Load);
            this.SizeChanged += new System.EventHandler(this.frm_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.frm_LocationChanged);
            this.ResumeLayout(false);
        } 
        /// <summary>
        /// True while fading in; FormClosing sets it false so the timer fades the form out instead.
        /// </summary>
        private bool m_formShown = false;
        /// <summary>
        /// Clicked point in original-image pixel coordinates, not picture-box coordinates.
        /// </summary>
        private System.Drawing.PointF CurrentPoint = new System.Drawing.PointF(0,0);
        private bool freeSelectionPoint = false;        
        private bool automaticFreeSelection = true;
        private bool ok = false;
        /// <summary>
        /// Stays false until Load, so size and location changes made during construction are not
        /// pushed to the main window.
        /// </summary>
        private bool enableResize = false;
        public frmApplyForSelectedPart()
        {
            InitializeComponent();
            // The timer then raises opacity by 0.1 every 50 ms, about half a second to fully
            // visible.
            base.Opacity = 0;
            timer1.Enabled = true;
            m_formShown = true;
            uscRectangleSelection.lblText2.Location = new System.Drawing.Point(uscRectangleSelection.lblText2.Location.X,(uscRectangleSelection.lblText1.Location.Y + uscRectangleSelection.lblText1.Height) + 17);
            uscRectangleSelection.picture.MouseClick += new System.Windows.Forms.MouseEventHandler(Picture_Click);

            uscRectangleSelection.EffectText1 = "To apply color changes, filters, or other effects to a specific area of an image do the following steps:";
            uscRectangleSelection.EffectText2 ="\r\n1- Select one of the selection buttons below. \r\n\r\n2- Drag over the area you want to select. \r\n\r\n3- Adjust the selection area position and size you wish. \r\n\r\nAll editing process will be only performed on this selected part on your image. \r\n\r\n4- To perform the selection marquee, click apply button below.";  
        }

        #region event handlers

        private void Picture_Click(object sender, MouseEventArgs e)
        {
            // Scales the click from picture size to image size. For example, a click at X 100 in a
            // 400-wide picture of a 1200-wide image gives 100 * 1200 / 400 = 300.
            CurrentPoint = new System.Drawing.PointF((float)(e.X * CommonVariables.OriginalImage.Width / uscRectangleSelection.picture.Width), (float)(e.Y * CommonVariables.OriginalImage.Height / uscRectangleSelection.picture.Height));            
            // Uses non-short-circuit &. A free selection without an automatic centre point never
            // counts as a chosen point.
            if ((uscRectangleSelection.sType == SelectionType.FreeSelection) & !(uscRectangleSelection.AutomaticallyCenterPoint))
                freeSelectionPoint = false;
            else
            {
                freeSelectionPoint = true;
                automaticFreeSelection = uscRectangleSelection.AutomaticallyCenterPoint;
            }
            // In action mode the point only counts if it lies inside RectangleApply, and only then
            // is ToApply set.
            if (uscRectangleSelection.sType == SelectionType.Action)
            {
                automaticFreeSelection = uscRectangleSelection.AutomaticallyCenterPoint;
                if (uscRectangleSelection.RectangleApply.Contains(CurrentPoint))
                {
                    freeSelectionPoint = true;
                    uscRectangleSelection.ToApply = true;
                }
                else
                    freeSelectionPoint = false;
            }
        }        
        
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Also refuses if AutomaticallyCenterPoint was toggled after the click.
            if (freeSelectionPoint && (automaticFreeSelection == uscRectangleSelection.AutomaticallyCenterPoint))
            {
                // ok must be set before Close, because FormClosing copies it into
                // EnableApplySelectedPart.
                ok =true;
                Apply();
                Close();
            }
            else MessageBox.Show ("Please select center point");
        }            
        
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            CommonVariables.getSelectedUImage().EnableApplySelectedPart = false;            
            Close();
        }  

        
        #endregion

        #region functions        
        private void Apply()
        {
            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count == 0) 
                return;

            // Reset after use, so a later Apply does nothing until a new valid click sets ToApply
            // again.
            if (this.uscRectangleSelection.ToApply)
            {
                uscRectangleSelection.ToApply = false;

                CommonVariables.getSelectedUImage().ApplyForSelectedRectangle = uscRectangleSelection.RectangleApply;
                CommonVariables.getSelectedUImage().ApplyForSelectedPoints = uscRectangleSelection.lstSelectionPoints;                
                CommonVariables.getSelectedUImage().ApplyForSelectedSelectionType = uscRectangleSelection.selectionType;
                
                // The automatic centre is the rectangle midpoint. Left 10, top 20, width 100 and
                // height 50 give (60, 45).
                if (uscRectangleSelection.AutomaticallyCenterPoint)
                    CommonVariables.getSelectedUImage().ApplyForSelectedSelectionPoint = new PointF((CommonVariables.getSelectedUImage().ApplyForSelectedRectangle.Width / 2f) + CommonVariables.getSelectedUImage().ApplyForSelectedRectangle.Left, (CommonVariables.getSelectedUImage().ApplyForSelectedRectangle.Height / 2f) + CommonVariables.getSelectedUImage().ApplyForSelectedRectangle.Top);
                else
                    CommonVariables.getSelectedUImage().ApplyForSelectedSelectionPoint = CurrentPoint;           
            }
            else
            {
                CommonVariables.getSelectedUImage().EnableApplySelectedPart = false;
            }            
        }
        #endregion

        #region toolstrip events
        // Go home and close this form
        private void btnGoHome_Click(object sender, System.EventArgs e)
        {
            CommonVariables.frmMain.tsbHome_Click(null, null);
            Close();
        }

        // Go back: just close the form
        private void btnGoBack_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
        
        #region zoom events
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (uscRectangleSelection.enableScrollZoom)
            {
                base.OnMouseWheel(e);
                if (e.Delta > 0)
                    uscRectangleSelection.zoom(true);
                if (e.Delta < 0)
                    uscRectangleSelection.zoom(false);
            }
        }

        #endregion

        #region timer events and form events
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            double dblInterval = 1.0;
            if (m_formShown)
            {
                if (this.Opacity < dblInterval)
                {
                    this.Opacity += 0.1;
                    // Repeated 0.1 steps in floating point may overshoot 1.0, so the value is
                    // capped.
                    if (this.Opacity > dblInterval)
                        this.Opacity = dblInterval;
                }
                else
                {
                    timer1.Stop();
                }
            }
            else
            {
                if (this.Opacity > 0.0)
                    this.Opacity -= 0.1;
                else
                {
                    timer1.Stop();
                    Close ();
                }                
            }
        }

        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CommonVariables.getSelectedUImage().EnableApplySelectedPart = ok;
            // The first close request is cancelled and starts the fade-out. The timer calls Close
            // again at opacity 0, and that call goes through.
            if (this.Opacity > 0.0)
            {
                m_formShown = false;
                timer1.Enabled = true;
                e.Cancel = true;
            }
        }

        private void frm_LocationChanged(object sender, EventArgs e)
        {
            // Once loaded, moving or resizing this dialog moves or resizes the main window to
            // match.
            if (enableResize)CommonVariables.frmMain.Location = new Point (Location.X, Location.Y );
        }

        private void frm_SizeChanged(object sender, EventArgs e)
        {
            if (enableResize)
            {
                CommonVariables.frmMain.WindowState = WindowState;
                CommonVariables.frmMain.Size = new Size (Width, Height);        
            }
        }
        #endregion

        private void frmApplyForSelectedPart_Load(object sender, EventArgs e)
        {
            enableResize = true;
            // Starts with the rectangle selection tool active.
            uscRectangleSelection.lblRectangleSelection_Click(null, null);
        }

        private void btnInformation_Click(object sender, System.EventArgs e)
        {
            CommonVariables.OpenHelp("working_with_selections.htm");
        }

    }   
}
