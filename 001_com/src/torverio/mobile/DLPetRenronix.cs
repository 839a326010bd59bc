/*
 * Drives the remote light and sound functions and the state request for one PetRenronix. A start
 * method reads the selected duration and asks the pet state to begin a change. It then marks the
 * status as activating or deactivating inside a BeginEdit/EndEdit pair, hands the duration to the
 * matching HTTP request and starts it. On completion, the handler confirms the status on success
 * and calls the restore method otherwise, logging a confirmation event only for activations. The
 * state request's handler records its result on the same PetRenronix.
 */
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class DLPetRenronix
    {
        private KMClient pKMClient;
        private PetRenronix pPetRenronix;

        /// <summary>
        /// Public, unlike the light and sound requests; all four requests target the PetRenronix
        /// given to the constructor.
        /// </summary>
        public httpLoadActivities HTTPLoadActivities;
        public httpPetRenronixState  HTTPPetRenronixState;
        
        private httpRenronixLightFunction HTTPRenronixLightFunction;
        private httpRenronixSoundFunction HTTPRenronixSoundFunction;

        public DLPetRenronix(PetRenronix PetRenronix)
        {
            pPetRenronix = PetRenronix;

            pKMClient = KMCore.GetClient();

            HTTPLoadActivities = new httpLoadActivities();
            HTTPLoadActivities.PetRenronix = PetRenronix;

            HTTPPetRenronixState = new httpPetRenronixState();
            HTTPPetRenronixState.TargetPetRenronix = PetRenronix;
            // Each request runs its OnComplete handler, which updates the shared PetRenronix
            // state.
            HTTPPetRenronixState.OnComplete += new OnCompleteEventHandler(HTTPPetRenronixState_OnComplete);

            HTTPRenronixLightFunction = new httpRenronixLightFunction();
            HTTPRenronixLightFunction.TargetPetRenronix = PetRenronix;
            HTTPRenronixLightFunction.OnComplete += new OnCompleteEventHandler(HTTPRenronixLightFunction_OnComplete);

            HTTPRenronixSoundFunction = new httpRenronixSoundFunction();
            HTTPRenronixSoundFunction.TargetPetRenronix = PetRenronix;
            HTTPRenronixSoundFunction.OnComplete += new OnCompleteEventHandler(HTTPRenronixSoundFunction_OnComplete);
        }

        /// <summary>
        /// Success needs both a successful HTTP result and a true result value. Anything else,
        /// including a successful call that returns false, restores the sound status. DurationSec 0
        /// marks a deactivation, which is confirmed but not logged.
        /// </summary>
        private void HTTPRenronixSoundFunction_OnComplete(object sender)
        {
            if (HTTPRenronixSoundFunction.Result.State == EXAHTTPResultState.Success && HTTPRenronixSoundFunction.Result.Data == true)
            {
                // This goes through the light request's target, which the constructor set to the
                // same PetRenronix.
                this.HTTPRenronixLightFunction.TargetPetRenronix.State.ConfirmSoundStatus();

                if (HTTPRenronixSoundFunction.DurationSec != 0)
                    ZALVONOApplication.GetInstance().LogFirebaseEvent("sound_activation_request_confirmed");
            }
            else
            {
                HTTPRenronixSoundFunction.TargetPetRenronix.State.RestoreSoundStatus("");
            }
        }

        /// <summary>
        /// Follows the same scheme as the sound handler, with DurationMin 0 marking a switch-off
        /// request.
        /// </summary>
        private void HTTPRenronixLightFunction_OnComplete(object sender)
        {
            if (HTTPRenronixLightFunction.Result.State == EXAHTTPResultState.Success && HTTPRenronixLightFunction.Result.Data == true)
            {
                this.HTTPRenronixLightFunction.TargetPetRenronix.State.ConfirmFlashLightStatus();

                if (HTTPRenronixLightFunction.DurationMin != 0)
                    ZALVONOApplication.GetInstance().LogFirebaseEvent("light_activation_request_confirmed");
            }
            else
            {
                this.HTTPRenronixLightFunction.TargetPetRenronix.State.RestoreFlashLightStatus("");
            }
        }
        
        /// <summary>
        /// The counter goes up on every completion. LastRenronixRequestState changes, and its
        /// change event is raised, only when the result state differs.
        /// </summary>
        private void HTTPPetRenronixState_OnComplete(object sender)
        {
            pPetRenronix.LastRenronixRequestStateCounter++;
            if (HTTPPetRenronixState.Result.State != pPetRenronix.LastRenronixRequestState)
            {
                pPetRenronix.BeginEdit("HTTPPetRenronixState_OnComplete");
                {
                    pPetRenronix.LastRenronixRequestState = HTTPPetRenronixState.Result.State;
                }
                pPetRenronix.EndEdit();

                // An unsuccessful result sets UpdateFrequencySeconds to 0, but only on a
                // completion whose state differs from the one recorded before.
                if (HTTPPetRenronixState.Result.State != EXAHTTPResultState.Success)
                    pPetRenronix.State.UpdateFrequencySeconds = 0;
            }
        }

        /// <summary>
        /// Does nothing when StartChangeFlashLightStatus refuses the change. A selected duration of
        /// 0 asks to switch the light off; any other value asks to switch it on for that many
        /// minutes.
        /// </summary>
        public void StartRenronixLightFunction()
        {
            int hDurationMin = pPetRenronix.State.SelectedFlashLightDurationMin;
            if (pPetRenronix.State.StartChangeFlashLightStatus() == true)
            {
                pPetRenronix.BeginEdit("DLPetRenronix_StartRenronixLightFunction");
                
                if (hDurationMin == 0)
                    pPetRenronix.State.FlashLightStatus = enumFlashLightStatus.flsDeactivating;
                else
                {
                    pPetRenronix.State.FlashLightStatus = enumFlashLightStatus.flsActivating;

                    ZALVONOApplication.GetInstance().LogFirebaseEvent("light_activation_request");
                }

                pPetRenronix.EndEdit();

                // The duration must be stored on the request before Start, because the completion
                // handler reads DurationMin to decide whether to log a confirmation.
                this.HTTPRenronixLightFunction.DurationMin = hDurationMin;
                this.HTTPRenronixLightFunction.Start();
            }
        }

        /// <summary>
        /// Works like StartRenronixLightFunction but for sound, and returns whether a request was
        /// started. Duration 0 sends SOUND_OFF; any other duration sends SOUND_BEEP for that many
        /// seconds.
        /// </summary>
        public bool StartRenronixSoundFunction()
        {
            int hDurationSec = pPetRenronix.State.SelectedSoundDurationSec;
            if (pPetRenronix.State.StartChangeSoundStatus() == true)
            {
                pPetRenronix.BeginEdit("DLPetRenronix_StartRenronixSoundFunction");
                {
                    if (hDurationSec == 0)
                    {
                        pPetRenronix.State.SoundStatus = enumSoundStatus.ssDeactivating;
                        HTTPRenronixSoundFunction.SoundID = SoundIDs.SOUND_OFF;
                    }
                    else
                    {
                        pPetRenronix.State.SoundStatus = enumSoundStatus.ssActivating;
                        HTTPRenronixSoundFunction.SoundID = SoundIDs.SOUND_BEEP;

                        ZALVONOApplication.GetInstance().LogFirebaseEvent("sound_activation_request");
                    }
                }
                pPetRenronix.EndEdit();

                this.HTTPRenronixSoundFunction.DurationSec = hDurationSec;
                this.HTTPRenronixSoundFunction.Start();

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
