// Stand-in for Android.Gms.Maps.Model.ITileProvider: gives the images of a tile overlay.
namespace Android.Gms.Maps.Model
{
	public interface ITileProvider : Android.Runtime.IJavaObject
	{
	}
}
