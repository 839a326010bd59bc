/*
 * Asks the server for users near the client's current position and returns them as SocialUserItem
 * objects together with the result code. The request sends the app codes plus the latitude and
 * longitude that KMClient holds when the body is built. An empty reply is retried. Decoding turns
 * each element of the "users" array into a SocialUserItem, in server order.
 */
using System;
using System.Collections.Generic;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class HTTPSearchNearResult
    {
        public enumSearchNear Result { get; set; }
        public List<SocialUserItem> Users {get; set; }

    }
    public class httpSearchNear : EXAHTTPTask2<HTTPSearchNearResult>
    {
        KMClient pKMClient;

        
        public double UserLat { get; set; }
        public double UserLng { get; set; }

        public httpSearchNear()
        {
          pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.SearchNear;

            JObject reqparams = new JObject();
            reqparams["app_code"] = pKMClient.KMSession.AppCode;
            reqparams["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            // The search centre is the client's location at the moment the request is built, taken
            // from KMClient rather than from this task.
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
        public override HTTPSearchNearResult DecodeResponse(string HTTPData)
        {
            HTTPSearchNearResult result = new HTTPSearchNearResult();

            JObject jResult = JObject.Parse(HTTPData);

            result.Result = (enumSearchNear)((int)jResult["return"]);
            if (result.Result == enumSearchNear.RETURN_SUCCESS)
            {
                // Users is created only on RETURN_SUCCESS and stays null for any other code; an empty
                // server array gives an empty list.
                result.Users = new List<SocialUserItem>();

                JArray jUsers = (JArray)jResult["users"];
                // On success, a missing "users" key makes the cast above yield null, and reading
                // Count then throws.
                for (int i = 0; i < jUsers.Count; i++)
                {
                    SocialUserItem socialUserItem = SocialUserItem.FromServerResponse((JObject)jUsers[i]);
                    result.Users.Add(socialUserItem);
                }
            }
            
            return result;
        }
    }
}
