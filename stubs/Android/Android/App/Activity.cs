// Stand-in for Android.App.Activity: a screen whose lifecycle the host drives through the Perform* calls.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public class Activity : ContextThemeWrapper
	{
		static readonly List<Activity> live = new List<Activity>();

		Window window;

		public Activity() { }

		protected Activity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual Intent Intent { get; set; }

		public virtual bool IsFinishing { get; private set; }

		public bool IsDestroyed { get; private set; }

		/// <summary>Whether this is the oldest activity still alive (the root of the app's one task).</summary>
		public bool IsTaskRoot { get { lock (live) return live.Count > 0 && live[0] == this; } }

		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

		/// <summary>Stand-in only: what SetResult set, for the host to hand to the caller's OnActivityResult.</summary>
		public Result ResultCode { get; private set; } = Result.Canceled;

		public Intent ResultData { get; private set; }

		/// <summary>The view set by SetContentView (stand-in: what the host shows as the front page).</summary>
		public View ContentView { get; private set; }

		public virtual IWindowManager WindowManager { get { return (IWindowManager)GetSystemService(WindowService); } }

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

		public bool RequestWindowFeature(WindowFeatures featureId) { return true; }

		public void SetResult(Result resultCode) { SetResult(resultCode, null); }

		public void SetResult(Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		/// <summary>Starts the activity through the host, which later calls PerformActivityResult on this one with the started one's result.</summary>
		public virtual void StartActivityForResult(Intent intent, int requestCode)
		{
			if (HostBridge.StartActivity != null)
				HostBridge.StartActivity(this, intent, requestCode);
		}

		public virtual void StartActivityForResult(Type activityType, int requestCode) { StartActivityForResult(new Intent(this, activityType), requestCode); }

		/// <summary>A new instance of this activity replaces this one.</summary>
		public virtual void Recreate()
		{
			Intent intent = Intent;
			Finish();
			StartActivity(intent);
		}

		/// <summary>Asks the user, in the system's prompt, for the runtime permissions the app does not hold; the answer comes to OnRequestPermissionsResult (at once when none is to be asked).</summary>
		public void RequestPermissions(string[] permissions, int requestCode)
		{
			if (Array.Exists(permissions, p => PackageManager.CheckPermission(p, PackageName) != Permission.Granted))
				StartActivityForResult(new Intent(Android.Content.PM.PackageManager.ActionRequestPermissions).PutExtra(Android.Content.PM.PackageManager.ExtraRequestPermissionsNames, permissions), requestCode);
			else
				new Handler(Looper.MainLooper).Post(() => OnRequestPermissionsResult(requestCode, permissions, Array.ConvertAll(permissions, p => Permission.Granted)));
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
		protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
		protected virtual void OnNewIntent(Intent intent) { }
		protected virtual void OnSaveInstanceState(Bundle outState) { }
		public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
		public virtual void OnWindowFocusChanged(bool hasFocus) { }

		// The host's calls into the lifecycle (stand-in for the activity thread's own).
		public void PerformCreate(Bundle savedInstanceState)
		{
			lock (live)
				live.Add(this);
			OnCreate(savedInstanceState);
		}
		public void PerformStart() { OnStart(); }
		public void PerformResume() { OnResume(); }
		public void PerformPause() { OnPause(); }
		public void PerformStop() { OnStop(); }
		public void PerformDestroy()
		{
			IsDestroyed = true;
			lock (live)
				live.Remove(this);
			OnDestroy();
		}
		public void PerformActivityResult(int requestCode, Result resultCode, Intent data) { OnActivityResult(requestCode, resultCode, data); }
		public void PerformNewIntent(Intent intent) { OnNewIntent(intent); }
	}
}
