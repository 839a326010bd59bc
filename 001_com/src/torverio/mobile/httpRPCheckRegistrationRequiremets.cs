/*
 * Asks the server for the device's registration requirements, identifying the device only by
 * registration token, platform identifier and app identity. DecodeResponse returns the "return"
 * code as enumRPRegistrationRequirementsResults and, for one code, also stores the reply's
 * "registration_requirements" in the session, so KMSession.RegistrationRequirements depends on
 * this task having decoded such a reply.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpRPCheckRegistrationRequiremets : EXAHTTPTask2<enumRPRegistrationRequirementsResults>
	{
		private KMClient pKMClient;

		// Contructor
		public httpRPCheckRegistrationRequiremets()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.RPCheckValidationCode;

			JObject jo = new JObject();
			jo.Add("registration_token_device", pKMClient.KMSession.TokenDevice);
            jo.Add("registration_platform_device", pKMClient.PlatformIdentifier);
			jo.Add("app_identity", pKMClient.AppIdentity);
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
		public override enumRPRegistrationRequirementsResults DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
            int result = (int)jo["return"];
			// Store device registration requeriments from the server
			if (result == 320)
			{
				// The session keeps the requirements as text; any other code leaves an earlier
				// stored value in place.
				pKMClient.KMSession.RegistrationRequirements = jo["registration_requirements"].ToString();
			}

			return (enumRPRegistrationRequirementsResults)result;
		}
	}
}
