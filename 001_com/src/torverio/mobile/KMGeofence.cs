using System;
using com.zalvono.ui;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Class for control the geofences
    /// </summary>
    public class KMGeofence
    {
        /// <summary>
        /// Holds the pet's safe zones and raises GeofencesListChanged when a merge changes them.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Geofences list
        /// </summary>
        private MergeableList<Geofence> pGeofences;
        /// <summary>
        /// Geofence list changed event. Attach to manage event.
        /// </summary>
        public event EventHandler GeofencesListChanged;

        internal KMGeofence(KMClient KMClient)
        {
            pKMClient = KMClient;
            pGeofences = new MergeableList<Geofence>();
            // Listeners are notified only once per finished batch edit, not per item.
            pGeofences.OnCompleteEdit += new OnCompleteEditEventHandler(PGeofences_OnCompleteEdit);
        }

        /// <summary>
        /// For detach all the events attached
        /// </summary>
        public void DetachAll()
        {
            // Removes every handler so that listeners no longer get change notifications.
            if (GeofencesListChanged != null)
            {
                foreach (var d in GeofencesListChanged.GetInvocationList())
                {
                    GeofencesListChanged -= (EventHandler)d;
                }
            }
        }

        #region Eventhandlers

        /// <summary>
        /// Notify the geofence list changed to user
        /// </summary>
        /// <param name="Added"></param>
        /// <param name="Merged"></param>
        /// <param name="Removed"></param>
        private void PGeofences_OnCompleteEdit(int Added, int Merged, int Removed)
        {
            // A batch that added, merged or removed nothing raises no event.
            if (Added != 0 || Merged != 0 || Removed != 0)
                NotifyGeofencesListChanged();
        }
        /// <summary>
        /// Geofence list
        /// </summary>
        public MergeableList<Geofence> Geofences
        {
            get { return pGeofences; }
            // Setting a new list does not hook OnCompleteEdit on it, so later edits to that list
            // raise no change event.
            set { pGeofences = value; }
        }
        #endregion

        /// <summary>
        /// Notification of geofence list changed
        /// </summary>
        private void NotifyGeofencesListChanged()
        {
            if (GeofencesListChanged != null)
                GeofencesListChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Merge the serve response with local data
        /// </summary>
        /// <param name="ServerJResponse"></param>
        public void MergeServerData(string ServerJResponse)
        {
            JObject o = JObject.Parse(ServerJResponse);
            // A reply without geofence_list gives null here and the loop below throws.
            JArray pk = (JArray)o["geofence_list"];

            // All server items are merged in one edit so listeners get a single notification;
            // items already in the list are merged rather than duplicated.
            Geofences.BeginEdit(true);
            for (int i = 0; i < pk.Count; i++)
            {
                JObject jPet = (JObject)pk[i];
                pGeofences.AddOrMerge(Geofence.GeofenceFromServerResponse(jPet));
            }
            Geofences.EndEdit();
        }
    }
}
