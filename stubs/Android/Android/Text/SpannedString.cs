// Stand-in for Android.Text.SpannedString: plain text as an ISpanned (spans are not kept).
namespace Android.Text
{
	public sealed class SpannedString : Java.Lang.Object, ISpanned
	{
		readonly string text;

		public SpannedString(string source) { text = source ?? ""; }

		public SpannedString(Java.Lang.ICharSequence source) : this(source == null ? null : source.ToString()) { }

		public int Length() { return text.Length; }

		public override string ToString() { return text; }
	}
}
