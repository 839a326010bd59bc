// Stand-in for Android.Text.Html: turns HTML into its text (tags dropped, line breaks kept, entities decoded).
using System.Text.RegularExpressions;

namespace Android.Text
{
	public class Html : Java.Lang.Object
	{
		public static ISpanned FromHtml(string source, FromHtmlOptions flags)
		{
			string s = Regex.Replace(source ?? "", @"\s+", " ");
			s = Regex.Replace(s, @"<br\s*/?>|</p>|</div>", "\n", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, "<[^>]*>", "");
			return new SpannedString(System.Net.WebUtility.HtmlDecode(s).Trim('\n'));
		}
	}
}
