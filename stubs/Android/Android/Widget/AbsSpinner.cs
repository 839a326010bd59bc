// Stand-in for Android.Widget.AbsSpinner: an adapter view that shows its selected item; the first item is selected once there is one.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
	{
		protected AbsSpinner(Context context) : base(context) { }

		public void SetSelection(int position)
		{
			if (position >= 0 && position < ChildCount)
				Select(position, Adapter.GetItemId(position));
		}

		internal override void OnDataChanged()
		{
			if (SelectedItemPosition < 0 && ChildCount > 0)
				new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => SetSelection(0));
		}

		/// <summary>Only the selected item is shown, filling the padding box.</summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				c.Visibility = i == SelectedItemPosition ? ViewStates.Visible : ViewStates.Gone;
				c.Layout(PaddingLeft, PaddingTop, r - l - PaddingRight, b - t - PaddingBottom);
			}
		}
	}
}
