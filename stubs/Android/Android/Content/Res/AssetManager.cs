// Stand-in for Android.Content.Res.AssetManager: the app's assets (none are in the checkout).
namespace Android.Content.Res
{
	public sealed class AssetManager : Java.Lang.Object
	{
		internal AssetManager() { }
	}
}
