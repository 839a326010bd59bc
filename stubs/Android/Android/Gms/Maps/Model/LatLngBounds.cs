// Stand-in for Android.Gms.Maps.Model.LatLngBounds: the box from a south-west to a north-east corner.
using System;

namespace Android.Gms.Maps.Model
{
	public sealed class LatLngBounds : Java.Lang.Object
	{
		/// <summary>
		/// The corners are not checked here; Google's constructor throws IllegalArgumentException
		/// when the south-west latitude is above the north-east one.
		/// </summary>
		public LatLngBounds(LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }

		public LatLng Southwest { get; private set; }

		public LatLng Northeast { get; private set; }

		public LatLng Center { get { return new LatLng((Southwest.Latitude + Northeast.Latitude) / 2, (Southwest.Longitude + Northeast.Longitude) / 2); } }

		public sealed class Builder : Java.Lang.Object
		{
			double south = double.MaxValue, north = double.MinValue, west = double.MaxValue, east = double.MinValue;

			public Builder() { }

			public Builder Include(LatLng point)
			{
				south = Math.Min(south, point.Latitude);
				north = Math.Max(north, point.Latitude);
				west = Math.Min(west, point.Longitude);
				east = Math.Max(east, point.Longitude);
				return this;
			}

			public LatLngBounds Build()
			{
				if (south > north)
					throw new Java.Lang.IllegalStateException("no included points");
				return new LatLngBounds(new LatLng(south, west), new LatLng(north, east));
			}
		}
	}
}
