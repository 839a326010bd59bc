// Stand-in for AndroidX.ViewPager.Widget.PagerAdapter: gives a ViewPager its pages; NotifyDataSetChanged makes the pager check them again.
using System;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
	/// <summary>
	/// Unlike AndroidX, where these InstantiateItem and DestroyItem overloads throw
	/// UnsupportedOperationException, this stub throws IllegalStateException, and
	/// NotifyDataSetChanged only raises an internal event.
	/// </summary>
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;

		protected PagerAdapter() { }

		internal event Action DataSetChanged;

		public abstract int Count { get; }

		public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

		public virtual Java.Lang.Object InstantiateItem(View container, int position) { throw new Java.Lang.IllegalStateException("Required method InstantiateItem was not overridden"); }

		public virtual void DestroyItem(View container, int position, Java.Lang.Object @object) { throw new Java.Lang.IllegalStateException("Required method DestroyItem was not overridden"); }

		public virtual int GetItemPosition(Java.Lang.Object @object) { return PositionUnchanged; }

		public void NotifyDataSetChanged()
		{
			if (DataSetChanged != null)
				DataSetChanged();
		}
	}
}
