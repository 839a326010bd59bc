/*
 * Asks the server for the user's geofences and, when the reply's return code is success, hands the
 * whole reply to KMGeofence to merge. BeforeSendRequest sets the URL and a JSON body holding the
 * session's app code and verification code and the client's identity. ValidateResponse, after the
 * base checks, accepts any non-empty reply and asks for a retry on an empty one, and
 * DecodeResponse then reads the code.
 */
using System;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Loads the user's geofences and merges them into KMGeofence.
    /// </summary>
    public class httpLoadGeofences : EXAHTTPTask2<enumBaseResults>
    {
        private KMClient pKMClient;

        public httpLoadGeofences()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.pm_getGeofences;

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;

            request.Parameters = obj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);

            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }

        public override enumBaseResults DecodeResponse(string HTTPData)
        {
            // The "return" field is read as an integer and cast to the enum, and the raw reply
            // text is what MergeServerData receives.
            enumBaseResults result = (enumBaseResults)(int)JObject.Parse(HTTPData)["return"];
            if (result == enumBaseResults.RETURN_SUCCESS)
            {
                pKMClient.KMGeofence.MergeServerData(HTTPData);
            }
            return result;
        }
    }
}
