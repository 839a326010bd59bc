// Stand-in for Android.Content.ClipboardManager: holds the last clip put on the clipboard.
namespace Android.Content
{
	public class ClipboardManager : Java.Lang.Object
	{
		public ClipData PrimaryClip { get; set; }
	}
}
