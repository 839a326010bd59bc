// Stand-in for Android.Content.ISharedPreferencesEditor: collects changes to saved values until Apply.
using Android.Runtime;

namespace Android.Content
{
	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString(string key, string value);

		ISharedPreferencesEditor Remove(string key);

		void Apply();
	}
}
