/*
 * Sends a password change request. The caller sets the old and new password hashes, each in its
 * plain and MD5 form, before BeforeSendRequest builds a JSON body for the change-password URL; the
 * body also carries the session's app code, verification code and app identity. ValidateResponse
 * accepts a JSON reply holding a "return" key and asks for a retry otherwise. DecodeResponse turns
 * that key's integer into an enumChangePswResults value.
 */
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpChangePassword : EXAHTTPTask2<enumChangePswResults>
    {
        private KMClient pKMClient;

        public string OldPswHash { get; set; }
        public string OldPasswordHashMD5 { get; set; }
        public string NewPswHash { get; set; }
        public string NewPasswordHashMD5 { get; set; }

        public httpChangePassword()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;
            obj["old_password_hash"] = OldPswHash;
            obj["old_password_hash_md5"] = OldPasswordHashMD5;
            obj["new_password_hash"] = NewPswHash;
            obj["new_password_hash_md5"] = NewPasswordHashMD5;
            
            request.Parameters = obj.ToString();
            request.URL = ServiceUrl.ChangePassword;

        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {

            base.ValidateResponse(sender, validator);

            // Only the presence of "return" is tested here; its value, success or error, is left
            // for DecodeResponse.
            if (JObject.Parse(validator.HTTPData)["return"] != null)
            {
                validator.IsValid = true;
            }
            else
            {
                validator.IsValid = false;
                validator.RetryCall = true;
            }
        }

        public override enumChangePswResults DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            return (enumChangePswResults)(int)obj["return"];
        }

    }
}
