using System;
using System.Collections.Generic;

namespace com.torverio.mobile
{
	/// <summary>
	/// A container for all history points
	/// </summary>
	public class History
	{
		public List<HistoryPointsGroup> Groups;
		public List<MapPoint> LBS;
		public List<MapPoint> WIFI;
		public List<MapPoint> GPS;
		public int GroupCurrentIndex;
		public int GroupCurrentIndexPointNumber;
		public int GPSCurrentIndex;

		public History()
		{
			LBS = new List<MapPoint>();
			WIFI = new List<MapPoint>();
			GPS = new List<MapPoint>();
			Groups = new List<HistoryPointsGroup>();
		}

		/// <summary>
		/// Gets the number of points. in all groups
		/// </summary>
		/// <returns>The number in all groups.</returns>
		public int GetNumPoints()
		{
			var sum = 0;
			// This counts only grouped points. The LBS, WIFI and GPS lists are not included.
			for (var i = 0; i < Groups.Count; i++)
			{
				sum += Groups[i].Points.Count;
			}
			return sum;
		}

		public HistoryPointsGroupInfo GetInfo()
		{
			if (Groups.Count > 0)
			{
				HistoryPointsGroupInfo ret = null;
				foreach (var g in Groups)
				{
					var i = g.GetInfo();
					// Groups with fewer than two points return null and add nothing. If every
					// group does that, the result is null even when Groups is not empty.
					if (i != null)
					{
						if (ret == null)
						{
							ret = new HistoryPointsGroupInfo();
						}
						ret.Duration += i.Duration;
						ret.DistanceMeters += i.DistanceMeters;
					}
				}
				if (ret != null)
					ret.AverageSpeed = ret.DistanceMeters / 1000D / ret.Duration.TotalHours;
				return ret;
			}
			return null;
		}
	}

	/// <summary>
	/// A container for continues movements. When the time offset exceeds a certan time limit then
	/// these points can be filled into another block
	/// </summary>
	public class HistoryPointsGroup
	{
		public List<MapPoint> Points;
		public DateTime LastDate;

		public HistoryPointsGroup()
		{
			Points = new List<MapPoint>();
		}

		public HistoryPointsGroupInfo GetInfo()
		{
			if (Points.Count > 1)
			{
				HistoryPointsGroupInfo ret = new HistoryPointsGroupInfo();
				// Points are taken as newest first: the last item is the start and the first is
				// the end. If the order is reversed, Duration comes out negative.
				ret.StartDate = Points[Points.Count - 1].Date;
				ret.EndDate = Points[0].Date;
				ret.Duration = ret.EndDate - ret.StartDate;
				ret.DistanceMeters = 0;
				var previous = Points[0];
				for (int i = 1; i < Points.Count; i++)
				{
					ret.DistanceMeters += ViewHelper.CalculateDistanceMeters(previous.Latitude, previous.Longitude, Points[i].Latitude, Points[i].Longitude);
					previous = Points[i];
				}
				// Example: 1500 m over 30 minutes gives 1.5 / 0.5 = 3 km/h.
				ret.AverageSpeed = ret.DistanceMeters / 1000D / ret.Duration.TotalHours;
				return ret;
			}
			else
			{
				return null;
			}
		}
	}

	public class HistoryPointsGroupInfo
	{
		public DateTime StartDate;
		public DateTime EndDate;
		public TimeSpan Duration;
		public double DistanceMeters;
		public double AverageSpeed;
	}
}
