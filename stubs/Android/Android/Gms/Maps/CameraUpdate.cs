// Stand-in for Android.Gms.Maps.CameraUpdate: a camera move, worked out against the map it is applied to.
using System;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
	public sealed class CameraUpdate : Java.Lang.Object
	{
		readonly Func<GoogleMap, CameraPosition> target;

		internal CameraUpdate(Func<GoogleMap, CameraPosition> target) { this.target = target; }

		internal CameraPosition TargetFor(GoogleMap map) { return target(map); }
	}
}
