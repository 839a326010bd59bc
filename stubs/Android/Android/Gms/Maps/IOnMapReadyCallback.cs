// Stand-in for Android.Gms.Maps.IOnMapReadyCallback: told when a map is ready.
namespace Android.Gms.Maps
{
	public interface IOnMapReadyCallback : Android.Runtime.IJavaObject
	{
		void OnMapReady(GoogleMap googleMap);
	}
}
