/*
 * Sends a vote on a post. The four values are fixed in the constructor and kept in private fields,
 * so one instance always sends the same parent, priority, agree and disagree numbers.
 * BeforeSendRequest adds them to the session's identifying fields for the vote URL, and
 * ValidateResponse accepts any non-empty reply. DecodeResponse maps the integer "return" key to
 * enumBaseResults.
 */
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpVotePost : EXAHTTPTask2<enumBaseResults>
    {
        private KMClient pKMClient;
        private int pParentID;
        private int pPriorityID;
        private int pAgree;
        private int pDesagree;

        public httpVotePost(int ParentID, int PriorityID, int Agree, int Desagree)
        {
            pKMClient = KMCore.GetClient();
            pParentID = ParentID;
            pPriorityID = PriorityID;
            pAgree = Agree;
            pDesagree = Desagree;
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.pm_VotePost;
            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;
            obj["parent_id"] = pParentID;
            obj["priority_id"] = pPriorityID;
            obj["agree"] = pAgree;
            // Agree and disagree are sent as two separate integers, and the client does not check
            // their values.
            obj["desagree"] = pDesagree;

            request.Parameters = obj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {

            base.ValidateResponse(sender, validator);

            // A non-empty body passes even if it is not JSON; JObject.Parse in DecodeResponse is
            // the first parse.
            if (!string.IsNullOrEmpty(validator.HTTPData))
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
            JObject obj = JObject.Parse(HTTPData);
            return (enumBaseResults)(int)obj["return"];
        }


    }
}
