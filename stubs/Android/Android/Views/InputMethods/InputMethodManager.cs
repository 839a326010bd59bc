// Stand-in for Android.Views.InputMethods.InputMethodManager: the on-screen keyboard, which here only keeps whether it is shown.
namespace Android.Views.InputMethods
{
	public sealed class InputMethodManager : Java.Lang.Object
	{
		/// <summary>Stand-in only: the one manager Context.GetSystemService(InputMethodService) hands out.</summary>
		public static readonly InputMethodManager Instance = new InputMethodManager();

		InputMethodManager() { }

		/// <summary>Stand-in only: whether the keyboard is up.</summary>
		public bool KeyboardShown { get; private set; }

		public bool ShowSoftInput(View view, ShowFlags flags)
		{
			KeyboardShown = true;
			return true;
		}

		public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags)
		{
			bool was = KeyboardShown;
			KeyboardShown = false;
			return was;
		}

		public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) { KeyboardShown = !KeyboardShown; }
	}
}
