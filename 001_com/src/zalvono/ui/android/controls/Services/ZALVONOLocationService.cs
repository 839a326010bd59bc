/*
 * Starts and stops platform location, GNSS status and compass updates for a set of listeners, and
 * fans each update out to them. StartUpdate checks permission and requests the providers, and for
 * the first listener it also registers the GNSS callback and the compass. StopUpdate removes
 * everything once the last listener has left. Each dispatch loops over a copy of the listener
 * list, and satellite counts are kept between GNSS updates.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Hardware;
using Android.Locations;
using com.zalvono.ui.Services;

namespace com.zalvono.ui.android.controls.Services
{
    /// <summary>
    /// Location service of the window activity. The activity is the platform's location and
    /// sensor listener and hands each callback to this service, which passes it on to every
    /// listener started with StartUpdate. Platform updates run while at least one listener is
    /// registered.
    /// </summary>
    public class ZALVONOLocationService : iZALVONOLocationService
    {
        private ZALVONOWindowActivity pActivity;
        private LocationManager pLocationManager;
        private SensorManager pSensorManager;
        private MyGnssStatusCallBack pGnssStatusCallBack;
        /// <summary>
        /// Registered listeners, kept free of duplicates; the count decides when the GNSS callback
        /// and the compass are registered and removed.
        /// </summary>
        private List<iZALVONOLocationServiceListener> pListeners = new List<iZALVONOLocationServiceListener>();
        /// <summary>
        /// Last satellite counts, kept so that a null GNSS status can report them again.
        /// </summary>
        private int pSatellitesInView;
        private int pSatellitesInUse;

        public event OnLocationServiceErrorEventHandler OnError;

        public ZALVONOLocationService(ZALVONOWindowActivity activity)
        {
            pActivity = activity;
            pLocationManager = (LocationManager)activity.GetSystemService(Context.LocationService);
            pSensorManager = (SensorManager)activity.GetSystemService(Context.SensorService);
            pGnssStatusCallBack = new MyGnssStatusCallBack();
            // The GNSS callback object lives as long as the service and is subscribed once, here.
            pGnssStatusCallBack.OnMySatelliteStatusChangedEvent += RaiseOnGPSStatusChanged;
        }

        public enumLocationServiceStatus StartUpdate(iZALVONOLocationServiceListener listener, bool GPS, bool Network)
        {
            // Default filters: at least 1000 ms between updates and no minimum distance.
            return StartUpdate(listener, GPS, Network, 1000, 0, false);
        }

        public enumLocationServiceStatus StartUpdate(iZALVONOLocationServiceListener listener, bool GPS, bool Network, bool OnlyGPS)
        {
            return StartUpdate(listener, GPS, Network, 1000, 0, OnlyGPS);
        }

        public enumLocationServiceStatus StartUpdate(iZALVONOLocationServiceListener listener, bool GPS, bool Network, int minTimeMS, int minDistanceMeters)
        {
            return StartUpdate(listener, GPS, Network, minTimeMS, minDistanceMeters, false);
        }

        /// <summary>
        /// OnlyGPS leaves the network provider out even when Network is true. A new request
        /// replaces the previous one, so the last caller's filters apply to every listener.
        /// </summary>
        public enumLocationServiceStatus StartUpdate(iZALVONOLocationServiceListener listener, bool GPS, bool Network, int minTimeMS, int minDistanceMeters, bool OnlyGPS)
        {
            // Without granted location permission, nothing is requested or registered and the
            // listener is not added.
            if (pActivity.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location) != enumZALVONOPermissionStatus.Granted)
                return enumLocationServiceStatus.PermissionRequired;

            try
            {
                // With both GPS and Network false, no provider is requested, but the listener is
                // still added and Started is returned.
                if (GPS)
                    pLocationManager.RequestLocationUpdates(LocationManager.GpsProvider, minTimeMS, minDistanceMeters, pActivity);
                if (Network && !OnlyGPS)
                    pLocationManager.RequestLocationUpdates(LocationManager.NetworkProvider, minTimeMS, minDistanceMeters, pActivity);

                // Only the first listener registers the GNSS callback and the compass. If the
                // orientation sensor is missing, no heading updates arrive.
                if (pListeners.Count == 0)
                {
                    pLocationManager.RegisterGnssStatusCallback(pGnssStatusCallBack);
                    Sensor compass = pSensorManager.GetDefaultSensor(SensorType.Orientation);
                    if (compass != null)
                        pSensorManager.RegisterListener(pActivity, compass, SensorDelay.Ui);
                }
                if (!pListeners.Contains(listener))
                    pListeners.Add(listener);
                return enumLocationServiceStatus.Started;
            }
            catch (Exception ex)
            {
                // A failed request is reported through OnError; if the exception comes before the
                // add, the listener is not added.
                OnError?.Invoke(this, ex);
                return enumLocationServiceStatus.NotStarted;
            }
        }

        public void StopUpdate(iZALVONOLocationServiceListener listener)
        {
            // Removing an unknown listener is harmless. Updates, GNSS and the sensor stop only
            // when the list ends up empty, even if it was already empty.
            pListeners.Remove(listener);
            if (pListeners.Count > 0)
                return;
            pLocationManager.RemoveUpdates(pActivity);
            pLocationManager.UnregisterGnssStatusCallback(pGnssStatusCallBack);
            pSensorManager.UnregisterListener(pActivity);
        }

        public void OpenGPSSettings()
        {
            pActivity.StartActivity(new Intent(Android.Provider.Settings.ActionLocationSourceSettings));
        }

        public bool IsGPSEnabled
        {
            get { return pLocationManager.IsProviderEnabled(LocationManager.GpsProvider); }
        }

        private static enumLocationProvider ToProvider(string provider)
        {
            // Any provider other than GPS, such as network, maps to lpNormal.
            return provider == LocationManager.GpsProvider ? enumLocationProvider.lpGPS : enumLocationProvider.lpNormal;
        }

        public void RaiseOnLocationChanged(Location location)
        {
            // ToArray snapshots the listeners, so a listener may call StopUpdate from its callback
            // without breaking the loop.
            foreach (iZALVONOLocationServiceListener listener in pListeners.ToArray())
            {
                // Time is in milliseconds since the epoch. The seconds argument divides by 1000,
                // so 5999 ms gives 5, and the full millisecond value is passed as well.
                listener.OnLocationChanged(ToProvider(location.Provider), location.Latitude, location.Longitude, location.Altitude,
                    location.Accuracy, location.Speed, location.Bearing, (uint)(location.Time / 1000), location.Time);
            }
        }

        public void RaiseOnProviderEnabled(string provider)
        {
            foreach (iZALVONOLocationServiceListener listener in pListeners.ToArray())
                listener.OnLocationProviderEnabled(ToProvider(provider));
        }

        public void RaiseOnProviderDisabled(string provider)
        {
            foreach (iZALVONOLocationServiceListener listener in pListeners.ToArray())
                listener.OnLocationProviderDisabled(ToProvider(provider));
        }

        /// <summary>
        /// A null status repeats the last satellite counts.
        /// </summary>
        public void RaiseOnGPSStatusChanged(GnssStatus status)
        {
            if (status != null)
            {
                pSatellitesInView = status.SatelliteCount;
                pSatellitesInUse = 0;
                // Counts the satellites used in the fix: with 12 in view and 7 used, listeners
                // receive (12, 7).
                for (int i = 0; i < status.SatelliteCount; i++)
                {
                    if (status.UsedInFix(i))
                        pSatellitesInUse++;
                }
            }
            foreach (iZALVONOLocationServiceListener listener in pListeners.ToArray())
                listener.OnGpsStatusChanged(pSatellitesInView, pSatellitesInUse);
        }

        /// <summary>
        /// The orientation sensor's first value is the heading in degrees from north.
        /// </summary>
        public void OnSensorChanged(SensorEvent e)
        {
            // Only the first value is read; the sensor's other values are ignored.
            double heading = e.Values[0];
            foreach (iZALVONOLocationServiceListener listener in pListeners.ToArray())
                listener.OnHeadingChanged(heading);
        }
    }
}
