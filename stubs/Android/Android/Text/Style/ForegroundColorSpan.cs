// Stand-in for Android.Text.Style.ForegroundColorSpan: a span that sets the text colour.
namespace Android.Text.Style
{
	public class ForegroundColorSpan : Java.Lang.Object
	{
		public ForegroundColorSpan(int color) { ForegroundColor = color; }

		public int ForegroundColor { get; private set; }
	}
}
