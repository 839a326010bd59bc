// Stand-in for Android.Widget.SeekBar: a ProgressBar the finger drags; tells its listener of each change and of the drag's start and end.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class SeekBar : ProgressBar
	{
		IOnSeekBarChangeListener listener;

		public SeekBar(Context context) : base(context) { Clickable = true; }

		public SeekBar(Context context, Android.Util.IAttributeSet attrs) : this(context) { }

		public void SetOnSeekBarChangeListener(IOnSeekBarChangeListener l) { listener = l; }

		/// <summary>
		/// Unlike Android, this does not wait for the touch slop inside a scrolling parent. Each
		/// touch sets progress at once, and Down starts tracking.
		/// </summary>
		internal override void SetProgress(int value, bool fromUser)
		{
			int old = Progress;
			base.SetProgress(value, fromUser);
			if (Progress != old && listener != null)
				listener.OnProgressChanged(this, Progress, fromUser);
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (!Enabled)
				return false;
			if (e.ActionMasked == MotionEventActions.Down && listener != null)
				listener.OnStartTrackingTouch(this);
			int track = Width - PaddingLeft - PaddingRight;
			if (track > 0)
				SetProgress((int)Math.Round((e.GetX() - PaddingLeft) * Max / track), true);
			if ((e.ActionMasked == MotionEventActions.Up || e.ActionMasked == MotionEventActions.Cancel) && listener != null)
				listener.OnStopTrackingTouch(this);
			return true;
		}

		public interface IOnSeekBarChangeListener : Android.Runtime.IJavaObject
		{
			void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser);

			void OnStartTrackingTouch(SeekBar seekBar);

			void OnStopTrackingTouch(SeekBar seekBar);
		}
	}
}
