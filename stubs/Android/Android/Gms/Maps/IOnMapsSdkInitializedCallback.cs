// Stand-in for Android.Gms.Maps.IOnMapsSdkInitializedCallback: told which renderer the maps SDK uses.
namespace Android.Gms.Maps
{
	public interface IOnMapsSdkInitializedCallback : Android.Runtime.IJavaObject
	{
		void OnMapsSdkInitialized(MapsInitializer.Renderer renderer);
	}
}
