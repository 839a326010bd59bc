// Stand-in for Android.Views.View: keeps its properties, bounds and listeners, runs measure/layout and passes touches on.
using System;
using Android.Content;

namespace Android.Views
{
	public partial class View : Java.Lang.Object
	{
		IOnTouchListener touchListener;
		IOnClickListener clickListener;
		int measuredWidth, measuredHeight;

		public View(Context context) { Context = context; }

		protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Context Context { get; private set; }

		public virtual int Id { get; set; }

		public virtual ViewStates Visibility { get; set; }

		public virtual bool Enabled { get; set; } = true;

		public bool Clickable { get; set; }

		public Java.Lang.Object Tag { get; set; }

		public IViewParent Parent { get; internal set; }

		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width { get { return Right - Left; } }
		public int Height { get { return Bottom - Top; } }

		public int MeasuredWidth { get { return measuredWidth; } }
		public int MeasuredHeight { get { return measuredHeight; } }

		public bool IsAttachedToWindow { get; private set; }

		// Measure and layout.
		public void Measure(int widthMeasureSpec, int heightMeasureSpec) { OnMeasure(widthMeasureSpec, heightMeasureSpec); }

		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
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
		}

		protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }

		protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }

		public virtual void RequestLayout() { }

		public virtual void Invalidate() { }

		public virtual void Draw(Android.Graphics.Canvas canvas) { OnDraw(canvas); }

		protected virtual void OnDraw(Android.Graphics.Canvas canvas) { }

		// Window attachment.
		internal void DispatchAttached(bool attached)
		{
			if (attached == IsAttachedToWindow)
				return;
			IsAttachedToWindow = attached;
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

		public void SetOnTouchListener(IOnTouchListener l) { touchListener = l; }

		public void SetOnClickListener(IOnClickListener l) { clickListener = l; Clickable = true; }

		public virtual bool DispatchTouchEvent(MotionEvent e)
		{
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
			if (!Clickable)
				return false;
			if (e.ActionMasked == MotionEventActions.Up)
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
