// Stand-in for Android.Content.ISharedPreferences: a named set of saved values.
using Android.Runtime;

namespace Android.Content
{
	public interface ISharedPreferences : IJavaObject
	{
		bool Contains(string key);

		string GetString(string key, string defValue);

		ISharedPreferencesEditor Edit();
	}
}
