/*
 * Simulates a moving tracker so the app has a position to show in demo mode. SetStartLocation
 * seeds a position just north of the given point, and a background thread started by StartLoop
 * takes random small steps on a pending position. It copies that position into the reported one at
 * intervals that depend on the selected pet's operating status. GetJSON builds a server-style
 * response from the reported position and the last contact time. SetStartLocation must run first:
 * until then the loop does nothing and GetJSON returns an empty string.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using System.Threading;
using com.zalvono.ui;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Class for simluated walking of the pet.
    /// </summary>
    public class KMDemo
    {
        /// <summary>
        /// Its workspace's selected pet state, not pOperatingStatus, decides the loop's timing each
        /// pass.
        /// </summary>
        private KMClient pKMClient;
		/// <summary>
		/// Set only by SetStartLocation; the loop skips every pass while it is false.
		/// </summary>
		private bool pInit = false;
		private Random pRandom;
		private CancellationTokenSource pCancellationTokenSource;
        private System.Threading.Thread pThreadAutoUpdate;
		private bool pIsRunning = false;

		/// <summary>
		/// Milliseconds between loop passes.
		/// </summary>
		private int _TAURefreshTime = 1000;

		/// <summary>
		/// Once a start location came from the user, SetStartLocation ignores all later calls.
		/// </summary>
		private bool pIsFromUserLocation = false;
        /// <summary>
        /// Reported position used by GetJSON; 0/0 means no start location yet.
        /// </summary>
        private double pLat = 0;
		private double pLng = 0;
		private DateTime? pLastContactTime = null;
		/// <summary>
		/// Stamped by LiveClicked; the loop waits 5 seconds from it before switching to fast
		/// tracking ON.
		/// </summary>
		private DateTime? pLiveRequestTime = null;

		/// <summary>
		/// Pending position that MoveLocation walks; copied to pLat/pLng only when the loop
		/// publishes.
		/// </summary>
		private double pNewLat = 0;
		private double pNewLng = 0;

		/// <summary>
		/// Starts at DateTime.MinValue, so the first loop pass moves at once.
		/// </summary>
		private DateTime pLastLocationChange;

		/// <summary>
		/// Previous step deltas, used by MoveLocation to bias the next longitude step.
		/// </summary>
		private double coef_lat = 0;
		private double coef_lng = 0;

		private enumOperatingStatus pOperatingStatus = enumOperatingStatus.osNormal;

		internal KMDemo(KMClient KMClient)
        {
            pKMClient = KMClient;
            pRandom = new Random();
        }

        /// <summary>
        /// Set the sim start location, if never has been initialized
        /// </summary>
        /// <param name="Latitude"></param>
        /// <param name="Longitude"></param>
        /// <param name="IsFromUserLocation"></param>
        public void SetStartLocation(double Latitude, double Longitude, bool IsFromUserLocation)
        {
            // A user location replaces an earlier non-user one, but a second non-user call after a
            // non-user start is ignored, as is any 0/0 input.
            if (pIsFromUserLocation || (Latitude == 0 && Longitude == 0) || ((pLat != 0 || pLng != 0) && pIsFromUserLocation == IsFromUserLocation))
                return;

            pIsFromUserLocation = IsFromUserLocation;
            // One second in the past, so GetJSON has a contact time as soon as a position exists.
            pLastContactTime = DateTime.Now.AddSeconds(-1);

            //50 metri nord
            double add = 0.000445;

            double lat = Latitude + add;
            // The longitude offset is divided by the cosine of the scaled latitude, so the same
            // offset gives a larger longitude change where that cosine is smaller.
            double lng = Longitude + ((add) / Math.Cos(lat * 0.018));

            pLat = lat;
            pLng = lng;
            pNewLat = pLat;
            pNewLng = pLng;

            pInit = true;
        }

        /// <summary>
        /// Return Demo JSON response
        /// A Demo Renronix will be move until
        /// response from webserver doesn't arrive
        /// </summary>
        /// <returns></returns>
        public string GetJSON()
        {
            // An empty string here tells callers that no demo position exists yet.
            if (pLat == 0 && pLng == 0)
                return "";

            // Fields not overwritten below keep these template values.
            JObject o = JObject.Parse("{\"battery\":\"100\",\"signal_strength\":\"-75\",\"contact_time\":\"1631271949\",\"last_update\":null,\"marker1_lat\":\"0\",\"marker1_lng\":\"0\",\"marker2_lat\":\"0\",\"marker2_lng\":\"0\",\"marker3_lat\":\"0\",\"marker3_lng\":\"0\",\"marker4_lat\":\"0\",\"marker4_lng\":\"0\",\"marker5_lat\":\"0\",\"marker5_lng\":\"0\",\"marker6_lat\":\"0\",\"marker6_lng\":\"0\",\"ble_lat\":null,\"ble_lng\":null,\"ble_radius\":null,\"ble_alt\":null,\"ble_address\":null,\"ble_battery\":null,\"ble_play\":null,\"ble_run\":null,\"ble_walk\":null,\"ble_sleep\":null,\"ble_rest\":null,\"ble_jumps\":null,\"ble_steps\":null,\"ble_timestamp\":null,\"ble_last_update\":null,\"altitude\":210,\"lat\":\"45.39438489\",\"lng\":\"9.16097557\",\"address\":\"\",\"fix_time\":\"1631271294\",\"radius\":\"5\",\"localization_tecnology\":3,\"lbs_time\":\"1631271294\",\"gps_time\":\"0\",\"predicted_state\":\"0\",\"id\":\"101324\",\"operating_status\":1,\"return\":true,\"next_call_time\":5,\"lastNotificationID\":\"11030363\",\"send_sms\":0,\"flash_light_status\":3,\"flash_light_duration\":\"0\",\"sound_status\":3,\"sound_duration\":\"0\",\"server_timestamp\":1631271975}");

            // Never null here, because SetStartLocation sets this together with a nonzero
            // position. For example, a contact at T gives server_timestamp T+1 and fix_time and
            // gps_time T−2.
            DateTimeOffset currentDateTime = (DateTimeOffset)pLastContactTime.Value;

            o["contact_time"] = currentDateTime.ToUnixTimeSeconds();
            o["server_timestamp"] = currentDateTime.AddSeconds(1).ToUnixTimeSeconds(); ;
            o["fix_time"] = currentDateTime.AddSeconds(-2).ToUnixTimeSeconds();
            o["gps_time"] = currentDateTime.AddSeconds(-2).ToUnixTimeSeconds();

            o["lat"] = pLat;
            o["lng"] = pLng;

            o["operating_status"] = (int)pOperatingStatus;

            // In any other status, next_call_time keeps the template's value.
            if (pOperatingStatus == enumOperatingStatus.osFastTrackingON)
                o["next_call_time"] = 2;

            return o.ToString();
        }

        /// <summary>
        /// Start the simulation cycle
        /// </summary>
        public void StartLoop()
        {
            // Cancels the running loop and waits for its thread before making a new one. After
            // StopLoop the source is already cancelled, so this block is skipped and the source is
            // simply replaced.
            if (pCancellationTokenSource != null && !pCancellationTokenSource.IsCancellationRequested)
            {
                pCancellationTokenSource.Cancel();
                pThreadAutoUpdate.Join();
                pCancellationTokenSource.Dispose();
                pCancellationTokenSource = null;
                pThreadAutoUpdate = null;
            }

            pCancellationTokenSource = new CancellationTokenSource();

            ThreadStart tsproc = new ThreadStart(LoopProc);
            pThreadAutoUpdate = new Thread(tsproc);
            pThreadAutoUpdate.Start();
        }

        /// <summary>
        /// Stop the simulation cycle
        /// </summary>
        public void StopLoop()
        {
            // The cancelled source is kept, not disposed, until the next StartLoop replaces it.
            if (pCancellationTokenSource != null)
            {
                if (!pCancellationTokenSource.Token.IsCancellationRequested)
                {
                    pCancellationTokenSource.Cancel();
                    pThreadAutoUpdate.Join();
                }
            }
        }

        /// <summary>
        /// Internal cycle
        /// </summary>
        /// <returns></returns>
        private async void LoopProc()
        {
            // The token is read once, so a later StartLoop replacing the source does not change
            // this loop's token.
            CancellationToken token = pCancellationTokenSource.Token;
            while (!token.IsCancellationRequested)
            {
                if (pInit)
                {
                    bool update = false;
                    // In normal status the position moves every 30 seconds and is published once
                    // the last contact is over a minute old. Any other status moves it every 3
                    // seconds.
                    if (pKMClient.WorkSpace.SelectedPetRenronix.State.OperatingStatus == enumOperatingStatus.osNormal)
                    {
                        if ((DateTime.Now - pLastLocationChange) > TimeSpan.FromSeconds(30))
                            MoveLocation();

                        // If pLastContactTime is null, the result is null and the comparison is
                        // false, so nothing is published.
                        TimeSpan? ts = DateTime.Now - pLastContactTime;
                        TimeSpan oneMinute = TimeSpan.FromMinutes(1);
                        if (ts > oneMinute)
                            update = true;
                    }
                    else
                    {
                        if ((DateTime.Now - pLastLocationChange) > TimeSpan.FromSeconds(3))
                            MoveLocation();
                        // While the client is loading, 5 seconds after the Live request the loop
                        // publishes and sets the demo's own status to ON, which GetJSON then
                        // reports.
                        if (pKMClient.WorkSpace.SelectedPetRenronix.State.OperatingStatus == enumOperatingStatus.osFastTrackingLoading)
                        {
                            TimeSpan? ts = DateTime.Now - pLiveRequestTime;
                            TimeSpan interval = TimeSpan.FromSeconds(5);
                            if (ts > interval)
                            {
                                update = true;
                                pOperatingStatus = enumOperatingStatus.osFastTrackingON;
                            }
                        }
                        if (pKMClient.WorkSpace.SelectedPetRenronix.State.OperatingStatus == enumOperatingStatus.osFastTrackingON)
                        {
                            TimeSpan? ts = DateTime.Now - pLastContactTime;
                            TimeSpan interval = TimeSpan.FromSeconds(3);
                            if (ts > interval)
                                update = true;
                        }
                    }

                    if (update)
                    {
                        pLat = pNewLat;
                        pLng = pNewLng;
                        // Backdated one second, the same as in SetStartLocation.
                        pLastContactTime = DateTime.Now.AddSeconds(-1);
                    }
                }

                await Task.Delay(_TAURefreshTime);
            }
        }

        /// <summary>
        /// Live button workflow
        /// </summary>
        /// <returns></returns>
        public enumOperatingStatus LiveClicked()
        {
            // Normal switches to loading and stamps the request time. Loading or ON both go back
            // to normal.
            if (pOperatingStatus == enumOperatingStatus.osNormal)
            {
                pLiveRequestTime = DateTime.Now;
                pOperatingStatus = enumOperatingStatus.osFastTrackingLoading;
            }
            else
                pOperatingStatus = enumOperatingStatus.osNormal;

            return pOperatingStatus;
        }

        private void MoveLocation()
        {
			pLastLocationChange = DateTime.Now;

            double add_lat = 0;
            double add_lng = 0;

            // Next(-3, 4) gives -3 to 3, so each latitude step is at most 3 × 0.0000089 degrees
            // either way.
            add_lat = pRandom.Next(-3, 4) * 0.0000089;

            // When the latitude step reverses direction, the longitude step keeps the previous
            // longitude direction. Next(0, 4) gives 0 to 3, and Next(-4, 0) gives -4 to -1. A
            // previous longitude step of 0 takes the negative branch.
            if((coef_lat > 0 && add_lat < 0) || (coef_lat < 0 && add_lat > 0))
            {
                if (coef_lng > 0)
                    add_lng = pRandom.Next(0, 4) * 0.0000089;
                else
                    add_lng = pRandom.Next(-4, 0) * 0.0000089;
            }
            else
                add_lng = pRandom.Next(-3, 4) * 0.0000089;

            coef_lat = add_lat;
            coef_lng = add_lng;

            double lat = pNewLat + coef_lat;
            // Uses the same cosine scaling as SetStartLocation, applied at the new latitude.
            double lng = pNewLng + (coef_lng / Math.Cos(lat * 0.018));

            pNewLat = lat;
            pNewLng = lng;
        }
    }
}
