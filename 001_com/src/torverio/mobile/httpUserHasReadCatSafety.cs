/*
 * Posts only the session's app code and verification code to the UserHasReadCatSafety URL and
 * returns the server's result code. An empty response sets RetryCall. Any non-empty response is
 * accepted, and its "return" field is cast to enumBaseResults.
 */
using System.Runtime.Serialization.Json;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpUserHasReadCatSafety : EXAHTTPTask2<enumBaseResults>
    {

        KMClient pKMClient;

        public httpUserHasReadCatSafety()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.UserHasReadCatSafety;
            Newtonsoft.Json.Linq.JObject jObject = new Newtonsoft.Json.Linq.JObject();
            // Unlike the other requests here, no app_identity is sent.
            jObject["app_code"] = pKMClient.KMSession.AppCode;
            jObject["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;

            request.Parameters = jObject.ToString();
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

        public override enumBaseResults DecodeResponse(string HTTPData)
        {

            // Throws if the body is not a JSON object or has no "return" field.
            return (enumBaseResults)((int)Newtonsoft.Json.Linq.JObject.Parse(HTTPData)["return"]);


        }



    }

}
