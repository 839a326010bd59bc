// Stand-in for Android.Text.SpannableStringBuilder: text built piece by piece, with the spans set on its ranges kept beside it.
using System.Collections.Generic;
using System.Text;

namespace Android.Text
{
	public class SpannableStringBuilder : Java.Lang.Object, ISpanned
	{
		readonly StringBuilder text = new StringBuilder();
		readonly List<Span> spans = new List<Span>();

		public SpannableStringBuilder() { }

		public SpannableStringBuilder(string text) { this.text.Append(text); }

		public SpannableStringBuilder Append(string text)
		{
			this.text.Append(text);
			return this;
		}

		public SpannableStringBuilder Append(Java.Lang.ICharSequence text) { return Append(text.ToString()); }

		/// <summary>
		/// The flags are ignored, and Android throws for a range outside the text.
		/// </summary>
		public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { spans.Add(new Span { What = what, Start = start, End = end }); }

		public int Length() { return text.Length; }

		public override string ToString() { return text.ToString(); }

		struct Span
		{
			public Java.Lang.Object What;
			public int Start, End;
		}
	}
}
