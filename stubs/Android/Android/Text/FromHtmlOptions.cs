// Stand-in for Android.Text.FromHtmlOptions: how Html.FromHtml reads its input.
using System;

namespace Android.Text
{
	[Flags]
	public enum FromHtmlOptions
	{
		ModeLegacy = 0,
		OptionUseCssColors = 256,
	}
}
