// Stand-in for Android.Gms.Maps.GoogleMap: the map of a MapView; keeps its camera and the shapes added to it, and raises its events for camera moves and taps.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
	public sealed class GoogleMap : Java.Lang.Object
	{
		public const int MapTypeNone = 0;
		public const int MapTypeNormal = 1;
		public const int MapTypeSatellite = 2;
		public const int MapTypeTerrain = 3;
		public const int MapTypeHybrid = 4;

		readonly MapView view;
		readonly List<Java.Lang.Object> shapes = new List<Java.Lang.Object>();
		IInfoWindowAdapter infoWindowAdapter;

		internal GoogleMap(MapView view)
		{
			this.view = view;
			CameraPosition = new CameraPosition(new LatLng(0, 0), 2, 0, 0);
			UiSettings = new UiSettings();
		}

		internal int Width { get { return view.Width; } }

		internal int Height { get { return view.Height; } }

		public CameraPosition CameraPosition { get; private set; }

		public int MapType { get; set; } = MapTypeNormal;

		public UiSettings UiSettings { get; private set; }

		public Projection Projection { get { return new Projection(this); } }

		public event EventHandler<MapClickEventArgs> MapClick;
		/// <summary>
		/// The marker, drag and polyline events are never raised by this stub, since only Tap
		/// raises an event and it raises MapClick; Google's map raises them on touches.
		/// </summary>
		public event EventHandler<MarkerClickEventArgs> MarkerClick;
		public event EventHandler<MarkerDragStartEventArgs> MarkerDragStart;
		public event EventHandler<MarkerDragEventArgs> MarkerDrag;
		public event EventHandler<MarkerDragEndEventArgs> MarkerDragEnd;
		public event EventHandler<PolylineClickEventArgs> PolylineClick;
		public event EventHandler<CameraMoveStartedEventArgs> CameraMoveStarted;
		public event EventHandler<CameraChangeEventArgs> CameraChange;
		public event EventHandler CameraMoveCanceled;
		public event EventHandler CameraIdle;

		public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) { infoWindowAdapter = adapter; }

		/// <summary>
		/// The padding is ignored here, while Google's map shifts the camera centre and its
		/// controls inward by it.
		/// </summary>
		public void SetPadding(int left, int top, int right, int bottom) { }

		/// <summary>Moves the camera at once: move started (by the app), camera changed, camera idle.</summary>
		public void MoveCamera(CameraUpdate update)
		{
			CameraPosition target = update.TargetFor(this);
			if (CameraMoveStarted != null)
				CameraMoveStarted(this, new CameraMoveStartedEventArgs(OnCameraMoveStartedListener.ReasonApiAnimation));
			CameraPosition = target;
			if (CameraChange != null)
				CameraChange(this, new CameraChangeEventArgs(target));
			if (CameraIdle != null)
				CameraIdle(this, EventArgs.Empty);
		}

		/// <summary>Animations end at once: the same as MoveCamera.</summary>
		public void AnimateCamera(CameraUpdate update) { MoveCamera(update); }

		/// <summary>
		/// The duration is ignored here, while Google's map animates over that many milliseconds
		/// before the camera goes idle.
		/// </summary>
		public void AnimateCamera(CameraUpdate update, int durationMs) { MoveCamera(update); }

		public Marker AddMarker(MarkerOptions options) { return Keep(new Marker(this, options)); }

		public Circle AddCircle(CircleOptions options) { return Keep(new Circle(this, options)); }

		public Polygon AddPolygon(PolygonOptions options) { return Keep(new Polygon(this, options)); }

		public Polyline AddPolyline(PolylineOptions options) { return Keep(new Polyline(this, options)); }

		/// <summary>
		/// The options, and so their tile provider, are ignored here; Google's map draws tiles from
		/// that provider.
		/// </summary>
		public TileOverlay AddTileOverlay(TileOverlayOptions options) { return Keep(new TileOverlay(this)); }

		public void Clear() { shapes.Clear(); }

		T Keep<T>(T shape) where T : Java.Lang.Object
		{
			shapes.Add(shape);
			return shape;
		}

		internal void Forget(Java.Lang.Object shape) { shapes.Remove(shape); }

		/// <summary>A tap on the map at a point of the view.</summary>
		internal void Tap(float x, float y)
		{
			if (MapClick != null)
				MapClick(this, new MapClickEventArgs(Projection.FromScreenLocation(new Android.Graphics.Point((int)x, (int)y))));
		}

		public interface IInfoWindowAdapter : Android.Runtime.IJavaObject
		{
			Android.Views.View GetInfoContents(Marker marker);

			Android.Views.View GetInfoWindow(Marker marker);
		}

		public sealed class OnCameraMoveStartedListener : Java.Lang.Object
		{
			public const int ReasonGesture = 1;
			public const int ReasonApiAnimation = 2;
			public const int ReasonDeveloperAnimation = 3;
		}

		public class MapClickEventArgs : EventArgs
		{
			public MapClickEventArgs(LatLng point) { Point = point; }

			public LatLng Point { get; private set; }
		}

		public class MarkerClickEventArgs : EventArgs
		{
			public MarkerClickEventArgs(bool handled, Marker marker) { Handled = handled; Marker = marker; }

			public bool Handled { get; set; }

			public Marker Marker { get; private set; }
		}

		public class MarkerDragStartEventArgs : EventArgs
		{
			public MarkerDragStartEventArgs(Marker marker) { Marker = marker; }

			public Marker Marker { get; private set; }
		}

		public class MarkerDragEventArgs : EventArgs
		{
			public MarkerDragEventArgs(Marker marker) { Marker = marker; }

			public Marker Marker { get; private set; }
		}

		public class MarkerDragEndEventArgs : EventArgs
		{
			public MarkerDragEndEventArgs(Marker marker) { Marker = marker; }

			public Marker Marker { get; private set; }
		}

		public class PolylineClickEventArgs : EventArgs
		{
			public PolylineClickEventArgs(Polyline polyline) { Polyline = polyline; }

			public Polyline Polyline { get; private set; }
		}

		public class CameraMoveStartedEventArgs : EventArgs
		{
			public CameraMoveStartedEventArgs(int reason) { Reason = reason; }

			public int Reason { get; private set; }
		}

		public class CameraChangeEventArgs : EventArgs
		{
			public CameraChangeEventArgs(CameraPosition position) { Position = position; }

			public CameraPosition Position { get; private set; }
		}
	}
}
