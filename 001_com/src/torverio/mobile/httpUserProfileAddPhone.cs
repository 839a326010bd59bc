/*
 * Submits a phone number with its country, a session key and a validation code, and maps the
 * reply's "return" code to enumCheckValidationCodeResults. On a zero code, DecodeResponse also
 * writes the phone and country into the session's user data and marks the phone validated, so
 * decoding changes shared session state beyond the returned value.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpUserProfileAddPhone : EXAHTTPTask2<enumCheckValidationCodeResults>
	{
		private KMClient pKMClient;

		public string SessionKey { get; set; }
		public string ValidationCode { get; set; }
		public string PhoneCountry { get; set; }
		public string Phone { get; set; }

		// Contructor
		public httpUserProfileAddPhone()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.UserProfileAddPhone;
			JObject jo = new JObject();

            jo["app_code"] = pKMClient.KMSession.AppCode;
            jo["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            // The indexer above overwrites an existing key, whereas Add throws on a duplicate, so
            // these four keys must stay distinct from the first two.
            jo.Add("session_key", SessionKey);
            jo.Add("validation_code", ValidationCode);
            jo.Add("phone_country", PhoneCountry);
            jo.Add("phone", Phone);

            request.Parameters = jo.ToString();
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
                validator.RetryCall = true;
            }
        }

		// work on response decoding
		public override enumCheckValidationCodeResults DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			int result = (int)jo["return"];

			// Any other code leaves the stored phone data as it was.
			if (result == 0)
			{
				pKMClient.KMSession.UserData.RegistrationPhoneCountry = PhoneCountry;
				pKMClient.KMSession.UserData.RegistrationPhone = Phone;
                pKMClient.KMSession.UserData.RegistrationPhoneValidated = true;
			}
			return (enumCheckValidationCodeResults)result;
		}
	}
}
