// Stand-in for Android.Graphics.Paint: keeps the drawing settings; text is measured with a plain estimate.
using System;

namespace Android.Graphics
{
	public class Paint : Java.Lang.Object
	{
		protected Paint(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		Style style = Style.Fill;

		public Paint() { TextSize = 12; }

		public Paint(PaintFlags flags) : this() { Flags = flags; }

		public PaintFlags Flags { get; set; }

		public bool AntiAlias
		{
			get { return (Flags & PaintFlags.AntiAlias) != 0; }
			set { Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias; }
		}

		public bool FilterBitmap
		{
			get { return (Flags & PaintFlags.FilterBitmap) != 0; }
			set { Flags = value ? Flags | PaintFlags.FilterBitmap : Flags & ~PaintFlags.FilterBitmap; }
		}

		public bool Dither
		{
			get { return (Flags & PaintFlags.Dither) != 0; }
			set { Flags = value ? Flags | PaintFlags.Dither : Flags & ~PaintFlags.Dither; }
		}

		public bool UnderlineText
		{
			get { return (Flags & PaintFlags.UnderlineText) != 0; }
			set { Flags = value ? Flags | PaintFlags.UnderlineText : Flags & ~PaintFlags.UnderlineText; }
		}

		/// <summary>
		/// Starts as default(Color), transparent with alpha 0, unlike Android, whose new Paint is
		/// opaque black.
		/// </summary>
		public Color Color { get; set; }

		public int Alpha
		{
			get { return Color.A; }
			set { Color c = Color; Color = new Color(c.R, c.G, c.B, value); }
		}

		public float StrokeWidth { get; set; }

		public Cap StrokeCap { get; set; }

		public Join StrokeJoin { get; set; }

		public float TextSize { get; set; }

		public Typeface Typeface { get; set; }

		public Shader Shader { get; private set; }

		public void SetARGB(int a, int r, int g, int b) { Color = new Color(r, g, b, a); }

		public void SetStyle(Style style) { this.style = style; }

		public Style GetStyle() { return style; }

		public Shader SetShader(Shader shader) { Shader = shader; return shader; }

		/// <summary>
		/// Returns the mode without keeping it, unlike Android, which paints with it; SetPathEffect
		/// and SetMaskFilter do the same.
		/// </summary>
		public Xfermode SetXfermode(Xfermode xfermode) { return xfermode; }

		public Typeface SetTypeface(Typeface typeface) { Typeface = typeface; return typeface; }

		public PathEffect SetPathEffect(PathEffect effect) { return effect; }

		public MaskFilter SetMaskFilter(MaskFilter maskfilter) { return maskfilter; }

		public void SetShadowLayer(float radius, float dx, float dy, Color shadowColor) { }

		/// <summary>Plain estimate: every character is 0.55 of the text size wide.</summary>
		public float MeasureText(string text) { return text == null ? 0 : text.Length * TextSize * 0.55f; }

		/// <summary>
		/// Gives an estimated box rather than Android's glyph bounds: for TextSize 12 and "abc" it
		/// is 0, -9, 20, 3.
		/// </summary>
		public void GetTextBounds(string text, int start, int end, Rect bounds)
		{
			bounds.Set(0, (int)-Math.Ceiling(TextSize * 0.75f), (int)Math.Ceiling(MeasureText(text.Substring(start, end - start))), (int)Math.Ceiling(TextSize * 0.25f));
		}

		public sealed class Style : Java.Lang.Object
		{
			public static readonly Style Fill = new Style();
			public static readonly Style Stroke = new Style();
			public static readonly Style FillAndStroke = new Style();
		}

		public sealed class Cap : Java.Lang.Object
		{
			public static readonly Cap Round = new Cap();
		}

		public sealed class Join : Java.Lang.Object
		{
			public static readonly Join Round = new Join();
		}

		public sealed class Align : Java.Lang.Object
		{
		}
	}
}
