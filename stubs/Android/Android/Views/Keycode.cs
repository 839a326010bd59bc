// Stand-in for Android.Views.Keycode: key codes.
namespace Android.Views
{
	public enum Keycode
	{
		Back = 4,
	}
}
