/*
 * Asks the server to pair a pet with a new serial number and reports the outcome as a bool. The
 * JSON body carries the session credentials, NewSerial and PetID. Validation checks for an empty
 * body before parsing, and decoding yields true only when "return" is 0.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpPetReplaceRenronixSave : EXAHTTPTask2<bool>
	{
		private KMClient pKMClient;

		public int PetID { get; set; }
		public string NewSerial { get; set; }

		// Contructor
		public httpPetReplaceRenronixSave()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.NewReplaceRenronix;
			JObject jo = new JObject();
            jo["app_code"] = pKMClient.KMSession.AppCode;
            jo["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            jo["app_identity"] = pKMClient.AppIdentity;
            jo["renronix_new_serial_number"] = NewSerial;
            jo["pet_id"] = PetID;
            request.Parameters = jo.ToString();
        }

		// work on response validation
		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

            // A null or empty body is not parsed; it only raises RetryCall and leaves IsValid
            // unassigned here.
            if (!string.IsNullOrEmpty(validator.HTTPData))
            {
                JObject jo = JObject.Parse(validator.HTTPData);
                if (jo["return"] != null)
                {
                    validator.IsValid = true;
                }
                else
                {
                    // A parsed reply without "return" is rejected without a retry request.
                    validator.IsValid = false;
                }
            }
            else
            {
                validator.RetryCall = true;
            }
        }

		// work on response decoding
		public override bool DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			// Any nonzero code, e.g. 5, maps to false, so the specific server code is not passed
			// on.
			if ((int)jo["return"] == 0)
				return true;
			else
				return false;
		}
	}
}
