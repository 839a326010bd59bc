// Stand-in for Android.Text.Layout: text laid out in a width; lines are estimated with Paint.MeasureText and nothing is drawn.
using System;

namespace Android.Text
{
	public abstract class Layout : Java.Lang.Object
	{
		readonly int width, lineCount, lineHeight;

		protected Layout(string text, TextPaint paint, int width, float spacingMult, float spacingAdd, int maxLines)
		{
			this.width = width;
			int lines = 0;
			foreach (string para in (text ?? "").Split('\n'))
				lines += Math.Max(1, (int)Math.Ceiling(paint.MeasureText(para) / Math.Max(1, width)));
			lineCount = Math.Min(lines, maxLines);
			// Line height here is 1.2 times the text size, not taken from font metrics as in
			// Android.
			lineHeight = (int)Math.Ceiling(paint.TextSize * 1.2f * spacingMult + spacingAdd);
		}

		public int Width { get { return width; } }

		public int Height { get { return lineCount * lineHeight; } }

		public int LineCount { get { return lineCount; } }

		public void Draw(Android.Graphics.Canvas canvas) { }

		public sealed class Alignment : Java.Lang.Object
		{
			public static readonly Alignment AlignNormal = new Alignment();
			public static readonly Alignment AlignCenter = new Alignment();
			public static readonly Alignment AlignOpposite = new Alignment();
		}
	}
}
