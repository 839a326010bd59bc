/*
 * Fetches the signed-in user's profile and copies it into the shared session's UserData.
 * BeforeSendRequest sends only the three session fields. ValidateResponse accepts any non-empty
 * body and retries on an empty one. DecodeResponse fills UserData only when the return code is
 * success, then returns the code as enumGetUserResults.
 */
using com.zalvono.ui;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpLoadUserData : EXAHTTPTask2<enumGetUserResults>
	{
		private KMClient pKMClient;

		public httpLoadUserData() : base()
		{
            pKMClient = KMCore.GetClient();
		}

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			JObject parameters = new JObject();
			parameters["app_code"] = pKMClient.KMSession.AppCode;
			parameters["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
			parameters["app_identity"] = pKMClient.AppIdentity;
			
            request.Parameters = parameters.ToString();
			request.URL = ServiceUrl.GetUserDetail;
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

		/// <summary>
		/// Fields are written one after another into the live UserData, so a cast that throws
		/// partway leaves the earlier fields updated and LoadedFromServer unset.
		/// </summary>
		public override enumGetUserResults DecodeResponse(string HTTPData)
		{
			JObject response = JObject.Parse(HTTPData);
			int retVal = (int)response["return"];
			if (retVal == (int)enumBaseResults.RETURN_SUCCESS)
			{
				pKMClient.KMSession.UserData.FirstName = (string)response["name"];
				pKMClient.KMSession.UserData.LastName = (string)response["surname"];
				pKMClient.KMSession.UserData.UserID = (string)response["user_id"];
				pKMClient.KMSession.UserData.EMail = (string)response["email"];
				// Integer flags become booleans by comparing with 1, so 0, 2 or any other value
				// reads as false; registration_phone_validated below follows the same rule.
				pKMClient.KMSession.UserData.EMailConfirm = (int)response["email_confirm"] == 1;
				pKMClient.KMSession.UserData.ImageSrc = (string)response["elbero_src"];
				pKMClient.KMSession.UserData.Gender = (string)response["gender"];
				pKMClient.KMSession.UserData.FacebookID = (string)response["facebook_id"];
				pKMClient.KMSession.UserData.CountryID = (string)response["country_id"];
				pKMClient.KMSession.UserData.LanguageID = (string)response["language_id"];
				pKMClient.KMSession.UserData.City = (string)response["city"];
				pKMClient.KMSession.UserData.Address = (string)response["address"];
				pKMClient.KMSession.UserData.StateID = (string)response["state_id"];
				pKMClient.KMSession.UserData.ZIPCode = (string)response["zip_code"];
				pKMClient.KMSession.UserData.RegistrationPhoneCountry = (string)response["registration_phone_country"];
				pKMClient.KMSession.UserData.RegistrationPhone = (string)response["registration_phone"];
                pKMClient.KMSession.UserData.RegistrationPhoneValidated = (int)response["registration_phone_validated"] == 1;
                
				pKMClient.KMSession.UserData.ImageID = (int)response["image_id"];
                pKMClient.KMSession.UserData.ImageCloudURL = (string)response["image_cloud_url"];

                // The zero date 0000-00-00 means no birth date, and then BirthDate keeps its
                // previous value rather than being cleared.
                if (response["birth_date"].ToString() != "0000-00-00")
                {
                    pKMClient.KMSession.UserData.BirthDate = HTTPHelper.ParseDate(response["birth_date"].ToString());
                }                
                // A contact present in the response replaces the stored one. When it is absent,
                // the stored contact is kept, or an empty ContactItem is created if there is none,
                // so the absent case never leaves AlternateContact null.
                if (response["alternativeContact1"] != null)
                {
                    pKMClient.KMSession.UserData.AlternateContact = ContactItem.FromJson((JObject)response["alternativeContact1"]);
                }else if (pKMClient.KMSession.UserData.AlternateContact == null)
                {
                    pKMClient.KMSession.UserData.AlternateContact = new ContactItem();
                }
                // alternativeContact2 follows the same rule and is stored as EmergencyContact.
                if (response["alternativeContact2"] != null)
                {
                    pKMClient.KMSession.UserData.EmergencyContact = ContactItem.FromJson((JObject)response["alternativeContact2"]);
                }
                else if (pKMClient.KMSession.UserData.EmergencyContact == null)
                {
                    pKMClient.KMSession.UserData.EmergencyContact = new ContactItem();
                }
                // This is set last, so it marks a decode that got through every field above.
                pKMClient.KMSession.UserData.LoadedFromServer = true;
			}
			return (enumGetUserResults)retVal;
		}
	}
}
