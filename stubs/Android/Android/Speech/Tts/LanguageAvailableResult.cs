// Stand-in for Android.Speech.Tts.LanguageAvailableResult.
namespace Android.Speech.Tts
{
	/// <summary>
	/// Unlike Android's, this stub has none of the negative results for missing data or an
	/// unsupported language.
	/// </summary>
	public enum LanguageAvailableResult
	{
		Available = 0,
		CountryAvailable = 1,
		CountryVarAvailable = 2,
	}
}
