/*
 * Downloads the user's conversation list and writes each conversation into the local database.
 * Only the server's result code is returned. The request sends just the two app codes, and an
 * empty reply triggers a retry. The decoded conversations are never handed back to the caller;
 * they only pass to InsertOrUpdateSocialConversation.
 */
using System;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class httpGetConversations : EXAHTTPTask2<enumGetConversations>
    {
        KMClient pKMClient;

        public httpGetConversations()
        {
          pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.GetConversations;

            JObject reqparams = new JObject();
            reqparams["app_code"] = pKMClient.KMSession.AppCode;
            reqparams["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;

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

        public override enumGetConversations DecodeResponse(string HTTPData)
        {
           // This default is overwritten two steps later whenever parsing succeeds, so the value
           // returned is the server's code.
           enumGetConversations result = enumGetConversations.RETURN_NO_CONVERSATIONS;
           
           JObject jResult = JObject.Parse(HTTPData);

           result = (enumGetConversations)((int)jResult["return"]);
            if (result == enumGetConversations.RETURN_SUCCESS)
            { 
                JArray jConversations = (JArray)jResult["conversations"];
                // A missing "conversations" array throws; an empty one stores nothing and still
                // returns RETURN_SUCCESS.
                for (int i = 0; i < jConversations.Count; i++)
                {
                    SocialConversationItem conversationItem = SocialConversationItem.FromServerResponse((JObject)jConversations[i]);
                    // Each item is written as soon as it is parsed, so a failure partway through
                    // leaves the earlier conversations already stored.
                    pKMClient.KMLocalDB.InsertOrUpdateSocialConversation(conversationItem);
                }
            }
            
            return result;
        }
    }
}
