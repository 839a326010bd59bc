/*
 * Draws a dimming overlay over a map, with a rectangular transparent window whose corners the user
 * can drag, and reports each change to the map viewer widget reached through
 * ParentMap.AttachedWidget. OnDraw either shows a loading effect or builds the overlay in an
 * offscreen bitmap and copies it onto the view canvas. The window's starting corners are computed
 * when that bitmap is created or rebuilt. They are either a centred rectangle sized from the
 * widget's aspect factors, or screen points projected from the coordinates passed to
 * SetOriginalCoordinates. OnInterceptTouchEvent moves the four public corner points away from
 * those starting corners, and ResetCoordinates puts them back. ParentMap must be set before the
 * view draws or receives touches, since both paths cast its AttachedWidget.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Xml.Linq;

namespace com.zalvono.ui.android.controls
{
    public class EMapOverlayFrameLayout : FrameLayout
    {
        /// <summary>
        /// Owning map. Its AttachedWidget is cast to MapViewer on every draw and every touch, and
        /// it turns geographic coordinates into screen points.
        /// </summary>
        EMap pParentMap;
        public EMap ParentMap { get { return pParentMap; } set { pParentMap = value; } }

        /// <summary>
        /// Offscreen ARGB bitmap and canvas on which the overlay is built before being copied to
        /// the view. They are rebuilt when missing, when the view size changes, or when a rebuild
        /// is forced.
        /// </summary>
        Android.Graphics.Bitmap pOverlayBitmap;
        Android.Graphics.Canvas pOverlayCanvas;
        Paint pClearShapePaint;
        Paint pOverlayPaint;
        Paint pRectOutlinePaint;
        Paint pAnglesLinesPaint;
        int pCanvasW;
        int pCanvasH;

        /// <summary>
        /// Set by SetOriginalCoordinates and cleared by the next OnDraw that rebuilds the bitmap,
        /// so the stored coordinates get projected there.
        /// </summary>
        bool pForceRecreateCanvas;
        /// <summary>
        /// Once true it is never cleared, so the default centred rectangle is no longer used after
        /// coordinates have been supplied.
        /// </summary>
        bool pOriginalSetted = false;
        /// <summary>
        /// Geographic corners from SetOriginalCoordinates, kept so they can be projected again
        /// whenever the bitmap is rebuilt.
        /// </summary>
        LatLng pOriginalSetTopLeft;
        LatLng pOriginalSetTopRight;
        LatLng pOriginalSetBottomRight;
        LatLng pOriginalSetBottomLeft;

        /// <summary>
        /// Screen-space starting corners computed when the bitmap is created. Drags are measured
        /// against these, not against the current corners.
        /// </summary>
        Point pOriginalTopLeft;
        Point pOriginalTopRight;
        Point pOriginalBottomRight;
        Point pOriginalBottomLeft;
        /// <summary>
        /// Current corners in view pixels. Only TopLeft and BottomRight define the window; the
        /// other two place their corner brackets.
        /// </summary>
        public Point TopLeft;
        public Point TopRight;
        public Point BottomRight;
        public Point BottomLeft;
        /// <summary>
        /// Whole-view rectangle filled with the overlay colour, and the window rectangle cut out of
        /// it.
        /// </summary>
        Rect pOverlayRect;
        Rect pMaskHoleShapeRect;

        enum EditingPoints
        {
            Nothing,
            TopLeft,
            TopRight,
            BottomRight,
            BottomLeft
        }
        /// <summary>
        /// Corner being dragged, or Nothing when no drag is in progress; the enum default is
        /// Nothing.
        /// </summary>
        EditingPoints pEditingPoint;
        /// <summary>
        /// When false, touches are never intercepted, so the corners cannot be dragged.
        /// </summary>
        public bool IsEditable = true;

        /// <summary>
        /// Created on the first loading frame; the two colours are read from the application style
        /// only at that moment.
        /// </summary>
        Paint pLoadingPaint;
        ARGBColor pColor1;
        ARGBColor pColor2;

        public EMapOverlayFrameLayout(Context context) : base(context) { InitMapLayout(); }
        public EMapOverlayFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { InitMapLayout(); }
        public EMapOverlayFrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { InitMapLayout(); }
        public EMapOverlayFrameLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { InitMapLayout(); }

        private void InitMapLayout()
        {
            // ViewGroups skip OnDraw by default; this turns drawing on so the overlay is painted.
            SetWillNotDraw(false);
            SetLayerType(LayerType.Software, null);
        }

        /// <summary>
        /// Hit test against a square reaching 40 px on each side of the point, with strict bounds.
        /// For a corner at (100,100), a touch at (139,139) hits and one at (140,100) misses.
        /// </summary>
        private bool CheckPointClicked(int pointX, int pointY, int clickedX, int clickedY)
        {
            const int proximityFactor = 40;
            if (clickedX > (pointX - proximityFactor) && clickedX < (pointX + proximityFactor) && clickedY > (pointY - proximityFactor) && clickedY < (pointY + proximityFactor))
                return true;

            return false;
        }

        /// <summary>
        /// Decides whether this layout takes the touch gesture from its children. Nothing is
        /// intercepted when the widget hides the overlay or IsEditable is false. Otherwise a Down
        /// near a corner starts a drag, Moves reposition the window, and Up ends the drag.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            com.zalvono.ui.Widgets.MapViewer pMapViewerWidget = (com.zalvono.ui.Widgets.MapViewer)ParentMap.AttachedWidget;

            if (!pMapViewerWidget.ShowOverlay)
                return false;

            if (IsEditable == false)
                return false;

            int tx = (int)ev.GetX();
            int ty = (int)ev.GetY();

            switch (ev.ActionMasked)
            {
                // Corners are tested in the order top-left, top-right, bottom-right, bottom-left,
                // so when two hit areas overlap the earlier corner wins. A Down away from every
                // corner leaves the state unchanged.
                case MotionEventActions.Down:                   

                    if (CheckPointClicked(TopLeft.X, TopLeft.Y, tx, ty))
                        pEditingPoint = EditingPoints.TopLeft;
                    else if (CheckPointClicked(TopRight.X, TopRight.Y, tx, ty))
                        pEditingPoint = EditingPoints.TopRight;
                    else if (CheckPointClicked(BottomRight.X, BottomRight.Y, tx, ty))
                        pEditingPoint = EditingPoints.BottomRight;
                    else if (CheckPointClicked(BottomLeft.X, BottomLeft.Y, tx, ty))
                        pEditingPoint = EditingPoints.BottomLeft;

                    break;

                case MotionEventActions.Move:

                    if (pEditingPoint != EditingPoints.Nothing)
                    {
                        // Deltas run from the starting corner to the touch point. The dragged
                        // corner lands exactly on the finger, and the other corners move by
                        // mirrored amounts, so the window grows or shrinks symmetrically about its
                        // starting centre.
                        int deltaX = 0, deltaY = 0;
                        switch (pEditingPoint)
                        {
                            case EditingPoints.TopLeft:

                                // Example: a starting top-left of (150,137) and a touch at
                                // (140,127) give deltas (10,10). Top-left becomes (140,127),
                                // top-right moves 10 right and 10 up, and bottom-right moves 10
                                // right and 10 down.
                                deltaX = pOriginalTopLeft.X - tx;
                                deltaY = pOriginalTopLeft.Y - ty;
                                TopLeft = new Point(pOriginalTopLeft.X - deltaX, pOriginalTopLeft.Y - deltaY);
                                TopRight = new Point(pOriginalTopRight.X + deltaX, pOriginalTopRight.Y - deltaY);
                                BottomRight = new Point(pOriginalBottomRight.X + deltaX, pOriginalBottomRight.Y + deltaY);
                                BottomLeft = new Point(pOriginalBottomLeft.X - deltaX, pOriginalBottomLeft.Y + deltaY);
                                break;
                            // Same mirrored update with the X signs flipped, since the dragged
                            // corner is on the right.
                            case EditingPoints.TopRight:
                                deltaX = pOriginalTopRight.X - tx;
                                deltaY = pOriginalTopRight.Y - ty;
                                TopLeft = new Point(pOriginalTopLeft.X + deltaX, pOriginalTopLeft.Y - deltaY);
                                TopRight = new Point(pOriginalTopRight.X - deltaX, pOriginalTopRight.Y - deltaY);
                                BottomRight = new Point(pOriginalBottomRight.X - deltaX, pOriginalBottomRight.Y + deltaY);
                                BottomLeft = new Point(pOriginalBottomLeft.X + deltaX, pOriginalBottomLeft.Y + deltaY);
                                break;
                            // Here both the X and Y signs are flipped relative to the top-left
                            // case.
                            case EditingPoints.BottomRight:
                                deltaX = pOriginalBottomRight.X - tx;
                                deltaY = pOriginalBottomRight.Y - ty;
                                TopLeft = new Point(pOriginalTopLeft.X + deltaX, pOriginalTopLeft.Y + deltaY);
                                TopRight = new Point(pOriginalTopRight.X - deltaX, pOriginalTopRight.Y + deltaY);
                                BottomRight = new Point(pOriginalBottomRight.X - deltaX, pOriginalBottomRight.Y - deltaY);
                                BottomLeft = new Point(pOriginalBottomLeft.X + deltaX, pOriginalBottomLeft.Y - deltaY);
                                break;
                            // Y signs flipped relative to the top-left case, since the dragged
                            // corner is at the bottom.
                            case EditingPoints.BottomLeft:
                                deltaX = pOriginalBottomLeft.X - tx;
                                deltaY = pOriginalBottomLeft.Y - ty;
                                TopLeft = new Point(pOriginalTopLeft.X - deltaX, pOriginalTopLeft.Y + deltaY);
                                TopRight = new Point(pOriginalTopRight.X + deltaX, pOriginalTopRight.Y + deltaY);
                                BottomRight = new Point(pOriginalBottomRight.X + deltaX, pOriginalBottomRight.Y - deltaY);
                                BottomLeft = new Point(pOriginalBottomLeft.X - deltaX, pOriginalBottomLeft.Y - deltaY);
                                break;
                        }

                        // Redraw with the new window, then let the widget react to the moved
                        // frame.
                        Invalidate();
                        pMapViewerWidget.NotifyMapOverlayFrameChanged();
                    }
                    break;

                case MotionEventActions.Up:

                    // Ending a drag redraws once more; the corners stay where the last Move left
                    // them.
                    if (pEditingPoint != EditingPoints.Nothing)
                    {
                        pEditingPoint = EditingPoints.Nothing;
                        Invalidate();
                    }
                    break;
            }

            // True claims the gesture for this layout while a corner is being dragged; false
            // leaves it to the map underneath.
            if (pEditingPoint == EditingPoints.Nothing)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Stores geographic corners for the window and forces the next draw to rebuild the bitmap.
        /// There they are turned into screen points and replace the current corners.
        /// </summary>
        public void SetOriginalCoordinates(LatLng TopLeft, LatLng TopRight, LatLng BottomRight, LatLng BottomLeft)
        {
            pOriginalSetTopLeft = TopLeft;
            pOriginalSetTopRight = TopRight;
            pOriginalSetBottomRight = BottomRight;
            pOriginalSetBottomLeft = BottomLeft;

            pOriginalSetted = true;
            pForceRecreateCanvas = true;

            Invalidate();
        }

        /// <summary>
        /// Puts the corners back on the starting corners computed at the last bitmap rebuild. Those
        /// corners are set only after OnDraw has run with the overlay shown.
        /// </summary>
        public void ResetCoordinates()
        {
            TopLeft = new Point(pOriginalTopLeft.X, pOriginalTopLeft.Y);
            TopRight = new Point(pOriginalTopRight.X, pOriginalTopRight.Y);
            BottomRight = new Point(pOriginalBottomRight.X, pOriginalBottomRight.Y);
            BottomLeft = new Point(pOriginalBottomLeft.X, pOriginalBottomLeft.Y);

            Invalidate();
        }

        /// <summary>
        /// While the widget is loading and its behaviour is not ignore, this draws either nothing
        /// (skipDraw) or a white background with the loading effect. Otherwise, if the overlay is
        /// shown, it builds and draws the overlay bitmap.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            com.zalvono.ui.Widgets.MapViewer pMapViewerWidget = (com.zalvono.ui.Widgets.MapViewer)ParentMap.AttachedWidget;

            // Writes the widget's loading percentage to the console on every draw.
            Console.WriteLine("OVERLAY DRAW - " + pMapViewerWidget.LoadingPerc);

            if (pMapViewerWidget.LoadingAnimationBehavior != enumLoadingAnimationBehavior.ignore)
            {
                if (pMapViewerWidget.IsLoading)
                {
                    if (pMapViewerWidget.LoadingAnimationBehavior == enumLoadingAnimationBehavior.skipDraw)
                        return;

                    if (pLoadingPaint == null)
                    {
                        pLoadingPaint = new Paint();
                        pLoadingPaint.SetStyle(Paint.Style.Fill);

                        pColor1 = ZALVONOApplication.GetInstance().ApplicationStyle.LoadingEffectColor1;
                        pColor2 = ZALVONOApplication.GetInstance().ApplicationStyle.LoadingEffectColor2;
                    }

                    // The white fill covers the whole view so the loading effect sits on a plain
                    // background, and returning skips the overlay for this frame.
                    pLoadingPaint.Color = Color.White;
                    canvas.DrawRect(new RectF(0, 0, canvas.Width, canvas.Height), pLoadingPaint);

                    UISupport.DrawLoadingEffect(pColor1, pColor2, pMapViewerWidget.LoadingPerc, pMapViewerWidget.LoadingAnimationStyle, canvas, pLoadingPaint);

                    return;
                }
            }

            if (pMapViewerWidget.ShowOverlay)
            {                
                // Paints are built once and reused, so the overlay colour is read from the widget
                // only on the first overlay draw. Clear mode erases pixels instead of painting
                // them, which is what cuts the window out.
                if (pClearShapePaint == null)
                {
                    pClearShapePaint = new Paint();
                    pClearShapePaint.Color = new Color((int)Color.Transparent);
                    pClearShapePaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Clear));
                }

                if (pOverlayPaint == null)
                {
                    pOverlayPaint = new Paint();
                    pOverlayPaint.Color = UISupport.ToAndroidColor(pMapViewerWidget.OverlayColor, Color.Black);                    
                }

                if (pRectOutlinePaint == null)
                {
                    pRectOutlinePaint = new Paint();
                    pRectOutlinePaint.AntiAlias = true;
                    pRectOutlinePaint.SetStyle(Paint.Style.Stroke);
                    pRectOutlinePaint.Color = Color.White;
                    pRectOutlinePaint.StrokeWidth = 4;
                }

                if (pAnglesLinesPaint == null)
                {
                    pAnglesLinesPaint = new Paint();
                    pAnglesLinesPaint.AntiAlias = true;
                    pAnglesLinesPaint.SetStyle(Paint.Style.Stroke);
                    pAnglesLinesPaint.Color = Color.White;
                    pAnglesLinesPaint.StrokeWidth = 4;
                }

                // Rebuild when the bitmap or canvas is missing, when the view size no longer
                // matches, or when SetOriginalCoordinates asked for it.
                bool pCreateCanvas = false;
                if (pOverlayCanvas == null)
                    pCreateCanvas = true;

                if (pOverlayBitmap == null)
                    pCreateCanvas = true;

                if (pOverlayCanvas != null)
                {
                    if (pOverlayCanvas.Width != canvas.Width)
                        pCreateCanvas = true;

                    if (pOverlayCanvas.Height != canvas.Height)
                        pCreateCanvas = true;
                }

                if (pForceRecreateCanvas == true)
                {
                    pForceRecreateCanvas = false;
                    pCreateCanvas = true;
                }

                if (pCreateCanvas)
                {
                    // Rebuilding also resets the current corners, so a drag is lost on a size
                    // change.
                    pOverlayBitmap = Bitmap.CreateBitmap(canvas.Width, canvas.Height, Bitmap.Config.Argb8888);
                    pOverlayCanvas = new Canvas(pOverlayBitmap);

                    pCanvasW = pOverlayCanvas.Width;
                    pCanvasH = pOverlayCanvas.Height;

                    if (pOriginalSetted == false)
                    {
                        int factorWidth = pMapViewerWidget.OverlayFactorWidth;
                        int factorHeight = pMapViewerWidget.OverlayFactorHeight;
                        // Default window: the largest rectangle with ratio
                        // OverlayFactorWidth:OverlayFactorHeight that fits the view, scaled to 70%
                        // and centred. Dividing each factor by the matching view side picks the
                        // limiting side. For example, a 1000x800 view with factors 4:3 gives 0.004
                        // > 0.00375, so width limits: 1000x750, then 700x525.
                        double factor1 = (double)factorWidth / (double)canvas.Width;
                        double factor2 = (double)factorHeight / (double)canvas.Height;

                        double factor;
                        double w;
                        double h;
                        if (factor1 > factor2)
                        {
                            factor = (double)factorHeight / (double)factorWidth;
                            w = (double)canvas.Width;
                            h = (int)(canvas.Width * factor);
                        }
                        else
                        {
                            factor = (double)factorWidth / (double)factorHeight;
                            h = (double)canvas.Height;
                            w = (int)(canvas.Height * factor);
                        }

                        const int factorDimension = 70;
                        h = h * (factorDimension / 100.0);
                        w = w * (factorDimension / 100.0);

                        // Continuing the example, the offsets are 300/2 = 150 and 275/2 = 137
                        // after truncation, so the corners run from (150,137) to (850,663).
                        int offsetX = (int)(pCanvasW - w) / 2;
                        int offsetY = (int)(pCanvasH - h) / 2;
                        int maxX = pCanvasW - offsetX;
                        int maxY = pCanvasH - offsetY;

                        pOriginalTopLeft = new Point(offsetX, offsetY);
                        pOriginalTopRight = new Point(maxX, offsetY);
                        pOriginalBottomRight = new Point(maxX, maxY);
                        pOriginalBottomLeft = new Point(offsetX, maxY);
                    }
                    else
                    {
                        // Coordinates given to SetOriginalCoordinates are projected with the map's
                        // current view at the moment of the rebuild.
                        pOriginalTopLeft = ParentMap.GetScreenPointFromLatLng(pOriginalSetTopLeft);
                        pOriginalTopRight = ParentMap.GetScreenPointFromLatLng(pOriginalSetTopRight);
                        pOriginalBottomRight = ParentMap.GetScreenPointFromLatLng(pOriginalSetBottomRight);
                        pOriginalBottomLeft = ParentMap.GetScreenPointFromLatLng(pOriginalSetBottomLeft);
                    }
                    TopLeft = new Point(pOriginalTopLeft.X, pOriginalTopLeft.Y);
                    TopRight = new Point(pOriginalTopRight.X, pOriginalTopRight.Y);
                    BottomRight = new Point(pOriginalBottomRight.X, pOriginalBottomRight.Y);
                    BottomLeft = new Point(pOriginalBottomLeft.X, pOriginalBottomLeft.Y);

                    pOverlayRect = new Rect(0, 0, pCanvasW, pCanvasH);
                    // The window uses only top-left and bottom-right, and it is recomputed every
                    // frame from the possibly dragged corners.
                    pMaskHoleShapeRect = new Rect(TopLeft.X, TopLeft.Y, BottomRight.X, BottomRight.Y);                    
                }
                else
                {
                    pMaskHoleShapeRect = new Rect(TopLeft.X, TopLeft.Y, BottomRight.X, BottomRight.Y);
                }

                // Erase the previous frame, then fill everything with the overlay colour and clear
                // the window, leaving it transparent so the map shows through.
                pOverlayCanvas.DrawColor(Color.Transparent, PorterDuff.Mode.Clear);
                // Marks the bitmap as having transparency so the cleared window stays see-through
                // when copied.
                pOverlayBitmap.HasAlpha = true;

                pOverlayCanvas.DrawRect(pOverlayRect, pOverlayPaint);
                pOverlayCanvas.DrawRect(pMaskHoleShapeRect, pClearShapePaint);

                // White outline around the window.
                pOverlayCanvas.DrawRect(pMaskHoleShapeRect, pRectOutlinePaint);

                //Angles Styling 
                //TOP LEFT
                int angleStyleOffset = 15;
                // Each corner gets an L-shaped bracket set 15 px outside it, with arms reaching 40
                // px past the corner's own coordinate. For example, a top-left of (150,137) gives
                // the lines (135,122)-(190,122) and (135,122)-(135,177).
                int p1x = TopLeft.X;
                int p1y = TopLeft.Y - angleStyleOffset;
                int p2x = TopLeft.X + 40;
                int p2y = TopLeft.Y - angleStyleOffset;

                int p3x = TopLeft.X - angleStyleOffset;
                int p3y = TopLeft.Y;
                int p4x = TopLeft.X - angleStyleOffset;
                int p4y = TopLeft.Y + 40;

                // Moving the arms' shared ends onto the outer point makes the two arms meet and
                // close the L.
                p1x = p3x;
                p3y = p1y;

                //TOP RIGHT
                int p5x = TopRight.X - 40;
                int p5y = TopRight.Y - angleStyleOffset;
                int p6x = TopRight.X;
                int p6y = TopRight.Y - angleStyleOffset;

                int p7x = TopRight.X + angleStyleOffset;
                int p7y = TopRight.Y;
                int p8x = TopRight.X + angleStyleOffset;
                int p8y = TopRight.Y + 40;

                // Same joining for the top-right bracket.
                p6x = p7x;
                p7y = p6y;


                //BOTTOM RIGHT
                int p9x = BottomRight.X - 40;
                int p9y = BottomRight.Y + angleStyleOffset;
                int p10x = BottomRight.X;
                int p10y = BottomRight.Y + angleStyleOffset;

                int p11x = BottomRight.X + angleStyleOffset;
                int p11y = BottomRight.Y;
                int p12x = BottomRight.X + angleStyleOffset;
                int p12y = BottomRight.Y - 40;

                // Same for the bottom-right bracket, whose vertical arm points up.
                p10x = p11x;
                p11y = p10y;


                //BOTTOM LEFT
                int p13x = BottomLeft.X;
                int p13y = BottomLeft.Y + angleStyleOffset;
                int p14x = BottomLeft.X + 40;
                int p14y = BottomLeft.Y + angleStyleOffset;

                int p15x = BottomLeft.X - angleStyleOffset;
                int p15y = BottomLeft.Y;
                int p16x = BottomLeft.X - angleStyleOffset;
                int p16y = BottomLeft.Y - 40;

                // Same for the bottom-left bracket.
                p13x = p15x;
                p15y = p13y;

                pOverlayCanvas.DrawLine(p1x, p1y, p2x, p2y, pAnglesLinesPaint);
                pOverlayCanvas.DrawLine(p3x, p3y, p4x, p4y, pAnglesLinesPaint);

                pOverlayCanvas.DrawLine(p5x, p5y, p6x, p6y, pAnglesLinesPaint);
                pOverlayCanvas.DrawLine(p7x, p7y, p8x, p8y, pAnglesLinesPaint);

                pOverlayCanvas.DrawLine(p9x, p9y, p10x, p10y, pAnglesLinesPaint);
                pOverlayCanvas.DrawLine(p11x, p11y, p12x, p12y, pAnglesLinesPaint);

                pOverlayCanvas.DrawLine(p13x, p13y, p14x, p14y, pAnglesLinesPaint);
                pOverlayCanvas.DrawLine(p15x, p15y, p16x, p16y, pAnglesLinesPaint);

                // A 30 px X marks the window's centre.
                int centerX = pMaskHoleShapeRect.CenterX();
                int centerY = pMaskHoleShapeRect.CenterY();

                pOverlayCanvas.DrawLine(centerX - 15, centerY - 15, centerX + 15, centerY + 15, pAnglesLinesPaint);
                pOverlayCanvas.DrawLine(centerX - 15, centerY + 15, centerX + 15, centerY - 15, pAnglesLinesPaint);

                // The finished overlay is copied onto the view at the origin with no paint.
                canvas.DrawBitmap(pOverlayBitmap, 0, 0, null);
            }
        }
    }
}
