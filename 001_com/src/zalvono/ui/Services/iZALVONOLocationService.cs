/*
 * Location service contract that pushes GPS satellite counts, position fixes, provider enable and
 * disable changes, and heading changes to a listener. A caller starts updates with a listener and
 * flags selecting GPS and network sources. Overloads add minimum time and distance thresholds and
 * a GPS-only switch, and StopUpdate takes the same listener. StartUpdate returns whether updates
 * started or whether a permission is still required. Errors arrive separately through the OnError
 * event as an Exception.
 */
using System;

namespace com.zalvono.ui.Services
{
    public delegate void OnLocationServiceErrorEventHandler(object sender, Exception ex);

    public interface iZALVONOLocationService
    {
        enumLocationServiceStatus StartUpdate(iZALVONOLocationServiceListener listener, bool GPS, bool Network);

        enumLocationServiceStatus StartUpdate(iZALVONOLocationServiceListener listener, bool GPS, bool Network, bool OnlyGPS);

        enumLocationServiceStatus StartUpdate(iZALVONOLocationServiceListener listener, bool GPS, bool Network, int minTimeMS, int minDistanceMeters);

        enumLocationServiceStatus StartUpdate(iZALVONOLocationServiceListener listener, bool GPS, bool Network, int minTimeMS, int minDistanceMeters, bool OnlyGPS);

        void StopUpdate(iZALVONOLocationServiceListener listener);

        void OpenGPSSettings();

        bool IsGPSEnabled { get; }

        event OnLocationServiceErrorEventHandler OnError;
    }

    /// <summary>
    /// Interface for the Location Service
    /// </summary>
    public interface iZALVONOLocationServiceListener
    {
        void OnGpsStatusChanged(int numSatelliteInView, int numSalettiteInUse);

        /// <summary>
        /// Each fix carries its time twice: as an unsigned value and as a long in milliseconds.
        /// </summary>
        void OnLocationChanged(enumLocationProvider provider, double latitude, double longitude, double altitude, double radius, double speed, double direction, uint unixtime, long unixtimeMS);

        void OnLocationProviderEnabled(enumLocationProvider provider);

        void OnLocationProviderDisabled(enumLocationProvider provider);

        void OnHeadingChanged(double Angle);
    }

    public enum enumLocationServiceStatus
    {
        NotStarted,
        Started,
        PermissionRequired
    }

    public enum enumLocationProvider
    {
        lpNormal,
        lpGPS
    }
}
