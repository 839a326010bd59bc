// Stand-in for Android.Content.PM.PackageManager: knows only the app itself (no other apps are installed).
using System;
using System.Linq;
using Android.App;

namespace Android.Content.PM
{
	public class PackageManager : Java.Lang.Object
	{
		/// <summary>The intent that starts the app's launcher activity ([Activity(MainLauncher = true)]); null for any other package.</summary>
		public virtual Intent GetLaunchIntentForPackage(string packageName)
		{
			if (packageName != HostBridge.PackageName)
				return null;
			Type launcher = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
				.FirstOrDefault(t => t.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().Any(a => a.MainLauncher));
			if (launcher == null)
				return null;
			Intent intent = new Intent(Intent.ActionMain) { ComponentType = launcher };
			intent.AddCategory(Intent.CategoryLauncher);
			return intent;
		}

		/// <summary>The app's own package; its version is that of the application's assembly. No manifest is at hand, so no permissions are listed.</summary>
		public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
		{
			if (packageName != HostBridge.PackageName)
				throw new NameNotFoundException(packageName);
			Version version = Application.Context.GetType().Assembly.GetName().Version ?? new Version(1, 0);
			return new PackageInfo { PackageName = packageName, VersionName = version.ToString(), VersionCode = version.Major };
		}

		/// <summary>The stand-in phone has Bluetooth LE, Wi-Fi, location and a camera.</summary>
		public virtual bool HasSystemFeature(string name) { return true; }

		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException(string name) : base(name) { }
		}
	}
}
