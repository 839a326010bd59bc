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

		protected ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		IViewParent IViewParent.Parent { get { return Parent; } }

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
				if (!OnInterceptTouchEvent(e))
				{
					for (int i = children.Count - 1; i >= 0; i--)
					{
						View c = children[i];
						if (c.Visibility != ViewStates.Visible || e.GetX() < c.Left || e.GetX() >= c.Right || e.GetY() < c.Top || e.GetY() >= c.Bottom)
							continue;
						e.OffsetLocation(-c.Left, -c.Top);
						bool handled = c.DispatchTouchEvent(e);
						e.OffsetLocation(c.Left, c.Top);
						if (handled)
						{
							touchTarget = c;
							return true;
						}
					}
				}
			}
			else if (touchTarget != null)
			{
				if (OnInterceptTouchEvent(e))
					touchTarget = null;
				else
				{
					View c = touchTarget;
					if (e.ActionMasked == MotionEventActions.Up || e.ActionMasked == MotionEventActions.Cancel)
						touchTarget = null;
					e.OffsetLocation(-c.Left, -c.Top);
					bool handled = c.DispatchTouchEvent(e);
					e.OffsetLocation(c.Left, c.Top);
					return handled;
				}
			}
			return base.DispatchTouchEvent(e);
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
	}
}
