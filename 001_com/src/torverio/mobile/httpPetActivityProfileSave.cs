/*
 * Saves a pet's activity profile. The caller sets PetRenronixID and Profile, and BeforeSendRequest
 * sends the ID and Profile.Value with the session's identifying fields to the pet activity profile
 * URL. ValidateResponse accepts a reply that parses as JSON with a "return" key; otherwise it
 * marks the reply invalid and asks for a retry. DecodeResponse maps that key's integer to
 * enumSaveRenronixSettingsResults.
 */
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpPetActivityProfileSave : EXAHTTPTask2<enumSaveRenronixSettingsResults>
    {
        private KMClient pKMClient;
        public int PetRenronixID { get; set; }
        public ActivityProfile Profile { get; set; }
        
        public httpPetActivityProfileSave()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;
            // PetRenronixID is sent under the key "petID".
            obj["petID"] = PetRenronixID;
            // Profile must be set before the request is built, since its Value is read here with
            // no null check.
            obj["petActivityProfile"] = Profile.Value;
            
            request.Parameters = obj.ToString();
            request.URL = ServiceUrl.pm_petSaveActivityProfile; 
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {

            base.ValidateResponse(sender, validator);

            // Any "return" value passes, error codes included; only its absence triggers a retry.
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

        public override enumSaveRenronixSettingsResults DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            // The result uses the renronix-settings enum, so profile codes are read as its values.
            return (enumSaveRenronixSettingsResults)(int)obj["return"];
        }

    }
}
