// Stand-in for Android.Views.View: keeps its properties, bounds and listeners, runs measure/layout and passes touches on.
using System;
using Android.Content;

namespace Android.Views
{
	public partial class View : Java.Lang.Object
	{
		static View focused;

		IOnTouchListener touchListener;
		IOnClickListener clickListener;
		int measuredWidth, measuredHeight;
		ViewTreeObserver treeObserver;

		public View(Context context) { Context = context; }

		public View(Context context, Android.Util.IAttributeSet attrs) : this(context) { }

		public View(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : this(context) { }

		protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Context Context { get; private set; }

		/// <summary>-1 (no id) until set.</summary>
		public virtual int Id { get; set; } = -1;

		public virtual ViewStates Visibility { get; set; }

		public virtual bool Enabled { get; set; } = true;

		public bool Clickable { get; set; }

		public bool LongClickable { get; set; }

		public Java.Lang.Object Tag { get; set; }

		public float Alpha { get; set; } = 1;
		public float ScaleX { get; set; } = 1;
		public float ScaleY { get; set; } = 1;
		public float TranslationX { get; set; }
		public float TranslationY { get; set; }
		public float Elevation { get; set; }

		public float GetX() { return Left + TranslationX; }
		public float GetY() { return Top + TranslationY; }
		public void SetY(float y) { TranslationY = y - Top; }

		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public virtual void SetPadding(int left, int top, int right, int bottom)
		{
			PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom;
			RequestLayout();
		}

		public Android.Graphics.Drawables.Drawable Background { get; set; }

		public virtual void SetBackgroundColor(Android.Graphics.Color color) { Background = new Android.Graphics.Drawables.ColorDrawable(color); }

		public LayerType LayerType { get; private set; }

		public virtual void SetLayerType(LayerType layerType, Android.Graphics.Paint paint) { LayerType = layerType; }

		public bool WillNotDraw { get; private set; }

		public void SetWillNotDraw(bool willNotDraw) { WillNotDraw = willNotDraw; }

		public ViewOutlineProvider OutlineProvider { get; set; }

		public TextAlignment TextAlignment { get; set; }

		public StatusBarVisibility SystemUiVisibility { get; set; }

		public bool VerticalScrollBarEnabled { get; set; }
		public bool VerticalFadingEdgeEnabled { get; set; }
		public bool ScrollbarFadingEnabled { get; set; }
		public ScrollbarStyles ScrollBarStyle { get; set; }
		public virtual ScrollbarPosition VerticalScrollbarPosition { get; set; }

		public int ScrollX { get; private set; }
		public int ScrollY { get; private set; }

		public virtual void ScrollTo(int x, int y)
		{
			int oldX = ScrollX, oldY = ScrollY;
			ScrollX = x; ScrollY = y;
			if (x != oldX || y != oldY)
				OnScrollChanged(x, y, oldX, oldY);
		}

		protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt) { }

		/// <summary>
		/// One observer per view here; on Android the views of an attached tree share their
		/// window's observer.
		/// </summary>
		public ViewTreeObserver ViewTreeObserver { get { return treeObserver ?? (treeObserver = new ViewTreeObserver()); } }

		/// <summary>A token standing for the window while the view is attached; null when it is not.</summary>
		public Android.OS.IBinder WindowToken { get { return IsAttachedToWindow ? new WindowTokenBinder() : null; } }

		/// <summary>
		/// Each read of WindowToken makes a new token, so two reads for the same window are not
		/// equal; Android gives one token per window.
		/// </summary>
		sealed class WindowTokenBinder : Java.Lang.Object, Android.OS.IBinder { }

		/// <summary>This view or the first descendant with that id.</summary>
		public View FindViewById(int id)
		{
			if (Id == id)
				return this;
			ViewGroup g = this as ViewGroup;
			if (g != null)
				for (int i = 0; i < g.ChildCount; i++)
				{
					View v = g.GetChildAt(i).FindViewById(id);
					if (v != null)
						return v;
				}
			return null;
		}

		public View RootView
		{
			get
			{
				View v = this;
				while (v.Parent is View)
					v = (View)v.Parent;
				return v;
			}
		}

		/// <summary>
		/// Only position, translation and scroll count; ScaleX and ScaleY are ignored, while
		/// Android maps the point through each view's full transform.
		/// </summary>
		public void GetLocationInWindow(int[] location)
		{
			float x = 0, y = 0;
			for (View v = this; v != null; v = v.Parent as View)
			{
				x += v.GetX() - (v.Parent is View ? ((View)v.Parent).ScrollX : 0);
				y += v.GetY() - (v.Parent is View ? ((View)v.Parent).ScrollY : 0);
			}
			location[0] = (int)x;
			location[1] = (int)y;
		}

		// Focus (one focused view at a time: the host shows one front page).
		public bool Focusable { get; set; }

		public bool FocusableInTouchMode { get; set; }

		public virtual bool HasFocus { get { return focused != null && (focused == this || (this is ViewGroup && focused.IsDescendantOf((ViewGroup)this))); } }

		internal static View Focused { get { return focused; } }

		bool IsDescendantOf(ViewGroup group)
		{
			for (IViewParent p = Parent; p != null; p = p.Parent)
				if (p == group)
					return true;
			return false;
		}

		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public virtual bool RequestFocus()
		{
			// Only Focusable and Visibility are checked; FocusableInTouchMode and the parents'
			// DescendantFocusability, which Android also honors, are not.
			if (!Focusable || Visibility != ViewStates.Visible)
				return false;
			if (focused != this)
			{
				View old = focused;
				focused = this;
				if (old != null && old.FocusChange != null)
					old.FocusChange(old, new FocusChangeEventArgs(false));
				if (FocusChange != null)
					FocusChange(this, new FocusChangeEventArgs(true));
			}
			return true;
		}

		public bool RequestFocusFromTouch() { return RequestFocus(); }

		public virtual void ClearFocus()
		{
			if (focused != this)
				return;
			focused = null;
			if (FocusChange != null)
				FocusChange(this, new FocusChangeEventArgs(false));
		}

		// Animations run to their end at once.
		public Android.Views.Animations.Animation Animation { get; private set; }

		public void StartAnimation(Android.Views.Animations.Animation animation)
		{
			Animation = animation;
			animation.RunAtOnce();
		}

		public void ClearAnimation() { Animation = null; }

		public IViewParent Parent { get; internal set; }

		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width { get { return Right - Left; } }
		public int Height { get { return Bottom - Top; } }

		public int MeasuredWidth { get { return measuredWidth; } }
		public int MeasuredHeight { get { return measuredHeight; } }

		public bool IsAttachedToWindow { get; private set; }

		// Measure and layout.
		public void Measure(int widthMeasureSpec, int heightMeasureSpec) { OnMeasure(widthMeasureSpec, heightMeasureSpec); }

		/// <summary>
		/// Takes the spec's size in every mode, Unspecified too, where Android's default takes the
		/// suggested minimum size; Measure also does not check that SetMeasuredDimension was
		/// called, while Android throws when it was not.
		/// </summary>
		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
		}

		/// <summary>The size wanted, bounded by the spec.</summary>
		public static int ResolveSize(int size, int measureSpec)
		{
			int specSize = MeasureSpec.GetSize(measureSpec);
			switch (MeasureSpec.GetMode(measureSpec))
			{
				case MeasureSpecMode.Exactly: return specSize;
				case MeasureSpecMode.AtMost: return Math.Min(size, specSize);
				default: return size;
			}
		}

		protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
		{
			this.measuredWidth = measuredWidth;
			this.measuredHeight = measuredHeight;
		}

		public void Layout(int l, int t, int r, int b)
		{
			int oldW = Width, oldH = Height;
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l; Top = t; Right = r; Bottom = b;
			if (Width != oldW || Height != oldH)
				OnSizeChanged(Width, Height, oldW, oldH);
			OnLayout(changed, l, t, r, b);
			IsLayoutRequested = false;
		}

		protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }

		protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }

		public bool IsLayoutRequested { get; private set; }

		/// <summary>Marks this view and its parents for a new layout pass (the host or the parent runs it).</summary>
		public virtual void RequestLayout()
		{
			IsLayoutRequested = true;
			if (Parent != null && !(Parent is View && ((View)Parent).IsLayoutRequested))
				Parent.RequestLayout();
		}

		/// <summary>
		/// Does nothing here; on Android it schedules a redraw of the view.
		/// </summary>
		public virtual void Invalidate() { }

		public void PostInvalidate() { new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(Invalidate); }

		/// <summary>
		/// The background is not drawn here, while Android draws it before OnDraw.
		/// </summary>
		public virtual void Draw(Android.Graphics.Canvas canvas)
		{
			OnDraw(canvas);
			DispatchDraw(canvas);
		}

		protected virtual void OnDraw(Android.Graphics.Canvas canvas) { }

		protected virtual void DispatchDraw(Android.Graphics.Canvas canvas) { }

		// Window attachment.
		internal void DispatchAttached(bool attached)
		{
			if (attached == IsAttachedToWindow)
				return;
			IsAttachedToWindow = attached;
			if (!attached && focused == this)
				focused = null;
			if (attached)
				OnAttachedToWindow();
			else
				OnDetachedFromWindow();
			ViewGroup group = this as ViewGroup;
			if (group != null)
				for (int i = 0; i < group.ChildCount; i++)
					group.GetChildAt(i).DispatchAttached(attached);
		}

		protected virtual void OnAttachedToWindow() { }

		protected virtual void OnDetachedFromWindow() { }

		// Touches and clicks.
		public event EventHandler Click
		{
			add { clickHandlers += value; Clickable = true; }
			remove { clickHandlers -= value; }
		}
		EventHandler clickHandlers;

		public event EventHandler<TouchEventArgs> Touch;

		public event EventHandler<LongClickEventArgs> LongClick
		{
			add { longClickHandlers += value; LongClickable = true; }
			remove { longClickHandlers -= value; }
		}
		EventHandler<LongClickEventArgs> longClickHandlers;

		public bool PerformLongClick()
		{
			if (longClickHandlers == null)
				return false;
			LongClickEventArgs args = new LongClickEventArgs(true);
			longClickHandlers(this, args);
			return args.Handled;
		}

		public void SetOnTouchListener(IOnTouchListener l) { touchListener = l; }

		public void SetOnClickListener(IOnClickListener l) { clickListener = l; Clickable = true; }

		public virtual bool DispatchTouchEvent(MotionEvent e)
		{
			// A disabled view turns the touch down here; on Android a disabled view that is
			// clickable still consumes it, without a click.
			if (!Enabled)
				return false;
			if (touchListener != null && touchListener.OnTouch(this, e))
				return true;
			if (Touch != null)
			{
				TouchEventArgs args = new TouchEventArgs(true, e);
				Touch(this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent(e);
		}

		public virtual bool OnTouchEvent(MotionEvent e)
		{
			// Only Clickable counts; Android also takes the touch for a view that is only
			// long-clickable. Where the finger lifts is not checked, so a finger that slid off the
			// view still clicks, unlike Android.
			if (!Clickable)
				return false;
			// A touch held for the long-press time (500 ms) is a long click, and a click only if no long-click handler took it.
			if (e.ActionMasked == MotionEventActions.Up && !(LongClickable && e.EventTime - e.DownTime >= 500 && PerformLongClick()))
				PerformClick();
			return true;
		}

		public virtual bool PerformClick()
		{
			bool handled = false;
			if (clickListener != null) { clickListener.OnClick(this); handled = true; }
			if (clickHandlers != null) { clickHandlers(this, EventArgs.Empty); handled = true; }
			return handled;
		}

		public bool CallOnClick() { return PerformClick(); }

		public interface IOnTouchListener : Android.Runtime.IJavaObject
		{
			bool OnTouch(View v, MotionEvent e);
		}

		public interface IOnClickListener : Android.Runtime.IJavaObject
		{
			void OnClick(View v);
		}

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs(bool handled) { Handled = handled; }

			public bool Handled { get; set; }
		}

		public class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }

			public bool HasFocus { get; private set; }
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }

			public bool Handled { get; set; }

			public MotionEvent Event { get; private set; }
		}

		public static class MeasureSpec
		{
			const int ModeMask = 0x3 << 30;

			public static int MakeMeasureSpec(int size, MeasureSpecMode mode) { return (size & ~ModeMask) | ((int)mode & ModeMask); }

			public static MeasureSpecMode GetMode(int measureSpec) { return (MeasureSpecMode)(measureSpec & ModeMask); }

			public static int GetSize(int measureSpec) { return measureSpec & ~ModeMask; }
		}
	}
}
