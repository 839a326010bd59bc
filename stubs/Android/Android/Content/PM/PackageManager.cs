// Stand-in for Android.Content.PM.PackageManager: knows only the app itself (no other apps are installed) and the runtime permissions the user granted it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;

namespace Android.Content.PM
{
	public class PackageManager : Java.Lang.Object
	{
		/// <summary>The system's permission prompt, started for the app's request; the names asked for are its extra.</summary>
		public const string ActionRequestPermissions = "android.content.pm.action.REQUEST_PERMISSIONS";
		public const string ExtraRequestPermissionsNames = "android.content.pm.extra.REQUEST_PERMISSIONS_NAMES";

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

		// The permissions the app uses that the phone grants at install; every other one is a runtime permission the user is asked for.
		static readonly string[] normal = { Android.Manifest.Permission.Bluetooth, Android.Manifest.Permission.BluetoothAdmin, Android.Manifest.Permission.ReceiveBootCompleted };

		// The runtime permissions granted, one a line, in the app's data folder: they last with the install.
		static string GrantsFile { get { return Path.Combine(HostBridge.DataDirectory, "runtime_permissions.txt"); } }

		static List<string> Grants() { return File.Exists(GrantsFile) ? File.ReadAllLines(GrantsFile).ToList() : new List<string>(); }

		public virtual Permission CheckPermission(string permName, string packageName)
		{
			lock (normal)
				return packageName == HostBridge.PackageName && (normal.Contains(permName) || Grants().Contains(permName)) ? Permission.Granted : Permission.Denied;
		}

		/// <summary>Stand-in only (a system call on the phone): the user allowed the runtime permission in the system's prompt.</summary>
		public virtual void GrantRuntimePermission(string packageName, string permName)
		{
			lock (normal)
			{
				List<string> grants = Grants();
				if (packageName != HostBridge.PackageName || grants.Contains(permName))
					return;
				grants.Add(permName);
				Directory.CreateDirectory(HostBridge.DataDirectory);
				File.WriteAllLines(GrantsFile, grants);
			}
		}

		/// <summary>Stand-in only: the user takes back every runtime permission the app was granted, in the phone's settings.</summary>
		public virtual void RevokeRuntimePermissions(string packageName)
		{
			lock (normal)
				if (packageName == HostBridge.PackageName)
					File.Delete(GrantsFile);
		}

		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException(string name) : base(name) { }
		}
	}
}
