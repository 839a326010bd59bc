// Stand-in for Android.Gms.Maps.Model.BitmapDescriptor: an image for a marker.
namespace Android.Gms.Maps.Model
{
	public sealed class BitmapDescriptor : Java.Lang.Object
	{
		internal BitmapDescriptor() { }
	}
}
