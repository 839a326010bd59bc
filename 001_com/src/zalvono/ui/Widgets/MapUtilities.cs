using System;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Geographic helpers on a sphere of the Earth's mean radius.
    /// </summary>
    public static class MapUtilities
    {
        private const double EarthRadiusMeters = 6371000.0;

        public static double deg2rad(double deg)
        {
            return deg * Math.PI / 180.0;
        }

        public static double ToRad(double deg)
        {
            return deg2rad(deg);
        }

        /// <summary>
        /// The point at distanceMeters from origin in the direction angleRad (radians
        /// counter-clockwise from east, so 0 is east: callers measure horizontal screen gaps at
        /// angle 0), as a new unnamed pin.
        /// </summary>
        public static MapViewerPushpinAnnotation translateCoordinates(double distanceMeters, MapViewerPushpinAnnotation origin, double angleRad)
        {
            double bearingRad = Math.PI / 2 - angleRad;
            double angular = distanceMeters / EarthRadiusMeters;
            double lat1 = deg2rad(origin.Latitude);
            double lon1 = deg2rad(origin.Longitude);
            double lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(angular) + Math.Cos(lat1) * Math.Sin(angular) * Math.Cos(bearingRad));
            double lon2 = lon1 + Math.Atan2(Math.Sin(bearingRad) * Math.Sin(angular) * Math.Cos(lat1), Math.Cos(angular) - Math.Sin(lat1) * Math.Sin(lat2));
            return new MapViewerPushpinAnnotation("", lat2 * 180.0 / Math.PI, lon2 * 180.0 / Math.PI);
        }

        /// <summary>
        /// Great-circle distance in kilometres (utKilometers) or nautical miles (utN).
        /// </summary>
        public static double Distance(double lat1, double lon1, double lat2, double lon2, enumUnitType unit)
        {
            double dLat = deg2rad(lat2 - lat1);
            double dLon = deg2rad(lon2 - lon1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(deg2rad(lat1)) * Math.Cos(deg2rad(lat2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            double km = EarthRadiusMeters / 1000.0 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            return unit == enumUnitType.utN ? km / 1.852 : km;
        }
    }
}
