/*
 * Fetches a list of stories, stores it in one of two client-side collections, and returns the
 * server's result code. The request carries the session's app codes, the app identity and
 * DownloadMyStories, and an empty reply is retried. On RETURN_SUCCESS with DownloadMyStories
 * false, the raw reply and server_time go to KMStories.MergeServerData. With it true, the reply is
 * unpacked here into the signed-in user's UserStories. Any other code leaves local data untouched.
 */
using System;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class httpDowloadStoriesList : EXAHTTPTask2<enumBaseResults>
    {
        KMClient pKMClient;

        /// <summary>
        /// Sent as download_my, and read again by DecodeResponse to pick the target collection, so
        /// it should still hold the value that was sent.
        /// </summary>
        public bool DownloadMyStories { get; set; }
        
        public httpDowloadStoriesList()
        {
          pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.DownloadStoryList;

            JObject reqparams = new JObject();
            reqparams["app_code"] = pKMClient.KMSession.AppCode;
            reqparams["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            reqparams["app_identity"] = pKMClient.AppIdentity;
            reqparams["download_my"] = DownloadMyStories;
            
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
        public override enumBaseResults DecodeResponse(string HTTPData)
        {
            JObject jsonObject = JObject.Parse(HTTPData);

            enumBaseResults result = (enumBaseResults)((int)jsonObject["return"]);

            if (result == enumBaseResults.RETURN_SUCCESS)
            {
                int serverTime = (int)jsonObject["server_time"];

                if (DownloadMyStories == false)
                {
                    pKMClient.KMStories.MergeServerData(HTTPData, serverTime);
                }
                else
                {
                    // BeginEdit(true) and the EndEdit further down bracket the merge, and EndEdit
                    // also runs when the outer array is empty.
                    pKMClient.KMSession.SocialUser.UserStories.Stories.BeginEdit(true);

                    JArray jPets = (JArray)jsonObject["stories"];
                    if (jPets.Count > 0)
                    {
                        // Only the first element of the outer "stories" array is read, and its own
                        // "stories" array holds the story objects. For example, [{stories:[a,b]},
                        // {stories:[c]}] yields a and b only.
                        JArray jStories = (JArray)((JObject)jPets[0])["stories"];

                        for (int j = 0; j < jStories.Count; j++)
                        {
                            StoryItem storyItem = StoryItem.FromServerResponse((JObject)jStories[j], pKMClient.KMSession.SocialUser.UserStories, serverTime);
                            pKMClient.KMSession.SocialUser.UserStories.Stories.AddOrMerge(storyItem);
                        }

                        // Sorting runs once after all merges, so the final order follows
                        // StoryItem.CompareTo rather than the order the server sent.
                        pKMClient.KMSession.SocialUser.UserStories.Stories.Sort((x, y) => x.CompareTo(y));
                    }

                    pKMClient.KMSession.SocialUser.UserStories.Stories.EndEdit();
                }
            }
            return result;
        }
    }
}
