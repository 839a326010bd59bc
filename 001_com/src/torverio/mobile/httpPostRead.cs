/*
 * Marks posts as read by sending their IDs as a JSON array with the session credentials. Any
 * non-empty reply is accepted and an empty one is retried. DecodeResponse ignores the body and
 * returns true.
 */
namespace com.torverio.mobile
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;

    public class httpPostRead : EXAHTTPTask2<bool>
    { 
        KMClient pKMClient;

        List<int> pPostIDsList;

        /// <summary>
        /// The caller's list is stored as a reference, so items added to it before the request is
        /// built are also sent.
        /// </summary>
        public httpPostRead(List<int> postIDsList)
        {
            this.pKMClient = KMCore.GetClient();
            this.pPostIDsList = postIDsList;
        }

        /// <summary>
        /// Convenience form for a single post: the ID is wrapped in a new one-element list.
        /// </summary>
        public httpPostRead(int postID)
        {
            this.pPostIDsList = new List<int>();
            this.pPostIDsList.Add(postID);
            this.pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.PostRead;

            JObject jsonObj = new JObject();
            jsonObj["app_code"] = pKMClient.KMSession.AppCode;
            jsonObj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            jsonObj["app_identity"] = pKMClient.AppIdentity;

            JArray JsonPostListArr = new JArray();

            for (int i = 0; i < pPostIDsList.Count; i++)
            {
                JsonPostListArr.Add(pPostIDsList[i]);
            }

            // postIDCount always equals the array's length; IDs 12 and 40 give postIDCount 2 and
            // postIDs [12,40], and an empty list sends 0 and [].
            jsonObj["postIDCount"] = pPostIDsList.Count;
			jsonObj["postIDs"]     = JsonPostListArr;
           

            request.Parameters = jsonObj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);

            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
                return;
            } else {
            	validator.RetryCall = true;
            }

        }

        public override Boolean DecodeResponse(String HTTPData)
        {
            // The result does not depend on the body; a true result only means a non-empty reply
            // arrived.
            return true;
        }
    }
}
