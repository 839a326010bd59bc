// Stand-in for Android.Gms.Maps.CameraUpdateFactory: makes camera moves.
using System;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
	public sealed class CameraUpdateFactory : Java.Lang.Object
	{
		public static CameraUpdate NewCameraPosition(CameraPosition cameraPosition) { return new CameraUpdate(m => cameraPosition); }

		public static CameraUpdate NewLatLng(LatLng latLng)
		{
			return new CameraUpdate(m => new CameraPosition(latLng, m.CameraPosition.Zoom, m.CameraPosition.Tilt, m.CameraPosition.Bearing));
		}

		/// <summary>Centres on the bounds at the largest zoom that shows them within the padding.</summary>
		public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding)
		{
			return new CameraUpdate(m =>
			{
				double w = Projection.WorldX(bounds.Northeast.Longitude, 0) - Projection.WorldX(bounds.Southwest.Longitude, 0);
				double h = Projection.WorldY(bounds.Southwest.Latitude, 0) - Projection.WorldY(bounds.Northeast.Latitude, 0);
				// A map not yet laid out is not checked here; Google's factory throws
				// IllegalStateException when the bounds move is applied before layout.
				double zx = w <= 0 ? 21 : Math.Log((m.Width - 2 * padding) / w, 2), zy = h <= 0 ? 21 : Math.Log((m.Height - 2 * padding) / h, 2);
				LatLng center = new LatLng((bounds.Southwest.Latitude + bounds.Northeast.Latitude) / 2, (bounds.Southwest.Longitude + bounds.Northeast.Longitude) / 2);
				return new CameraPosition(center, (float)Math.Max(2, Math.Min(21, Math.Min(zx, zy))), 0, 0);
			});
		}
	}
}
