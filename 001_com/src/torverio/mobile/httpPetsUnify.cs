/*
 * Sends the app identity, app code and app verification code from the current session to the
 * pets-unify endpoint and reports the outcome as a bool. BeforeSendRequest builds the body,
 * ValidateResponse chooses between retrying and accepting, and DecodeResponse reads the same
 * "return" flag that validation checked.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpPetsUnify : EXAHTTPTask2<bool>
    {
        KMClient pKMClient;
        public httpPetsUnify()
        {
            // The client is fetched once here, but its session values are only read when the
            // request is built.
            pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.PetsUnify;
            JObject jp = new JObject();
            jp["app_identity"] = pKMClient.AppIdentity;
            jp["app_code"] = pKMClient.KMSession.AppCode;
            jp["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            request.Parameters = jp.ToString();
            
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse (sender, validator);

            if (string.IsNullOrEmpty(validator.HTTPData))
            {
                validator.RetryCall = true;
                return;
            }

            JObject jReturn = JObject.Parse(validator.HTTPData);
            if (jReturn["return"] == null)
            {
                validator.RetryCall = true;
                return;

            }

            // A true "return" is retried and only false is accepted, so a validated reply decodes
            // to true.
            if ((bool)jReturn["return"])
            {
                validator.RetryCall = true;
                return;
            }
            validator.IsValid = true;
        }

        public override bool DecodeResponse(string HTTPData)
        {
            JObject jReturn = JObject.Parse(HTTPData);
            return (!(bool)jReturn["return"]);
        }
    }
}
