using System;
using System.Collections.Generic;

namespace com.torverio.mobile
{
	/// <summary>
	/// From: https://stackoverflow.com/a/19790420
	/// </summary>
	public class GeofencePoints
	{
		/// <summary>
		/// 60 is the size of a standard iPhone
		///A standard iphone5 screen " 1.464 " (3.72088704cm) x " 2.624 " (6.6649856cm) Map & Points Detail View is upwards correct. However Mapview 
		///Map with pin's rotated 90 degrees will occupy 3.7 x 6.9 cm. Add 2xPinHeight (both pins in each corner will extent the mapsize to 3.7 x 7.9)
		///Using http://www.ordnancesurvey.co.uk/gps/transformation as a tool: 1cm on paper is ~ 0.32515 meters @ lat: 51. lng: -2
		/// </summary>
		private const int GEOFENCE_MIN_SIZE = 60;

		/// <summary>
		/// The six corners form a ring in this order, so Point01/04, 02/05 and 03/06 are opposite
		/// corners and each of them has a neighbour at index plus and minus one, wrapping around.
		/// </summary>
		public MapPoint Point01;
		public MapPoint Point02;
		public MapPoint Point03;
		public MapPoint Point04;
		public MapPoint Point05;
		public MapPoint Point06;

		/// <summary>
		/// Every corner starts at (0, 0). An untouched fence has zero width, so isBigEnough returns
		/// false for it until the points are set.
		/// </summary>
		public GeofencePoints()
		{
			Point01 = new MapPoint(0D, 0D);
			Point02 = new MapPoint(0D, 0D);
			Point03 = new MapPoint(0D, 0D);
			Point04 = new MapPoint(0D, 0D);
			Point05 = new MapPoint(0D, 0D);
			Point06 = new MapPoint(0D, 0D);
		}

		/// <summary>
		/// Checks to see if the draw geofence is within limits
		/// </summary>
		/// <param name="radius">GEOFENCE_MIN_SIZE</param>
		/// <returns><c>true</c>, if greater then radius, <c>false</c> otherwise.</returns>
		public bool isBiggerThan(double radius)
		{
			//if all the parallel points are bigger than the radius then the geofence is big enough
			return distanceMetersBetween(Point01, Point04) > radius && distanceMetersBetween(Point02, Point05) > radius && distanceMetersBetween(Point03, Point06) > radius;
		}

		/// <summary>
		/// Sees if the drawn geofence is big enough
		/// </summary>
		/// <returns><c>true</c>, if big enough, <c>false</c> otherwise.</returns>
		public bool isBigEnough()
		{
			//if all the parallel points are bigger than the min size then the geofence is big enough
			return isBiggerThan(GEOFENCE_MIN_SIZE);
		}


		/// <summary>
		/// used 60 miles is one degree * 1.1515 = 69.09 mile
		/// </summary>
		/// <param name="one">map point one</param>
		/// <param name="two">map point two</param>
		/// <returns>distance in meters between two points</returns>
		public static double distanceMetersBetween(MapPoint one, MapPoint two)
		{
			double Latitude1 = one.Latitude;
			double Latitude2 = two.Latitude;
			double Longitude1 = one.Longitude;
			double Longitude2 = two.Longitude;
			// covert to radians 
			double NorthPole = Math.PI * Latitude1 / 180.00;
			// Despite their names, NorthPole and SouthPole are just the two latitudes in radians
			// and can hold any latitude.
			double SouthPole = Math.PI * Latitude2 / 180.00;
			double lng = Longitude1 - Longitude2;
			// The arc works out to degrees times 60 nautical miles, times 1.1515 statute miles,
			// times 1.609344 km, times 1000. One degree gives about 111,200 m.
			double Radian = Math.PI * lng / 180.00;
			// apply function
			//(180*Acos(Sin(NorthPole)*Sin(SouthPole)+Cos(NorthPole)*Cos(SouthPole)*Cos(Radian))/PI()*60*1.1515) * 1.609344 KM * 1,000 = meters
			return (Math.Acos(Math.Sin(NorthPole) * Math.Sin(SouthPole) + Math.Cos(NorthPole) * Math.Cos(SouthPole) * Math.Cos(Radian)) * 180 / Math.PI * 60 * 1.1515) * 1.609344 * 1000;
		}

		/// <summary>
		/// Sees if the drawn geofence is convex
		/// </summary>
		/// <returns><c>true</c>, if it is convex, <c>false</c> otherwise.</returns>
		public bool isConvex()
		{
			double[] Degrees = new double[6];
			//0) center point is the same stupid unit of measurement as the points
			MapPoint CenterPoint = center();
			MapPoint[] points = { Point01, Point02, Point03, Point04, Point05, Point06 };

			//look among all the points see if the Degrees are all in the same direction because to be convex there should not be a turn back
			//e.g. only add to the left or to the right
			bool isClockWise = false;
			bool isCounterWise = false;

			int ptCount = points.Length;
			for (int Inx = 0; Inx < ptCount; Inx++)
			{
				//you get points in critical pairs and are not convex if  both true ? |>  <|
				int Previous = (Inx + 1) % ptCount;
				int Next = (Previous + 1) % ptCount;
				// Each pass checks the turn at the middle point of three consecutive corners. Inx,
				// Inx+1 and Inx+2 wrap round, so all six corners get tested once.
				double Cross = CrossProductLength( //(circle center - inner point) x (circle center - outer point)
					points[Inx].Latitude, points[Inx].Longitude, points[Previous].Latitude,
					points[Previous].Longitude, points[Next].Latitude, points[Next].Longitude);
				// A cross product of exactly zero is a straight run and sets neither flag. That
				// means collinear or repeated corners never fail this test on their own.
				if (Cross < 0) //isClockWise
				{
					isClockWise = true;
				}
				else if (Cross > 0) //isCounterWise
				{
					isCounterWise = true;
				}
				// Both turn directions appearing means the outline bends back, so there is no need
				// to look further.
				if (isClockWise && isCounterWise)
				{
					return false;
				}
			}
			//Finish off by checking the rim for crossing boundaries
			//"The lines should not cross"
			List<MapPoint> points2 = new List<MapPoint> { Point01, Point02, Point03, Point04, Point05, Point06 };
			return !AnyLineIntersect(points2);
		}

		/// <summary>
		/// Checks to see if any of the 6 points intersect making it concave.
		/// Best explained here http://stackoverflow.com/a/4254184/1180485 and 
		/// ccw info here - http://community.topcoder.com/tc?module=Static&d1=tutorials&d2=geometry1   
		/// </summary>
		/// <param name="points">Points.</param>
		public bool AnyLineIntersect(List<MapPoint> points)
		{
			// With fewer than three points no two edges can cross, and this also ends the
			// recursion.
			if (points.Count < 3)
			{
				return false;
			}
			MapPoint A = points[0];
			MapPoint B = points[1];
			// This tests edge A-B against every later edge C-D. The edge starting at B shares an
			// endpoint with A-B and is skipped, as such a pair cannot truly cross.
			for (int i = 3; i < points.Count; i++)
			{
				MapPoint C = points[i - 1];
				MapPoint D = points[i];
				bool res1 = Intersect(A, B, C, D);
				if (res1)
				{
					return true;
				}
			}

			// This tests the closing edge from the last point back to A against the edge after B,
			// since it shares A with A-B.
			bool res2 = points.Count > 3 && Intersect(points[1], points[2], points[points.Count - 1], A);
			if (res2)
			{
				return true;
			}

			//zoom in so we test a new line
			points.RemoveAt(0);
			return AnyLineIntersect(points);
		}

		/// <summary>
		/// Derivation of a CCW algorithm test found here - http://stackoverflow.com/a/4254184/1180485
		/// example of counterclockwise: http://stackoverflow.com/a/19002947/1180485
		/// creates two virtual lines and then asks if both points intersect each other
		/// </summary>
		/// <returns><c>true</c>, if the virtual counterclockwise lines between the two points intersect, <c>false</c> otherwise.</returns>
		/// <param name="A">point A of line one</param>
		/// <param name="B">point B of line one</param>
		/// <param name="C">point A of intersecting line</param>
		/// <param name="D">point B of line two</param>
		private bool Intersect(MapPoint A, MapPoint B, MapPoint C, MapPoint D)
		{
			bool res1 = CCW(A, C, D);
			bool res2 = CCW(B, C, D);
			bool res3 = CCW(A, B, C);
			bool res4 = CCW(A, B, D);
			// The segments cross only when C and D lie on opposite sides of A-B and A and B lie on
			// opposite sides of C-D.
			return (res1 != res2) && !(res3 == res4);
		}

		/// <summary>
		/// Test to see if three points make a counterclockwise line
		/// </summary>
		/// <returns><c>true</c>, if is counterclockwise line, <c>false</c> otherwise.</returns>
		/// <param name="A">point A</param>
		/// <param name="B">point B</param>
		/// <param name="C">point C</param>
		private bool CCW(MapPoint A, MapPoint B, MapPoint C)
		{
			// Longitude is used as x and latitude as y. With flat degree maths this is fine for
			// small fences but ignores the curvature of the earth.
			double q1 = (C.Longitude - A.Longitude) * (B.Latitude - A.Latitude);
			double q2 = (B.Longitude - A.Longitude) * (C.Latitude - A.Latitude);
			return q1 > q2;
		}

		/// <summary>
		/// From http://www.gamedev.net/topic/303387-2d-cross-product/
		/// Returns the z value of a 3d cross product of the vectors <Ax, Ay, ..> and <Bx, By...>
		/// Usefull for determining the direction of turns, see link bed for more info
		/// </summary>
		/// <param name="Ax">x coordinate of inner point (closest to 0,0)</param>
		/// <param name="Ay">y coordinate of inner point (closest to 0,0)</param>
		/// <param name="Bx">x cord of central point that both (A & C) ride</param>
		/// <param name="By">y cord of central point that both (A & C) ride</param>
		/// <param name="Cx">x cord of the outer point</param>
		/// <param name="Cy">y cord of the outer point</param>
        /// <returns>Z length of the cross product</returns>
        public static double CrossProductLength(double Ax, double Ay, double Bx, double By, double Cx, double Cy)
		{
			// Get the vectors' coordinates.
			double BAx = Ax - Bx;
			double BAy = Ay - By;
			double BCx = Cx - Bx;
			double BCy = Cy - By;
			// Calculate the Z coordinate of the cross product.
			return (BAx * BCy - BAy * BCx);
		}

		/// <summary>
		/// Distances in degrees.
		/// </summary>
		/// <returns>The in degrees.</returns>
		/// <param name="one">map point one</param>
		/// <param name="two">map point two</param>
		private double distanceDegreesBetween(MapPoint one, MapPoint two)
		{
			return Math.Sqrt(Math.Pow(one.Latitude - two.Latitude, 2) + Math.Pow(one.Longitude - two.Longitude, 2));
		}

		/// <summary>
		/// calculates the center latitude and longitude of the drawn circle
		/// </summary>
		private MapPoint center()
		{
			// This is a plain average of degrees. It would be wrong for a fence that straddles the
			// 180° meridian.
			double latitude = (Point01.Latitude + Point02.Latitude + Point03.Latitude + Point04.Latitude + Point05.Latitude + Point06.Latitude) / 6;
			double longitude = (Point01.Longitude + Point02.Longitude + Point03.Longitude + Point04.Longitude + Point05.Longitude + Point06.Longitude) / 6;
			return new MapPoint(latitude, longitude);
		}

        /// <summary>
        /// caculates a point between
        /// </summary>
        private MapPoint pointBetween(MapPoint one, MapPoint two)
        {
            double latitude = (one.Latitude + two.Latitude) / 2;
            double longitude = (one.Longitude + two.Longitude) / 2;
            return new MapPoint(latitude, longitude);
        }


        /// <summary>
        /// Checks both convex and size to see if is a valid geofence
        /// </summary>
        /// <returns><c>true</c>, if valid was ised, <c>false</c> otherwise.</returns>
        public bool IsValid()
		{
			// The size test comes first because it is cheaper than the convexity and crossing
			// checks.
			if (isBigEnough())
			{
				//check angles to see that it is clockwise the same direction
				if (isConvex())
				{
					return true;
				}
				//invalid
			}
			//invalid
			return false;
		}
	}
}
