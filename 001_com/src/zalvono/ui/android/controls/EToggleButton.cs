/*
 * Draws an on/off switch as a rounded light-grey track with a grey round knob that moves by touch.
 * OnSizeChanged derives the track rectangle and the knob's horizontal limits from the view size.
 * OnTouch records where a press starts and where the finger is. ProjectElements moves the knob
 * there when that point lies within the limits, and SetOffOrOn snaps the knob to one end on
 * release. The touch steps write pPressedX, which ProjectElements then reads.
 */
using System;
using Android.Content;
using Android.Graphics;  // Canvas, Paint
using Android.Views;     // MotionEvent
using Android.Util;
using Android.Widget;
using com.zalvono.ui;
using Object = Java.Lang.Object;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public class EToggleButton : EView, View.IOnTouchListener
    {
        private Widgets.ToggleButton pAttachedWidget;

        private int pRealWidth;
        private int pRealHeight;
        private float pHalfRealHeight;

        private VelocityTracker mVelocityTracker;

        private float pBackgroundPercSpace;
        private float pBackgroundRectStartX;
        private float pBackgroundRectStartY;
        private float pBackgroundRectEndX;
        private float pBackgroundRectEndY;

        private CircularClickableArea pCircularArea;
        private float pCircularAreaMinX;
        private float pCircularAreaMaxX;

        private IClickableArea pSelectedItem;

        /// <summary>
        /// X of the last Down event; SetOffOrOn compares it with the release X to find the drag
        /// direction.
        /// </summary>
        private float pFirstX;
        private float pPressedX;
        private float pPressedY;

        public EToggleButton(Context context) : base(context)
        {
            InitEToggleButton(context);
        }

        public EToggleButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEToggleButton(context);
        }

        public EToggleButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitEToggleButton(context);
        }

        private void InitEToggleButton(Context context)
        {
            pCircularArea = new CircularClickableArea("dot");
            this.mVelocityTracker = VelocityTracker.Obtain();
            SetOnTouchListener(this);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            this.pRealWidth = w;
            this.pRealHeight = h;

            pHalfRealHeight = pRealHeight / 2f;

            // The inset is 40% of the height, and the track sits half of it in from each edge. For
            // a 100 by 50 view the inset is 20, the track runs from X 10 to 90 with Y values 40
            // and 10, the knob radius is 25, and knob centres range from 25 to 75.
            pBackgroundPercSpace = pRealHeight / 100f * 40f;

            pBackgroundRectStartX = pBackgroundPercSpace / 2;
            pBackgroundRectStartY = pRealHeight - pBackgroundPercSpace / 2f;
            pBackgroundRectEndX = pRealWidth - pBackgroundPercSpace / 2;
            pBackgroundRectEndY = pBackgroundPercSpace / 2;

            pCircularAreaMinX = pHalfRealHeight;
            pCircularAreaMaxX = pRealWidth - pHalfRealHeight;

            // momento iniziale
            if (pCircularArea.CX == 0)
                pCircularArea.CX = pHalfRealHeight;

            // A nonzero CX is kept across resizes, but CY and the radius always follow the new
            // height.
            pCircularArea.CY = pHalfRealHeight;
            pCircularArea.Radius = pHalfRealHeight;

            ProjectElements();
        }

        public override BaseWidget AttachedWidget
        {
            set { pAttachedWidget = (com.zalvono.ui.Widgets.ToggleButton)value; }
            get { return pAttachedWidget; }
        }

        public void ProjectElements()
        {
            // Inclusive limits keep the knob inside the view; a point outside them leaves CX
            // unchanged, but a redraw is requested either way.
            if (pPressedX >= pCircularAreaMinX && pPressedX <= pCircularAreaMaxX)
                pCircularArea.CX = pPressedX;

            this.Invalidate(); // richiesta di aggiornamento drawing della view
        }

        public bool OnTouch(View view, MotionEvent mEvent)
        {
            Parent.RequestDisallowInterceptTouchEvent(true);	// il parent view (lo scrollview) non intercetta gli eventi

            switch (mEvent.Action)
            {
                case MotionEventActions.Move: // internal after a MotionEventActions.Down
                    // Moves count only when the preceding Down landed on the knob, and the strict
                    // bounds skip the update when the finger is exactly at an end.
                    if (pSelectedItem != null)
                    {
                        pPressedX = mEvent.GetX();

                        if (pPressedX > pCircularAreaMinX && pPressedX < pCircularAreaMaxX)
                            ProjectElements();
                    }

                    break;

                case MotionEventActions.Up:
                    pSelectedItem = null;
                    pPressedX = mEvent.GetX();
                    SetOffOrOn();

                    break;

                case MotionEventActions.Down:
                    pPressedX = pFirstX = mEvent.GetX();
                    pPressedY = mEvent.GetY();

                    if (pCircularArea.HintTest(pPressedX, pPressedY, 0))
                        pSelectedItem = this.pCircularArea;

                    break;
            }

            // Returning true claims the Down event, which keeps the Move and Up events of the same
            // gesture coming to this view.
            return true;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            //se vogliamo disegnare un rettangolo arrotondato di 40%

            // inner
            Paint geomStyleRect = new Paint(PaintFlags.AntiAlias);
            geomStyleRect.SetStyle(Paint.Style.Fill);
            geomStyleRect.Color = UISupport.ToAndroidColor(ARGBColor.LightGray);
            // Both corner radii equal the inset, so a 50-pixel-high switch has corners of radius
            // 20.
            RectF geomDataRect = new RectF((int)pBackgroundRectStartX, (int)pBackgroundRectStartY, (int)pBackgroundRectEndX, (int)pBackgroundRectEndY);
            canvas.DrawRoundRect(geomDataRect, pBackgroundPercSpace, pBackgroundPercSpace, geomStyleRect);

            // cerchiolino a volontà
            Paint paintCircle = new Paint(PaintFlags.AntiAlias);
            paintCircle.SetStyle(Paint.Style.Fill);
            paintCircle.Color = UISupport.ToAndroidColor(ARGBColor.Gray);
            canvas.DrawCircle(pCircularArea.CX, pCircularArea.CY, pCircularArea.Radius, paintCircle);
        }

        public void SetOffOrOn()
        {
            // A release in the left 20% of the width sends the knob to the minimum and one beyond
            // 80% sends it to the maximum. Between them the drag direction decides: on a 100-pixel
            // view, a press at 30 released at 50 ends at the maximum, while a release at the press
            // X leaves the knob where it is.
            if (pPressedX < this.pRealWidth / 100f * 20)
            {
                pPressedX = pCircularAreaMinX;
                ProjectElements();
            }
            else if (pPressedX > this.pRealWidth / 100f * 80)
            {
                pPressedX = pCircularAreaMaxX;
                ProjectElements();
            }
            else
            {
                if (pFirstX - pPressedX < 0)
                {
                    pPressedX = pCircularAreaMaxX;
                    ProjectElements();
                }
                else if (pFirstX - pPressedX > 0)
                {
                    pPressedX = pCircularAreaMinX;
                    ProjectElements();
                }
            }
        }
    }
}
