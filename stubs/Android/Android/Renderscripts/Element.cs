// Stand-in for Android.Renderscripts.Element: the kind of cell an allocation holds.
namespace Android.Renderscripts
{
	public class Element : Java.Lang.Object
	{
		Element() { }

		public static Element U8_4(RenderScript rs) { return new Element(); }
	}
}
