/*
 * Fetches one story by StoryID and wraps the server's return code and the decoded RepliedStory in
 * HTTPGetReplyStoryResult. The request sends the app codes and the story ID, and an empty reply is
 * retried. On success the whole reply object, rather than a nested field, goes to
 * RepliedStory.FromServerResponse.
 */
using System;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile {
    /**
     * Result proveniente dalla risposta del server.
     */
    public class HTTPGetReplyStoryResult {
        public enumGetReplyStory Result { get; set; }
        public RepliedStory Story { get; set; }

        public HTTPGetReplyStoryResult() {
        }
    }

    public class httpGetReplyStory : EXAHTTPTask2<HTTPGetReplyStoryResult> {
        KMClient pKMClient;

        /// <summary>
        /// Must be set before sending; if left unset, its default of 0 is sent as story_id.
        /// </summary>
        public long StoryID { get; set; }

        public httpGetReplyStory() {
          pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.GetReplyStory;

            JObject reqparams = new JObject();
            reqparams["app_code"] = pKMClient.KMSession.AppCode;
            reqparams["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            reqparams["story_id"] = StoryID;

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
        /// Story is filled only on RETURN_SUCCESS and stays null otherwise.
        /// </summary>
        public override HTTPGetReplyStoryResult DecodeResponse(string HTTPData) {
            HTTPGetReplyStoryResult result = new HTTPGetReplyStoryResult();
            JObject jResult = JObject.Parse(HTTPData);

            result.Result = (enumGetReplyStory)((int)jResult["return"]);

            if (result.Result == enumGetReplyStory.RETURN_SUCCESS) {
                // The top-level reply is passed, so the story's fields are read from the same
                // object that holds "return", not from a nested key.
                result.Story = RepliedStory.FromServerResponse(jResult);
            }

            return result;
        }
    }
}
