/*
 * Keeps app-wide selections: the current pet tracker, the activity day key, the app content and a
 * list of Wi-Fi safe places. Setting SelectedPetRenronix moves the subscriptions for the tracker's
 * property, virtual leash and state events from the old object to the new one. The handlers
 * re-raise these as workspace events with the workspace as sender, so listeners subscribe here
 * once rather than to each tracker. DetachAll clears the subscribers of three of those events.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class WorkSpace
    {
        public event EventHandler SelectedPetRenronixChanged;
        public event SelectedPetPropertiesChangedEventHandler SelectedPetPropertiesChanged;
        public event SelectedPetRenronixInVirtualLeashChangedEventHandler SelectedPetRenronixInVirtualLeashChanged;
        public event SelectedPetStatePropertyChangedEventHandler SelectedPetStatePropertyChanged;
        public event EventHandler SelectedActivityDayKeyChanged;

        public bool HaveLogin = false;
        public bool IsDemo = false;

        private PetRenronix pSelectedPetRenronix;
        /// <summary>
        /// With nothing selected, the getter picks the first entry of the client's collection by
        /// writing the field directly. For that pick, SelectedPetRenronixChanged is not raised and
        /// the tracker handlers are not attached. With an empty collection it returns null.
        /// </summary>
        public PetRenronix SelectedPetRenronix
        {
            get
            {
                if (pSelectedPetRenronix == null && KMCore.GetClient().KMPetRenronix.PetRenronixColl.Count > 0)
                {
                    pSelectedPetRenronix = KMCore.GetClient().KMPetRenronix.PetRenronixColl[0, false];
                }
                return pSelectedPetRenronix;
            }
            // Null and the same object are ignored. The old object is unsubscribed first, so it
            // stops forwarding events. SelectedPetRenronixChanged is raised before the new
            // subscriptions are attached, so a listener reacting to it does not yet get the new
            // tracker's property or state events.
            set
            {
                if (value == null || pSelectedPetRenronix == value) return;

                if (pSelectedPetRenronix != null)
                {
                    pSelectedPetRenronix.PropertiesChanged -= PSelectedPetRenronix_PropertiesChanged;
                    pSelectedPetRenronix.RenronixInVirtualLeashChanged -= PSelectedPetRenronix_RenronixInVirtualLeashChanged;
                    pSelectedPetRenronix.State.PropertyChanged -= State_PropertyChanged;
                }
                pSelectedPetRenronix = value;
                NotifySelectedPetRenronixChanged();

                pSelectedPetRenronix.PropertiesChanged += PSelectedPetRenronix_PropertiesChanged;
                pSelectedPetRenronix.RenronixInVirtualLeashChanged += PSelectedPetRenronix_RenronixInVirtualLeashChanged;
                pSelectedPetRenronix.State.PropertyChanged += State_PropertyChanged;
            }
        }

        private string pSelectedActivityDayKey;
        /// <summary>
        /// A null or empty key, including one assigned on purpose, is replaced on the next read by
        /// today's key from ActivityDay.MergeableKeyFromDateTime. The setter raises
        /// SelectedActivityDayKeyChanged on every assignment, even when the value has not changed.
        /// </summary>
        public string SelectedActivityDayKey
        {
            get
            {
                if (String.IsNullOrEmpty(pSelectedActivityDayKey))
                {
                    pSelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(DateTime.Today);
                }
                return pSelectedActivityDayKey;
            }
            set
            {
                pSelectedActivityDayKey = value;
                NotifySelectedActivityDayKeyChanged();
            }
        }
        /// <summary>
        /// Looks the key up in the selected tracker's days and returns null when it is missing. It
        /// reads the backing field rather than the property, so with no tracker chosen yet it
        /// throws NullReferenceException instead of picking the first one.
        /// </summary>
        public ActivityDay SelectedActivityDay
        {
            get
            {
                if (pSelectedPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(SelectedActivityDayKey))
                {
                    return pSelectedPetRenronix.ActivityInfo.ActivitiesDays[SelectedActivityDayKey];
                }
                return null;
            }
        }

        private PetRenronix pSelectedPetRenronixForProfile;
        public PetRenronix SelectedPetRenronixForProfile
        {
            get { return pSelectedPetRenronixForProfile; }
            set { pSelectedPetRenronixForProfile = value; }
        }

        public AppContent SelectedAppContent { get; set; }
        /// <summary>
        /// Result of the last tracker registration, for the activation page that follows it.
        /// </summary>
        public RegisterPetRenronixResult LastRenronixRegisterResult { get; set; }

        private MergeableList<SafePlaceWiFi> pSafePlacesWiFi;
        public MergeableList<SafePlaceWiFi> SafePlacesWiFi
        {
            get { return pSafePlacesWiFi; }
        }

        /// <summary>
        /// SafePlacesWiFi has no setter, so this list instance stays for the workspace's lifetime;
        /// callers change its contents, not the reference.
        /// </summary>
        public WorkSpace()
        {
            pSafePlacesWiFi = new MergeableList<SafePlaceWiFi>();
        }
        /// <summary>
        /// Removes each subscriber of three events by walking a copy of each invocation list.
        /// SelectedPetStatePropertyChanged and SelectedActivityDayKeyChanged keep their
        /// subscribers, and the workspace's own subscriptions on the tracker stay attached.
        /// </summary>
        public void DetachAll()
        {
            if (SelectedPetRenronixChanged != null)
                foreach (Delegate d in SelectedPetRenronixChanged.GetInvocationList())
                    SelectedPetRenronixChanged -= (EventHandler)d;

            if (SelectedPetPropertiesChanged != null)
                foreach (Delegate d in SelectedPetPropertiesChanged.GetInvocationList())
                    SelectedPetPropertiesChanged -= (SelectedPetPropertiesChangedEventHandler)d;

            if (SelectedPetRenronixInVirtualLeashChanged != null)
                foreach (Delegate d in SelectedPetRenronixInVirtualLeashChanged.GetInvocationList())
                    SelectedPetRenronixInVirtualLeashChanged -= (SelectedPetRenronixInVirtualLeashChangedEventHandler)d;
        }

        private void PSelectedPetRenronix_RenronixInVirtualLeashChanged(object sender, EventArgs e)
        {
            NotifySelectedPetRenronixInVirtualLeashChanged();
        }

        private void PSelectedPetRenronix_PropertiesChanged(object sender, List<string> properties)
        {
            NotifySelectedPetPropertiesChanged(properties);
        }

        /// <summary>
        /// Forwards the tracker state's change with the workspace, not the state object, as the
        /// sender.
        /// </summary>
        private void State_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (SelectedPetStatePropertyChanged != null)
                SelectedPetStatePropertyChanged(this, e);
        }

        private void NotifySelectedPetRenronixChanged()
        {
            SelectedPetRenronixChanged?.Invoke(this, EventArgs.Empty);
        }
        private void NotifySelectedPetPropertiesChanged(List<string> properties)
        {
            if (SelectedPetPropertiesChanged != null)
            {
                SelectedPetPropertiesChanged(this, properties);
            }
        }
        private void NotifySelectedPetRenronixInVirtualLeashChanged()
        {
            if (SelectedPetRenronixInVirtualLeashChanged != null)
            {
                SelectedPetRenronixInVirtualLeashChanged(this, EventArgs.Empty);
            }
        }

        private void NotifySelectedActivityDayKeyChanged()
        {
            SelectedActivityDayKeyChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
