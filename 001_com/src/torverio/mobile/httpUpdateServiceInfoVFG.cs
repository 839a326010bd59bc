/*
 * Calls the reconciliation-verify URL with only the session's app code, verification code and
 * identity. ValidateResponse retries until the reply holds a "return" key, whatever its value.
 * DecodeResponse ignores the body and returns true, so the bool result carries no server outcome.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpUpdateServiceInfoVFG : EXAHTTPTask2<bool>
    {
        private KMClient pKMClient;

        public httpUpdateServiceInfoVFG()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.ReconciliationVerify;
            
            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;            

            request.Parameters = obj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);

            // The body must parse as a JSON object for this check.
            if (JObject.Parse(validator.HTTPData)["return"] != null)
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }

        public override bool DecodeResponse(string HTTPData)
        {
            return true;
        }
    }
}
