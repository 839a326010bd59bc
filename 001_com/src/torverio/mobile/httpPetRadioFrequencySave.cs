/*
 * Sends a pet's country choice to the server as a JSON body and turns the reply's integer "return"
 * field into an enumPetRadioFrequencySave value. BeforeSendRequest builds the body from the
 * session credentials plus PetID and CountryID, ValidateResponse accepts any reply that carries
 * "return", and DecodeResponse casts that field.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpPetRadioFrequencySave : EXAHTTPTask2<enumPetRadioFrequencySave>
	{
		private KMClient pKMClient;

		public int PetID { get; set; }
		public string CountryID { get; set; }

		// Contructor
		public httpPetRadioFrequencySave()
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
            jo["countryID"] = CountryID;
            request.Parameters = jo.ToString();
            request.URL = ServiceUrl.petSaveRadioFrequency;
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
				// A reply without "return" is marked invalid and flagged for another call, since
				// DecodeResponse casts that field to int with no check of its own.
				validator.RetryCall = true;
			}
		}

		// work on response decoding
		public override enumPetRadioFrequencySave DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			return (enumPetRadioFrequencySave)(int)jo["return"];
		}
	}
}
