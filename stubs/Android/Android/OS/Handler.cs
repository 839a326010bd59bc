// Stand-in for Android.OS.Handler: posts work to a Looper's queue.
using System;

namespace Android.OS
{
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		/// <summary>
		/// With no looper on the calling thread this stub falls back to the main looper, whereas
		/// Android throws.
		/// </summary>
		public Handler() { looper = Looper.MyLooper() ?? Looper.MainLooper; }

		public Handler(Looper looper) { this.looper = looper; }

		public Looper Looper { get { return looper; } }

		public bool Post(Action action) { looper.Enqueue(action, TimeSpan.Zero); return true; }

		public bool Post(Java.Lang.IRunnable r) { return Post(r.Run); }

		public bool PostDelayed(Action action, long delayMillis) { looper.Enqueue(action, TimeSpan.FromMilliseconds(delayMillis)); return true; }

		public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) { return PostDelayed(r.Run, delayMillis); }

		public void RemoveCallbacks(Action action) { looper.Remove(action); }
	}
}
