// Stand-in for Android.Graphics.Typeface: a font family name and style.
namespace Android.Graphics
{
	public class Typeface : Java.Lang.Object
	{
		Typeface(string familyName, TypefaceStyle style) { FamilyName = familyName; Style = style; }

		public string FamilyName { get; private set; }

		public TypefaceStyle Style { get; private set; }

		public static Typeface Create(string familyName, TypefaceStyle style) { return new Typeface(familyName, style); }

		public static Typeface Create(Typeface family, TypefaceStyle style) { return new Typeface(family == null ? null : family.FamilyName, style); }

		/// <summary>
		/// Reads no asset and never fails, unlike Android, which throws for a missing font.
		/// </summary>
		public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path) { return new Typeface(path, TypefaceStyle.Normal); }
	}
}
