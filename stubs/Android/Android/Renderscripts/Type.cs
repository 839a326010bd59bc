// Stand-in for Android.Renderscripts.Type: an allocation's size.
namespace Android.Renderscripts
{
	public class Type : Java.Lang.Object
	{
		internal Type(int x, int y) { X = x; Y = y; }

		public int X { get; private set; }

		public int Y { get; private set; }
	}
}
