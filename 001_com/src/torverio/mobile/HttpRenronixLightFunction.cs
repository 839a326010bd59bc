/*
 * Asks the service to switch on a tracker's light for DurationMin minutes. On return code 0, it
 * takes the server's suggested next call interval as the tracker's update frequency. A reply is
 * accepted when it parses and has a "return" key.
 */
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpRenronixLightFunction : EXAHTTPTask2<bool>
	{
		private KMClient pKMClient;
		/// <summary>
		/// Must be set before sending; its ID goes into the request, and its State is updated on
		/// success.
		/// </summary>
		public PetRenronix TargetPetRenronix { get; set; }

		//Duração em minutos da luz.
		public int DurationMin { get; set; }

		public httpRenronixLightFunction()
		{
			pKMClient = KMCore.GetClient();
		}

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.FlashLight;

			var jsonResult = new JObject();

			jsonResult["app_code"] = pKMClient.KMSession.AppCode;
			jsonResult["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
			jsonResult["app_identity"] = pKMClient.AppIdentity;

			jsonResult["renronix_id"] = TargetPetRenronix.RenronixID;
			jsonResult["duration"] = DurationMin;

			request.Parameters = jsonResult.ToString();
		}

		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			var jsonResult = JObject.Parse(validator.HTTPData);

			// Only the presence of "return" is checked; its value is read during decoding.
			if (jsonResult["return"] != null)
			{
				validator.IsValid = true;
				return;
			}

			validator.RetryCall = true;
		}

		public override bool DecodeResponse(string HTTPData)
		{
			var jsonResult = JObject.Parse(HTTPData);
			if ((int)jsonResult["return"] == 0)
            {
                // The interval defaults to 5 seconds when next_call_time is absent; a reply with
                // 12 sets 12.
                TargetPetRenronix.State.UpdateFrequencySeconds = (jsonResult["next_call_time"] == null) ? 5 : (int)jsonResult["next_call_time"];
                return true;
            }
			// Any non-zero code leaves State untouched and reports false.
			return false;
		}
	}
}
