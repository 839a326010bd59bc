// Stand-in for Android.Text.TextUtils: holds the ellipsis positions.
namespace Android.Text
{
	public class TextUtils : Java.Lang.Object
	{
		public sealed class TruncateAt : Java.Lang.Object
		{
			public static readonly TruncateAt End = new TruncateAt();
		}
	}
}
