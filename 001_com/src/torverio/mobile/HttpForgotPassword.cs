/*
 * Starts password recovery by one of two routes chosen by UseSMS. The e-mail route sends the
 * username and the app identity. The SMS route sends a country code and a phone number instead.
 * Both include the device's platform identifier. Any non-empty reply is accepted, and its integer
 * "return" code is mapped onto enumForgotPasswordResults.
 */
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace com.torverio.mobile
{
	public class httpForgotPassword : EXAHTTPTask2<enumForgotPasswordResults>
	{
		private KMClient pKMClient;
		public string Username { get; set; }

		/// <summary>Indica que a enviar a password por SMS. Lo caso contrário sera enviada por e-mail.</summary>        
        public bool UseSMS { get; set; }
		/// <summary>
		/// Used only when UseSMS is true; Username is ignored on that route.
		/// </summary>
		public string CountryCode { get; set; }
		public string PhoneNumber { get; set; }

		public httpForgotPassword()
		{
			pKMClient = KMCore.GetClient();
		}

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			// The two routes post to different URLs with different body fields, and only the
			// e-mail route includes app_identity.
			if (!UseSMS)
			{
				request.URL = ServiceUrl.ForgotPasswordTokenUrl;

				var jObject = new JObject();
				jObject.Add("registration_platform_device", KMClient.Instance.PlatformIdentifier);
				jObject.Add("registration_email", Username);
				jObject.Add("app_identity", pKMClient.AppIdentity);

				request.Parameters = jObject.ToString();
			}
			else
			{
				request.URL = ServiceUrl.ForgotPasswordSMS;

				var jObject = new JObject();
				jObject.Add("registration_platform_device", KMClient.Instance.PlatformIdentifier);
				jObject.Add("country_code", CountryCode);
				jObject.Add("phone_number", PhoneNumber);

				request.Parameters = jObject.ToString();
			}
		}

		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			// Only emptiness is checked here; the body is parsed during decoding.
			if (!string.IsNullOrEmpty(validator.HTTPData))
			{
				validator.IsValid = true;
				return;
			}

			validator.RetryCall = true;
		}

		public override enumForgotPasswordResults DecodeResponse(string HTTPData)
		{
			var jsonResult = JObject.Parse(HTTPData);
			// A direct cast, so unnamed codes still become enum values.
			return (enumForgotPasswordResults)((int)jsonResult["return"]);
		}
	}
}
