// Stand-in for Android.Gms.Maps.Projection: screen points from and to map points (Web Mercator, 256-dp tiles, no tilt or bearing).
using System;
using Android.Gms.Maps.Model;
using Android.Graphics;

namespace Android.Gms.Maps
{
	public sealed class Projection : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal Projection(GoogleMap map) { this.map = map; }

		static double World(double zoom) { return 256 * Android.Views.WindowManagerStandIn.Density * Math.Pow(2, zoom); }

		internal static double WorldX(double lng, double zoom) { return (lng + 180) / 360 * World(zoom); }

		internal static double WorldY(double lat, double zoom)
		{
			double s = Math.Sin(lat * Math.PI / 180);
			return (0.5 - Math.Log((1 + s) / (1 - s)) / (4 * Math.PI)) * World(zoom);
		}

		public Point ToScreenLocation(LatLng location)
		{
			CameraPosition c = map.CameraPosition;
			return new Point((int)Math.Round(WorldX(location.Longitude, c.Zoom) - WorldX(c.Target.Longitude, c.Zoom) + map.Width / 2.0),
				(int)Math.Round(WorldY(location.Latitude, c.Zoom) - WorldY(c.Target.Latitude, c.Zoom) + map.Height / 2.0));
		}

		public LatLng FromScreenLocation(Point point)
		{
			CameraPosition c = map.CameraPosition;
			double x = point.X - map.Width / 2.0 + WorldX(c.Target.Longitude, c.Zoom), y = point.Y - map.Height / 2.0 + WorldY(c.Target.Latitude, c.Zoom);
			double n = Math.PI - 2 * Math.PI * y / World(c.Zoom);
			// The longitude is not wrapped, so a point past the antimeridian falls outside -180 to
			// 180; Google's LatLng wraps it into that range.
			return new LatLng(180 / Math.PI * Math.Atan(Math.Sinh(n)), x / World(c.Zoom) * 360 - 180);
		}

		public VisibleRegion VisibleRegion
		{
			get
			{
				LatLng nl = FromScreenLocation(new Point(0, map.Height)), nr = FromScreenLocation(new Point(map.Width, map.Height));
				LatLng fl = FromScreenLocation(new Point(0, 0)), fr = FromScreenLocation(new Point(map.Width, 0));
				return new VisibleRegion(nl, nr, fl, fr, new LatLngBounds(nl, fr));
			}
		}
	}
}
