/*
 * Asks the server about an email address during registration, sending it with the device's
 * registration token, platform identifier and app identity, and returns the reply's "return" code
 * cast to enumRPCheckEmailResults. ValidateResponse accepts any reply holding "return" and
 * otherwise flags a retry.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpRPCheckEmail : EXAHTTPTask2<enumRPCheckEmailResults>
	{
		private KMClient pKMClient;

		public string Email { get; set; }

		// Contructor
		public httpRPCheckEmail()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.RPCheckEmail;

			JObject jo = new JObject();
			jo.Add("registration_token_device", pKMClient.KMSession.TokenDevice);
            jo.Add("registration_platform_device", pKMClient.PlatformIdentifier);
			jo.Add("app_identity", pKMClient.AppIdentity);
			jo.Add("email", Email);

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
		public override enumRPCheckEmailResults DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			// The cast does not check the value, so a code with no matching enum member still
			// comes back as that raw number.
			return (enumRPCheckEmailResults)(int)jo["return"];
		}
	}
}
