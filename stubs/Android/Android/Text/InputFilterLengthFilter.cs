// Stand-in for Android.Text.InputFilterLengthFilter: keeps an editor's text within a maximum length.
namespace Android.Text
{
	public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		readonly int max;

		public InputFilterLengthFilter(int max) { this.max = max; }

		public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
		{
			int keep = max - (dest.Length() - (dend - dstart));
			if (keep <= 0)
				return new Java.Lang.String("");
			if (keep >= end - start)
				return null;
			// Unlike Android, this can cut between the two chars of a surrogate pair.
			return new Java.Lang.String(source.ToString().Substring(start, keep));
		}
	}
}
