/*
 * Shows an image in a picture box inside a scrolling panel and lets the user draw a rectangle,
 * ellipse or freehand selection over it, then move it or resize it by dragging grips. The mouse
 * handlers on the picture set the drag flags (mouseDown, move, resize) and call Refresh.
 * picture_Paint then rebuilds paintRectangle from the drag and draws the outline and grips through
 * the shared graphicsUp field. On mouse up, SetupRectangleApply scales the selection from picture
 * coordinates to the pixel size of CommonVariables.OriginalImage. Toolbar labels switch the mode
 * through selectionIndex, and the zoom buttons, Ctrl+plus and Ctrl+minus resize the picture, which
 * AdjustImageSize and AdjustPosition fit and center in the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Bradavan.UserControls
{
    /// <summary>
    /// It is used to draw square, ellipse or free selection.
    /// </summary>
    public partial class uscRectangleSelection : UserControl
    {
        #region Private variables

        #region Rectangle variables
        /// <summary>
        /// Selection in original-image pixel coordinates, exposed as RectangleApply. Load resets it
        /// to the whole image and every mouse up recomputes it.
        /// </summary>
        RectangleF rectangleApply = new RectangleF();
        /// <summary>
        /// Snapshot of paintRectangle taken at mouse down. It becomes the base rectangle when a
        /// move or resize drag starts.
        /// </summary>
        RectangleF defaultRect = new RectangleF();
        /// <summary>
        /// Base rectangle for the current move or resize drag. Zero width and height mean it has
        /// not been captured yet. Mouse up empties it again so the next drag captures a fresh base.
        /// </summary>
        RectangleF RMRectangle;
        /// <summary>
        /// Mouse-down position in picture coordinates. Every drag offset (move delta, resize delta,
        /// new rectangle corner) is measured from this point.
        /// </summary>
        float startX = 0;
        float startY = 0;
        /// <summary>
        /// Updated only during move drags, to the pointer position.
        /// </summary>
        PointF currentPoint = new PointF();
        bool mouseDown = false;
        bool toApply = false;
        /// <summary>
        /// Load overwrites both with the loaded image's pixel size.
        /// </summary>
        public float OriginalPicWidth = 500, OriginalPicHeight = 500;
        /// <summary>
        /// Eight grip squares set by DrawResizeRectangles: 0 top-left, 1 top-right, 2 bottom-left,
        /// 3 bottom-right, 4 top-middle, 5 bottom-middle, 6 left-middle, 7 right-middle. They stay
        /// empty until grips are first drawn, so no grip can be hit before that.
        /// </summary>
        RectangleF[] ResizeRect = new RectangleF[8];
        /// <summary>
        /// Freehand points in original-image coordinates, exposed as lstSelectionPoints and
        /// refilled by SetupRectangleApply.
        /// </summary>
        List<PointF> lstPts = new List<PointF>();
        /// <summary>
        /// Freehand path in picture coordinates, one point appended per paint while drawing. A
        /// mouse down that starts a new selection clears it.
        /// </summary>
        List<PointF> lstPoints = new List<PointF>();
        /// <summary>
        /// Copy of lstPoints taken on the first paint of a move, so each paint offsets from the
        /// pre-move positions instead of adding up earlier offsets. Mouse up replaces it with an
        /// empty list.
        /// </summary>
        List<PointF> lstBackupPoints = new List<PointF>();
        bool resize = false;
        bool move = false;
        /// <summary>
        /// 0 rectangle, 1 ellipse, 2 freehand, 3 action. sType reads it, and the hover handlers use
        /// it to keep the selected tool's image.
        /// </summary>
        int selectionIndex = 0;
        /// <summary>
        /// Bounding box of the freehand path, extended as points arrive and turned into
        /// paintRectangle.
        /// </summary>
        float maxX = 0, minX = 0, maxY = 0, minY = 0;
        /// <summary>
        /// Pen width for every outline drawn here.
        /// </summary>
        float drawSize = 1;
        /// <summary>
        /// Last pointer position from MouseMove, in picture coordinates. Paint and the cursor
        /// hit-test both read it.
        /// </summary>
        PointF moveDims = new PointF();
        /// <summary>
        /// Cursor family for the grip pair under the pointer: 1 diagonal NW-SE, 2 diagonal NE-SW, 3
        /// vertical, 4 horizontal.
        /// </summary>
        int resizePos = 0;
        Bitmap effectedBmp = new Bitmap(1, 1);
        Bitmap selectedBmp = new Bitmap(1, 1);
        public Bitmap OriginalImage = new Bitmap(1, 1);
        public bool enableScrollZoom = false;
        /// <summary>
        /// Offsets that AdjustResizeRectangle adds to RMRectangle's X, Y, width and height.
        /// rectPosition is the grip index last hit; it starts at -1, and it keeps its last value
        /// when the pointer is over no grip.
        /// </summary>
        float rectXMove = 0, rectYMove = 0, rectWidthMove = 0, rectHeightMove = 0, rectPosition = -1;
        /// <summary>
        /// Set by each draw helper and cleared in MouseUp after use.
        /// </summary>
        bool drawUp = false;
        /// <summary>
        /// Set on the first mouse up and never cleared here. From then on every paint also draws
        /// grips or the freehand bounding outline.
        /// </summary>
        bool mouseUp = false;
        /// <summary>
        /// Selection in picture coordinates, as it is drawn. The Rectangle initializer converts
        /// implicitly to RectangleF.
        /// </summary>
        public RectangleF paintRectangle = new Rectangle();
        #endregion

        /// <summary>
        /// Images for the action button's normal, hover and selected states. The property setters
        /// store copies made with new Bitmap(value).
        /// </summary>
        Bitmap bmpDefault = new Bitmap(1, 1);
        Bitmap bmpOver = new Bitmap(1, 1);
        Bitmap bmpSelect = new Bitmap(1, 1);

        /// <summary>
        /// Only stored and returned by the action property.
        /// </summary>
        bool _action = false;
        /// <summary>
        /// Last drawing mode chosen. Unlike sType, it keeps its value when action mode is picked,
        /// so chkFreeSelectionAutomatic_CheckedChanged can return to it.
        /// </summary>
        SelectionType _selectionType = SelectionType.Rectangle;
        /// <summary>
        /// The mode will be on the cropping mode and for all of effect filters. This property is False, by default.
        /// </summary>
        public bool CropMarque = false;
        /// <summary>
        /// When this option is True, the freeselection tool will select a center point, automatically. 
        /// </summary>
        public bool AutomaticallyCenterPoint = true;
        #endregion

        #region Public properties
        /// <summary>
        /// Returns or sets the current point on the picture.
        /// </summary>
        public PointF CurrentPoint { get { return currentPoint; } set { currentPoint = value; } }
        /// <summary>
        /// Returns or sets the selection rectangle.
        /// </summary>
        public RectangleF RectangleApply { get { return rectangleApply; } set { rectangleApply = value; } }
        /// <summary>
        /// Sets true when the user finished selecting a block; otherwise, this property is False.
        /// </summary>
        public bool ToApply { get { return toApply; } set { toApply = value; } }
        /// <summary>
        /// Gets the image control.
        /// </summary>
        public Bitmap ControlImage { get { return (Bitmap)picture.Image; } set { picture.Image = value; } }
        /// <summary>
        /// Returns or sets the freeselection points.
        /// </summary>
        public List<PointF> lstSelectionPoints { get { return lstPts; } set { lstPts = value; } }
        /// <summary>
        /// Returns or sets Selection type.
        /// </summary>
        public SelectionType sType
        {
            // Maps selectionIndex to a mode. Any index other than 0, 1 or 2 reads as Action.
            get
            {
                if (selectionIndex == 0)
                    return SelectionType.Rectangle;
                else if (selectionIndex == 1)
                    return SelectionType.Ellipse;
                else if (selectionIndex == 2)
                    return SelectionType.FreeSelection;
                else if (selectionIndex == 3)
                    return SelectionType.Action;
                else
                    return SelectionType.Action;
            }
            // Goes through the click handlers so that the toolbar images, selectionIndex and
            // selectionType change together. The handlers ignore their arguments, so nulls are
            // passed.
            set
            {
                if (SelectionType.Rectangle == value)
                    lblRectangleSelection_Click(null, null);
                else if (SelectionType.Ellipse == value)
                    lblEllipseSelection_Click(null, null);
                else if (SelectionType.FreeSelection == value)
                    lblFreeSelection_Click(null, null);
                else if (SelectionType.Action == value)
                    lblSelectionAction_Click(null, null);
            }
        }
        /// <summary>
        /// Plain stored mode. Choosing action mode does not change it, which is how it differs from
        /// sType.
        /// </summary>
        public SelectionType selectionType
        {
            get { return _selectionType; }
            set { _selectionType = value; }
        }
        /// <summary>
        /// It is used to draw an image effect.
        /// </summary>
        public string EffectText1 { get { return lblText1.Text; } set { lblText1.Text = value; } }
        /// <summary>
        /// It is used to draw an image effect.
        /// </summary>
        public string EffectText2 { get { return lblText2.Text; } set { lblText2.Text = value; } }
        /// <summary>
        /// It is used to modify the action button defautl image.
        /// </summary>
        public Bitmap BmpDefault { get { return bmpDefault; } set { bmpDefault = new Bitmap(value); } }
        /// <summary>
        /// It is used to modify the action button over image.
        /// </summary>
        public Bitmap BmpOver { get { return bmpOver; } set { bmpOver = new Bitmap(value); } }
        /// <summary>
        /// It is used to modify the action button selected image.
        /// </summary>
        public Bitmap BmpSelect { get { return bmpSelect; } set { bmpSelect = new Bitmap(value); } }
        /// <summary>
        /// Null until a caller sets it. SetupResizeMoveCursor applies it in action mode.
        /// </summary>
        Cursor actionCursor;
        /// <summary>
        /// Gets or sets the mouse cursor when it is draging on the image.
        /// </summary>
        public Cursor ActionCursor { get { return actionCursor; } set { actionCursor = value; } }

        /// <summary>
        /// It is using when the tool is on the action mode.
        /// </summary>
        public bool action
        {
            get { return _action; }
            set { _action = value; }
        }
        #endregion

        /// <summary>
        /// Creates an instance of uscRectangleSelection.
        /// </summary>
        public uscRectangleSelection()
        {
            // Creates the child controls and wires every handler below; all the other members
            // depend on it having run.
            InitializeComponent();
        }

        #region Events

        #region Others

        /// <summary>
        /// Order matters here: the start mode is chosen, the toolbar is laid out, the picture is
        /// sized and centered, the image is loaded, and the picture is centered again.
        /// </summary>
        private void uscRectangleSelection_Load(object sender, EventArgs e)
        {
            // The action button is enabled in the designer, so unless a caller disables it first,
            // the control starts in action mode (selectionIndex 3).
            if (lblSelectionAction.Enabled) lblSelectionAction_Click(null, null);
            AdjustToolbarIcons();
            AdjustImageSize();
            AdjustPosition();
            // When the selected item's OriginalImage is null, a copy of the viewer form's image is
            // shown; otherwise a copy of that OriginalImage is shown.
            if (CommonVariables.getSelectedUImage().OriginalImage == null)
            {
                if (CommonVariables.getSelectedUImage().OriginalImage == null)
                    picture.Image = new Bitmap(CommonVariables.viewerForm.image);
                else
                    picture.Image = new Bitmap(CommonVariables.OriginalImage);
            }
            else
                picture.Image = new Bitmap(CommonVariables.getSelectedUImage().OriginalImage);

            // Records the loaded image's size and starts RectangleApply as the full image, so a
            // selection the user never touches covers everything.
            OriginalPicWidth = picture.Image.Width;
            OriginalPicHeight = picture.Image.Height;
            RectangleApply = new RectangleF(0, 0, OriginalPicWidth, OriginalPicHeight);
            AdjustPosition();
        }
        /// <summary>
        /// Places the toolbar buttons left to right, each one at the previous button's right edge.
        /// With all widths 35 and the action button visible, x is 0, 35, 70, 105, 140 and 175. With
        /// it hidden, the row starts at 17, giving 17, 52, 87, then 122 and 157 for the zoom
        /// buttons.
        /// </summary>
        public void AdjustToolbarIcons()
        {
            int loc = lblSelectionAction.Visible ? 0 : lblSelectionAction.Width / 2;
            lblRectangleSelection.Location = new Point(loc, lblRectangleSelection.Location.Y);
            loc += lblRectangleSelection.Width;
            lblEllipseSelection.Location = new Point(loc, lblEllipseSelection.Location.Y);
            loc += lblEllipseSelection.Width;
            lblFreeSelection.Location = new Point(loc, lblFreeSelection.Location.Y);
            loc += lblFreeSelection.Width;
            if (lblSelectionAction.Visible)
            {
                lblSelectionAction.Location = new Point(loc, lblSelectionAction.Location.Y);
                loc += lblSelectionAction.Width;
            }
            lblZoomIn.Location = new Point(loc, lblZoomIn.Location.Y);
            loc += lblZoomIn.Width;
            lblZoomOut.Location = new Point(loc, lblZoomOut.Location.Y);
            loc += lblZoomOut.Width;
        }
        #endregion

        #region Mouse event
        /// <summary>
        /// Ignored in action mode. SetupResizeMoveCursor runs its idle hit-test at the last
        /// MouseMove position and sets move or resize. When neither is set, this press starts a new
        /// selection, so the freehand path is cleared.
        /// </summary>
        private void picture_MouseDown(object sender, MouseEventArgs e)
        {
            if (sType == SelectionType.Action) return;
            SetupResizeMoveCursor();
            if (!resize & !move)
            {
                Cursor = Cursors.Cross;
                lstPoints.Clear();
            }
            startX = e.X;
            startY = e.Y;
            mouseDown = true;
            // Snapshot of the current selection for Paint to use as the move or resize base.
            defaultRect = paintRectangle;
        }

        /// <summary>
        /// Ignored in action mode. Refresh runs while mouseDown is still true, so the final paint
        /// still applies the drag. The selection is then converted to image coordinates, and
        /// toApply signals a finished selection.
        /// </summary>
        private void picture_MouseUp(object sender, MouseEventArgs e)
        {
            if (sType == SelectionType.Action) return;
            mouseUp = true;
            picture.Refresh();
            if (drawUp)
            {
                if (sType == SelectionType.Rectangle | sType == SelectionType.Ellipse) picture.Refresh();
                SetupRectangleApply(paintRectangle);
                drawUp = false;
            }
            Cursor = Cursors.Arrow;
            // Only resize and mouseDown are cleared. move keeps its value until the next MouseMove
            // hit-test recomputes it.
            resize = mouseDown = false;
            toApply = true;
            // Emptying the drag base and the freehand backup makes the next move or resize capture
            // fresh copies.
            RMRectangle = new RectangleF();
            lstBackupPoints = new List<PointF>();
            SetupRectangleApply(paintRectangle);
        }

        /// <summary>
        /// Records the position and updates the cursor in every mode, including action. Only an
        /// active drag repaints, and that repaint is what grows or moves the selection.
        /// </summary>
        private void picture_MouseMove(object sender, MouseEventArgs e)
        {
            moveDims = new PointF(e.X, e.Y);
            SetupResizeMoveCursor();
            if (sType == SelectionType.Action) return;
            if (mouseDown) picture.Refresh();
        }

        /// <summary>
        /// The selection geometry is recomputed only while the mouse is down. A move shifts the
        /// base rectangle by the drag delta, a resize adds AdjustResizeRectangle's offsets, and
        /// otherwise a new rectangle spans the press point and the pointer. For example, press at
        /// (50,40) and pointer at (20,70) give X 20, Y 40, width 30 and height 30.
        /// </summary>
        private void picture_Paint(object sender, PaintEventArgs e)
        {
            if (mouseDown)
            {
                if (move)
                {
                    float moveX = (moveDims.X - startX);
                    float moveY = (moveDims.Y - startY);
                    // Captures the drag base on the first paint of the drag. Later paints reuse
                    // it, so moveX and moveY stay relative to the position at the press.
                    if (RMRectangle.Width == 0 & RMRectangle.Height == 0) RMRectangle = new RectangleF(defaultRect.X, defaultRect.Y, defaultRect.Width, defaultRect.Height);
                    paintRectangle = new RectangleF(RMRectangle.X + moveX, RMRectangle.Y + moveY, RMRectangle.Width, RMRectangle.Height);
                    currentPoint = new PointF(moveDims.X, moveDims.Y);
                    if (sType == SelectionType.FreeSelection)
                    {
                        minX = paintRectangle.X;
                        maxX = paintRectangle.Right;
                        minY = paintRectangle.Y;
                        maxY = paintRectangle.Bottom;
                        // Backed up once per drag. A point at (10,10) dragged by 5 and then by 8
                        // paints at (15,10) and then at (18,10), not at (23,10).
                        if (lstBackupPoints.Count == 0)
                            for (int i = 0; i < lstPoints.Count; i++)
                                lstBackupPoints.Add(lstPoints[i]);
                        lstPoints.Clear();
                        for (int i = 0; i < lstBackupPoints.Count; i++)
                            lstPoints.Add(new PointF(lstBackupPoints[i].X + moveX, lstBackupPoints[i].Y + moveY));
                    }
                }
                else if (resize)
                {
                    if (RMRectangle.Width == 0 & RMRectangle.Height == 0) RMRectangle = new RectangleF(defaultRect.X, defaultRect.Y, defaultRect.Width, defaultRect.Height);
                    AdjustResizeRectangle(moveDims.X, moveDims.Y);
                    paintRectangle = new RectangleF(RMRectangle.X + rectXMove, RMRectangle.Y + rectYMove, RMRectangle.Width + rectWidthMove, RMRectangle.Height + rectHeightMove);
                }
                else paintRectangle = new RectangleF(startX < moveDims.X ? startX : moveDims.X, startY < moveDims.Y ? startY : moveDims.Y, Math.Abs(moveDims.X - startX), Math.Abs(moveDims.Y - startY));
                // For freehand, paintRectangle becomes the bounding box of the path. The first
                // point seeds the box. During a move the box was just set to the moved rectangle
                // and no points are added, so the box simply follows the move.
                if (sType == SelectionType.FreeSelection)
                {
                    if (lstPoints.Count == 0)
                    {
                        minX = maxX = moveDims.X;
                        minY = maxY = moveDims.Y;
                    }
                    if (minX > moveDims.X)
                        minX = moveDims.X;
                    if (minY > moveDims.Y)
                        minY = moveDims.Y;
                    if (maxX < moveDims.X)
                        maxX = moveDims.X;
                    if (maxY < moveDims.Y)
                        maxY = moveDims.Y;

                    paintRectangle = new RectangleF(minX, minY, maxX - minX, maxY - minY);
                    if (!move) lstPoints.Add(moveDims);
                }
            }
            // Stored so the draw helpers paint on this event's Graphics. It is valid only during
            // this handler.
            graphicsUp = e.Graphics;
            SetupSelection(paintRectangle);
            // SetupSelection has just set drawUp, so after the first mouse up, rectangles and
            // ellipses get resize grips and freehand paths get a dashed bounding rectangle.
            if (mouseUp)
            {
                if ((sType == SelectionType.Rectangle | sType == SelectionType.Ellipse) & drawUp) DrawResizeRectangles();
                else if (sType == SelectionType.FreeSelection) DrawRect(paintRectangle);
            }
        }

        /// <summary>
        /// In action mode this only picks the cursor: ActionCursor on the picture when there is no
        /// selection, or on the control when the pointer is inside the selection. During a drag it
        /// keeps the cursor that matches the drag. When idle, it hit-tests the grips and then the
        /// selection body, and sets the resize and move flags that MouseDown relies on.
        /// </summary>
        private void SetupResizeMoveCursor()
        {
            if (sType == SelectionType.Action)
            {
                if (paintRectangle.Width == 0 & paintRectangle.Height == 0)
                    picture.Cursor = ActionCursor;
                else
                {
                    if (paintRectangle.Contains(moveDims))
                        Cursor = ActionCursor;
                    else Cursor = Cursors.Arrow;
                }
                
            }
            else if (mouseDown)
            {
                if (move)
                {
                    Cursor = Cursors.SizeAll;
                }
                else if (resize)
                {
                    if (resizePos == 1)
                        Cursor = Cursors.SizeNWSE;
                    else if (resizePos == 2)
                        Cursor = Cursors.SizeNESW;
                    else if (resizePos == 3)
                        Cursor = Cursors.SizeNS;
                    else if (resizePos == 4)
                        Cursor = Cursors.SizeWE;
                }
            }
            else if (!mouseDown)
            {
                // The pointer is truncated to whole pixels for the grip tests only; the body test
                // uses the exact position.
                int x = (int)moveDims.X;
                int y = (int)moveDims.Y;

                // Opposite grips share a cursor: 0 and 3 NW-SE, 1 and 2 NE-SW, 4 and 5 vertical, 6
                // and 7 horizontal. Grips are tested before the body, so a grip lying inside the
                // selection wins.
                if (ResizeRect[0].Contains(new PointF(x, y)) | ResizeRect[3].Contains(new PointF(x, y)))
                {
                    resizePos = 1;
                    Cursor = Cursors.SizeNWSE;
                    resize = true;
                    move = false;
                }
                else if (ResizeRect[1].Contains(new PointF(x, y)) | ResizeRect[2].Contains(new PointF(x, y)))
                {
                    resizePos = 2;
                    Cursor = Cursors.SizeNESW;
                    resize = true;
                    move = false;
                }
                else if (ResizeRect[4].Contains(new PointF(x, y)) | ResizeRect[5].Contains(new PointF(x, y)))
                {
                    resizePos = 3;
                    Cursor = Cursors.SizeNS;
                    resize = true;
                    move = false;
                }
                else if (ResizeRect[6].Contains(new PointF(x, y)) | ResizeRect[7].Contains(new PointF(x, y)))
                {
                    resizePos = 4;
                    Cursor = Cursors.SizeWE;
                    resize = true;
                    move = false;
                }
                else if (paintRectangle.Contains(moveDims.X, moveDims.Y))
                {
                    Cursor = Cursors.SizeAll;
                    move = true;
                    resize = false;
                }
                else
                {
                    Cursor = Cursors.Arrow;
                    resize = false;
                    move = false;
                }
            }
        }
        private void DrawMove()
        {
            if (mouseDown)
            {
                SetupSelection(paintRectangle);
                if ((sType == SelectionType.Rectangle | sType == SelectionType.Ellipse) & drawUp) DrawResizeRectangles();
            }
        }
        /// <summary>
        /// Finds the grip under the pointer, then sets offsets so that the opposite side stays
        /// fixed. For grip 0, a press at (100,100) and pointer at (90,95) give X -10, Y -5, width
        /// +10 and height +5. Grip 3 changes only width and height. Paint redraws the grips at the
        /// new edges, so the grip normally stays under the pointer.
        /// </summary>
        private void AdjustResizeRectangle(float eX, float eY)
        {
            float mouseX = eX, mouseY = eY;
            for (int i = 0; i < 8; i++)
                if (ResizeRect[i].Contains(new PointF(mouseX, mouseY)))
                {
                    rectPosition = i;
                    break;
                }
            if (rectPosition == 0)
            {
                rectXMove = eX - startX;
                rectYMove = eY - startY;
                rectWidthMove = -eX + startX;
                rectHeightMove = -eY + startY;
            }
            else if (rectPosition == 1)
            {
                rectXMove = 0;
                rectYMove = eY - startY;
                rectWidthMove = eX - startX;
                rectHeightMove = -eY + startY;
            }
            else if (rectPosition == 2)
            {
                rectXMove = eX - startX;
                rectYMove = 0;
                rectWidthMove = -eX + startX;
                rectHeightMove = eY - startY;
            }
            else if (rectPosition == 3)
            {
                rectXMove = 0;
                rectYMove = 0;
                rectWidthMove = eX - startX;
                rectHeightMove = eY - startY;
            }
            else if (rectPosition == 4)
            {
                rectXMove = 0;
                rectYMove = eY - startY;
                rectWidthMove = 0;
                rectHeightMove = -eY + startY;
            }
            else if (rectPosition == 5)
            {
                rectXMove = 0;
                rectYMove = 0;
                rectWidthMove = 0;
                rectHeightMove = eY - startY;
            }
            else if (rectPosition == 6)
            {
                rectXMove = eX - startX;
                rectYMove = 0;
                rectWidthMove = -eX + startX;
                rectHeightMove = 0;
            }
            else if (rectPosition == 7)
            {
                rectXMove = 0;
                rectYMove = 0;
                rectWidthMove = eX - startX;
                rectHeightMove = 0;
            }
        }
        /// <summary>
        /// Dispatches on the current mode. Action mode draws nothing. Every helper draws
        /// paintRectangle rather than the argument.
        /// </summary>
        private void SetupSelection(RectangleF rect)
        {
            if (sType == SelectionType.Rectangle) DrawRect(rect);
            else if (sType == SelectionType.Ellipse) DrawEllipse(rect);
            if (sType == SelectionType.FreeSelection)
            {
                DrawFreeSelection(rect);
            }
        }

        private void DimentionsSetup(RectangleF rect, ref float picX, ref float picY, ref float picWidth, ref float picHeight)
        {
            drawUp = true;
            picX = rect.X * OriginalImage.Width / picture.Width;
            picY = rect.Y * OriginalImage.Height / picture.Height;
            picWidth = rect.Width * OriginalImage.Width / picture.Width;
            picHeight = rect.Height * OriginalImage.Height / picture.Height;
            defaultRect = new RectangleF(rect.X, rect.Y, rect.Width, rect.Height);
            if (picX < 0) picX = 0;
            if (picY < 0) picY = 0;
            if (picWidth > OriginalImage.Width - picX & picWidth > 0) picWidth = OriginalImage.Width - picX;
            if (picHeight > OriginalImage.Height - picY & picHeight > 0) picHeight = OriginalImage.Height - picY;
            RectangleApply = new RectangleF(picX, picY, picWidth, picHeight);
        }
        /// <summary>
        /// Places 6-pixel grips centered on the corners and edge midpoints. For a selection at
        /// (10,20) sized 100 by 50, grip 0 is at (7,17), grip 4 at (57,17) and grip 7 at (107,42).
        /// Grips with a negative X or Y are not painted, but they stay in ResizeRect and can still
        /// be hit.
        /// </summary>
        private void DrawResizeRectangles()
        {
            float gammeWidth = 6;
            ResizeRect[0] = new RectangleF(paintRectangle.Left - gammeWidth / 2, paintRectangle.Top - gammeWidth / 2, gammeWidth, gammeWidth);
            ResizeRect[1] = new RectangleF(paintRectangle.Right - gammeWidth / 2, paintRectangle.Top - gammeWidth / 2, gammeWidth, gammeWidth);
            ResizeRect[2] = new RectangleF(paintRectangle.Left - gammeWidth / 2, paintRectangle.Bottom - gammeWidth / 2, gammeWidth, gammeWidth);
            ResizeRect[3] = new RectangleF(paintRectangle.Right - gammeWidth / 2, paintRectangle.Bottom - gammeWidth / 2, gammeWidth, gammeWidth);
            ResizeRect[4] = new RectangleF(paintRectangle.Right - paintRectangle.Width / 2 - gammeWidth / 2, paintRectangle.Top - gammeWidth / 2, gammeWidth, gammeWidth);
            ResizeRect[5] = new RectangleF(paintRectangle.Right - paintRectangle.Width / 2 - gammeWidth / 2, paintRectangle.Bottom - gammeWidth / 2, gammeWidth, gammeWidth);
            ResizeRect[6] = new RectangleF(paintRectangle.Left - gammeWidth / 2, paintRectangle.Bottom - paintRectangle.Height / 2 - gammeWidth / 2, gammeWidth, gammeWidth);
            ResizeRect[7] = new RectangleF(paintRectangle.Right - gammeWidth / 2, paintRectangle.Bottom - paintRectangle.Height / 2 - gammeWidth / 2, gammeWidth, gammeWidth);

            for (int i = 0; i < 8; i++)
                if (ResizeRect[i].X >= 0 & ResizeRect[i].Y >= 0 & graphicsUp != null)
                    graphicsUp.FillRectangle(Brushes.White, ResizeRect[i]);
        }
        /// <summary>
        /// Scales from picture coordinates to CommonVariables.OriginalImage pixels by the size
        /// ratio, in float arithmetic. With the picture 400 wide and the image 800 wide, X 50
        /// becomes 100. Freehand points are converted the same way when the stored mode is
        /// freehand.
        /// </summary>
        private void SetupRectangleApply(RectangleF rect)
        {
            RectangleApply = new RectangleF(rect.X * CommonVariables.OriginalImage.Width / picture.Width, rect.Y * CommonVariables.OriginalImage.Height / picture.Height, rect.Width * CommonVariables.OriginalImage.Width / picture.Width, rect.Height * CommonVariables.OriginalImage.Height / picture.Height);
            if (selectionType == SelectionType.FreeSelection)
            {
                lstSelectionPoints.Clear();
                for (int i = 0; i < lstPoints.Count; i++)
                    lstSelectionPoints.Add(new PointF(lstPoints[i].X * CommonVariables.OriginalImage.Width / picture.Width, lstPoints[i].Y * CommonVariables.OriginalImage.Height / picture.Height));
            }
        }
        /// <summary>
        /// Graphics of the paint in progress, shared by the draw helpers.
        /// </summary>
        Graphics graphicsUp;
        private void DrawRect(RectangleF rect)
        {
            drawUp = true;
            DrawRectLines(graphicsUp);
        }
        /// <summary>
        /// Draws a dashed outline of paintRectangle with 3-pixel dashes every 5 pixels, shrinking a
        /// dash so it never passes the far edge. For Left 0 and Right 12 the dashes are 0-3, 5-8
        /// and 10-12. A shrunken length stays in effect for the rest of that loop.
        /// </summary>
        private void DrawRectLines(Graphics g)
        {
            int drawWidth = 3;
            int drawHeight = 3;
            for (float i = paintRectangle.Left; i < paintRectangle.Right; i += 5)
            {
                while (i + drawWidth > paintRectangle.Right) drawWidth--;
                g.DrawLine(new Pen(Color.Black, drawSize), new PointF(i, paintRectangle.Top), new PointF(i + drawWidth, paintRectangle.Top));
                g.DrawLine(new Pen(Color.Black, drawSize), new PointF(i, paintRectangle.Bottom), new PointF(i + drawWidth, paintRectangle.Bottom));
            }
            for (float i = paintRectangle.Top; i < paintRectangle.Bottom; i += 5)
            {
                while (i + drawHeight > paintRectangle.Bottom) drawHeight--;
                g.DrawLine(new Pen(Color.Black, drawSize), new PointF(paintRectangle.Left, i), new PointF(paintRectangle.Left, i + drawHeight));
                g.DrawLine(new Pen(Color.Black, drawSize), new PointF(paintRectangle.Right, i), new PointF(paintRectangle.Right, i + drawHeight));
            }
        }
        /// <summary>
        /// Draws the ellipse inscribed in paintRectangle.
        /// </summary>
        private void DrawEllipse(RectangleF rect)
        {
            drawUp = true;
            graphicsUp.DrawEllipse(new Pen(Color.Black, drawSize), paintRectangle);
        }
        /// <summary>
        /// DrawLines needs at least two points, so a path with one point or none draws nothing.
        /// </summary>
        private void DrawFreeSelection(RectangleF rect)
        {
            drawUp = true;
            if (lstPoints.Count > 1)
                graphicsUp.DrawLines(new Pen(Color.Black, drawSize), lstPoints.ToArray());
        }
        private void DrawSelectionPoints(Graphics g)
        {
            if (lstPoints.Count < lstSelectionPoints.Count)
            {
                for (int i = 0; i < lstSelectionPoints.Count; i++)
                {
                    PointF pt = new PointF(lstSelectionPoints[i].X * picture.Width / CommonVariables.OriginalImage.Width, lstSelectionPoints[i].Y * picture.Height / CommonVariables.OriginalImage.Height);
                    lstPoints.Add(new PointF(pt.X * OriginalImage.Width / picture.Width, pt.Y * OriginalImage.Height / picture.Height));
                }
            }
            else
            {
                lstSelectionPoints.Clear();
                for (int i = 0; i < lstPoints.Count; i++)
                {
                    lstSelectionPoints.Add(new PointF(lstPoints[i].X * CommonVariables.OriginalImage.Width / picture.Width, lstPoints[i].Y * CommonVariables.OriginalImage.Height / picture.Height));
                }
            }
            if (lstPoints.Count > 1)
                g.DrawLines(new Pen(Color.Black, drawSize), lstPoints.ToArray());
        }
        #endregion

        /// <summary>
        /// Centers the picture in pnlSelection on each axis where it fits, and puts it at 0 on each
        /// axis where it does not, so scrolling starts at the edge. A 459x468 panel and a 323x295
        /// picture give X 68 and Y 86.5, truncated to 86. In the both-too-big branch the size is
        /// set and then restored, so the picture's size does not change.
        /// </summary>
        public void AdjustPosition()
        {
            PointF p = new PointF();
            if (pnlSelection.Width >= picture.Width && pnlSelection.Height >= picture.Height)
                p = new PointF((pnlSelection.Width - picture.Width) / 2f, (pnlSelection.Height - picture.Height) / 2f);
            else if (pnlSelection.Width >= picture.Width && pnlSelection.Height < picture.Height)
                p = new PointF((pnlSelection.Width - picture.Width) / 2f, 0);
            else if (pnlSelection.Width < picture.Width && pnlSelection.Height >= picture.Height)
                p = new PointF(0, (pnlSelection.Height - picture.Height) / 2f);
            else if (pnlSelection.Width < picture.Width && pnlSelection.Height < picture.Height)
            {
                int w = picture.Width;
                int h = picture.Height;
                picture.Width = pnlSelection.Width;
                picture.Height = pnlSelection.Height;
                p = new PointF(0, 0);
                picture.Width = w;
                picture.Height = h;
            }
            // Pixel locations are integers, so the fractional half of an odd difference is
            // dropped.
            p = new PointF((int)p.X, p.Y);
            picture.Location = new Point((int)p.X, (int)p.Y);
        }
        /// <summary>
        /// Starts from the native size of CommonVariables.OriginalImage, then shrinks the picture
        /// to the panel size minus 10, keeping the aspect ratio with integer math, width first and
        /// then height. A 1000x500 image in a 459-wide panel becomes 449 by 224. When the image is
        /// null, the size is left as it is.
        /// </summary>
        public void AdjustImageSize()
        {
            if (CommonVariables.OriginalImage != null)
            {
                picture.Width = CommonVariables.OriginalImage.Width;
                picture.Height = CommonVariables.OriginalImage.Height;
                if (picture.Width > pnlSelection.Width - 10)
                {
                    picture.Width = pnlSelection.Width - 10;
                    picture.Height = picture.Width * CommonVariables.OriginalImage.Height / CommonVariables.OriginalImage.Width;
                }
                if (picture.Height >= pnlSelection.Height - 10)
                {
                    picture.Height = pnlSelection.Height - 10;
                    picture.Width = picture.Height * CommonVariables.OriginalImage.Width / CommonVariables.OriginalImage.Height;
                }
            }
        }
        #region Information label
        private void lnkInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonVariables.OpenLink("http://help.example/help/information/center-point.html");
        }
        #endregion

        #region Rectangle drawing
        /// <summary>
        /// Hover images change only when this tool is not the selected one, so the selected image
        /// stays shown.
        /// </summary>
        private void lblRectangleSelection_MouseEnter(object sender, EventArgs e)
        {
            if (selectionIndex != 0)
                lblRectangleSelection.Image = Bradavan.Properties.Resources.Rectangle_over;
        }

        private void lblRectangleSelection_MouseLeave(object sender, EventArgs e)
        {
            if (selectionIndex != 0)
                lblRectangleSelection.Image = Bradavan.Properties.Resources.Rectangle_Default;
        }

        /// <summary>
        /// Public so that sType and the free-selection checkbox can switch modes through it. In
        /// crop mode it also disables the action button and the checkbox.
        /// </summary>
        public void lblRectangleSelection_Click(object sender, EventArgs e)
        {
            selectionType = SelectionType.Rectangle;
            lblRectangleSelection.Image = Bradavan.Properties.Resources.Rectangle_Select;
            lblEllipseSelection.Image = Bradavan.Properties.Resources.Ellipse_Default;
            lblFreeSelection.Image = Bradavan.Properties.Resources.FreeSelection_Default;
            lblSelectionAction.Image = bmpDefault;
            selectionIndex = 0;
            if (CropMarque) lblSelectionAction.Enabled = chkFreeSelectionAutomatic.Enabled = false;
        }
        #endregion

        #region Ellipse drawing
        private void lblEllipseSelection_MouseEnter(object sender, EventArgs e)
        {
            if (selectionIndex != 1)
                lblEllipseSelection.Image = Bradavan.Properties.Resources.Ellipse_Over;
        }

        private void lblEllipseSelection_MouseLeave(object sender, EventArgs e)
        {
            if (selectionIndex != 1)
                lblEllipseSelection.Image = Bradavan.Properties.Resources.Ellipse_Default;
        }

        /// <summary>
        /// Same pattern as the rectangle tool, with index 1.
        /// </summary>
        private void lblEllipseSelection_Click(object sender, EventArgs e)
        {
            selectionType = SelectionType.Ellipse;
            lblEllipseSelection.Image = Bradavan.Properties.Resources.Ellipse_Select;
            lblRectangleSelection.Image = Bradavan.Properties.Resources.Rectangle_Default;
            lblFreeSelection.Image = Bradavan.Properties.Resources.FreeSelection_Default;
            lblSelectionAction.Image = bmpDefault;
            selectionIndex = 1;
            if (CropMarque) lblSelectionAction.Enabled = chkFreeSelectionAutomatic.Enabled = false;
        }
        #endregion

        #region FreeSelection Drawing
        private void lblFreeSelection_MouseEnter(object sender, EventArgs e)
        {
            if (selectionIndex != 2)
                lblFreeSelection.Image = Bradavan.Properties.Resources.FreeSelection_Over;
        }

        private void lblFreeSelection_MouseLeave(object sender, EventArgs e)
        {
            if (selectionIndex != 2)
                lblFreeSelection.Image = Bradavan.Properties.Resources.FreeSelection_Default;
        }

        /// <summary>
        /// The checkbox is usable only in crop mode. In crop mode the action button is enabled only
        /// when the center point is not chosen automatically.
        /// </summary>
        private void lblFreeSelection_Click(object sender, EventArgs e)
        {
            selectionType = SelectionType.FreeSelection;
            lblFreeSelection.Image = Bradavan.Properties.Resources.FreeSelection_Select;
            lblRectangleSelection.Image = Bradavan.Properties.Resources.Rectangle_Default;
            lblEllipseSelection.Image = Bradavan.Properties.Resources.Ellipse_Default;
            lblSelectionAction.Image = bmpDefault;

            selectionIndex = 2;
            chkFreeSelectionAutomatic.Enabled = CropMarque;
            if (CropMarque) lblSelectionAction.Enabled = CropMarque & !AutomaticallyCenterPoint;
        }
        /// <summary>
        /// Keeps AutomaticallyCenterPoint in step with the box. Turning it on while in action mode
        /// disables the action button, so the last drawing mode, read from selectionType, is
        /// restored.
        /// </summary>
        private void chkFreeSelectionAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            AutomaticallyCenterPoint = chkFreeSelectionAutomatic.Checked;
            lblSelectionAction.Enabled = CropMarque & !AutomaticallyCenterPoint;
            if (AutomaticallyCenterPoint & selectionIndex == 3)
            {
                if (selectionType == SelectionType.Rectangle)
                    lblRectangleSelection_Click(null, null);
                else if (selectionType == SelectionType.Ellipse)
                    lblEllipseSelection_Click(null, null);
                else if (selectionType == SelectionType.FreeSelection)
                    lblFreeSelection_Click(null, null);
            }
        }
        #endregion

        #region Action Drawing
        /// <summary>
        /// Uses the caller-supplied hover image instead of a built-in resource.
        /// </summary>
        private void lblSelectionAction_MouseEnter(object sender, EventArgs e)
        {
            if (selectionIndex != 3)
                lblSelectionAction.Image = BmpOver;
        }

        private void lblSelectionAction_MouseLeave(object sender, EventArgs e)
        {
            if (selectionIndex != 3)
                lblSelectionAction.Image = bmpDefault;
        }

        /// <summary>
        /// Leaves selectionType as it is, so a later switch back can restore the drawing mode. With
        /// selectionIndex 3, mouse down and up on the picture are ignored.
        /// </summary>
        public void lblSelectionAction_Click(object sender, EventArgs e)
        {
            lblSelectionAction.Image = bmpSelect;
            lblFreeSelection.Image = Bradavan.Properties.Resources.FreeSelection_Default;
            lblRectangleSelection.Image = Bradavan.Properties.Resources.Rectangle_Default;
            lblEllipseSelection.Image = Bradavan.Properties.Resources.Ellipse_Default;

            selectionIndex = 3;
        }
        #endregion
        
        #region Zooming
        /// <summary>
        /// The zoom buttons show the hover image on enter, the normal image on leave, the pressed
        /// image on mouse down, and the hover image again on release.
        /// </summary>
        private void lblZoomIn_MouseEnter(object sender, EventArgs e)
        {
            lblZoomIn.Image = Bradavan.Properties.Resources.SelectionZoomIn_Over;
        }

        private void lblZoomIn_MouseLeave(object sender, EventArgs e)
        {
            lblZoomIn.Image = Bradavan.Properties.Resources.SelectionZoomIn_Default;
        }

        private void lblZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            lblZoomIn.Image = Bradavan.Properties.Resources.SelectionZoomIn_Select;
        }

        private void lblZoomIn_MouseUp(object sender, MouseEventArgs e)
        {
            lblZoomIn.Image = Bradavan.Properties.Resources.SelectionZoomIn_Over;
        }

        private void lblZoomIn_Click(object sender, EventArgs e)
        {
            zoom(true);
        }

        private void lblZoomOut_MouseEnter(object sender, EventArgs e)
        {
            lblZoomOut.Image = Bradavan.Properties.Resources.SelectionZoomOut_Over;
        }

        private void lblZoomOut_MouseLeave(object sender, EventArgs e)
        {
            lblZoomOut.Image = Bradavan.Properties.Resources.SelectionZoomOut_Default;
        }

        private void lblZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            lblZoomOut.Image = Bradavan.Properties.Resources.SelectionZoomOut_Select;
        }

        private void lblZoomOut_MouseUp(object sender, MouseEventArgs e)
        {
            lblZoomOut.Image = Bradavan.Properties.Resources.SelectionZoomOut_Over;
        }

        private void lblZoomOut_Click(object sender, EventArgs e)
        {
            zoom(false);
        }

        /// <summary>
        /// Steps the width by a tenth of its size and the height in proportion, truncated to whole
        /// pixels: 400x300 becomes 440x330 when zooming in and 360x270 when zooming out. Zoom out
        /// is disabled once either side is 10 or less, and zoom in once either side is 1990 or
        /// more; otherwise both are enabled. The picture is then centered again.
        /// </summary>
        public void zoom(bool zoomIn)
        {
            float w = picture.Width / 10f;
            float h = w * picture.Height / picture.Width;
            if (!zoomIn)
            {
                w = -w;
                h = -h;
            }
            picture.Width = picture.Width + (int)w;
            picture.Height = picture.Height + (int)h;

            if (picture.Width - 10 <= 0 || picture.Height - 10 <= 0) lblZoomOut.Enabled = false; else if (picture.Width + 10 >= 2000 || picture.Height + 10 >= 2000) lblZoomIn.Enabled = false;
            else lblZoomOut.Enabled = lblZoomIn.Enabled = true;
            AdjustPosition();
        }
        /// <summary>
        /// Set while the pointer is over the selection panel or the picture, and cleared when it
        /// leaves either one.
        /// </summary>
        private void Zoom_MouseEnter(object sender, EventArgs e)
        {
            enableScrollZoom = true;
        }

        private void Zoom_MouseLeave(object sender, EventArgs e)
        {
            enableScrollZoom = false;
        }

        #endregion

        /// <summary>
        /// Fits and centers the picture again after each resize of the control.
        /// </summary>
        private void uscRectangleSelection_SizeChanged(object sender, EventArgs e)
        {
            AdjustImageSize();
            AdjustPosition();
        }
        private void DrawRectangleImage(float picWidth, float picHeight, Graphics g)
        {
            selectedBmp = new Bitmap((int)picWidth, (int)picHeight);
            Graphics selectedGraphics = Graphics.FromImage(selectedBmp);
            selectedGraphics.DrawImage(OriginalImage, new RectangleF(0, 0, selectedBmp.Width, selectedBmp.Height), RectangleApply, GraphicsUnit.Pixel);
            g.DrawImage(selectedBmp, RectangleApply);
        }

        private void DrawEllipseImage(Graphics g)
        {
            selectedBmp = new Bitmap((int)RectangleApply.Width, (int)RectangleApply.Height);
            Graphics selectedGraphics = Graphics.FromImage(selectedBmp);
            selectedGraphics.DrawEllipse(new Pen(Color.Black, drawSize), 0, 0, RectangleApply.Width, RectangleApply.Height);
            selectedBmp = Frame.SelectPart(OriginalImage, selectedBmp, new Rectangle((int)RectangleApply.X, (int)RectangleApply.Y, (int)RectangleApply.Width, (int)RectangleApply.Height), new Point((int)(RectangleApply.Width / 2), (int)(RectangleApply.Height / 2)));
            g.DrawImage(selectedBmp, RectangleApply.X, RectangleApply.Y);
        }

        private Bitmap SetupEffectedBitmap(Bitmap bitmap)
        {
            PixelBrightness effectFilter = new PixelBrightness(75, ColorChannel.RGB);
            return new Bitmap(effectFilter.Apply(bitmap));
        }
        /// <summary>
        /// Tracks whether Control is held, between OnKeyDown and OnKeyUp.
        /// </summary>
        bool ctrl = false;
        /// <summary>
        /// Key names are compared as strings. With Control held, "Oemplus" zooms in and "OemMinus"
        /// zooms out. The keys reach this override only while the control has focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == Keys.ControlKey.ToString()) ctrl = true;
            if (ctrl & e.KeyCode.ToString() == "Oemplus") zoom(true);
            if (ctrl & e.KeyCode.ToString() == "OemMinus") zoom(false);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == Keys.ControlKey.ToString()) ctrl = false;
        }
        #endregion
    }
}
