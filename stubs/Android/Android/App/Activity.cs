// Stand-in for Android.App.Activity: a screen whose lifecycle the host drives through the Perform* calls.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public class Activity : ContextThemeWrapper
	{
		Window window;

		public Activity() { }

		protected Activity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual Intent Intent { get; set; }

		public virtual bool IsFinishing { get; private set; }

		public bool IsDestroyed { get; private set; }

		/// <summary>The view set by SetContentView (stand-in: what the host shows as the front page).</summary>
		public View ContentView { get; private set; }

		public virtual Window Window
		{
			get
			{
				if (window == null)
					window = new Window(this);
				return window;
			}
		}

		public virtual void SetContentView(View view)
		{
			ContentView = view;
			Window.SetContentView(view);
		}

		public virtual void Finish()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			if (HostBridge.FinishActivity != null)
				HostBridge.FinishActivity(this);
		}

		public void RunOnUiThread(Action action)
		{
			if (Looper.MainLooper.IsCurrentThread)
				action();
			else
				new Handler(Looper.MainLooper).Post(action);
		}

		public void RunOnUiThread(Java.Lang.IRunnable action)
		{
			RunOnUiThread(action.Run);
		}

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnStart() { }
		protected virtual void OnResume() { }
		protected virtual void OnPause() { }
		protected virtual void OnStop() { }
		protected virtual void OnDestroy() { }
		public virtual void OnBackPressed() { Finish(); }

		// The host's calls into the lifecycle (stand-in for the activity thread's own).
		public void PerformCreate(Bundle savedInstanceState) { OnCreate(savedInstanceState); }
		public void PerformStart() { OnStart(); }
		public void PerformResume() { OnResume(); }
		public void PerformPause() { OnPause(); }
		public void PerformStop() { OnStop(); }
		public void PerformDestroy() { IsDestroyed = true; OnDestroy(); }
	}
}
