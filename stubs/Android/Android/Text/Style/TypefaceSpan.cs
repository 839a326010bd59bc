// Stand-in for Android.Text.Style.TypefaceSpan: a span that sets the font family of text.
namespace Android.Text.Style
{
	public class TypefaceSpan : Java.Lang.Object
	{
		public TypefaceSpan(string family) { Family = family; }

		public string Family { get; private set; }

		public virtual void UpdateDrawState(TextPaint ds) { }

		public virtual void UpdateMeasureState(TextPaint paint) { }
	}
}
