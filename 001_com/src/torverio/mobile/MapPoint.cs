using Android.Gms.Maps.Model;
using System;

namespace com.torverio.mobile
{
	/// <summary>
	/// Container for showing map points to the user
	/// </summary>
	public class MapPoint
	{
		private int pAssignedOrdinal = 0;
		public double Latitude;
		public double Longitude;
		public string Address;
		public int Radius;
		public DateTime Date;
		public int AssignedOrdinal
		{
			get
			{
				return pAssignedOrdinal;
			}
			set
			{
				pAssignedOrdinal = value;
			}
		}

		/// <summary>
		/// Default model initializer
		/// </summary>
		public MapPoint()
		{
		}

		/// <summary>
		/// overloading to match Android Geofence object constructor
		/// </summary>
		/// <param name="lat">latitude</param>
		/// <param name="lng">longitude</param>
		/// <param name="Radius">radius in meters</param>
		public MapPoint(double lat, double lng, int Radius, DateTime Date, string Address)
		{
			this.Latitude = lat;
			this.Longitude = lng;
			this.Radius = Radius;
			this.Date = Date;
			this.Address = Address;
		}

		/// <summary>
		/// overloading to match DB 
		/// </summary>
		/// <param name="lat">latitude</param>
		/// <param name="lng">longitude</param>
		public MapPoint(double lat, double lng)
		{
			this.Latitude = lat;
			this.Longitude = lng;
		}

		/// <summary>
		/// Equality compares every field except AssignedOrdinal. GetHashCode is not overridden
		/// here, so hash-based collections keep using reference identity.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is MapPoint)
			{
				MapPoint o = (MapPoint)obj;
				if (o.Latitude == this.Latitude && o.Longitude == this.Longitude && o.Radius == this.Radius && o.Date == this.Date && o.Address == this.Address)
					return true;
				else
					return false;
			}
			else
			{
				return base.Equals(obj);
			}
		}

		/// <summary>
		/// A new MapPoint is built that carries over AssignedOrdinal too, so it is not equal only
		/// by Equals.
		/// </summary>
		public MapPoint DeepCopy()
		{
			var p = new MapPoint()
			{
				Latitude = Latitude,
				Longitude = Longitude,
				AssignedOrdinal = AssignedOrdinal,
				Address = Address,
				Radius = Radius,
				Date = Date,
			};
			return p;
		}
	}
}
