// Stand-in for Android.Content.ClipData: a clipboard entry.
namespace Android.Content
{
	public class ClipData : Java.Lang.Object
	{
		ClipData(string label, string text)
		{
			Label = label;
			Text = text;
		}

		public static ClipData NewPlainText(string label, string text) { return new ClipData(label, text); }

		/// <summary>Stand-in: the entry's label and text.</summary>
		public string Label { get; private set; }

		public string Text { get; private set; }
	}
}
