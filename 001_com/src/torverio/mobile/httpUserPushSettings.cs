/*
 * Reads and writes the user's push-notification preferences with one request. BeforeSendRequest
 * sends OnlyLoad and every current flag value with the session's app code and verification code,
 * and ValidateResponse accepts any non-empty reply. On success, DecodeResponse overwrites the flag
 * properties with the values in the reply.
 */
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpUserPushSettings : EXAHTTPTask2<enumRequestUserPushSettings>
    {
        private KMClient pKMClient;

        public bool OnlyLoad { get; set; }
        public bool VitaGeneric { get; set; }
        public bool VitaSpecific { get; set; }
        public bool StoriesNewLike { get; set; }
        public bool StoriesNewComment { get; set; }
        public bool StoriesFinalReport { get; set; }
        public bool SafeZoneWiFi { get; set; }

        public httpUserPushSettings()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.UserPushSettings;

            JObject obj = new JObject();
            // No app_identity key is added to this body.
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            // The flags are sent whatever OnlyLoad is; the client does not drop them for a
            // load-only call.
            obj["onlyLoad"] = OnlyLoad;
            obj["vitaGeneric"] = VitaGeneric;
            obj["vitaSpecific"] = VitaSpecific;
            obj["storyLike"] = StoriesNewLike;
            obj["storyComment"] = StoriesNewComment;
            obj["storyReport"] = StoriesFinalReport;
            obj["safeZoneWiFi"] = SafeZoneWiFi;

            request.Parameters = obj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {

            base.ValidateResponse(sender, validator);

            if (!string.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }

        }

        public override enumRequestUserPushSettings DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            int result = (int)obj["return"];
            // The reply never touches OnlyLoad. On a failure code every flag keeps the value the
            // caller set.
            if (result == (int)enumRequestUserPushSettings.RETURN_SUCCESS)
            {
                // On success all six keys must be present, because the bool casts take no default.
                VitaGeneric = (bool)obj["vitaGeneric"];
                VitaSpecific = (bool)obj["vitaSpecific"];
                StoriesNewLike = (bool)obj["storyLike"];
                StoriesNewComment = (bool)obj["storyComment"];
                StoriesFinalReport = (bool)obj["storyReport"];
                SafeZoneWiFi = (bool)obj["safeZoneWiFi"];
            }

            return (enumRequestUserPushSettings)result;
        }


    }
}
