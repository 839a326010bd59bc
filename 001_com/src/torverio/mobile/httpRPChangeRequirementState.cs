/*
 * Reports the device's current registration requirement state to the server and maps the reply's
 * "return" code to enumRPChangeRequirementStateResults. The body identifies the device by its
 * registration token and platform identifier instead of the session app code, and
 * ActualRequirementState is sent as a plain string.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpRPChangeRequirementState : EXAHTTPTask2<enumRPChangeRequirementStateResults>
	{
		private KMClient pKMClient;

		public string ActualRequirementState { get; set; }

		// Contructor
		public httpRPChangeRequirementState()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.RPChangeRequirementState;

			JObject jo = new JObject();
            // JObject.Add throws if a key is already present, so each key here must be added only
            // once.
            jo.Add("actual_requirement_state", this.ActualRequirementState);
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
                // IsValid is not set to false here; only RetryCall is raised.
                validator.RetryCall = true;
            }
        }

		// work on response decoding
		public override enumRPChangeRequirementStateResults DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			return (enumRPChangeRequirementStateResults)(int)jo["return"];
		}
	}
}
