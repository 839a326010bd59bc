// Stand-in for Java.Util.Locale: a language and country, read from .NET cultures.
using System.Globalization;
using System.Linq;

namespace Java.Util
{
	public sealed class Locale : Java.Lang.Object
	{
		readonly CultureInfo culture;

		Locale(CultureInfo culture) { this.culture = culture; }

		/// <summary>The host's culture; a host without one (the invariant culture) stands for an en-US phone.</summary>
		public static Locale Default { get { return new Locale(CultureInfo.CurrentCulture.Name.Length == 0 ? new CultureInfo("en-US") : CultureInfo.CurrentCulture); } }

		public static Locale[] GetAvailableLocales()
		{
			return CultureInfo.GetCultures(CultureTypes.AllCultures).Where(c => c.Name.Length > 0).Select(c => new Locale(c)).ToArray();
		}

		public string Language { get { return culture.Name.Length == 0 ? "" : culture.TwoLetterISOLanguageName; } }

		public string Country
		{
			get
			{
				int dash = culture.Name.LastIndexOf('-');
				return dash < 0 ? "" : culture.Name.Substring(dash + 1);
			}
		}

		public string DisplayLanguage { get { return culture.Name.Length == 0 ? "" : (culture.IsNeutralCulture ? culture : culture.Parent).EnglishName; } }

		public string ToLanguageTag() { return culture.Name.Length == 0 ? "und" : culture.Name; }

		public override string ToString() { return culture.Name.Replace('-', '_'); }
	}
}
