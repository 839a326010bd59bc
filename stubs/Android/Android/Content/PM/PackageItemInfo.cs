// Stand-in for Android.Content.PM.PackageItemInfo: what every package item has.
namespace Android.Content.PM
{
	public class PackageItemInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }

		public Java.Lang.ICharSequence NonLocalizedLabel { get; internal set; }

		public Java.Lang.ICharSequence LoadLabel(PackageManager pm) { return NonLocalizedLabel; }
	}
}
