/*
 * Asks the server to send an SMS to a phone number. BeforeSendRequest puts PhoneNumber beside the
 * session's app code, verification code and identity in a JSON body. ValidateResponse accepts any
 * non-empty reply and asks for a retry on an empty one, and DecodeResponse returns the reply's
 * integer "return" code as is.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpGalrotroItalia_SendSMS : EXAHTTPTask2<int>
    {
        private KMClient pKMClient;
        public string PhoneNumber { get; set; }

        public httpGalrotroItalia_SendSMS()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;

            obj["phone_number"] = PhoneNumber;

            request.Parameters = obj.ToString();

        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);

            // A non-empty body is accepted even if it is not JSON; parsing is left to
            // DecodeResponse.
            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
                validator.RetryCall = false;
            }
            else
            {
                validator.IsValid = false;
                validator.RetryCall = true;
            }            
        }

        public override int DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            return (int)obj["return"];
        }

    }
}
