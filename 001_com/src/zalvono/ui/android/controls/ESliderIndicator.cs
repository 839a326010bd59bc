/*
 * Draws a horizontal slider for an attached SliderIndicator and maps drags of its thumb to the
 * widget's value. DisposeElements converts Value into the thumb's left x and invalidates. OnTouch
 * starts a drag only when Down lands on the thumb, turns each Move x back into a value and calls
 * DisposeElements again. OnDraw paints a background bar, a fill sized by BarValue as a percentage,
 * and the thumb, coloured by whether Value equals BarValue. A text span that applies a given
 * Typeface is also defined here.
 */
using System;
using Android.Content;
using com.zalvono.ui.Widgets;
using Android.Graphics;
using Android.Views;
using Android.Util;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// The view is its own touch listener. pUserIsSettingThumbl marks a drag in progress between
    /// Down and Up.
    /// </summary>
    public class ESliderIndicator : EView, Android.Views.View.IOnTouchListener
    {
        public ESliderIndicator(Android.Content.Context context)
            : base(context)
        {
            InitESliderIndicator(context);
        }

        public ESliderIndicator(Android.Content.Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitESliderIndicator(context);
        }

        public ESliderIndicator(Android.Content.Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            InitESliderIndicator(context);
        }

        private Paint pPaintBarBK;

        private Paint pPaintBar;

        private Paint pPaintThumb;

        private Paint pPaintThumbNoMatch;

        private Paint pPaintText;

        /// <summary>
        /// This is the thumb's left edge, set only by DisposeElements.
        /// </summary>
        private double pThumbX;

        private double pThumbTouchedXDiff;

        private bool pUserIsSettingThumbl;

        private float pRealWidth;

        private float pRealHeight;

        private SliderIndicator pAttachedWidget;

        private void InitESliderIndicator(Android.Content.Context context)
        {
            this.SetOnTouchListener(this);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            pRealWidth = w;
            pRealHeight = h;

            // The thumb position depends on the width, so it is recomputed on every resize.
            this.DisposeElements();

        }

        public override BaseWidget AttachedWidget
        {
            set
            {

                pAttachedWidget = (com.zalvono.ui.Widgets.SliderIndicator)value;
            }
            get
            {

                return pAttachedWidget;
            }

        }

        #region EVENT HANDLER PUBLIC

        public bool OnTouch(Android.Views.View view, MotionEvent mEvent)
        {

            // A disabled widget still consumes the event, but nothing changes.
            if (!pAttachedWidget.IsEnabled)
            {
                return true;
            }

            // Keeps parent views from intercepting the drag.
            this.Parent.RequestDisallowInterceptTouchEvent(true);

            // The thumb size is LayoutMeasureX of ThumbWidth, compared directly with touch x
            // values.
            double pThumbSize = this.pAttachedWidget.Context.DeviceInfo.LayoutMeasureX(pAttachedWidget.ThumbWidth);
            double pThumbSizeHalf = pThumbSize / 2;

            switch (mEvent.Action)
            {
                case MotionEventActions.Move:
                    if (this.pUserIsSettingThumbl)
                    {
                        mEvent.GetX();
                        double pXNew = mEvent.GetX();

                        // Maps x so that the thumb's center sits at the pointer. With width 500,
                        // thumb 50, range 0 to 100 and x 250, (250 - 25) / 450 * 100 gives 50. The
                        // int cast truncates and no clamp is applied here, so x 500 gives 105.
                        if (!this.pAttachedWidget.ChangeValueOnTouchUp)
                        {
                            this.pAttachedWidget.Value = (int)((pXNew - pThumbSizeHalf) / (pRealWidth - pThumbSize) * (pAttachedWidget.MaxValue - pAttachedWidget.MinValue)) + pAttachedWidget.MinValue;
                        }
                        else
                        {
                            // In the deferred mode, SetValue and RaiseValueChanging run on each
                            // move; RaiseValueChanged follows only on Up.
                            this.pAttachedWidget.SetValue((int)((pXNew - pThumbSizeHalf) / (pRealWidth - pThumbSize) * (pAttachedWidget.MaxValue - pAttachedWidget.MinValue)) + pAttachedWidget.MinValue);
                            this.pAttachedWidget.RaiseValueChanging();
                        }

                        // Repositions the thumb from the new value and redraws.
                        this.DisposeElements();
                    }
                    break;

                case MotionEventActions.Up:

                    pUserIsSettingThumbl = false;
                    // Up ends the drag, and the changed event fires here only in the deferred
                    // mode.
                    if (pAttachedWidget.ChangeValueOnTouchUp)
                    {
                        this.pAttachedWidget.RaiseValueChanged();
                    }


                    break;

                case MotionEventActions.Down:

                    // A drag starts only when Down falls within the thumb's horizontal span, edges
                    // included; y is not checked.
                    if (this.pThumbX <= mEvent.GetX() && (this.pThumbX + this.pAttachedWidget.Context.DeviceInfo.LayoutMeasureX(pAttachedWidget.ThumbWidth) >= mEvent.GetX()))
                    {
                        pThumbTouchedXDiff = mEvent.GetX() - this.pThumbX;
                        pUserIsSettingThumbl = true;
                    }

                    break;
            }

            return true;
        }

        #endregion

        #region MANAGE ELEMENTS

        /// <summary>
        /// Turns Value into the thumb's left x, the inverse of the Move mapping. Width 500, thumb
        /// 50, range 0 to 100 and Value 50 give 450 / 100 * 50 = 225. Without a Context it returns
        /// without redrawing.
        /// </summary>
        public void DisposeElements()
        {

            if (this.pAttachedWidget.Context == null)
                return;

            double pThumbSize = this.pAttachedWidget.Context.DeviceInfo.LayoutMeasureX(pAttachedWidget.ThumbWidth);
            double pThumbSizeHalf = pThumbSize / 2;

            this.pThumbX = (pRealWidth - pThumbSize) / (pAttachedWidget.MaxValue - pAttachedWidget.MinValue) * (pAttachedWidget.Value - pAttachedWidget.MinValue);

            this.Invalidate();
        }
        #endregion



        #region ON DRAW
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            if (this.pAttachedWidget.Context == null)
                return;


            double pThumbSize = this.pAttachedWidget.Context.DeviceInfo.LayoutMeasureX(pAttachedWidget.ThumbWidth);
            double pThumbSizeHalf = pThumbSize / 2;

            SliderIndicator thisSelect = pAttachedWidget;
            // Paints are created once and recoloured on every draw, with transparent as the
            // fallback colour.
            if (pPaintBar == null)
            {
                pPaintBar = new Paint();
            }

            pPaintBar.Color = thisSelect.BarStyle.ForeColor.ToAndroidColor(Color.Transparent);
            if (pPaintBarBK == null)
            {
                pPaintBarBK = new Paint();
            }

            pPaintBarBK.Color = thisSelect.BarStyle.BackColor.ToAndroidColor(Color.Transparent);

            if (pPaintThumb == null)
            {
                pPaintThumb = new Paint();
            }

            pPaintThumb.Color = thisSelect.ThumbStyle.BackColor.ToAndroidColor(Color.Transparent);

            if (pPaintThumbNoMatch == null)
            {
                pPaintThumbNoMatch = new Paint();
            }

            pPaintThumbNoMatch.Color = thisSelect.ThumbStyle.ForeColor.ToAndroidColor(Color.Transparent);

            if (pPaintText == null)
            {
                pPaintText = new Paint();
            }

            pPaintText.Color = thisSelect.Style.ForeColor.ToAndroidColor(Color.Transparent);
            pPaintText.TextSize = 24f;

            // The bar's height is BarSizeRatio of the view height. Its width is the track left by
            // the thumb minus BarInsetRatio on each side, centered. Width 500, thumb 50 and inset
            // 0.1 give 450 * 0.8 = 360, starting at x 70.
            int kBarHeight = (int)(pRealHeight * pAttachedWidget.BarSizeRatio);
            int kBarWidth = (int)((pRealWidth - pThumbSize) - ((pRealWidth - pThumbSize) * (pAttachedWidget.BarInsetRatio * 2)));


            float kX = (pRealWidth - kBarWidth) / 2; // start x
            float kY = (pRealHeight - kBarHeight) / 2; // start y


            float kXw = kX + kBarWidth; // end x
            float kYh = kY + kBarHeight; // end y

            // btFull draws BarDivisions + 1 dots of radius twice the bar height. (kBarWidth * i) /
            // BarDivisions is integer division, so 360 * 1 / 7 gives 51. Zero divisions draw
            // nothing.
            if (pAttachedWidget.BarType == enumBarType.btFull)
            {

                //disegno della barra-sfondo (campo 1)
                if (pAttachedWidget.BarDivisions > 0)
                {
                    for (int i = 0; i <= (pAttachedWidget.BarDivisions); i++)
                    {
                        canvas.DrawCircle(kX + (kBarWidth * i) / pAttachedWidget.BarDivisions, kY + (kBarHeight / 2), (float)(kBarHeight * 2), pPaintBarBK);
                    }
                }
            }
            else
            {
                //disegno del rettangolo vero e proprio
                canvas.DrawRect(kX, kY, kXw, kYh, pPaintBarBK);
            }


            //adesso disegno la barra-sfondo (campo 2 - la parte di dx/su)
            kBarHeight = (int)(pRealHeight * pAttachedWidget.BarSizeRatio);
            // BarValue is a percentage of bar width: 25 of 360 gives 90 px, ending at x 160.
            int kAW = (int)((kBarWidth / 100d) * pAttachedWidget.BarValue);

            kX = (pRealWidth - kBarWidth) / 2; // start x
            kY = (pRealHeight - kBarHeight) / 2; // start y

            kXw = kX + kAW; // end x
            kYh = kY + kBarHeight; // end y

            if (pAttachedWidget.BarType == enumBarType.btFull)
            {
                if (pAttachedWidget.BarDivisions > 0)
                {
                    for (int i = 0; i <= (pAttachedWidget.BarDivisions); i++)
                    {
                        // Only dots at or left of the fill end get the fill colour.
                        if (kX + (kBarWidth * i) / pAttachedWidget.BarDivisions <= kXw)
                        {
                            canvas.DrawCircle(kX + (kBarWidth * i) / pAttachedWidget.BarDivisions, kY + (kBarHeight / 2), (float)(kBarHeight * 2), pPaintBar);
                        }
                    }
                }
            }
            else
            {
                canvas.DrawRect(kX, kY, kXw, kYh, pPaintBar);
            }



            // The thumb's height is ThumbSizeRatio of the view height; it is vertically centered
            // and starts at pThumbX.
            kBarHeight = (int)(pRealHeight * pAttachedWidget.ThumbSizeRatio);

            kX = (float)pThumbX;
            kY = (pRealHeight - kBarHeight) / 2; // start y

            kXw = (float)kX + (float)this.pAttachedWidget.Context.DeviceInfo.LayoutMeasureX(pAttachedWidget.ThumbWidth); // end x
            kYh = kY + kBarHeight; // end y

            var pPaint = pPaintThumb;
            // The thumb takes the ThumbStyle fore colour whenever Value differs from BarValue.
            if (pAttachedWidget.Value != pAttachedWidget.BarValue)
            {
                pPaint = pPaintThumbNoMatch;
            }

            // A disabled widget draws no thumb.
            if (pAttachedWidget.IsEnabled)
            {
                switch (pAttachedWidget.ThumbType)
                {

                    case enumThumbType.tsCircle:
                        // The circle's diameter is the thumb height, drawn from pThumbX; its size
                        // does not come from ThumbWidth.
                        canvas.DrawCircle(kX + (kBarHeight / 2), kY + (kBarHeight / 2), (float)(kBarHeight / 2), pPaint);
                        break;

                    case enumThumbType.tsRect:
                        //disegno del rettangolo vero e proprio
                        canvas.DrawRect(kX, kY, kXw, kYh, pPaint);
                        break;

                    // tsRoundRect is drawn as a plain rectangle, the same as tsRect.
                    case enumThumbType.tsRoundRect:
                        canvas.DrawRect(kX, kY, kXw, kYh, pPaint);
                        break;

                }

            }


        }
        #endregion

    }

    /// <summary>
    /// A text span that applies a given Typeface in both the measure and the draw passes, so
    /// measured widths match the drawn text. The family name goes only to the base span.
    /// </summary>
    public class CustomTypefaceSpan : Android.Text.Style.TypefaceSpan
    {
        private readonly Android.Graphics.Typeface newType;


        public CustomTypefaceSpan(string family, Android.Graphics.Typeface type) : base(family)
        {
            newType = type;
        }

        public override void UpdateDrawState(Android.Text.TextPaint ds)
        {
            applyCustomTypeFace(ds, newType);
        }

        public override void UpdateMeasureState(Android.Text.TextPaint paint)
        {
            applyCustomTypeFace(paint, newType);
        }
        /// <summary>
        /// Sets tf as the paint's typeface, replacing whatever it had.
        /// </summary>
        private static void applyCustomTypeFace(Android.Graphics.Paint paint, Android.Graphics.Typeface tf)
        {
            Android.Graphics.TypefaceStyle oldStyle;
            Android.Graphics.Typeface old = paint.Typeface;
            if (old == null)
            {
                oldStyle = Android.Graphics.TypefaceStyle.Normal;
            }
            else
            {
                oldStyle = old.Style;
            }

            paint.SetTypeface(tf);
        }
    }
}
