// Stand-in for Android.Content.Context: the app's environment (data folders, services, activity start).
using System;
using Android.App;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		protected Context() { }

		protected Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual Context ApplicationContext { get { return Application.Context; } }

		public virtual string PackageName { get { return HostBridge.PackageName; } }

		public virtual void StartActivity(Intent intent)
		{
			if (HostBridge.StartActivity != null)
				HostBridge.StartActivity(this, intent, -1);
		}

		public virtual void StartActivity(Type type)
		{
			StartActivity(new Intent(this, type));
		}
	}
}
