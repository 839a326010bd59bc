// Stand-in for Android.Graphics.Canvas: accepts drawing calls and draws nothing.
namespace Android.Graphics
{
	public class Canvas : Java.Lang.Object
	{
		public Canvas() { }
	}
}
