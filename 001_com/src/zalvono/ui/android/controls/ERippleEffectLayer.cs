/*
 * Renders touch ripples for a RippleEffectLayer widget and turns a touch released inside the view
 * into a click. Touch events arrive through the Touch handler registered at setup, or from another
 * view calling DoTouchEvent directly; a press adds a ripple at the touch point to the widget.
 * OnDraw paints the widget's running effects as circles that grow and fade with each effect's
 * Perc, after the style background and before the border. On Lollipop and later with a corner
 * radius set, the ripples are clipped to the rounded outline.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Runtime;
using Android.Util;
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.zalvono.ui.android.controls
{
    public class ERippleEffectLayer : EView, INativeTouchInterceptor, IBackgroudBorderManager
    {

        public ERippleEffectLayer(Context context) : base(context)
        {
            InitERippleEffectLayer(context);
        }

        public ERippleEffectLayer(Context context, IAttributeSet attrs) : base(context, attrs)
        {
			InitERippleEffectLayer(context);
        }

        public ERippleEffectLayer(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
			InitERippleEffectLayer(context);
        }


        private Paint paint;
        private Paint paintBorder;
        private Paint shadowPaint;
        private Android.Graphics.Path myPath;
        private Android.Graphics.Path shadowPath;

        private Android.Graphics.Paint painterBorder;
        private Android.Graphics.Paint painterBackground;
        
        /// <summary>
        /// Sets up the fill paint for ripples, the stroke and shadow paints, the paths, and the
        /// Touch subscription that routes this view's own events into DoTouchEvent.
        /// </summary>
        private void InitERippleEffectLayer(Context context)
        {

            paint = new Paint();
            paint.Dither = true;
            paint.SetStyle(Paint.Style.Fill);
            paint.StrokeJoin = Paint.Join.Round;
            paint.StrokeCap = Paint.Cap.Round;
            paint.AntiAlias = true;


            paintBorder = new Paint();
            paintBorder.Dither = true;
            paintBorder.SetStyle(Paint.Style.Stroke);
            paintBorder.StrokeJoin = Paint.Join.Round;
            paintBorder.StrokeCap = Paint.Cap.Round;
            paintBorder.AntiAlias = true;
            painterBorder = new Paint();
            painterBackground = new Paint();
            shadowPaint = new Paint();
            shadowPaint.SetStyle(Paint.Style.Stroke);
            shadowPaint.AntiAlias = true;
            shadowPaint.StrokeWidth = 6;
            shadowPaint.SetMaskFilter(new BlurMaskFilter(4, BlurMaskFilter.Blur.Solid));
            myPath = new Android.Graphics.Path();
            shadowPath = new Android.Graphics.Path();

            this.Touch += ERippleEffectLayer_Touch;


        }



        /// <summary>
        /// Passing false for isRippleLayer lets another view forward its events to add ripples
        /// without firing this layer's click. It returns true for every action so this view keeps
        /// receiving the rest of the gesture.
        /// </summary>
        public Boolean DoTouchEvent(Android.Views.MotionEvent e, Boolean isRippleLayer)
        {
            var myCell = (RippleEffectLayer)AttachedWidget;
            float x = e.GetX();
            float y = e.GetY();
            // Masking strips the pointer-index bits so Down and Up match on multi-touch events
            // too.
            switch (e.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:

                    myCell.AddTouch(x, y);
                    break;

                case MotionEventActions.Up:
                    {
                        if (isRippleLayer)
                        {
                            // The click fires only if the finger lifts inside the view's bounds;
                            // the ripple added on Down runs either way.
                            if (x >= 0 && x < Width && y >= 0 && y < Height)
                            {
                                CallOnClick();

                            }
                        }
                        break;

                    }
            }
        

            return true;
        }
        private void ERippleEffectLayer_Touch(object sender, View.TouchEventArgs e)
        {
            DoTouchEvent(e.Event, true);
        }

     

        protected override void OnDraw(Canvas canvas)
        {
            UISupport.DoBackgroundFromStyle(AttachedWidget,this, canvas, pStyle, painterBackground);
            var myWidget = (RippleEffectLayer)AttachedWidget;
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Lollipop)
            {
                if (pStyle.CornerRadius > 0)
                {

                    float radius = (float)AttachedWidget.Context.DeviceInfo.LayoutMeasureX(pStyle.CornerRadius);
                    Android.Graphics.Path path = new Android.Graphics.Path();
                    // The clip outline is inset by half the converted border width so ripples stop
                    // inside the border stroke. For example, a border measuring 4 pixels gives a
                    // 2-pixel inset.
                    float dd = (float)AttachedWidget.Context.DeviceInfo.LayoutMeasureX((int)(pStyle.BorderWidth.All == null ? 0 : pStyle.BorderWidth.All.Value)) / 2;
                    path.AddRoundRect(0 + dd, 0 + dd, Width - dd, Height - dd, radius, radius, Path.Direction.Cw);
                    #pragma warning disable CA1416 // Validate platform compatibility
                    // This Save pairs with the Restore after the loop under the same two
                    // conditions; both checks must stay identical to keep the canvas state stack
                    // balanced.
                    canvas.Save();
#pragma warning restore CA1416 // Validate platform compatibility
                    canvas.ClipPath(path);
                }
            }
		
            for (Int32 i = 0; i < myWidget.RunningEffects.Count; i++)
            {
                RippleEffect ef = myWidget.RunningEffects[i];
                // The circle's radius grows to the larger side times Perc, and its alpha fades as
                // A times (1 - Perc). For example, A 200 and Perc 0.25 give alpha 150 and a
                // quarter of the larger side as radius.
                Int32 maxD = Width;
                if (Height > maxD)
                {
                    maxD = Height;
                }
                paint.SetARGB((int)(ef.StartColor.A - ef.StartColor.A * ef.Perc) , (int)ef.StartColor.R, (int)ef.StartColor.G, (int)ef.StartColor.B);

                canvas.DrawCircle(ef.StartX, ef.StartY, maxD * ef.Perc, paint);

            }
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Lollipop)
            {
                if (pStyle.CornerRadius > 0)
                {
                    #pragma warning disable CA1416 // Validate platform compatibility
                    canvas.Restore();
#pragma warning restore CA1416 // Validate platform compatibility
                }
            }
            // The border is drawn last so the ripples never paint over it.
            UISupport.DoBorderFromStyle(AttachedWidget,this, canvas, pStyle, painterBorder);
        }



    }



}
