/*
 * Logs a user in by posting a JSON body of device details, credentials and timezone to the login
 * URL, after clearing the shared cookie container. ValidateResponse accepts any non-empty reply
 * that has a "return" key and asks for a retry otherwise. DecodeResponse turns that code into the
 * result. On 0 it shares the new session cookies with the image loader, stores the app codes,
 * loads the login data into the session and passes the user ID to the application. On 109 it keeps
 * the server's user_id in ReturnedUserID.
 */
namespace com.torverio.mobile
{
    using Java.Interop;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;
    using System;

    public class httpLogin : EXAHTTPTask2<enumLoginResults>
    {
		/// <summary>
		/// Taken from the KMClient singleton in the constructor; it supplies the identity,
		/// platform, device token and session used in both the request and the decode.
		/// </summary>
		KMClient pKMClient;

        public String AppVersion { get; set; }
        public String DeviceModel { get; set; }
        public String DeviceName { get; set; }
        public String PhoneCountryCode { get; set; }
        public String Username { get; set; }
        public String PasswordHash { get; set; }
        public String PasswordHashMD5 { get; set; }
		public String ReturnedUserID { get; set; }
		public Boolean UserNeedMerge { get; private set; }

		public UserToReviewItem ObvaZaUser { get; private set; }
    
        public httpLogin()
        {
            this.pKMClient = KMClient.Instance;
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
			EXAHTTPTask2Manager.ResetCoockieContainer(); //vogliamo SEMRPE che la login inizi senza sessione

			
            request.URL = ServiceUrl.pm_LoginUrL;

            JObject jsonObj = new JObject();
            jsonObj["timezone"] = ViewHelper.GetUTCOffset();
            jsonObj["app_identity_evo"] = "1";

            jsonObj["phone_country_code"] = this.PhoneCountryCode;
            jsonObj["login_email"] = this.Username;
            jsonObj["login_password_hash"] = this.PasswordHash;
            jsonObj["login_password_hash_md5"] = this.PasswordHashMD5;
            jsonObj["app_identity"] = this.pKMClient.AppIdentity;
            jsonObj["platform_device"] = this.pKMClient.PlatformIdentifier;
            jsonObj["token_device"] = this.pKMClient.KMSession.TokenDevice;
            jsonObj["app_version"] = this.AppVersion;
            // Model and name are joined with " | ", so "Pixel" and "Home" give "Pixel | Home"; a
            // null part becomes an empty string in the concatenation.
            jsonObj["device_name"] = this.DeviceModel + " | " + this.DeviceName;

            request.Parameters = jsonObj.ToString();
        }
    
        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                JObject serverReply = JObject.Parse(validator.HTTPData);

                // The reply only has to be valid JSON with a "return" key; its value is not
                // checked here, so every server code, failures included, reaches DecodeResponse.
                if (serverReply["return"] != null)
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
            else
            {
                validator.IsValid = false;
                validator.RetryCall = true;
            }
        }
    
        public override enumLoginResults DecodeResponse(String HTTPData)
        {
            JObject serverReply = JObject.Parse(HTTPData);
            int returnValue = (int)serverReply["return"];

            if (returnValue == 0)
            {
                // The cookie container is read only after a successful login, so the image loader
                // gets the cookies of the session that this request opened.
                ImageLoaderManager.CookieContainer = EXAHTTPTask2Manager.GetCookieContainer();


				// set codes and flags 

				pKMClient.KMSession.SetAppCodes(serverReply["app_code"].ToString(), serverReply["app_verification_code"].ToString());
				// SetAppCodes comes first, so the app code and verification code are stored even
				// if decoding the rest of the login data throws.
				pKMClient.KMSession.DecodeLoginSuccessData(serverReply); 

				ZALVONOApplication.GetInstance().SetFirebaseUserID(pKMClient.KMSession.UserData.UserID);
            }


			// Code 109 is the only case that fills ReturnedUserID; for every other code it keeps
			// whatever value it had before.
			if (returnValue == 109) {

				ReturnedUserID = serverReply["user_id"].ToString();
			}

			// The integer is cast without checking, so a code the enum does not define still
			// reaches the caller as that number.
			return (enumLoginResults)returnValue;
		}
    }

}
