/*
 * Saves the signed-in user's profile: BeforeSendRequest reads every field from the session's
 * UserData rather than from task properties, so changes must be in UserData before the task is
 * sent. The only property, NewNickname, is sent only when it is non-empty. The reply's "return"
 * field is cast to enumSaveUserDataResults, and a reply missing it is marked invalid and flagged
 * for retry.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpUserProfileEditSave : EXAHTTPTask2<enumSaveUserDataResults>
	{
		private KMClient pKMClient;

		public string NewNickname { get; set; }

		// Contructor
		public httpUserProfileEditSave()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			JObject jo = new JObject();

            jo["app_code"] = pKMClient.KMSession.AppCode;
            jo["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            jo["app_identity"] = pKMClient.AppIdentity;
            jo["user_name"] = pKMClient.KMSession.UserData.FirstName;
            jo["user_surname"] = pKMClient.KMSession.UserData.LastName;
            jo["user_address"] = pKMClient.KMSession.UserData.Address;
            jo["user_city"] = pKMClient.KMSession.UserData.City;
            jo["user_state_id"] = pKMClient.KMSession.UserData.StateID;
            jo["user_zip_code"] = pKMClient.KMSession.UserData.ZIPCode;
			jo["user_country_id"] = pKMClient.KMSession.UserData.CountryID;
			jo["user_language_id"] = pKMClient.KMSession.UserData.LanguageID;
            jo["user_gender"] = pKMClient.KMSession.UserData.Gender;
            // The birth date is omitted when not set; otherwise it goes out in invariant-culture
            // "yyyy-MM-dd HH:mm:ss" form, e.g. 2020-03-05 00:00:00, independent of the device
            // locale.
            if (pKMClient.KMSession.UserData.BirthDate.HasValue)
                jo["user_birth_date"] = pKMClient.KMSession.UserData.BirthDate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(NewNickname))
                jo["user_nickname"] = NewNickname;

            // Both contacts are nested as JSON objects; the alternate contact goes under
            // "alternativeContact1" and the emergency contact under "alternativeContact2".
            jo.Add("alternativeContact1", pKMClient.KMSession.UserData.AlternateContact.ToJObject());
            jo.Add("alternativeContact2", pKMClient.KMSession.UserData.EmergencyContact.ToJObject());


			request.Parameters = jo.ToString();
            request.URL = ServiceUrl.SaveUserDetail;
		}

		// work on response validation
		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			JObject jo = JObject.Parse(validator.HTTPData);
			if (jo["return"] != null)
			{
				validator.IsValid = true;
			}
			else
			{
				validator.IsValid = false;
				validator.RetryCall = true;
			}
		}

		// work on response decoding
		public override enumSaveUserDataResults DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			return (enumSaveUserDataResults)(int)jo["return"];
		}
	}
}
