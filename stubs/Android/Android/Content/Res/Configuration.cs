// Stand-in for Android.Content.Res.Configuration: the device configuration (no hardware keyboard).
namespace Android.Content.Res
{
	public class Configuration : Java.Lang.Object
	{
		public KeyboardHidden KeyboardHidden { get; set; } = KeyboardHidden.Yes;
	}
}
