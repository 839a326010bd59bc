// Stand-in for Android.Content.PM.PackageInfo: a package's version and requested permissions.
namespace Android.Content.PM
{
	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }

		public string VersionName { get; internal set; }

		public int VersionCode { get; internal set; }

		public string[] RequestedPermissions { get; internal set; }
	}
}
