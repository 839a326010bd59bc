// Stand-in for Android.Views.ViewGroup: a view with children; touches go to the child under the finger.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
	public abstract partial class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View>();
		View touchTarget;

		protected ViewGroup(Context context) : base(context) { }

		protected ViewGroup(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		protected ViewGroup(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }

		protected ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		IViewParent IViewParent.Parent { get { return Parent; } }

		bool disallowIntercept;

		public bool ClipChildren { get; private set; } = true;

		public void SetClipChildren(bool clipChildren) { ClipChildren = clipChildren; }

		public bool AnimationCacheEnabled { get; set; }

		public DescendantFocusability DescendantFocusability { get; set; }

		public virtual bool ShouldDelayChildPressedState() { return true; }

		public virtual IViewParent InvalidateChildInParent(int[] location, Android.Graphics.Rect dirty) { return Parent; }

		public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
		{
			this.disallowIntercept = disallowIntercept;
			if (Parent != null)
				Parent.RequestDisallowInterceptTouchEvent(disallowIntercept);
		}

		protected override void DispatchDraw(Android.Graphics.Canvas canvas)
		{
			// Children are drawn on the same canvas without moving it to their place or clipping
			// to them as Android does, so ClipChildren has no effect.
			foreach (View c in children.ToArray())
				if (c.Visibility == ViewStates.Visible)
					c.Draw(canvas);
		}

		/// <summary>Measures each child that is not gone with the parent's specs and the child's layout params.</summary>
		protected void MeasureChildren(int widthMeasureSpec, int heightMeasureSpec)
		{
			foreach (View c in children.ToArray())
				if (c.Visibility != ViewStates.Gone)
					MeasureChild(c, widthMeasureSpec, heightMeasureSpec);
		}

		protected void MeasureChild(View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec)
		{
			LayoutParams lp = child.LayoutParameters ?? GenerateDefaultLayoutParams();
			child.Measure(GetChildMeasureSpec(parentWidthMeasureSpec, PaddingLeft + PaddingRight, lp.Width),
				GetChildMeasureSpec(parentHeightMeasureSpec, PaddingTop + PaddingBottom, lp.Height));
		}

		protected void MeasureChildWithMargins(View child, int parentWidthMeasureSpec, int widthUsed, int parentHeightMeasureSpec, int heightUsed)
		{
			LayoutParams lp = child.LayoutParameters ?? GenerateDefaultLayoutParams();
			MarginLayoutParams m = lp as MarginLayoutParams;
			int mw = m == null ? 0 : m.LeftMargin + m.RightMargin, mh = m == null ? 0 : m.TopMargin + m.BottomMargin;
			child.Measure(GetChildMeasureSpec(parentWidthMeasureSpec, PaddingLeft + PaddingRight + mw + widthUsed, lp.Width),
				GetChildMeasureSpec(parentHeightMeasureSpec, PaddingTop + PaddingBottom + mh + heightUsed, lp.Height));
		}

		public static int GetChildMeasureSpec(int spec, int padding, int childDimension)
		{
			MeasureSpecMode mode = MeasureSpec.GetMode(spec);
			int size = Math.Max(0, MeasureSpec.GetSize(spec) - padding);
			if (childDimension >= 0)
				return MeasureSpec.MakeMeasureSpec(childDimension, MeasureSpecMode.Exactly);
			if (childDimension == LayoutParams.MatchParent)
				return MeasureSpec.MakeMeasureSpec(size, mode);
			return MeasureSpec.MakeMeasureSpec(size, mode == MeasureSpecMode.Unspecified ? MeasureSpecMode.Unspecified : MeasureSpecMode.AtMost);
		}

		public int ChildCount { get { return children.Count; } }

		public View GetChildAt(int index) { return index >= 0 && index < children.Count ? children[index] : null; }

		public int IndexOfChild(View child) { return children.IndexOf(child); }

		public virtual void AddView(View child) { AddView(child, -1, child.LayoutParameters ?? GenerateDefaultLayoutParams()); }

		public virtual void AddView(View child, int index) { AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams()); }

		public virtual void AddView(View child, LayoutParams @params) { AddView(child, -1, @params); }

		public virtual void AddView(View child, int width, int height) { AddView(child, -1, new LayoutParams(width, height)); }

		public virtual void AddView(View child, int index, LayoutParams @params)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException("The specified child already has a parent.");
			child.LayoutParameters = @params;
			child.Parent = this;
			if (index < 0 || index > children.Count)
				children.Add(child);
			else
				children.Insert(index, child);
			if (IsAttachedToWindow)
				child.DispatchAttached(true);
			RequestLayout();
		}

		public virtual void RemoveView(View view)
		{
			if (!children.Remove(view))
				return;
			if (touchTarget == view)
				touchTarget = null;
			view.Parent = null;
			view.DispatchAttached(false);
			RequestLayout();
		}

		public virtual void RemoveViewAt(int index) { RemoveView(GetChildAt(index)); }

		public virtual void RemoveAllViews()
		{
			foreach (View v in children.ToArray())
				RemoveView(v);
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent); }

		protected abstract override void OnLayout(bool changed, int l, int t, int r, int b);

		public virtual bool OnInterceptTouchEvent(MotionEvent ev) { return false; }

		public override bool DispatchTouchEvent(MotionEvent e)
		{
			if (e.ActionMasked == MotionEventActions.Down)
			{
				touchTarget = null;
				disallowIntercept = false;
				if (!OnInterceptTouchEvent(e))
				{
					// Children are tried last added first; Elevation and ScaleX/ScaleY are
					// ignored, where Android orders by Z and maps the point through each child's
					// transform.
					for (int i = children.Count - 1; i >= 0; i--)
					{
						View c = children[i];
						float x = e.GetX() + ScrollX - c.TranslationX, y = e.GetY() + ScrollY - c.TranslationY;
						if (c.Visibility != ViewStates.Visible || x < c.Left || x >= c.Right || y < c.Top || y >= c.Bottom)
							continue;
						if (DispatchTo(c, e))
						{
							touchTarget = c;
							return true;
						}
					}
				}
			}
			else if (touchTarget != null)
			{
				if (!disallowIntercept && OnInterceptTouchEvent(e))
				{
					// The child that had the touch gets a cancel; this view takes the rest of it.
					MotionEventActions action = e.Action;
					e.Action = MotionEventActions.Cancel;
					DispatchTo(touchTarget, e);
					e.Action = action;
					// After the cancel, the intercepted event itself falls through to this view's
					// own handling; Android gives the child only the cancel for it and hands this
					// view the events that follow.
					touchTarget = null;
				}
				else
				{
					View c = touchTarget;
					if (e.ActionMasked == MotionEventActions.Up || e.ActionMasked == MotionEventActions.Cancel)
						touchTarget = null;
					return DispatchTo(c, e);
				}
			}
			return base.DispatchTouchEvent(e);
		}

		/// <summary>Hands the event to the child in the child's own coordinates (its place, moved by its translation, and this view's scroll).</summary>
		bool DispatchTo(View c, MotionEvent e)
		{
			float dx = ScrollX - c.Left - c.TranslationX, dy = ScrollY - c.Top - c.TranslationY;
			e.OffsetLocation(dx, dy);
			bool handled = c.DispatchTouchEvent(e);
			e.OffsetLocation(-dx, -dy);
			return handled;
		}

		public partial class LayoutParams : Java.Lang.Object
		{
			public const int FillParent = -1;
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams(int width, int height) { Width = width; Height = height; }

			public LayoutParams(LayoutParams source) { Width = source.Width; Height = source.Height; }

			public int Width { get; set; }

			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams(int width, int height) : base(width, height) { }

			public MarginLayoutParams(LayoutParams source) : base(source) { }

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
		}
	}
}
