// Stand-in for Android.Widget.ProgressBar: keeps its progress (0..Max) and whether it is indeterminate.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
	public class ProgressBar : View
	{
		int progress;
		Drawable indeterminateDrawable;

		public ProgressBar(Context context) : base(context) { }

		public ProgressBar(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		/// <summary>
		/// Unlike Android, setting Max does not lower a larger Progress to it.
		/// </summary>
		public int Max { get; set; } = 100;

		public bool Indeterminate { get; set; }

		public Drawable IndeterminateDrawable
		{
			get { return indeterminateDrawable ?? (indeterminateDrawable = new ColorDrawable()); }
			set { indeterminateDrawable = value; }
		}

		public virtual int Progress
		{
			get { return progress; }
			set { SetProgress(value, false); }
		}

		internal virtual void SetProgress(int value, bool fromUser) { progress = Math.Max(0, Math.Min(Max, value)); }
	}
}
