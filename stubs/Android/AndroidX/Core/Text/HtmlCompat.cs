// Stand-in for AndroidX.Core.Text.HtmlCompat: Html.FromHtml by its int flags.
using Android.Text;

namespace AndroidX.Core.Text
{
	public sealed class HtmlCompat : Java.Lang.Object
	{
		public const int FromHtmlOptionUseCssColors = 256;

		public static ISpanned FromHtml(string source, int flags) { return Html.FromHtml(source, (FromHtmlOptions)flags); }
	}
}
