// Stand-in for Android.Content.Res.KeyboardHidden.
namespace Android.Content.Res
{
	public enum KeyboardHidden
	{
		No = 1,
		Yes = 2,
	}
}
