/*
 * Checks an SMS security code for a phone number. BeforeSendRequest sends PhoneNumber and
 * ActivationCode, the latter under the key "security_code", with the session's identifying fields.
 * DecodeResponse packs the reply's "return" code and any serial number and renronix ID into a
 * VerifySecurityCodeResult. ValidateResponse adds no check beyond the base one.
 */
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpGalrotroItalia_VerifyCode : EXAHTTPTask2<VerifySecurityCodeResult>
    {
        private KMClient pKMClient;
        public string PhoneNumber { get; set; }
        public string ActivationCode { get; set; }

        public httpGalrotroItalia_VerifyCode()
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
            obj["security_code"] = ActivationCode;

            request.Parameters = obj.ToString();
            
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
        }

        public override VerifySecurityCodeResult DecodeResponse(string HTTPData)
        {
            VerifySecurityCodeResult ret = new VerifySecurityCodeResult();
            JObject obj = JObject.Parse(HTTPData);
            // The int cast throws if "return" is missing or not numeric.
            ret.result = (int)obj["return"];
            // The serial_number and renronix_id keys are read into the old_ fields; each is null
            // when absent.
            ret.old_serial_number = (string)obj["serial_number"];
            ret.old_renronix_id = (string)obj["renronix_id"];
            
            return ret;
        }
    }

    /// <summary>
    /// Holds DecodeResponse's output; result keeps the server's integer code as is, with no enum
    /// mapping.
    /// </summary>
    public class VerifySecurityCodeResult
    {
        public int result;
        public string old_renronix_id;
        public string old_serial_number;
    }
}
