/*
 * Sends an email and password together with the device's registration token, platform identifier
 * and app identity, and maps the reply's "return" code to enumRPCheckEmailConfirmationResults. The
 * body is built in BeforeSendRequest, so Email and Password are read at send time, not at
 * construction.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpRPCheckEmailConfirmation : EXAHTTPTask2<enumRPCheckEmailConfirmationResults>
	{
		private KMClient pKMClient;

		public string Email { get; set; }
		public string Password { get; set; }

		// Contructor
		public httpRPCheckEmailConfirmation()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.RPCheckEmailConfirmation;

			JObject jo = new JObject();
            jo.Add("email", Email);
            jo.Add("password", Password);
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
                // A reply with no "return" field only raises RetryCall; IsValid is not assigned in
                // this branch.
                validator.RetryCall = true;
            }
        }

		// work on response decoding
		public override enumRPCheckEmailConfirmationResults DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			return (enumRPCheckEmailConfirmationResults)(int)jo["return"];
		}
	}
}
