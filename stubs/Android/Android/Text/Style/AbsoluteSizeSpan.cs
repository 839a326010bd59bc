// Stand-in for Android.Text.Style.AbsoluteSizeSpan: a span that sets the text size in pixels.
namespace Android.Text.Style
{
	public class AbsoluteSizeSpan : Java.Lang.Object
	{
		public AbsoluteSizeSpan(int size) { Size = size; }

		public int Size { get; private set; }
	}
}
