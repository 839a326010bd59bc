/*
 * Loads the account's safe-place Wi-Fi list into the client workspace. BeforeSendRequest sends
 * only the session's app code, verification code and identity, and ValidateResponse accepts any
 * non-empty reply. When the server reports success, DecodeResponse walks "safe_places_wifi_list"
 * and adds or merges each entry into pKMClient.WorkSpace.SafePlacesWiFi. On any other code the
 * workspace is left untouched and the code is returned.
 */
using System;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpSafePlaceWiFiLoad : EXAHTTPTask2<enumSafePlaceWiFiLoad>
    {
        private KMClient pKMClient;

        public httpSafePlaceWiFiLoad()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.SafePlaceWiFiLoad;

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

        public override enumSafePlaceWiFiLoad DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);

            enumSafePlaceWiFiLoad result = (enumSafePlaceWiFiLoad)(int)obj["return"];            
            if (result == enumSafePlaceWiFiLoad.RETURN_SUCCESS)
            {
                
                JArray SafePlaceWiFiList = (JArray)obj["safe_places_wifi_list"];

                // BeginEdit and EndEdit bracket all AddOrMerge calls and must stay paired. An
                // empty list still opens and closes the edit with no items added.
                pKMClient.WorkSpace.SafePlacesWiFi.BeginEdit(true);

                for (int i = 0; i < SafePlaceWiFiList.Count; i++)
                {
                    // Each entry must be a JSON object, since both this cast and
                    // SafePlaceWiFi.FromJSON need one.
                    JObject item = (JObject)SafePlaceWiFiList[i];
                    pKMClient.WorkSpace.SafePlacesWiFi.AddOrMerge(SafePlaceWiFi.FromJSON(item));
                }

                pKMClient.WorkSpace.SafePlacesWiFi.EndEdit();
            }

            return result;
        }

    }
}
