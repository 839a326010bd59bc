using Android.Locations;
using System;
using System.Linq;

namespace com.zalvono.ui.android.controls.Services
{
    /// <summary>
    /// Smooths latitude, longitude and altitude with three independent one-dimensional trackers;
    /// the first fix seeds each tracker, later fixes refine it.
    /// </summary>
    class KalmanFilter
    {
        /// <summary>
        /// Metres per degree; 1 / 111225 gives METER_TO_DEG, so a 4 m noise becomes about 0.000036
        /// degrees.
        /// </summary>
        private static double DEG_TO_METER = 111225;
        private static double METER_TO_DEG = 1.0 / DEG_TO_METER;
        private static double TIME_STEP = 1.0; // 1 second between updates
        private static double COORDINATE_NOISE = 4.0 * METER_TO_DEG;
        private static double ALTITUDE_NOISE = 10;

        private Location mLastLocation;
        private bool mPredicted;

        private Tracker1D mLatitudeTracker;
        private Tracker1D mLongitudeTracker;
        private Tracker1D mAltitudeTracker;

        /// <summary>
        /// This method is called when a new location is to be processed. Using the new location the
        /// internal values are update(or filled the first time).
        /// </summary>
        /// <param name="location">The new location.</param>
        /// <returns>A location that represents the best estimate of the actual location given the
        /// current and past locations.</returns>
        internal Location Update(Location location)
        {
            // Location.Accuracy is in metres and is used directly as the measurement noise, then
            // scaled into degrees.
            double variance = location.Accuracy;

            double nLatitude = location.Latitude;
            double nLatitudeVariance = variance * METER_TO_DEG;

            if(mLatitudeTracker == null)
            {
                mLatitudeTracker = new Tracker1D(TIME_STEP, COORDINATE_NOISE);
                mLatitudeTracker.setState(nLatitude, 0, nLatitudeVariance);
            }

            // mPredicted is only ever set to false in the shown code, so every fix runs one
            // prediction step before its update.
            if (!mPredicted)
                mLatitudeTracker.predict(0);
            mLatitudeTracker.update(nLatitude, nLatitudeVariance);

            // do the same thing for the longitude
            // longitude distance varies based on the current latitude so we multiply
            // the longitude variance by the longitude distance

            double nLongitude = location.Longitude;
            // Scaled by cos(latitude) because a degree of longitude shrinks toward the poles; at
            // 60 degrees the noise in degrees halves.
            double nLongitudeVariance = variance * Math.Cos(ToRadians(location.Latitude)) * METER_TO_DEG;

            if (mLongitudeTracker == null)
            {
                mLongitudeTracker = new Tracker1D(TIME_STEP, COORDINATE_NOISE);
                mLongitudeTracker.setState(nLongitude, 0, nLongitudeVariance);
            }

            if (!mPredicted)
                mLongitudeTracker.predict(0);
            mLongitudeTracker.update(nLongitude, nLongitudeVariance);

            // altitude

            if (location.HasAltitude)
            {
                double nAltitude = location.Altitude;
                double nAltitudeVariance = variance;

                if (mAltitudeTracker == null)
                {
                    mAltitudeTracker = new Tracker1D(TIME_STEP, ALTITUDE_NOISE);
                    mAltitudeTracker.setState(nAltitude, 0, nAltitudeVariance);
                }

                if (!mPredicted)
                    mAltitudeTracker.predict(0);
                mAltitudeTracker.update(nAltitude, nAltitudeVariance);
            }

            mPredicted = false;

            // mLastLocation is the fix just processed, so speed, bearing and time in the result come
            // from it.
            mLastLocation = new Location(location);

            // Predict where we are based on the current time
            // so the location isn't from the past

            Location result = new Location("kalman");

            // Each call advances the trackers a second time after the update, so the estimate runs
            // one step ahead.
            mLatitudeTracker.predict(0);
            result.Latitude = mLatitudeTracker.getPosition();

            mLongitudeTracker.predict(0);
            result.Longitude = mLongitudeTracker.getPosition();

            // Checks this fix's altitude flag; if it has altitude this tracker exists, because the
            // altitude block above ran for it.
            if (mLastLocation.HasAltitude)
            {
                mAltitudeTracker.predict(0);
                result.Altitude = mAltitudeTracker.getPosition();
            }

            if (mLastLocation.HasSpeed)
            {
                result.Speed = mLastLocation.Speed;
            }

            if (mLastLocation.HasBearing)
            {
                result.Bearing = mLastLocation.Bearing;
            }

            // Accuracy is taken from the latitude tracker only and converted back from degrees to
            // metres.
            result.Accuracy = (float)(mLatitudeTracker.getAccuracy() * DEG_TO_METER);
            result.Time = mLastLocation.Time;
            result.ElapsedRealtimeNanos = mLastLocation.ElapsedRealtimeNanos;
            return result;
        }

        private double ToRadians(double degree)
        {
            return Math.PI / 180 * degree;
        }
    }
}
