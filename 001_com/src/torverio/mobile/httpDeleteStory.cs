/*
 * Asks the server to delete one story and returns the server's return code as
 * enumRequestStoryDelete. BeforeSendRequest posts the session's app codes, the app identity and
 * the story's ID as a JSON body. ValidateResponse accepts any non-empty reply and sets RetryCall
 * on an empty one. DecodeResponse reads the integer "return" field and, on any code other than
 * RETURN_SUCCESS, clears Deleted on the same Story object.
 */
using System;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class httpDeleteStory : EXAHTTPTask2<enumRequestStoryDelete>
    {
        KMClient pKMClient;

        /// <summary>
        /// Must be set before the request is built: BeforeSendRequest reads its StoryID, and
        /// DecodeResponse writes back its Deleted flag.
        /// </summary>
        public StoryItem Story { get; set; }

        public httpDeleteStory()
        {
          pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.DeleteStory;

            JObject reqparams = new JObject();
            reqparams["app_code"] = pKMClient.KMSession.AppCode;
            reqparams["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            reqparams["app_identity"] = pKMClient.AppIdentity;
            reqparams["story_id"] = Story.StoryID;
            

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
        public override enumRequestStoryDelete DecodeResponse(string HTTPData)
        {
            int result = (int)JObject.Parse(HTTPData)["return"];

            if (result != (int)enumRequestStoryDelete.RETURN_SUCCESS)
            {
                Story.Deleted = false;
            }

            return (enumRequestStoryDelete)result;
        }
    }
}
