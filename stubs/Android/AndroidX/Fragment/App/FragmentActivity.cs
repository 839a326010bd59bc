// Stand-in for AndroidX.Fragment.App.FragmentActivity: an activity whose fragments follow its lifecycle.
using System;
using Android.OS;

namespace AndroidX.Fragment.App
{
	public class FragmentActivity : AndroidX.Activity.ComponentActivity
	{
		FragmentManager fragments;

		public FragmentActivity() { }

		protected FragmentActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public FragmentManager SupportFragmentManager { get { return fragments ?? (fragments = new FragmentManager(this)); } }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Fragments are created fresh here, with nothing restored from the bundle, unlike
			// AndroidX.
			SupportFragmentManager.MoveTo(Fragment.Created);
		}

		protected override void OnStart()
		{
			base.OnStart();
			SupportFragmentManager.MoveTo(Fragment.Started);
		}

		protected override void OnResume()
		{
			base.OnResume();
			SupportFragmentManager.MoveTo(Fragment.Resumed);
		}

		protected override void OnPause()
		{
			SupportFragmentManager.MoveTo(Fragment.Started);
			base.OnPause();
		}

		protected override void OnStop()
		{
			SupportFragmentManager.MoveTo(Fragment.Created);
			base.OnStop();
		}

		protected override void OnDestroy()
		{
			SupportFragmentManager.MoveTo(Fragment.Initializing);
			base.OnDestroy();
		}
	}
}
