/*
 * Saves a pet's time zone: PetID and TimeZoneID go out in a JSON body with the session's app code,
 * verification code and app identity, and the reply's integer "return" field is cast straight to
 * enumPetTimeZoneSave.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpPetTimeZoneSave : EXAHTTPTask2<enumPetTimeZoneSave>
	{
		private KMClient pKMClient;

		public int PetID { get; set; }
		public int TimeZoneID { get; set; }

		// Contructor
		public httpPetTimeZoneSave()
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
            jo["petID"] = PetID;
            jo["timeZoneID"] = TimeZoneID;
            request.Parameters = jo.ToString();
            request.URL = ServiceUrl.petSaveTimeZone;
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
				// DecodeResponse casts "return" to int with no check, so a reply without that
				// field is marked invalid here and flagged for another call.
				validator.RetryCall = true;
			}
		}

		// work on response decoding
		public override enumPetTimeZoneSave DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			return (enumPetTimeZoneSave)(int)jo["return"];
		}
	}
}
