// Stand-in for Android.Views.Animations.Animation: a view animation that starts and ends at once when a view starts it.
using System;

namespace Android.Views.Animations
{
	public abstract class Animation : Java.Lang.Object
	{
		protected Animation() { }

		public long Duration { get; set; }

		public bool FillAfter { get; set; }

		public int RepeatCount { get; set; }

		public bool HasStarted { get; private set; }

		public bool HasEnded { get; private set; }

		public event EventHandler<AnimationStartEventArgs> AnimationStart;

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		/// <summary>
		/// Duration and RepeatCount are ignored, and no frames run between start and end.
		/// </summary>
		internal void RunAtOnce()
		{
			HasStarted = true;
			if (AnimationStart != null)
				AnimationStart(this, new AnimationStartEventArgs(this));
			HasEnded = true;
			if (AnimationEnd != null)
				AnimationEnd(this, new AnimationEndEventArgs(this));
		}

		public class AnimationStartEventArgs : EventArgs
		{
			public AnimationStartEventArgs(Animation animation) { Animation = animation; }

			public Animation Animation { get; private set; }
		}

		public class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs(Animation animation) { Animation = animation; }

			public Animation Animation { get; private set; }
		}
	}
}
