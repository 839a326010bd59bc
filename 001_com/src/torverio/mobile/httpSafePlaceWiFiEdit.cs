/*
 * Creates, updates or deletes a WiFi safe place on the server, sending its name, SSID, BSSID,
 * position, icon and deleted flag with the session credentials. Any non-empty reply is accepted,
 * and an empty one is retried. When the code is 0, DecodeResponse writes the server's safePlaceID
 * back into the object. It then adds or merges the object into the workspace collection, or
 * removes it from there when it is flagged deleted. Each change is wrapped in BeginEdit and
 * EndEdit.
 */
namespace com.torverio.mobile
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;

    public class httpSafePlaceWiFiEdit : EXAHTTPTask2<enumSafePlaceWiFiEdit>
    {
        KMClient pKMClient;

        /// <summary>
        /// This must be set before sending; both BeforeSendRequest and DecodeResponse use it
        /// without a null check.
        /// </summary>
        public SafePlaceWiFi SafePlace;

        public httpSafePlaceWiFiEdit()
        {
            this.pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.SafePlaceWiFiEdit;

            JObject jsonObj = new JObject();
            jsonObj["app_code"] = pKMClient.KMSession.AppCode;
            jsonObj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            jsonObj["app_identity"] = pKMClient.AppIdentity;

			// With a null ID the safePlaceID key is left out of the request entirely, not sent as
			// null.
			if (SafePlace.ID != null) {
				jsonObj["safePlaceID"]   = SafePlace.ID;
			}
 
            jsonObj["safePlaceName"]   = SafePlace.Name;
            jsonObj["safePlaceSSID"]   = SafePlace.SSID;
            jsonObj["safePlaceBSSID"]  = SafePlace.BSSID;

            jsonObj["safePlaceLat"]    = SafePlace.Latitude;
            jsonObj["safePlaceLong"]   = SafePlace.Longitude;

            // The icon is sent as its ToString text, not as a number.
            jsonObj["safePlaceIcon"]   = SafePlace.Icon.ToString();
            jsonObj["deleted"]         = SafePlace.Deleted;

            request.Parameters = jsonObj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            

            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
                return;
            } else {
            	validator.RetryCall = true;
            }

        }

        public override enumSafePlaceWiFiEdit DecodeResponse(String HTTPData)
        {
            JObject jsonObj = JObject.Parse(HTTPData);
            int returnValue = (int)jsonObj["return"];

            if (returnValue == 0) // success
            {
                // The server's ID is stored before the collection is touched, so the entry that is
                // merged or removed carries that ID; a success reply must contain safePlaceID.
                this.SafePlace.ID = (int)jsonObj["safePlaceID"];
                if (!this.SafePlace.Deleted)
                {
                    // Each collection change sits between BeginEdit(false) and EndEdit, whether
                    // the entry is merged or removed.
                    pKMClient.WorkSpace.SafePlacesWiFi.BeginEdit(false);                    
                    pKMClient.WorkSpace.SafePlacesWiFi.AddOrMerge(this.SafePlace);
                    pKMClient.WorkSpace.SafePlacesWiFi.EndEdit();
                    return (enumSafePlaceWiFiEdit)returnValue;
                } else
                {
                    pKMClient.WorkSpace.SafePlacesWiFi.BeginEdit(false);
                    pKMClient.WorkSpace.SafePlacesWiFi.Remove(this.SafePlace);
                    pKMClient.WorkSpace.SafePlacesWiFi.EndEdit();
                }
                
            }

            // The code is returned on every path; a non-zero code leaves both the object's ID and
            // the collection as they were.
            return (enumSafePlaceWiFiEdit)returnValue;
        }
    }
}
