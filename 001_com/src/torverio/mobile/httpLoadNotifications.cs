/*
 * Fetches the user's notification list and merges it into the client's notification store.
 * BeforeSendRequest sends the session fields, the user ID, an optional last_id_code and the
 * load_new_notifications flag. ValidateResponse retries until the body is JSON with a return
 * field. DecodeResponse merges the whole body only on success and returns the raw code cast to
 * enumGetNotificationsResults.
 */
using com.zalvono.ui;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpLoadNotifications : EXAHTTPTask2<enumGetNotificationsResults>
	{
		private KMClient pKMClient;
        private int pNotificationID;
        private bool pLoadNewNotifications;

        public httpLoadNotifications() : base() 
        {
            pKMClient = KMClient.Instance;
            
            // -1 means there is no last id, and then last_id_code is left out of the request.
            pNotificationID = -1;

            pLoadNewNotifications = false;
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.pm_NotificationList;
            JObject parameters = new JObject();
            
            parameters["app_code"] = pKMClient.KMSession.AppCode;
            parameters["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            parameters["app_identity"] = pKMClient.AppIdentity;

            parameters["user_id"] = pKMClient.KMSession.UserData.UserID;

            if (pNotificationID != -1)
            {
                parameters["last_id_code"] = pNotificationID;
            }

            parameters["load_new_notifications"] = pLoadNewNotifications;

            request.Parameters = parameters.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);
            if (!string.IsNullOrEmpty(validator.HTTPData) && JObject.Parse(validator.HTTPData)["return"] != null)
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }			
		}

		public override enumGetNotificationsResults DecodeResponse(string HTTPData)
		{
			JObject Response = JObject.Parse(HTTPData);
			int retVal = (int)Response["return"];
            if (retVal == (int)enumBaseResults.RETURN_SUCCESS)
            {
                // The whole raw body is handed over, with the same flag that was sent in the
                // request.
                pKMClient.KMNotificationMessage.MergeDataWithServerResponse(HTTPData, pLoadNewNotifications);
            }
            // Codes other than success are passed back unchanged, as enumGetNotificationsResults
            // values.
            return (enumGetNotificationsResults)retVal;
		}
	}
}
