/*
 * Checks with the server which service provider goes with a device serial and product type,
 * returning a RequestCheckServiceProviderResult. The request sends the product type by its enum
 * name and the serial as "renronix_id". DecodeResponse always fills Return from the reply's
 * "return" code, and fills ServiceProvider only when that code is RETURN_SUCCESS and ProductType
 * is GPS; otherwise ServiceProvider keeps its default enum value.
 */
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class httpRPCheckServiceProvider : EXAHTTPTask2<RequestCheckServiceProviderResult>
	{
		private KMClient pKMClient;

		public enumProductTypes ProductType { get; set; }
		public string RenronixSerial { get; set; }

		// Contructor
		public httpRPCheckServiceProvider()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.RPCheckServiceProvider;

			JObject jo = new JObject();
			jo.Add("registration_token_device", pKMClient.KMSession.TokenDevice);
            jo.Add("registration_platform_device", pKMClient.PlatformIdentifier);
			jo.Add("app_identity", pKMClient.AppIdentity);
			// ToString writes the enum member name, e.g. GPS, not its numeric value.
			jo.Add("product_type", ProductType.ToString());
			jo.Add("renronix_id", RenronixSerial);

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
		public override RequestCheckServiceProviderResult DecodeResponse(string HTTPData)
		{
			RequestCheckServiceProviderResult result = new RequestCheckServiceProviderResult();

			JObject jo = JObject.Parse(HTTPData);
			result.Return = (enumRPCheckServiceProviderResults)(int)jo["return"];
			if (result.Return == enumRPCheckServiceProviderResults.RETURN_SUCCESS && ProductType == enumProductTypes.GPS)
			{
				// The "service_provider" field is read only on this branch, so replies for other
				// product types need not carry it.
				result.ServiceProvider = PetRenronix.FromServerServiceProvider(jo["service_provider"].ToString());
			}

			return result;
		}
	}

	/// <summary>
	/// Holder for the decoded reply; ServiceProvider is only filled when Return is success for a
	/// GPS request.
	/// </summary>
	public class RequestCheckServiceProviderResult
	{
		public enumRPCheckServiceProviderResults Return { get; set; }
		public enumServiceProvider ServiceProvider { get; set; }

		// Contructor
		public RequestCheckServiceProviderResult()
		{
		}
	}
}
