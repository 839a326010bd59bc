/*
 * Asks the service to delete an account. It sends the login email and password with the device's
 * platform identifier and token, and maps the integer "return" code onto enumDeleteAccountResults.
 * A reply is accepted only when it has a "return" key, so the decode step can read it.
 */
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace com.torverio.mobile
{
	public class httpDeleteAccount : EXAHTTPTask2<enumDeleteAccountResults>
	{
		private KMClient pKMClient;
		public string PhoneCountryCode { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }

		public httpDeleteAccount() { pKMClient = KMCore.GetClient(); }

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.DeleteAccount;

			var jsonResult = new JObject();

			// The device platform and the session's device token travel with the credentials, so
			// the server receives both the account and the device making the call.
			jsonResult["platform_device"] = pKMClient.PlatformIdentifier;
			jsonResult["token_device"] = pKMClient.KMSession.TokenDevice;
			jsonResult["phone_country_code"] = PhoneCountryCode;
			jsonResult["login_email"] = Username;
			jsonResult["login_password"] = Password;

			request.Parameters = jsonResult.ToString();
		}

		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			if (!string.IsNullOrEmpty(validator.HTTPData))
			{
				var jsonResult = JObject.Parse(validator.HTTPData);
				if (jsonResult["return"] != null)
				{
					validator.IsValid = true;
					validator.RetryCall = false;
					return;
				}
				// A parsed body without "return" asks for a retry, the same as an empty one.
				validator.IsValid = false;
				validator.RetryCall = true;
				return;
			}

			validator.IsValid = false;
			validator.RetryCall = true;
		}

		public override enumDeleteAccountResults DecodeResponse(string HTTPData)
		{
			var jsonResult = JObject.Parse(HTTPData);
			// A direct cast, so a code with no named member still becomes an enum value.
			return (enumDeleteAccountResults)(int)jsonResult["return"];
		}
	}
}
