// Stand-in for AndroidX.DrawerLayout.Widget.DrawerLayout: a content child filling it and drawers (children with Start or End gravity) that slide in over it when opened.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace AndroidX.DrawerLayout.Widget
{
	public class DrawerLayout : ViewGroup
	{
		public const int LockModeUnlocked = 0;
		public const int LockModeLockedClosed = 1;
		public const int LockModeLockedOpen = 2;

		readonly HashSet<View> open = new HashSet<View>();

		public DrawerLayout(Context context) : base(context) { }

		public DrawerLayout(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		static int GravityOf(View child)
		{
			LayoutParams lp = child.LayoutParameters as LayoutParams;
			// Masking with 7 keeps only the horizontal part, so Start acts as Left and End as
			// Right in any layout direction. AndroidX resolves them by direction.
			return lp == null ? 0 : lp.Gravity & 7;
		}

		/// <summary>
		/// The drawer jumps open at the next layout here. AndroidX slides it in with an animation.
		/// </summary>
		public void OpenDrawer(View drawerView)
		{
			open.Add(drawerView);
			RequestLayout();
		}

		public void CloseDrawer(View drawerView)
		{
			open.Remove(drawerView);
			RequestLayout();
		}

		public void SetDrawerLockMode(int lockMode, View drawerView)
		{
			if (lockMode == LockModeLockedClosed)
				CloseDrawer(drawerView);
			else if (lockMode == LockModeLockedOpen)
				OpenDrawer(drawerView);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
			for (int i = 0; i < ChildCount; i++)
				MeasureChildWithMargins(GetChildAt(i), MeasureSpec.MakeMeasureSpec(MeasuredWidth, MeasureSpecMode.Exactly), 0,
					MeasureSpec.MakeMeasureSpec(MeasuredHeight, MeasureSpecMode.Exactly), 0);
		}

		/// <summary>A closed drawer lies just outside its edge; an open one inside it.</summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int width = r - l;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				int g = GravityOf(c), w = c.MeasuredWidth, x = 0;
				if (g == (int)GravityFlags.Left)
					x = open.Contains(c) ? 0 : -w;
				else if (g == (int)GravityFlags.Right)
					x = open.Contains(c) ? width - w : width;
				c.Layout(x, 0, x + w, c.MeasuredHeight);
			}
		}

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }

			public int Gravity { get; set; }
		}
	}
}
