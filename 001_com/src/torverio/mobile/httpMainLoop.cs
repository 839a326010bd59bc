/*
 * Sends the periodic status request for the user's Renronix devices and merges the reply into the
 * client. BeforeSendRequest picks its credentials from the live session once logged in, or from
 * the stored app settings before that. In the second case it asks the server to include login
 * data, and DecodeResponse uses that data to rebuild the session. The user's position is attached
 * at most every five minutes. ValidateResponse turns the return code into a retry, a new login or
 * a valid reply. DecodeResponse then updates the unread count, merges and stores the data, and
 * returns false when decoding fails.
 */
namespace com.torverio.mobile
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;
    using System;


    public class httpMainLoop : EXAHTTPTask2<bool>
    {
        KMClient pKMClient;
        /// <summary>
        /// Sent as check_fw_update on every call, so the caller must set it before each send if it
        /// wants the firmware check.
        /// </summary>
        public Boolean RequestIfIsAvailableFWUpdate { get; set; }



        public httpMainLoop()
        {
            this.pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.pm_PetRenronixList;

            JObject jsonObj = new JObject();

            // The stored AppSettings codes are used before login completes. The same pair is later
            // copied into the session in DecodeResponse, which keeps the request and the session
            // in step.
            if (pKMClient.KMSession.IsLogged)
            {
                jsonObj["app_code"] = pKMClient.KMSession.AppCode;
                jsonObj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
                jsonObj["get_login_success_data"] = false;
            }
            else
            {
                jsonObj["app_code"] = pKMClient.KMSession.AppSettings.AppCode;
                jsonObj["app_verification_code"] = pKMClient.KMSession.AppSettings.AppVerificationCode;
                jsonObj["get_login_success_data"] = true; //appena fatta la login ci serve sapere THUT E TUTTO
            }
            jsonObj["app_identity"] = pKMClient.AppIdentity;
            jsonObj["app_sub_identity"] = ViewHelper.APP_SUB_IDENTIFIER;

            jsonObj["check_fw_update"] = RequestIfIsAvailableFWUpdate;


            // posizione dell'utente: area mappa di Renronix

            if (pKMClient.UserLocationLatitude != 0 && pKMClient.UserLocationLongitude != 0 && pKMClient.UserLocationRadius < 100
                && System.DateTime.Now - pKMClient.UserLocationSentDateTime > System.TimeSpan.FromMinutes(5)
                && DateTime.UtcNow - pKMClient.UserLocationUTC < TimeSpan.FromMinutes(10) )
            {
	            // inviamo ogni 5 minuti 
	            pKMClient.UserLocationSentDateTime = System.DateTime.Now; 

                // The coordinates are sent only if both are non-zero, the radius is under 100, at
                // least 5 minutes have passed since the last send and the fix is under 10 minutes
                // old. For example, a fix 3 minutes old with the last send 6 minutes ago is sent
                // and resets the send time. The send time uses local time while the fix age uses
                // UTC.
                jsonObj["user_loc_lat"] = pKMClient.UserLocationLatitude;
                jsonObj["user_loc_lng"] = pKMClient.UserLocationLongitude;

            }
 


            request.Parameters = jsonObj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            // Parse is skipped for an empty body, so that case reaches the retry branch instead of
            // parsing an empty string.
            JObject jsonObj = String.IsNullOrEmpty(validator.HTTPData) ? null : JObject.Parse(validator.HTTPData);

            if (String.IsNullOrEmpty(validator.HTTPData) || jsonObj["return"] == null)
            {
                validator.RetryCall = true;
            }
            else
            {
                // RETURN_NOT_LOGGED sets DoLogin instead of IsValid. Success and no-pets are both
                // accepted, and any other code is retried.
                switch ((enumMainLoopResults)(int)jsonObj["return"])
                {
                    case enumMainLoopResults.RETURN_NOT_LOGGED: validator.DoLogin = true; break;
                    case enumMainLoopResults.RETURN_SUCCESS: validator.IsValid = true; break;
                    case enumMainLoopResults.RETURN_NO_PETS: validator.IsValid = true; break;
                    default: validator.RetryCall = true; break;
                }
            }
        }

        public override bool DecodeResponse(String HTTPData)
        {
            Boolean response = true;
            try
            {
                JObject jsonObj = JObject.Parse(HTTPData);
                // This reads the server's copy of get_login_success_data, so the reply must
                // include that key or the cast fails and the catch returns false.
                if ((bool)jsonObj["get_login_success_data"])
                {
					if (jsonObj["login_success_data"].HasValues)
					{
						ImageLoaderManager.CookieContainer = EXAHTTPTask2Manager.GetCookieContainer();


						// The same AppSettings codes that were sent become the session's codes
						// before the login data is decoded.
						pKMClient.KMSession.SetAppCodes(pKMClient.KMSession.AppSettings.AppCode, pKMClient.KMSession.AppSettings.AppVerificationCode);
						pKMClient.KMSession.DecodeLoginSuccessData((JObject)jsonObj["login_success_data"]);

						ZALVONOApplication.GetInstance().SetFirebaseUserID(pKMClient.KMSession.UserData.UserID);
					}
					else {
						// Empty login data skips the unread count and the merge, but the raw reply
						// below is still written to storage.
						response = false; // da fall back
					}
                }


                if (response) {
	                // merge la MessageInBox
	                pKMClient.KMSocial.MessageToRead = (int)jsonObj["conversation_to_read"];

					// salava in memoria
					pKMClient.KMPetRenronix.MergeServerData(HTTPData);
                }


                // save response Data
                RenronixDataStoreManager.StorePetRenronixData(ZALVONOApplication.GetInstance().SettingsManager, HTTPData);

            } catch (Exception ex) {

                // in case of error we do "nothing", let the service, in a second attempt, 
                // take the data and continue as if nothing happened
                Console.WriteLine("MainLoop in errore: " + ex.ToString());
                // Any failure, such as a missing key, a bad cast or an error inside the merge,
                // ends here with false, and the data saved so far stays as it is.
                response = false;

            }

            return response;

        }


    }
}
