/*
 * Submits a new account registration: it reads the user's details from UserRegistrationData and
 * the device token, platform and identity from the KMClient singleton. Any non-empty reply is
 * accepted and an empty one is retried. DecodeResponse casts the reply's "return" code to
 * enumRegistrationResults.
 */
namespace com.torverio.mobile
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;
    using System;

    public class httpRegisterSave : EXAHTTPTask2<enumRegistrationResults>
    { 
        /// <summary>
        /// This must be assigned before sending; BeforeSendRequest reads all of its fields without
        /// a null check.
        /// </summary>
        public RegistrationData UserRegistrationData;

        public httpRegisterSave()
        {
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.RegistrationUrl;
            JObject jsonObj = new JObject();
            // JObject.Add throws if a key already exists, so each property name here must stay
            // unique.
            jsonObj.Add("registration_email", UserRegistrationData.EMail);
            jsonObj.Add("registration_password_hash", UserRegistrationData.PasswordHash);

            jsonObj.Add("first_name", UserRegistrationData.FirstName);
            jsonObj.Add("last_name", UserRegistrationData.LastName);
            jsonObj.Add("language_id", UserRegistrationData.LanguageID);
            jsonObj.Add("country_id", UserRegistrationData.CountryID);
            jsonObj.Add("registration_requirement", UserRegistrationData.RegistrationRequirement);

            jsonObj.Add("registration_token_device", KMClient.Instance.KMSession.TokenDevice);
            jsonObj.Add("registration_platform_device", KMClient.Instance.PlatformIdentifier);

            jsonObj.Add("app_identity", KMClient.Instance.AppIdentity);

            request.Parameters = jsonObj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);

            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
                return;
            }
            validator.RetryCall = true; //retry call
        }

        public override enumRegistrationResults DecodeResponse(String HTTPData)
        {
            JObject jsonObj = JObject.Parse(HTTPData);
            // Only "return" is read, and any integer, named in the enum or not, is passed on as
            // the result.
            return (enumRegistrationResults)(int)jsonObj["return"];
        }
    }
}
