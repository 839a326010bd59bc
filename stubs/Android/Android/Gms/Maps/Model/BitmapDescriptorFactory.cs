// Stand-in for Android.Gms.Maps.Model.BitmapDescriptorFactory: makes marker images.
namespace Android.Gms.Maps.Model
{
	public sealed class BitmapDescriptorFactory : Java.Lang.Object
	{
		public static BitmapDescriptor FromBitmap(Android.Graphics.Bitmap image) { return new BitmapDescriptor(); }
	}
}
