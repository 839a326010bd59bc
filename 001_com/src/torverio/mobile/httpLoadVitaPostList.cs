/*
 * Loads the next page of posts for the client's post list and returns them, translated by KMVita,
 * together with the return code. BeforeSendRequest sends the ID of the last loaded post so the
 * server can continue after it. On success DecodeResponse translates the body through
 * KMVita.TranslateServerData and saves the raw body to storage, at most once in any five-minute
 * span.
 */
using com.zalvono.ui;
using Java.IO;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpLoadVitaPostList : EXAHTTPTask2<httpLoadVitaPostList_result>
	{
        private KMClient pKMClient;

        public httpLoadVitaPostList()
            : base()
        {
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {

            // The client is fetched here rather than in the constructor, and DecodeResponse uses
            // pKMClient without this check, so BeforeSendRequest must run first.
            if (pKMClient == null)
            {
                pKMClient = KMCore.GetClient();
            }

            request.URL = ServiceUrl.pm_UDPostsGetList;
            JObject parameters = new JObject();
            
            parameters["app_code"] = pKMClient.KMSession.AppCode;
            parameters["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            parameters["app_identity"] = pKMClient.AppIdentity;

            // With no posts loaded, last_loaded_post_id is left out.
            if (pKMClient.KMVita.VitaPostItems.Count != 0)
            {
                parameters["last_loaded_post_id"] = pKMClient.KMVita.VitaPostItems[pKMClient.KMVita.VitaPostItems.Count - 1].ID;
            }

            request.Parameters = parameters.ToString();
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

        public override httpLoadVitaPostList_result DecodeResponse(string HTTPData)
		{
            JObject response = JObject.Parse(HTTPData);

            httpLoadVitaPostList_result retVal = new httpLoadVitaPostList_result();
            retVal.returnValue = (enumBaseResults)(int)response["return"];

            if (retVal.returnValue == enumBaseResults.RETURN_SUCCESS)
            {
                KMVita kmVita = pKMClient.KMVita;
                retVal.postList = kmVita.TranslateServerData(HTTPData);

                // DateTime.Now is local time. With a last update at 10:00, a decode at 10:06
                // stores the body, but one at 10:04 does not; the timestamp moves only when a
                // store happens.
                if (System.DateTime.Now - kmVita.VitaMessagesLastUpdate > System.TimeSpan.FromMinutes(5))
                {
                    RenronixDataStoreManager.StoreVitaMessages(com.zalvono.ui.ZALVONOApplication.GetInstance().SettingsManager, HTTPData);
                    kmVita.VitaMessagesLastUpdate = System.DateTime.Now;
                }
            }

            return retVal;
        }
    }

    /// <summary>
    /// postList stays null unless returnValue is RETURN_SUCCESS.
    /// </summary>
    public class httpLoadVitaPostList_result
    {
        public enumBaseResults           returnValue;
        public MergeableList<VitaPostItem> postList;
    }
}
