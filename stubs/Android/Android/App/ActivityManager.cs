// Stand-in for Android.App.ActivityManager: reports the app's running services.
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.App
{
	public class ActivityManager : Java.Lang.Object
	{
		internal ActivityManager() { }

		public IList<RunningServiceInfo> GetRunningServices(int maxNum)
		{
			return Android.App.Service.RunningTypes().Take(maxNum).Select(t => new RunningServiceInfo { Service = new ComponentName(HostBridge.PackageName, t.FullName) }).ToList();
		}

		public class RunningServiceInfo : Java.Lang.Object
		{
			public ComponentName Service { get; internal set; }
		}
	}
}
