/*
 * Renders a ring-shaped angle picker for an attached AngleIndicator and converts drags of its
 * knobs or arc into new start and end angles. ProjectElements, run on resize and after every angle
 * change, turns percentage radii and degree angles into pixel geometry and hit areas that it
 * stores on each selector and in pElements. OnTouch hit-tests pElements on Down and, on Move,
 * picks UpdateStartAngle, UpdateEndAngle or UpdateAllAngle from the grabbed area's ID prefix; each
 * ends in ProjectElements, whose Invalidate triggers OnDraw. AttachedWidget has to be set before
 * the first resize or draw, since both read its Indicators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Util;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// The view listens to its own touches. The fields below keep drag state from Down to Up.
    /// Angles are in degrees from the positive x axis and increase clockwise on screen, since y
    /// points down.
    /// </summary>
    public class EAngleIndicator : EView, Android.Views.View.IOnTouchListener
    {
        public EAngleIndicator(Android.Content.Context context)
            : base(context)
        {
            InitEAngleIndicator(context);
        }

        public EAngleIndicator(Android.Content.Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitEAngleIndicator(context);
        }

        public EAngleIndicator(Android.Content.Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            InitEAngleIndicator(context);
        }

        /// <summary>
        /// These are the angles of the grabbed selector saved on Down. UpdateAllAngle adds the
        /// total rotation since Down to them, rather than stepping the live angles on each Move.
        /// </summary>
        private double pSaveStartAngle = 0;
        private double pSaveEndAngle = 30;
        /// <summary>
        /// This is the view center in pixels, assigned inside the ProjectElements loop; with no
        /// indicators it keeps its earlier value.
        /// </summary>
        private int pCenterX;
        private int pCenterY;
        /// <summary>
        /// This is the latest touch point, read by calculateAngleBetweenCenterAndPressed, so it has
        /// to be set first.
        /// </summary>
        private float pPressedX;
        private float pPressedY;
        /// <summary>
        /// This is the pointer angle at Down in [0, 360), the origin of UpdateAllAngle's offset.
        /// </summary>
        private float pPressedStartAngle;
        /// <summary>
        /// This holds the newest pointer angle. UpdateAllAngle reads it as the prior sample to stay
        /// continuous across 0/360, while the start and end handlers store the raw atan2 value in
        /// it.
        /// </summary>
        private float pAngleBetweenCenterAndPressed;
        /// <summary>
        /// This is the area grabbed on Down. While it is null, Move events do nothing.
        /// </summary>
        private IClickableArea pSelectedItem;
        private int pRealWidth;
        private int pRealHeight;
        private AngleIndicator pAttachedWidget;

        /// <summary>
        /// Holds every selector's hit areas by ID. ProjectElements fills it and Down hit-tests it.
        /// </summary>
        ClickableAreaCollection pElements = new ClickableAreaCollection();



        /// <summary>
        /// These paints are recreated per selector in OnDraw, so afterwards they only hold the last
        /// selector's paints.
        /// </summary>
        private Android.Graphics.Paint paintIndicator;
        private Android.Graphics.Paint paintIndicatorBorder;
        private Android.Graphics.Paint paintIndicatorCircle;
        private Android.Graphics.Paint paintTrack;

        private void InitEAngleIndicator(Android.Content.Context context)
        {
            this.SetOnTouchListener(this);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            // Center and radii derive from the size, so the geometry is rebuilt on every resize.
            pRealWidth = w;
            pRealHeight = h;

            ProjectElements(false);
        }

        public override BaseWidget AttachedWidget
        {
            set
            {

                // The explicit cast throws InvalidCastException if the widget is not an
                // AngleIndicator.
                pAttachedWidget = (com.zalvono.ui.Widgets.AngleIndicator)value;
            }
            get
            {

                return pAttachedWidget;
            }

        }

        /// <summary>
        /// Rebuilds each selector's pixel geometry and hit areas from the current size and angles,
        /// then asks for a redraw. Clear empties pElements first; all callers shown pass false.
        /// </summary>
        public void ProjectElements(bool Clear)
        {
            if (Clear)
            {
                pElements.Clear();
            }

            for (int i = 0; i < pAttachedWidget.Indicators.Count; i++)
            {

                com.zalvono.ui.Widgets.AngleIndicatorSelector selector = pAttachedWidget.Indicators[i];

                // A selector's hit area is created only once. Any area already under the same ID
                // is removed before adding, keeping one area per key.
                if (selector.CaStart == null)
                {
                    selector.CaStart = new CircularClickableArea("PALLINO_START" + selector.ID);
                    if (pElements.ContainsKey(selector.CaStart.ID))
                    {
                        pElements.RemoveItem(pElements[selector.CaStart.ID]);
                    }
                    pElements.Add(selector.CaStart);
                }

                // Tag points back to the selector, so OnTouch can recover it from a hit.
                selector.CaStart.Tag = selector;

                // An end knob and a draggable arc exist only for Range selectors.
                if (selector.SelectorType == enumSelectorType.Range)
                {

                    if (selector.CaEnd == null)
                    {
                        selector.CaEnd = new CircularClickableArea("PALLINO_END" + selector.ID);
                        if (pElements.ContainsKey(selector.CaEnd.ID))
                        {
                            pElements.RemoveItem(pElements[selector.CaEnd.ID]);
                        }
                        pElements.Add(selector.CaEnd);
                    }
                    selector.CaEnd.Tag = selector;

                    if (selector.CaArc == null)
                    {
                        selector.CaArc = new DonutArcClickableArea("ARCO_START_END" + selector.ID);
                        pElements.Add(selector.CaArc);
                    }
                    selector.CaArc.Tag = selector;
                }

                // Radii are given as percentages of half the smaller side. For example, 400x300
                // with InnerRadius 60 and OuterRadius 90 gives 90 and 135 px.
                float lMinDimension = System.Math.Min(pRealWidth, pRealHeight);

                selector.InnerRadiusPx = lMinDimension / 2f / 100f * selector.InnerRadius;
                selector.OuterRadiusPx = lMinDimension / 2f / 100f * selector.OuterRadius;

                // Integer division gives the center, so a width of 401 gives a center x of 200.
                pCenterX = pRealWidth / 2;
                pCenterY = pRealHeight / 2;
                
                // Knobs sit mid-band with a diameter equal to the band width. Radii 90 and 135
                // give MiddleTrackRadius 112.5 and CircleRadius 22.5.
                selector.MiddleTrackRadius = (selector.InnerRadiusPx + selector.OuterRadiusPx) / 2f;

                selector.CircleRadius = (selector.OuterRadiusPx - selector.InnerRadiusPx) / 2f;

                // Converts polar to screen coordinates. With center (200, 150) and radius 112.5,
                // angle 0 lands at (312.5, 150) and angle 90 lands below the center at (200,
                // 262.5).
                selector.CaStart.CX = (float)(pCenterX + selector.MiddleTrackRadius * System.Math.Cos(selector.StartAngle * System.Math.PI / 180d));
                selector.CaStart.CY = (float)(pCenterY + selector.MiddleTrackRadius * System.Math.Sin(selector.StartAngle * System.Math.PI / 180d));
                selector.CaStart.Radius = selector.CircleRadius;

                if (selector.SelectorType == enumSelectorType.Range)
                {
                    selector.CaEnd.CX = (float)(pCenterX + selector.MiddleTrackRadius * System.Math.Cos(selector.EndAngle * System.Math.PI / 180d));
                    selector.CaEnd.CY = (float)(pCenterY + selector.MiddleTrackRadius * System.Math.Sin(selector.EndAngle * System.Math.PI / 180d));
                    selector.CaEnd.Radius = selector.CircleRadius;

                    // The arc area is given the center, the band radii and the current angles for
                    // the Down hit test.
                    selector.CaArc.CX = pCenterX;
                    selector.CaArc.CY = pCenterY;
                    selector.CaArc.InnerRadius = selector.InnerRadiusPx;
                    selector.CaArc.OuterRadius = selector.OuterRadiusPx;

                    selector.CaArc.StartAngle = (float)selector.StartAngle;
                    selector.CaArc.EndAngle = (float)selector.EndAngle;

                    // CapLeft and CapRight bound the start and end knobs. drawDonut sizes the
                    // rounded ends from them and skips an end whose rect is null.
                    if (selector.CapLeft == null)
                    {
                        selector.CapLeft = new Android.Graphics.RectF();
                    }

                    selector.CapLeft.Left = selector.CaStart.CX - selector.CircleRadius;
                    selector.CapLeft.Top = selector.CaStart.CY - selector.CircleRadius;
                    selector.CapLeft.Right = selector.CaStart.CX + selector.CircleRadius;
                    selector.CapLeft.Bottom = selector.CaStart.CY + selector.CircleRadius;

                    if (selector.CapRight == null)
                    {
                        selector.CapRight = new Android.Graphics.RectF();
                    }
                    selector.CapRight.Left = selector.CaEnd.CX - selector.CircleRadius;
                    selector.CapRight.Top = selector.CaEnd.CY - selector.CircleRadius;
                    selector.CapRight.Right = selector.CaEnd.CX + selector.CircleRadius;
                    selector.CapRight.Bottom = selector.CaEnd.CY + selector.CircleRadius;
                }


            }

            // Invalidate makes OnDraw render the new geometry.
            this.Invalidate();
        }

        private void initCircleIndicator(Context context)
        {
            this.SetOnTouchListener(this);
        }

        /// <summary>
        /// Processes the drag gesture and returns true on every event, so all events sent to the
        /// view are consumed.
        /// </summary>
        public bool OnTouch(Android.Views.View view, MotionEvent mEvent)
        {

            // Prevents parent views such as scrolling containers from intercepting the drag.
            this.Parent.RequestDisallowInterceptTouchEvent(true);

            switch (mEvent.Action)
            {
                case MotionEventActions.Move:

                    // Moves are ignored unless Down grabbed an area.
                    if (pSelectedItem != null)
                    {

                        var selector = (com.zalvono.ui.Widgets.AngleIndicatorSelector)pSelectedItem.Tag;
                    
                        // The point is saved first, because each handler computes its angle from
                        // it.
                        pPressedX = mEvent.GetX();
                        pPressedY = mEvent.GetY();

                        // Stripping the selector's ID from the area ID leaves the prefix given in
                        // ProjectElements, which chooses the handler.
                        switch (pSelectedItem.ID.Replace(selector.ID, ""))
                        {                            
                            case "PALLINO_START":
                                UpdateStartAngle(selector);
                                // A SingleValue selector mirrors the start onto the end, so both
                                // angles stay equal.
                                if (selector.SelectorType == enumSelectorType.SingleValue)
                                {
                                    selector.EndAngle = selector.StartAngle;
                                }
                                break;
                            case "PALLINO_END":
                                UpdateEndAngle(selector);
                                // A SingleValue selector likewise copies the end onto the start.
                                if (selector.SelectorType == enumSelectorType.SingleValue)
                                {
                                    selector.StartAngle = selector.EndAngle;
                                }
                                break;
                            case "ARCO_START_END":
                                UpdateAllAngle(selector);
                                break;
                        }

                    }

                    break;

                case MotionEventActions.Up:

                    // Release drops the grab and notifies the widget.
                    pSelectedItem = null;
                    pAttachedWidget.RaiseTouchUp();

                    break;

                case MotionEventActions.Down:

                    // The Down angle is normalized into [0, 360). Straight above the center, atan2
                    // gives -90, which is stored as 270.
                    pPressedX = mEvent.GetX();
                    pPressedY = mEvent.GetY();
                    pPressedStartAngle = calculateAngleBetweenCenterAndPressed();
                    if (pPressedStartAngle<0)
                    {
                        pPressedStartAngle += 360f;
                    }
                    // Gives UpdateAllAngle its first previous sample.
                    pAngleBetweenCenterAndPressed = pPressedStartAngle;

                    // When several areas are hit, the first one returned by the collection is
                    // taken.
                    List<com.zalvono.ui.Widgets.IClickableArea> lList = pElements.GetElemetsByHintTest(pPressedX, pPressedY, pPressedStartAngle);

                    if (lList.Count > 0)
                    {
                        pSelectedItem = lList[0];
                    }
                    else
                    {
                        pSelectedItem = null;
                    }

                    if (pSelectedItem != null)
                    {

                        var selector = (com.zalvono.ui.Widgets.AngleIndicatorSelector)pSelectedItem.Tag;

                        // Snapshot that UpdateAllAngle offsets by the rotation since Down.
                        pSaveStartAngle = selector.StartAngle;
                        pSaveEndAngle = selector.EndAngle;
                    }

                    break;
            }

            return true;
        }

        /// <summary>
        /// Draws each selector as filled areas, then division ticks, knob dots, and finally the
        /// inner and outer track circles on top.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            for (int i = 0; i < pAttachedWidget.Indicators.Count; i++)
            {

                var selector = pAttachedWidget.Indicators[i];

                // New paints are built per selector from its Style and TrackStyle colours.
                paintIndicator = new Paint(PaintFlags.AntiAlias);
                paintIndicator.SetStyle(Paint.Style.Fill);
                paintIndicator.Color = selector.Style.BackColor.ToAndroidColor();

                paintIndicatorBorder = new Paint(PaintFlags.AntiAlias);
                paintIndicatorBorder.SetStyle(Paint.Style.Stroke);
                paintIndicatorBorder.Color = selector.Style.BorderColor.ToAndroidColor();

                paintIndicatorCircle = new Paint(PaintFlags.AntiAlias);
                paintIndicatorCircle.SetStyle(Paint.Style.Fill);
                paintIndicatorCircle.Color = selector.Style.ForeColor.ToAndroidColor();

                paintTrack = new Paint(PaintFlags.AntiAlias);
                paintTrack.SetStyle(Paint.Style.Stroke);
                paintTrack.Color = selector.TrackStyle.BorderColor.ToAndroidColor();

                // A Range selector fills, then outlines, the arc from StartAngle to EndAngle. For
                // example, 30 to 120 gives a sweep of 90.
                if (selector.SelectorType == enumSelectorType.Range)
                {
                    //la range va disegnata
                    drawDonut(selector, canvas, paintIndicator, (float)selector.StartAngle, (float)(selector.EndAngle - selector.StartAngle));
                    drawDonut(selector, canvas, paintIndicatorBorder, (float)selector.StartAngle, (float)(selector.EndAngle - selector.StartAngle));
                }
                else
                {
                    // Other types can shade the span after the value, from EndAngle to MaxAngle,
                    // in the area back colour.
                    if (selector.ColorAreaAfterValues)
                    {
                        Paint kPaintIndicator = new Paint(PaintFlags.AntiAlias);
                        kPaintIndicator.SetStyle(Paint.Style.Fill);
                        kPaintIndicator.Color = selector.DivisionAndAreaStyle.BackColor.ToAndroidColor();

                        drawDonut(selector, canvas, kPaintIndicator, (float)selector.EndAngle, (float)(selector.MaxAngle - selector.EndAngle));
                    }

                    // They can also shade the span before the value, from MinAngle to EndAngle, in
                    // the area fore colour.
                    if (selector.ColorAreaPreviousValues)
                    {
                        Paint kPaintIndicator = new Paint(PaintFlags.AntiAlias);
                        kPaintIndicator.SetStyle(Paint.Style.Fill);
                        kPaintIndicator.Color = selector.DivisionAndAreaStyle.ForeColor.ToAndroidColor();

                        drawDonut(selector, canvas, kPaintIndicator, (float)selector.MinAngle, (float)(selector.EndAngle - selector.MinAngle));
                    }

                }

                if (selector.DrawDivision)
                {
                    //adesso disegno la division
                    drawDivision(selector, canvas);
                }

                if (selector.CaStart != null)
                {
                    // Knob dots are drawn with a radius 4 px less than the hit radius.
                    canvas.DrawCircle(selector.CaStart.CX, selector.CaStart.CY, selector.CaStart.Radius - 4, paintIndicatorCircle);
                }

                if (selector.CaEnd != null)
                {
                    canvas.DrawCircle(selector.CaEnd.CX, selector.CaEnd.CY, selector.CaEnd.Radius - 4, paintIndicatorCircle);
                }

                // Track circles at both radii are painted last, over the fills.
                canvas.DrawCircle(pCenterX, pCenterY, selector.InnerRadiusPx, paintTrack);
                canvas.DrawCircle(pCenterX, pCenterY, selector.OuterRadiusPx, paintTrack);

            }

        }

        /// <summary>
        /// Returns the stored point's angle around the center in degrees, in (-180, 180]. Points
        /// 100 px right, below and left of the center give 0, 90 and 180.
        /// </summary>
        public float calculateAngleBetweenCenterAndPressed()
        {

            float pDeltaX = pPressedX - this.pCenterX;
            double pFinalAngle = System.Math.Atan2(this.pPressedY - this.pCenterY, pDeltaX) * 180 / System.Math.PI;

            return (float)pFinalAngle;
        }

        /// <summary>
        /// Sets the start angle from the pointer, unwrapping across 0 against the current value,
        /// then clamps and reprojects.
        /// </summary>
        public void UpdateStartAngle(AngleIndicatorSelector selector)
        {

            double oldAngle = selector.StartAngle;

            pAngleBetweenCenterAndPressed = this.calculateAngleBetweenCenterAndPressed();

            // Because atan2 tops out at 180, a gap over 180 below the old value means the pointer
            // crossed 0 clockwise. Old 350 with pointer -5 becomes 355. Old 10 with pointer -20
            // has a gap of 30, stays -20, and AdjustAngles pins it to 0.
            if (Math.Abs(oldAngle - pAngleBetweenCenterAndPressed) > 180 && pAngleBetweenCenterAndPressed < oldAngle)
            {
                pAngleBetweenCenterAndPressed += 360;
            }

            // With ChangeValueOnTouchUp set, SetStartAngle is called instead of the property
            // setter.
            if (!pAttachedWidget.ChangeValueOnTouchUp)
            {
                selector.StartAngle = pAngleBetweenCenterAndPressed;
            }
            else
            {
                selector.SetStartAngle(pAngleBetweenCenterAndPressed);
            }

            // Clamping to [0, 360] happens before the knob positions are rebuilt.
            AdjustAngles(selector, false, true);
            ProjectElements(false);

        }

        /// <summary>
        /// Rotates the whole arc by the pointer's total rotation since Down; the arc keeps its
        /// width unless a clamp stops an end.
        /// </summary>
        public void UpdateAllAngle(AngleIndicatorSelector selector)
        {
            //mette in pAngleAllIncrement lo spostamento del mouse
            float lPrevAngle = pAngleBetweenCenterAndPressed;
            pAngleBetweenCenterAndPressed = this.calculateAngleBetweenCenterAndPressed();
            // Normalizes to [0, 360), then shifts by whole turns until within 180 of the previous
            // sample, so the angle can exceed 360 or go below 0 without jumping. For example,
            // previous 350 and new 5 give -345, so the angle becomes 365.
            if (pAngleBetweenCenterAndPressed < 0)
            {
                pAngleBetweenCenterAndPressed += 360;
            }
            while (pAngleBetweenCenterAndPressed - lPrevAngle > 180)
            {
                pAngleBetweenCenterAndPressed -= 360;
            }
            while (pAngleBetweenCenterAndPressed - lPrevAngle < -180)
            {
                pAngleBetweenCenterAndPressed += 360;
            }
            // This is the offset since Down. Down at 350 and the current value 365 move the arc 15
            // degrees.
            double pAngleAllIncrement = pAngleBetweenCenterAndPressed - pPressedStartAngle;

            // The offset is added to the Down snapshot, so start 40 and end 100 become 55 and 115.
            selector.StartAngle = pSaveStartAngle + pAngleAllIncrement;
            selector.EndAngle = pSaveEndAngle + pAngleAllIncrement;

            // Each end is clamped separately, so the arc shrinks against a limit. Start 350 and
            // end 355 plus 15 both become 360.
            if (selector.StartAngle < 0)
            {
                selector.StartAngle = 0;
            }
            if (selector.StartAngle > 360)
            {
                selector.StartAngle = 360;
            }

            if (selector.EndAngle < 0)
            {
                selector.EndAngle = 0;
            }
            if (selector.EndAngle > 360)
            {
                selector.EndAngle = 360;
            }

            ProjectElements(false);

        }

        /// <summary>
        /// Clamps both angles to [0, 360]. For example, -20 becomes 0 and 365 becomes 360.
        /// </summary>
        void AdjustAngles(AngleIndicatorSelector selector, bool lockStartAngle, bool lockEndAngle)
        {

            if (selector.StartAngle < 0)
            {
                selector.StartAngle = 0;
            }
            if (selector.StartAngle > 360)
            {
                selector.StartAngle = 360;
            }

            if (selector.EndAngle < 0)
            {
                selector.EndAngle = 0;
            }
            if (selector.EndAngle > 360)
            {
                selector.EndAngle = 360;
            }

        }

        /// <summary>
        /// Draws a closed ring segment over sweep degrees from start across the selector's band
        /// with the given paint. The path and ovals it builds remain on the selector.
        /// </summary>
        public void drawDonut(AngleIndicatorSelector selector, Canvas canvas, Paint paint, float start, float sweep)
        {
            selector.MyPath = new Path();
            selector.InnerCircle = new RectF();
            selector.OutterCircle = new RectF();
            // The outer oval is a square of side 2 * OuterRadiusPx centered in the view. For
            // 400x300 and radius 135 it is (65, 15, 335, 285); the inner oval for radius 90 is
            // (110, 60, 290, 240).
            float border = (pRealWidth - selector.OuterRadiusPx * 2) / 2;
            float border2 = (pRealHeight - selector.OuterRadiusPx * 2) / 2;
            float width = pRealWidth - border;
            float height = pRealHeight - border2;
            // middle is the band's center radius, where the rounded ends are centered.
            float middle = 0.5f * (selector.OuterRadiusPx + selector.InnerRadiusPx);

            selector.OutterCircle.Set(border, border2, width, height);

            border = (pRealWidth - selector.InnerRadiusPx * 2) / 2;
            border2 = (pRealHeight - selector.InnerRadiusPx * 2) / 2;
            width = pRealWidth - border;
            height = pRealHeight - border2;
            selector.InnerCircle.Set(border, border2, width, height);

            selector.MyPath.Reset();

            // An end reaching 360 is pulled back just under it. For example, start 300 with sweep
            // 80 gives sweep 59.9999.
            if (start + sweep >= 360)
            {
                sweep = 359.9999f - start;
            }

            float middlec, x, y, wc, hc;
            RectF kRectC;

            // forceMoveTo is true for strokes, so each arc starts a new contour and no joining
            // lines are stroked. Fills join the arcs into a single outline.
            bool doAdd = paint.GetStyle() == Paint.Style.Stroke;

            // The path order is outer arc forward, end cap, inner arc back, then start cap.
            selector.MyPath.ArcTo(selector.OutterCircle, start, sweep, doAdd);

            // The end cap is a half circle on the knob at start + sweep, with radius half the
            // CapRight width. It starts on the outer edge, because middle plus that radius equals
            // OuterRadiusPx, and bulges past the end to the inner edge.
            if (selector.CapRight != null)
            {
                middlec = 0.5f * (selector.CapRight.Right - selector.CapRight.Left);
                x = pCenterX + (float)(middle * System.Math.Cos(ToRadiants(start + sweep))) - middlec;
                y = pCenterY + (float)(middle * System.Math.Sin(ToRadiants(start + sweep))) - middlec;
                wc = x + 2f * middlec;
                hc = y + 2f * middlec;
                kRectC = new RectF(x, y, wc, hc);
                selector.MyPath.ArcTo(kRectC, start + sweep, 180, doAdd);
            }

            // The inner arc returns from the end angle to the start angle.
            selector.MyPath.ArcTo(selector.InnerCircle, start + sweep, -sweep, doAdd);

            // The start cap turns -180 from the start angle, bulging back before the start and
            // closing the ring.
            if (selector.CapLeft != null)
            {
                middlec = 0.5f * (selector.CapLeft.Right - selector.CapLeft.Left);
                x = pCenterX + (float)(middle * System.Math.Cos(ToRadiants(start))) - middlec;
                y = pCenterY + (float)(middle * System.Math.Sin(ToRadiants(start))) - middlec;
                wc = x + 2f * middlec;
                hc = y + 2f * middlec;
                kRectC = new RectF(x, y, wc, hc);
                selector.MyPath.ArcTo(kRectC, start, -180, doAdd);
            }

            canvas.DrawPath(selector.MyPath, paint);
        }

        /// <summary>
        /// Draws 16 radial ticks at multiples of 22.5 degrees, which the 0.5 steps reach exactly. x
        /// uses sin and y uses cos, so index 0 points straight down.
        /// </summary>
        private void drawDivision(AngleIndicatorSelector selector, Canvas canvas)
        {

            Android.Graphics.Paint kPaintIndicator = new Paint(PaintFlags.AntiAlias);
            kPaintIndicator.SetStyle(Paint.Style.Stroke);
            kPaintIndicator.Color = selector.DivisionAndAreaStyle.BorderColor.ToAndroidColor();
            kPaintIndicator.StrokeWidth = 8;
            kPaintIndicator.StrokeCap = Paint.Cap.Round;

            for (double index = 0; index < 360; index = index + 0.5)
            {
                // kLongShort is the empty part of the band, split evenly on both sides, so each
                // tick is centered.
                float kLongShort = 0;
                if (index % 45 == 0)
                {

                    // At multiples of 45, ticks span half the band. For a band from 90 to 135,
                    // kLongShort is 22.5 and the tick runs from 101.25 to 123.75.
                    kLongShort = (selector.OuterRadiusPx - selector.InnerRadiusPx) / 100f * 50f;

                    var kZero = (float)(pCenterX + (selector.InnerRadiusPx + (kLongShort / 2)) * Java.Lang.Math.Sin(Java.Lang.Math.ToRadians(index)));
                    var kZero2 = (float)(pCenterY + (selector.InnerRadiusPx + (kLongShort / 2)) * Java.Lang.Math.Cos(Java.Lang.Math.ToRadians(index)));
                    var kDrZero = (float)(kZero + ((selector.OuterRadiusPx - selector.InnerRadiusPx - kLongShort) * Java.Lang.Math.Sin(Java.Lang.Math.ToRadians(index))));
                    var kDrZero2 = (float)(kZero2 + ((selector.OuterRadiusPx - selector.InnerRadiusPx - kLongShort) * Java.Lang.Math.Cos(Java.Lang.Math.ToRadians(index))));

                    canvas.DrawLine(kZero, kZero2, kDrZero, kDrZero2, kPaintIndicator);
                }
                else if (index % 22.5 == 0)
                {
                    // The remaining multiples of 22.5 span a fifth of the band: kLongShort is 36
                    // and the tick runs from 108 to 117.
                    kLongShort = (selector.OuterRadiusPx - selector.InnerRadiusPx) / 100f * 80f;

                    var kZero = (float)(pCenterX + (selector.InnerRadiusPx + (kLongShort / 2)) * Java.Lang.Math.Sin(Java.Lang.Math.ToRadians(index)));
                    var kZero2 = (float)(pCenterY + (selector.InnerRadiusPx + (kLongShort / 2)) * Java.Lang.Math.Cos(Java.Lang.Math.ToRadians(index)));
                    var kDrZero = (float)(kZero + ((selector.OuterRadiusPx - selector.InnerRadiusPx - kLongShort) * Java.Lang.Math.Sin(Java.Lang.Math.ToRadians(index))));
                    var kDrZero2 = (float)(kZero2 + ((selector.OuterRadiusPx - selector.InnerRadiusPx - kLongShort) * Java.Lang.Math.Cos(Java.Lang.Math.ToRadians(index))));

                    canvas.DrawLine(kZero, kZero2, kDrZero, kDrZero2, kPaintIndicator);
                }
            }
        }

        /// <summary>
        /// Assigns the pointer angle to EndAngle through the property, then adds 360 when the
        /// pointer crossed 0 clockwise. For example, old 350 with pointer -10 gives 350.
        /// </summary>
        public void UpdateEndAngle(AngleIndicatorSelector selector)
        {
            double oldAngle = selector.EndAngle;

            pAngleBetweenCenterAndPressed = this.calculateAngleBetweenCenterAndPressed();
            selector.EndAngle = pAngleBetweenCenterAndPressed;

            if (Math.Abs(oldAngle - pAngleBetweenCenterAndPressed) > 180 && selector.EndAngle < oldAngle)
            {
                selector.EndAngle += 360;
            }

            // Clamps the angles, then repositions the knobs and redraws.
            AdjustAngles(selector, true, false);
            ProjectElements(false);
        }

        /// <summary>
        /// Converts degrees to radians for drawDonut's cap centers; for example, 180 gives pi.
        /// </summary>
        private float ToRadiants(float angle)
        {
            return (float)(System.Math.PI / 180d * angle);
        }

        private float ToRadiants(double angle)
        {
            return (float)(System.Math.PI / 180d * angle);
        }

    }
}
