/*
 * Fetches a share link for a post. PostID goes both into the URL's query string and into the JSON
 * body with the session's identifying fields. DecodeResponse returns the reply's "shareURL"
 * string.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpShareVitaPost : EXAHTTPTask2<string>
    {
        private KMClient pKMClient;

        public int PostID;

        public httpShareVitaPost()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            // For PostID 42 the URL ends in "?postID=42".
            request.URL = ServiceUrl.pm_shareKey + "?postID=" + PostID.ToString();

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;
            obj["postID"] = PostID;

            request.Parameters = obj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);

            if (!String.IsNullOrEmpty(validator.HTTPData))
            {                
                // Validity here rests on a "Result" key, capitalised, equal to success. A
                // non-empty reply with another code is marked invalid without setting RetryCall.
                validator.IsValid = ((int)JObject.Parse(validator.HTTPData)["Result"] == (int)enumBaseResults.RETURN_SUCCESS);
            }
            else
            {
                validator.RetryCall = true;
            }
        }

        public override string DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            return (string)obj["shareURL"];
        }

    }
}
