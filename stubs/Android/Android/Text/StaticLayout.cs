// Stand-in for Android.Text.StaticLayout: a Layout of fixed text.
namespace Android.Text
{
	public class StaticLayout : Layout
	{
		StaticLayout(string text, TextPaint paint, int width, float spacingMult, float spacingAdd, int maxLines) : base(text, paint, width, spacingMult, spacingAdd, maxLines) { }

		/// <summary>
		/// align and includepad are ignored, though Android uses both.
		/// </summary>
		public StaticLayout(string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
			: this(source, paint, width, spacingmult, spacingadd, int.MaxValue) { }

		public StaticLayout(Java.Lang.ICharSequence source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
			: this(source == null ? null : source.ToString(), paint, width, spacingmult, spacingadd, int.MaxValue) { }

		/// <summary>
		/// align, includepad, ellipsize and ellipsizedWidth are ignored, so no line is cut short
		/// with an ellipsis.
		/// </summary>
		public StaticLayout(string source, int bufstart, int bufend, TextPaint paint, int outerwidth, Alignment align, float spacingmult, float spacingadd, bool includepad, TextUtils.TruncateAt ellipsize, int ellipsizedWidth)
			: this(source.Substring(bufstart, bufend - bufstart), paint, outerwidth, spacingmult, spacingadd, int.MaxValue) { }

		public StaticLayout(Java.Lang.ICharSequence source, int bufstart, int bufend, TextPaint paint, int outerwidth, Alignment align, float spacingmult, float spacingadd, bool includepad, TextUtils.TruncateAt ellipsize, int ellipsizedWidth)
			: this(source.ToString(), bufstart, bufend, paint, outerwidth, align, spacingmult, spacingadd, includepad, ellipsize, ellipsizedWidth) { }

		public sealed class Builder : Java.Lang.Object
		{
			string text;
			TextPaint paint;
			int width, maxLines = int.MaxValue;
			float add, mult = 1;

			Builder() { }

			public static Builder Obtain(string source, int start, int end, TextPaint paint, int width)
			{
				return new Builder { text = source.Substring(start, end - start), paint = paint, width = width };
			}

			public static Builder Obtain(Java.Lang.ICharSequence source, int start, int end, TextPaint paint, int width)
			{
				return Obtain(source.ToString(), start, end, paint, width);
			}

			/// <summary>
			/// Ignored; Android uses it to align lines.
			/// </summary>
			public Builder SetAlignment(Alignment alignment) { return this; }

			/// <summary>
			/// Ignored; Android ends cut text with an ellipsis.
			/// </summary>
			public Builder SetEllipsize(TextUtils.TruncateAt ellipsize) { return this; }

			/// <summary>
			/// Ignored; Android adds font padding to the height.
			/// </summary>
			public Builder SetIncludePad(bool includePad) { return this; }

			public Builder SetLineSpacing(float spacingAdd, float spacingMult) { add = spacingAdd; mult = spacingMult; return this; }

			public Builder SetMaxLines(int maxLines) { this.maxLines = maxLines; return this; }

			public StaticLayout Build() { return new StaticLayout(text, paint, width, mult, add, maxLines); }
		}
	}
}
