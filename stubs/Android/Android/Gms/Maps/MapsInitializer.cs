// Stand-in for Android.Gms.Maps.MapsInitializer: starts the maps SDK, which reports nothing of its own here (the callback is not called).
using Android.Content;

namespace Android.Gms.Maps
{
	public sealed class MapsInitializer : Java.Lang.Object
	{
		public static int Initialize(Context context, Renderer preferredRenderer, IOnMapsSdkInitializedCallback callback) { return 0; }

		public sealed class Renderer : Java.Lang.Object
		{
			public static readonly Renderer Latest = new Renderer();
			public static readonly Renderer Legacy = new Renderer();
		}
	}
}
