// Stand-in for Android.Gms.Maps.Model.CameraPosition: where the map camera looks.
namespace Android.Gms.Maps.Model
{
	public sealed class CameraPosition : Java.Lang.Object
	{
		/// <summary>
		/// Tilt and bearing are kept as given here; Google's class rejects a tilt outside 0 to 90
		/// and wraps the bearing into 0 to 360.
		/// </summary>
		public CameraPosition(LatLng target, float zoom, float tilt, float bearing) { Target = target; Zoom = zoom; Tilt = tilt; Bearing = bearing; }

		public LatLng Target { get; private set; }

		public float Zoom { get; private set; }

		public float Tilt { get; private set; }

		public float Bearing { get; private set; }

		public sealed class Builder : Java.Lang.Object
		{
			LatLng target;
			float zoom, bearing;

			public Builder() { }

			public Builder Target(LatLng location) { target = location; return this; }

			public Builder Zoom(float zoom) { this.zoom = zoom; return this; }

			public Builder Bearing(float bearing) { this.bearing = bearing; return this; }

			public CameraPosition Build() { return new CameraPosition(target, zoom, 0, bearing); }
		}
	}
}
