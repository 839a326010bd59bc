/*
 * Loads the social profile of one user and returns it with the server's result code. The request
 * combines the app codes, the target UserProfileID and the latitude and longitude that KMClient
 * holds at send time. An empty reply causes a retry. On success the nested "social_user" object is
 * decoded with SocialUserItem.FromServerResponse.
 */
using System;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class HTTPGetUserSocialProfileDetailsResult
    {
        public enumUserSocialProfileDetails Result { get; set; }
        public SocialUserItem SocialUser { get; set; }
    }

    public class httpGetUserSocialProfileDetails : EXAHTTPTask2<HTTPGetUserSocialProfileDetailsResult>
    {
        KMClient pKMClient;
        
        /// <summary>
        /// Sent as user_profile_id; it stays 0 if the caller does not set it before sending.
        /// </summary>
        public int UserProfileID { get; set; }

        public httpGetUserSocialProfileDetails()
        {
          pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.GetUserSocialProfileDetails;

            JObject reqparams = new JObject();
            reqparams["app_code"] = pKMClient.KMSession.AppCode;
            reqparams["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            reqparams["user_profile_id"] = UserProfileID;
            // The position is taken from KMClient when the request is built, not from this task,
            // so whatever location the client holds at that moment is the one sent.
            reqparams["user_loc_lat"] = pKMClient.UserLocationLatitude;
            reqparams["user_loc_lng"] = pKMClient.UserLocationLongitude;

            request.Parameters = reqparams.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }
        /// <summary>
        /// SocialUser is filled only on RETURN_SUCCESS; on any other code callers see null.
        /// </summary>
        public override HTTPGetUserSocialProfileDetailsResult DecodeResponse(string HTTPData)
        {
            HTTPGetUserSocialProfileDetailsResult result = new HTTPGetUserSocialProfileDetailsResult();

            JObject jResult = JObject.Parse(HTTPData);

            result.Result = (enumUserSocialProfileDetails)((int)jResult["return"]);
            if (result.Result == enumUserSocialProfileDetails.RETURN_SUCCESS)
            {

                // A successful reply without "social_user" reaches FromServerResponse as null.
                JObject jUser = (JObject)jResult["social_user"];

                result.SocialUser = SocialUserItem.FromServerResponse(jUser);

            }

            return result;
        }
    }
}
