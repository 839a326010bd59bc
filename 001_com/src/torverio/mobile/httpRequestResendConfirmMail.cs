/*
 * Asks the server to resend a confirmation mail for UserID, sending it with the session's app code
 * and verification code but without the app identity. The reply's "return" field is cast to
 * enumRequestResendConfirmMail; a reply missing it is marked invalid and flagged for a retry.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpRequestResendConfirmMail : EXAHTTPTask2<enumRequestResendConfirmMail>
	{
		private KMClient pKMClient;

		public string UserID { get; set; }

		// Contructor
		public httpRequestResendConfirmMail()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			JObject jo = new JObject();
            jo["app_code"] = pKMClient.KMSession.AppCode;
            jo["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            // UserID is a string property and goes into the body as a JSON string.
            jo["user_id"] = UserID;
            request.Parameters = jo.ToString();
            request.URL = ServiceUrl.RequestResendConfirmMail;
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
		public override enumRequestResendConfirmMail DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			return (enumRequestResendConfirmMail)(int)jo["return"];
		}
	}
}
