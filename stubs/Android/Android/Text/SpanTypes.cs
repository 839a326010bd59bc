// Stand-in for Android.Text.SpanTypes: how a span grows when text is inserted at its ends.
using System;

namespace Android.Text
{
	[Flags]
	public enum SpanTypes
	{
		ExclusiveExclusive = 33,
	}
}
