/*
 * Asks the service to play a sound on a tracker for DurationSec seconds. The sound is chosen by
 * SoundID and sent as its integer value. On return code 0, the server's next_call_time becomes the
 * tracker's update frequency. A reply is accepted when it parses and has a "return" key.
 */
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpRenronixSoundFunction : EXAHTTPTask2<bool>
	{
		private KMClient pKMClient;
		/// <summary>
		/// Must be set before sending; its ID goes into the request, and its State is updated on
		/// success.
		/// </summary>
		public PetRenronix TargetPetRenronix { get; set; }

		//Duração em segundos do Sonoro.
		public int DurationSec { get; set; }
		//Som a ser executado.
		public SoundIDs SoundID { get; set; }

		public httpRenronixSoundFunction()
		{
			pKMClient = KMCore.GetClient();
		}

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.Sound;

			var jsonResult = new JObject();

			jsonResult["app_code"] = pKMClient.KMSession.AppCode;
			jsonResult["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
			jsonResult["app_identity"] = pKMClient.AppIdentity;

			jsonResult["renronix_id"] = TargetPetRenronix.RenronixID;
			jsonResult["sound_duration"] = DurationSec;
			// The enum goes out as its underlying integer.
			jsonResult["sound_id"] = (int)SoundID;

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
