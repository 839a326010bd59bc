/*
 * Sends a session key and a validation code to the service and maps the reply's integer "return"
 * code onto enumCheckValidationCodeResults. The response check accepts only a JSON object with a
 * "return" key and asks for a retry in every other case, so DecodeResponse can rely on that key
 * being present.
 */
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpCheckValidationCode : EXAHTTPTask2<enumCheckValidationCodeResults>
	{
		private KMClient pKMClient;
		public string SessionKey { get; set; }
		public string ValidationCode { get; set; }

		public httpCheckValidationCode()
		{
			pKMClient = KMCore.GetClient();
		}

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.CheckValidationCode;

			var jObject = new JObject();
			jObject.Add("session_key", SessionKey);
			jObject.Add("validation_code", ValidationCode);

			request.Parameters = jObject.ToString();
		}

		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			// As in most tasks here, an empty or non-JSON body leads to a retry.
			if (string.IsNullOrEmpty(validator.HTTPData)) {
				validator.RetryCall = true;
				return;
			}

			JObject jsonResult;
			try {
				jsonResult = JObject.Parse(validator.HTTPData);
			} catch (JsonReaderException) {
				validator.RetryCall = true;
				return;
			}
			// Valid JSON without a "return" key falls through to the retry below, the same as an
			// empty body.
			if (jsonResult["return"] != null) {
				validator.IsValid = true;
				return;
			}

			validator.RetryCall = true;
		}

		public override enumCheckValidationCodeResults DecodeResponse(string HTTPData)
		{
			var jsonResult = JObject.Parse(HTTPData);
			// The integer is cast directly, so a code with no named enum member still becomes an
			// enum value.
			return (enumCheckValidationCodeResults)(int)jsonResult["return"];
		}
	}
}
