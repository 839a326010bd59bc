namespace com.torverio.mobile
{
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;
    using System;

    /// <summary>
    /// Fetches the tracker state. It can also send an action and a geofence ID with the request.
    /// Its result is false when the server reports that the SMS send failed.
    /// </summary>
    public class httpPetRenronixState : EXAHTTPTask2<bool>
    {
        KMClient pKMClient;

        int? pNewActionToSend;

        public PetRenronix TargetPetRenronix { get; set; }
        
        public enumRenronixAction NewAction
        {
            // Reading NewAction before it has been set casts a null int?, which throws.
            get { return (enumRenronixAction)pNewActionToSend; }
            set { this.pNewActionToSend = (int)value; }
        }

        public int? GeofenceToActivateID { get; set; }


        public httpPetRenronixState()
        {
            this.pKMClient = KMClient.Instance;
            this.pNewActionToSend = null;
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.pm_RenronixState;

            JObject jsonObj = new JObject();
            jsonObj["app_code"] = this.pKMClient.KMSession.AppCode;
            jsonObj["app_verification_code"] = this.pKMClient.KMSession.AppVerificationCode;
            jsonObj["app_identity"] = this.pKMClient.AppIdentity;
            jsonObj["renronix_id"] = this.TargetPetRenronix.RenronixID;
            // Every state request asks the server to send an SMS.
            jsonObj["do_sms"] = 1;


            if (pNewActionToSend!=null) {
                jsonObj["app_action"] = this.pNewActionToSend;
            }

            if (this.GeofenceToActivateID != null)
            {
                jsonObj["geofence_id"] = this.GeofenceToActivateID;
            }

            // The request time is stamped before sending, and stamped again when the reply is
            // decoded.
            this.TargetPetRenronix.State.updateLastRequestTime();

            request.Parameters = jsonObj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            JObject jsonObj = String.IsNullOrEmpty(validator.HTTPData) ? null : JObject.Parse(validator.HTTPData);

            if (String.IsNullOrEmpty(validator.HTTPData) || jsonObj["return"] == null)
            {
                validator.RetryCall = true;
            } else
            {
                // Codes other than true and false leave the validator flags as the base call set
                // them.
                switch ((enumPetRenronixStateResults)(int)jsonObj["return"])
                {
                    case enumPetRenronixStateResults.enumPKSRFalse:
                        validator.RetryCall = true;
                        validator.IsValid = false;
                        break;
                    case enumPetRenronixStateResults.enumPKSRTrue:
                        validator.RetryCall = false;
                        validator.IsValid = true;
                        break;
                    default:
                        break;
                }
            }
        }
        public override Boolean DecodeResponse(String HTTPData)
        {

            // BeginEdit and EndEdit wrap the state update. If UpdateWithServerResponse throws,
            // EndEdit is never reached.
            this.TargetPetRenronix.BeginEdit("httpPetRenronixState");

	        // keep this
	        this.TargetPetRenronix.State.updateLastRequestTime();

            // load the response
            Boolean response = this.TargetPetRenronix.State.UpdateWithServerResponse(JObject.Parse(HTTPData));

            this.TargetPetRenronix.EndEdit();


	        // save data also to storage
	        if (response) {

		        // The state is stored only when the update succeeds, under the pet's ID.
		        RenronixDataStoreManager.StorePetRenronixData_State(ZALVONOApplication.GetInstance().SettingsManager, this.TargetPetRenronix.ID, HTTPData);

	        }

	        // notification read-state management: the data is the same stored by the main data handler, in case the user opens 
	        // the android app and data is not expired, it locks the notification, nothing happens (notification still valid). *But*
	        // if the android app is not opened, the click on the notification opens the web page and gets a fresh state data: in this case we must 
	        // invalidate the last received android system notification
	        if (TargetPetRenronix!=null) {
                pKMClient.KMNotificationMessage.CheckForLastNotification(TargetPetRenronix);
	        }



            // the app really need to know if the sms sent request from server request 
            // succeded or not. In case of failure will show an alert inform the user 
            // to check better.
            JObject serverReply = JObject.Parse(HTTPData);
            // A missing send_sms_result counts as success. Only an explicit false returns false.
            if (serverReply["send_sms_result"] != null && !(bool)serverReply["send_sms_result"])
            {
                return false;
            }

            return true;
        }
    }
}
