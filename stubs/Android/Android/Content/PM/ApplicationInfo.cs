// Stand-in for Android.Content.PM.ApplicationInfo: the installed app.
namespace Android.Content.PM
{
	public class ApplicationInfo : PackageItemInfo
	{
		/// <summary>The Linux user id of the app (the first id given to installed apps).</summary>
		public int Uid { get { return 10000; } }
	}
}
