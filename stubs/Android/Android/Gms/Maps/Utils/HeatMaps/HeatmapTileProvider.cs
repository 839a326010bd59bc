// Stand-in for Android.Gms.Maps.Utils.HeatMaps.HeatmapTileProvider: heat-map tiles over a set of points (keeps the points; draws nothing).
using System.Collections.Generic;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps.Utils.HeatMaps
{
	public class HeatmapTileProvider : Java.Lang.Object, ITileProvider
	{
		HeatmapTileProvider(ICollection<LatLng> data) { Data = data; }

		public ICollection<LatLng> Data { get; private set; }

		public class Builder : Java.Lang.Object
		{
			ICollection<LatLng> data;

			public Builder() { }

			/// <summary>
			/// An empty collection is accepted here; the real builder throws
			/// IllegalArgumentException for it.
			/// </summary>
			public Builder Data(ICollection<LatLng> latLngs) { data = latLngs; return this; }

			public HeatmapTileProvider Build()
			{
				if (data == null)
					throw new Java.Lang.IllegalStateException("No input data: you must use either .data or .weightedData before building");
				return new HeatmapTileProvider(data);
			}
		}
	}
}
