// Stand-in for Android.Gms.Maps.MapView: a view holding a map that never gets ready on its own; the host may call RaiseMapReady.
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Gms.Maps
{
	public class MapView : Android.Widget.FrameLayout
	{
		readonly List<IOnMapReadyCallback> waiting = new List<IOnMapReadyCallback>();
		GoogleMap map;

		public MapView(Context context) : base(context) { }

		public void GetMapAsync(IOnMapReadyCallback callback)
		{
			if (map != null)
				callback.OnMapReady(map);
			else
				waiting.Add(callback);
		}

		/// <summary>Stand-in only: the map becomes ready, and the callbacks waiting for it are called.</summary>
		public void RaiseMapReady()
		{
			if (map == null)
				map = new GoogleMap(this);
			foreach (IOnMapReadyCallback c in waiting.ToArray())
				c.OnMapReady(map);
			waiting.Clear();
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
