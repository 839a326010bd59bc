/*
 * Shows a GIF inside a view group and chooses its rendering path by Android version. On API 28 and
 * later, a child ImageView holds a drawable that ImageDecoder decodes from a file path, and the
 * drawable animates itself. On older versions, a Movie is decoded from a stream and drawn in
 * OnDraw, and while animation is enabled a timer forces a redraw every 150 ms. Size, position and
 * clip values live in private fields filled by OnSizeChanged or the host widget. Measure and
 * layout use these stored sizes instead of the parent's constraints.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.Widgets;
using Android.Webkit;
using Java.IO;
using System.IO;
using Android.Graphics;
using Android.OS;
using Android.Content.PM;
using System.Threading.Tasks.Sources;
using System.Timers;


namespace com.zalvono.ui.android.controls
{
	public class EGIFView : ViewGroup, IViewBase

	{
		public event System.EventHandler SizeChanged;

		private System.Timers.Timer pTimer;

		private Context pContext;
		private BaseWidget pAttachedWidget;

		private Android.Widget.ImageView pImageView;
		private WebView pWebView;


		/// <summary>
		/// These fields serve the path below API 28. pMovieStart is the uptime of the first drawn
		/// frame and stays 0 until then; pMovieDuration is the loop length in milliseconds.
		/// </summary>
		private Movie pMovie;
		private long pMovieStart;
		private long pMovieDuration;
		private bool pMovieAnimationEnabled = false;
		private Paint pMoviePaint;

		private object lckStartStop = new object();

		public Paint PainterBorder
        {
        get { return painterBorder; }
        }
		public Paint PainterBackground
	        {
            get { return painterBackground; }
        }

		public EGIFView(Context context) : base(context)
		{
			InitEGIFView(context);
		}


		public EGIFView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitEGIFView(context);
		}

		public EGIFView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			InitEGIFView(context);
		}

		~EGIFView()
		{
			System.Console.WriteLine("~EGIFView");
		}

		private ZALVONOResourceResult<object> pImageSource;
		public ZALVONOResourceResult<object> ImageSource
		{
			get
			{
				return this.pImageSource;
			}

			set
			{
				if (this.pImageSource == value)
					return;

				this.pImageSource = value;
				if (this.pImageSource != null) {
					// Output must be a file path string on API 28 and later, and a Stream on older
					// versions; any other type makes the cast throw.
					if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.P)
				{
						Android.Graphics.Drawables.Drawable drawable = Android.Graphics.ImageDecoder.DecodeDrawable(Android.Graphics.ImageDecoder.CreateSource(new Java.IO.File((string)pImageSource.Output)));
						pImageView.SetImageDrawable(drawable);
					}
					else
					{
						pMovie = Android.Graphics.Movie.DecodeStream((System.IO.Stream)(this.pImageSource.Output));
						pMovieDuration = pMovie.Duration();
						// A zero duration would make the modulo in OnDraw divide by zero, so one
						// second is used instead.
						if (pMovieDuration == 0)
							pMovieDuration = 1000;
						Invalidate();
					}
				}
			}
		}

		private void InitEGIFView(Context context)
		{
			this.pContext = context;

			ViewGroup.LayoutParams layoutParams = new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

			// On API 28 and later the ImageView fills this view and draws itself. Otherwise
			// SetWillNotDraw(false) is needed, because a ViewGroup skips OnDraw by default and
			// OnDraw is where the Movie is painted.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
			{
				this.pImageView = new Android.Widget.ImageView(context);
				pImageView.Id = 446558;
				pImageView.LayoutParameters = layoutParams;
				pImageView.SetBackgroundColor(Color.Transparent);
				this.AddView(pImageView);
			}
			else
			{
				this.pMoviePaint = new Paint();
				this.pMoviePaint.AntiAlias = true;
				SetWillNotDraw(false);
			}
		}

		/// <summary>
		/// ImageSource must be set first. On API 28 and later, the ImageView's drawable is cast to
		/// AnimatedImageDrawable and started. Below that, the enabled flag lets OnDraw advance the
		/// frame while the timer drives redraws.
		/// </summary>
		public void StartAnimation()
		{
			if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
			{
				((Android.Graphics.Drawables.AnimatedImageDrawable)pImageView.Drawable).Start();
			}
			else
			{
				pMovieAnimationEnabled = true;
				StartTimer();
			}
		}

		public void StopAnimation()
		{
			if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
			{
				((Android.Graphics.Drawables.AnimatedImageDrawable)pImageView.Drawable).Stop();
			}
			else
			{
				// The flag is cleared and the timer is stopped, so timed redraws end.
				pMovieAnimationEnabled = false;
				StopTimer();
			}
		}

		public void StartTimer()
		{
            lock (lckStartStop)
            {
                if (pTimer != null)
                    return;

                if (this.pTimer != null)
                    return;

                pTimer = new System.Timers.Timer();
                // Elapsed fires on a thread-pool thread, so the invalidate is sent to the UI
                // thread through the attached widget's parent view. AttachedWidget and its
                // ParentView must therefore be set before the timer starts.
                pTimer.Elapsed += (a, b) => { AttachedWidget.ParentView.RunOnUIThread(() => { Invalidate(); }); };
                pTimer.Interval = 150;
                pTimer.AutoReset = true;
                pTimer.Start();
            }
        }

		private void StopTimer()
		{
			lock (lckStartStop)
			{
				if (pTimer == null)
					return;

				pTimer.Stop();
				pTimer.Dispose();
				pTimer = null;
			}
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();
			// The enabled flag survives detachment, so a view that is re-attached while animating
			// resumes its timer.
			if (pMovieAnimationEnabled)
				StartTimer();
		}

		protected override void OnDetachedFromWindow()
		{
			StopTimer();
			base.OnDetachedFromWindow();
		}

		public virtual BaseWidget AttachedWidget
		{
			set
			{
				this.pAttachedWidget = value;
			}
			get
			{
				return this.pAttachedWidget;
			}
		}

		internal Style pStyle;
		public virtual Style Style
		{
			set
			{
				this.pStyle = value;
				UISupport.ApplyBackGroundStyle(this.AttachedWidget, this, this.pStyle);
			}
			get
			{
				return null;
			}
		}

		public void StartLayoutAnimation()
		{
		}

		#region CLIP_BOUNDS

		int pClipPaddingLeft;
		public int ClipPaddingLeft
		{
			get { return pClipPaddingLeft; }
			set { pClipPaddingLeft = value; }
		}

		int pClipPaddingRight;
		public int ClipPaddingRight
		{
			get { return pClipPaddingRight; }
			set { pClipPaddingRight = value; }
		}

		int pClipPaddingTop;
		public int ClipPaddingTop
		{
			get { return pClipPaddingTop; }
			set { pClipPaddingTop = value; }
		}
		int pClipPaddingBottom;
		public int ClipPaddingBottom
		{
			get { return pClipPaddingBottom; }
			set { pClipPaddingBottom = value; }
		}
		#endregion CLIP_BOUNDS

		/// <summary>
		/// A layout request goes up only while the view has a parent, the widget's layout is
		/// running and the widget's parent view exists and is not mid-measure. The parent's measure
		/// is reset first so the next pass recomputes sizes.
		/// </summary>
		public override void RequestLayout()
		{
			if (Parent == null)
				return;

			if (AttachedWidget == null)
				return;

			if (AttachedWidget.IsLayoutRunning == false)
				return;

			if (AttachedWidget.ParentView == null)
				return;

			if (AttachedWidget.ParentView.IsOnMeasureRunning)
				return;

			AttachedWidget.ParentView.ResetMeasure();
			base.RequestLayout();
		}

		/// <summary>
		/// Width, Height, Left and Top hide the Android view properties and return stored values.
		/// Width and Height come from the last OnSizeChanged or an explicit set.
		/// </summary>
		private int pWidth;
		public int Width
		{
			get
			{
				return this.pWidth;
			}
			set
			{
				this.pWidth = value;
			}
		}

		private int pLeft;
		public int Left
		{
			get
			{
				return this.pLeft;
			}
			set
			{
				this.pLeft = value;
			}
		}

		private int pTop;
		public int Top
		{
			get
			{
				return this.pTop;
			}
			set
			{
				this.pTop = value;
			}
		}

		private int pTranslateX = 0;
		public int TranslateX
		{
			get { return pTranslateX; }
			set { pTranslateX = value; }
		}

		private int pTranslateY = 0;
		public int TranslateY
		{
			get { return pTranslateY; }
			set { pTranslateY = value; }
		}

		private int pHeight;
		public int Height
		{
			get
			{
				return this.pHeight;
			}
			set
			{
				this.pHeight = value;
			}
		}

		public void SuspendLayout()
		{
		}

		public void ResumeLayout(bool NotifyLayoutUpdate)
		{
			Invalidate();
		}

		/// <summary>
		/// Maps Android visibility to the framework enum: Gone becomes Collapse, and so does any
		/// unknown state. The setter leaves visibility unchanged for values it does not list.
		/// </summary>
		public Visibility ZALVONOVisibility
		{
			get
			{
				switch (Visibility)
				{
					case ViewStates.Visible:
						return com.zalvono.ui.Visibility.Visible;
					case ViewStates.Gone:
						return com.zalvono.ui.Visibility.Collapse;
					case ViewStates.Invisible:
						return com.zalvono.ui.Visibility.Invisible;
					default:
						return com.zalvono.ui.Visibility.Collapse;
				}
			}
			set
			{
				switch (value)
				{
					case com.zalvono.ui.Visibility.Visible:
						this.Visibility = ViewStates.Visible;
						break;
					case com.zalvono.ui.Visibility.Collapse:
						this.Visibility = ViewStates.Gone;
						break;
					case com.zalvono.ui.Visibility.Invisible:
						this.Visibility = ViewStates.Invisible;
						break;
				}
			}
		}

		Paint painterBorder = null;
		Paint painterBackground = null;

		protected override void OnDraw(Canvas canvas)
		{
			if (AttachedWidget.IsVisible == false)
				return;

			// The style background and border are painted unless the view implements
			// IBackgroudBorderManager. The background goes before the GIF and the border after it,
			// so the border sits on top.
			if ((this is IBackgroudBorderManager) == false)
				UISupport.DoBackgroundFromStyle(AttachedWidget, this, canvas, pStyle, painterBackground);

			base.OnDraw(canvas);

			if (pMovie != null)
			{
				long now = Android.OS.SystemClock.UptimeMillis();
				if (pMovieStart == 0)
				{
					pMovieStart = now;
				}
				// Position within the loop: for example, a start of 10000 ms, now at 12500 ms and
				// a duration of 1000 ms give a frame time of 500.
				int relTime = (int)((now - pMovieStart) % pMovieDuration);
				// A stopped animation keeps its frame; only a running one advances.
				if (pMovieAnimationEnabled)
					pMovie.SetTime(relTime);
				// Centres the movie: a view 300 pixels wide and a movie 100 pixels wide give a
				// left edge of 150 - 50 = 100.
				pMovie.Draw(canvas, Width / 2 - pMovie.Width() / 2, Height / 2 - pMovie.Height() / 2);
			}

			if ((this is IBackgroudBorderManager) == false)
				UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
		}

		public void DisableStandardRecognizers()
		{
		}

		public void DisableInteraction()
		{
		}

		#region EVENTS

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			pWidth = w;
			pHeight = h;

			if (this.SizeChanged != null)
				SizeChanged(this, EventArgs.Empty);
		}

		#endregion EVENTS

		#region LAYOUT_ENGINE


		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++)
			{
				var child = GetChildAt(i);

				if (child.Visibility != ViewStates.Gone)
				{
					child.Layout(0, 0, MeasuredWidth, MeasuredHeight);
				}
			}
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			// The parent's measure specs are ignored. Children and this view take exactly the
			// stored pWidth and pHeight, which stay 0 until they are set or a size change arrives.
			this.MeasureChildren(
				MeasureSpec.MakeMeasureSpec(this.pWidth, MeasureSpecMode.Exactly),
				MeasureSpec.MakeMeasureSpec(this.pHeight, MeasureSpecMode.Exactly));

			this.SetMeasuredDimension(pWidth, pHeight);
		}

		#endregion LAYOUT_ENGINE
	}
}
