// Stand-in for Android.Gms.Maps.MapView: a view holding a map; the map service has it ready on the main queue once asked for (GetMapAsync).
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Gms.Maps
{
	public class MapView : Android.Widget.FrameLayout
	{
		GoogleMap map;

		public MapView(Context context) : base(context) { }

		/// <summary>As the map service does: the map is made ready and handed to the callback on the main queue.</summary>
		public void GetMapAsync(IOnMapReadyCallback callback)
		{
			new Handler(Looper.MainLooper).Post(() =>
			{
				if (map == null)
					map = new GoogleMap(this);
				callback.OnMapReady(map);
			});
		}

		public void OnCreate(Bundle savedInstanceState) { }

		public void OnResume() { }

		public void OnPause() { }

		public void OnDestroy() { }

		public void OnLowMemory() { }

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (map != null && e.ActionMasked == MotionEventActions.Up)
				map.Tap(e.GetX(), e.GetY());
			return map != null;
		}
	}
}
