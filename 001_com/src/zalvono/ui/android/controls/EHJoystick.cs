/*
 * Turns horizontal touches into a joystick value for the attached HJoystick widget: -100 at the
 * left edge, 0 at the centre and 100 at the right edge. Each touch event updates the knob position
 * and the value. A loop started on the first touch-down re-sends the value every 100 ms while a
 * finger is down, and OnDraw paints the knob as a circle at the current x.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android;
using Android.Graphics;
using com.zalvono.ui.Widgets;
using System.Timers;

namespace com.zalvono.ui.android.controls
{
	public class EHJoystick : EView,View.IOnTouchListener
	{

		public EHJoystick(Context context) : base(context)
		{
			InitEHJoystick(context);
		}

		public EHJoystick(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitEHJoystick(context);
		}

		public EHJoystick(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			InitEHJoystick(context);
		}

		private void InitEHJoystick(Context context)
		{
			SetOnTouchListener(this);
		}


		private bool pActive = false;
		private bool pStarted = false;
		private double pX;
		private double pValuePercFromCenter = 0;

        public bool OnTouch(View view, MotionEvent mEvent)
        {
			var widget = (HJoystick)this.AttachedWidget;
			switch (mEvent.Action)
			{
				case MotionEventActions.Move:
					pX = mEvent.GetX();
					// The offset from centre is a percentage of half the width: a width of 200 and
					// an x of 150 give (150 - 100) / 100 * 100 = 50. The value is not clamped, so
					// a finger dragged past an edge gives values beyond ±100.
					pValuePercFromCenter = ((pX - view.Width / 2) / (view.Width / 2)) * 100;
					widget.Value = pValuePercFromCenter;
					Invalidate();
					break;
				case MotionEventActions.Up:
				case MotionEventActions.Cancel:
					pActive = false;
					// Releasing or cancelling snaps the knob back to the centre, which gives a
					// value of 0.
					pX = view.Width / 2;
					pValuePercFromCenter = ((pX - view.Width / 2) / (view.Width / 2)) * 100;
					widget.Value = pValuePercFromCenter;
					Invalidate();
					break;
				case MotionEventActions.Down:
					// The repeat loop starts on the first touch and stops when the view is detached.
					if(pStarted == false)
					{
						pStarted = true;
						StartAsync();
					}
					pActive = true;
					pX = mEvent.GetX();
					pValuePercFromCenter = ((pX - view.Width / 2) / (view.Width / 2)) * 100;
					widget.Value = pValuePercFromCenter;
					Invalidate();
					break;
			}
			return true;
        }

		private async void StartAsync()
        {
			var widget = (HJoystick)this.AttachedWidget;
			// Re-sending the unchanged value keeps the widget receiving updates while the finger
			// is held still. Detaching clears pStarted, which ends the loop after its current
			// delay, and the next touch-down starts a new loop.
			while(pStarted)
            {
				if (pActive)
				{
					widget.Value = pValuePercFromCenter;
				}

				await System.Threading.Tasks.Task.Delay(100);
			}

		}


        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
			pX = Width / 2;
        }

        protected override void OnDetachedFromWindow()
        {
            pStarted = false;
            pActive = false;
            base.OnDetachedFromWindow();
        }

		Android.Graphics.Paint p;
        protected override void OnDraw(Canvas canvas)
        {
			base.OnDraw(canvas);
			if (p == null)
			{
				p = new Paint(PaintFlags.AntiAlias);
				p.SetStyle(Android.Graphics.Paint.Style.Fill);
				p.SetTypeface(Typeface.Create("Arial", TypefaceStyle.Normal));
				p.TextSize = 24;
			}

			p.Color = UISupport.ToAndroidColor(this.AttachedWidget.Style.ForeColor, Android.Graphics.Color.White);

			// The knob radius is an eighth of the height, converted through the device info's
			// horizontal layout measure.
			var lRadius = AttachedWidget.Context.DeviceInfo.LayoutMeasureX(Height / 8);
			canvas.DrawCircle((float)pX, Height / 2, (float)lRadius, p);

		}
    }
}
