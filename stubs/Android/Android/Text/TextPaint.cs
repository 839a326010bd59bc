// Stand-in for Android.Text.TextPaint: a Paint for text layout.
namespace Android.Text
{
	public class TextPaint : Android.Graphics.Paint
	{
		public TextPaint() { }

		public TextPaint(Android.Graphics.Paint p)
		{
			Flags = p.Flags;
			Color = p.Color;
			TextSize = p.TextSize;
			Typeface = p.Typeface;
			StrokeWidth = p.StrokeWidth;
		}

		public int UnderlineColor { get; set; }
	}
}
