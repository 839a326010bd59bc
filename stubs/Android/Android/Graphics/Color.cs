// Stand-in for Android.Graphics.Color: an ARGB colour value (a struct, as in Xamarin).
using System;
using System.Globalization;

namespace Android.Graphics
{
	public struct Color
	{
		int argb;

		public Color(int argb) { this.argb = argb; }

		public Color(int r, int g, int b) : this(r, g, b, 255) { }

		public Color(int r, int g, int b, int a) { argb = ((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff); }

		public byte A { get { return (byte)(argb >> 24); } set { argb = (argb & 0x00ffffff) | (value << 24); } }
		public byte R { get { return (byte)(argb >> 16); } set { argb = (int)(argb & 0xff00ffff) | (value << 16); } }
		public byte G { get { return (byte)(argb >> 8); } set { argb = (int)(argb & 0xffff00ff) | (value << 8); } }
		public byte B { get { return (byte)argb; } set { argb = (int)(argb & 0xffffff00) | value; } }

		public int ToArgb() { return argb; }

		public static implicit operator int(Color c) { return c.argb; }

		public static bool operator ==(Color a, Color b) { return a.argb == b.argb; }
		public static bool operator !=(Color a, Color b) { return a.argb != b.argb; }
		public override bool Equals(object obj) { return obj is Color && ((Color)obj).argb == argb; }
		public override int GetHashCode() { return argb; }

		/// <summary>Parses #RRGGBB or #AARRGGBB.</summary>
		public static Color ParseColor(string colorString)
		{
			// Colour names are refused here, while Android's parser also accepts names such as red
			// or gray.
			if (colorString == null || !colorString.StartsWith("#") || (colorString.Length != 7 && colorString.Length != 9))
				throw new ArgumentException("Unknown color");
			uint v = uint.Parse(colorString.Substring(1), NumberStyles.HexNumber);
			if (colorString.Length == 7)
				v |= 0xff000000;
			return new Color((int)v);
		}

		public static Color Transparent { get { return new Color(0); } }
		public static Color Black { get { return new Color(unchecked((int)0xff000000)); } }
		public static Color White { get { return new Color(unchecked((int)0xffffffff)); } }
		public static Color Red { get { return new Color(unchecked((int)0xffff0000)); } }
		public static Color Green { get { return new Color(unchecked((int)0xff008000)); } }
		public static Color Blue { get { return new Color(unchecked((int)0xff0000ff)); } }
		public static Color Gray { get { return new Color(unchecked((int)0xff808080)); } }
		public static Color DarkGray { get { return new Color(unchecked((int)0xffa9a9a9)); } }
		public static Color LightGray { get { return new Color(unchecked((int)0xffd3d3d3)); } }
		public static Color DarkGreen { get { return new Color(unchecked((int)0xff006400)); } }
		public static Color LightGreen { get { return new Color(unchecked((int)0xff90ee90)); } }
		public static Color GhostWhite { get { return new Color(unchecked((int)0xfff8f8ff)); } }
		public static Color WhiteSmoke { get { return new Color(unchecked((int)0xfff5f5f5)); } }
		public static Color Bisque { get { return new Color(unchecked((int)0xffffe4c4)); } }
	}
}
