/*
 * Changes settings of the tracker selected in the workspace, sending only the settings the caller
 * set. When the server answers 0, it copies those same settings onto the local
 * SelectedPetRenronixForProfile, so local state matches what was sent. Any non-empty reply is
 * accepted, and the return code is handed back as enumBaseResults.
 */
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace com.torverio.mobile
{
	public class httpEditRenronixDetails : EXAHTTPTask2<enumBaseResults>
	{
		private KMClient pKMClient;
		/// <summary>
		/// Each of these four is optional: null means "leave unchanged", so that setting is neither
		/// sent nor applied locally.
		/// </summary>
		public double? UpdateFrequency { get; set; }
		public bool? EnableGPSOnDefault { get; set; }
		public int? TourRecording { get; set; }
		public int? EnergySavingMode { get; set; }

		public httpEditRenronixDetails() { pKMClient = KMCore.GetClient(); }

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.pm_ModifyRenronixDetails;

			var jsonResult = new JObject();

			jsonResult["app_code"] = pKMClient.KMSession.AppCode;
			jsonResult["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
			jsonResult["app_identity"] = pKMClient.AppIdentity;

			// The target is read from the workspace here and again in DecodeResponse, so the same
			// selection must still be in place when the reply is decoded.
			jsonResult["modify_renronix_id"] = pKMClient.WorkSpace.SelectedPetRenronixForProfile.RenronixID;

			if (UpdateFrequency != null) {
				jsonResult["update_frequency"] = UpdateFrequency;
			}

			if (EnableGPSOnDefault != null) {
				jsonResult["gps_on_default"] = EnableGPSOnDefault;
			}

			if (TourRecording != null) {
				jsonResult["tour_recording"] = TourRecording;
			}

			if (EnergySavingMode != null) {
				jsonResult["energy_saving_mode"] = EnergySavingMode;
			}

			request.Parameters = jsonResult.ToString();
		}

		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			// Only emptiness is checked; the body is not parsed until DecodeResponse.
			if (!string.IsNullOrEmpty(validator.HTTPData))
			{
				validator.IsValid = true;
				return;
			}

			validator.RetryCall = true;
		}

		public override enumBaseResults DecodeResponse(string HTTPData)
		{
			var jsonResult = JObject.Parse(HTTPData);

			int returnResult = (int)jsonResult["return"];

			// The local object changes only on success; any other code leaves it as it was.
			if (returnResult == 0) {
				if (UpdateFrequency != null) {
					pKMClient.WorkSpace.SelectedPetRenronixForProfile.UpdateFrequency = (double)UpdateFrequency;
				}
				if (EnableGPSOnDefault != null) {
					pKMClient.WorkSpace.SelectedPetRenronixForProfile.EnableGPSOnDefault = (bool)EnableGPSOnDefault;
				}
				if (TourRecording != null) {
					// Any non-zero value counts as enabled, e.g. TourRecording 2 gives
					// EnableTourRecording true, and 0 gives false.
					pKMClient.WorkSpace.SelectedPetRenronixForProfile.EnableTourRecording = (TourRecording == 0) ? false : true;
				}
				if (EnergySavingMode != null) {
					pKMClient.WorkSpace.SelectedPetRenronixForProfile.EnableEnergySavingMode = (EnergySavingMode == 0) ? false : true;
				}
			}

			return (enumBaseResults)returnResult;
		}
	}
}
