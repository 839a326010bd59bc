/*
 * Sends a new pet profile for a tracker to the service and reports whether the server answered
 * with return code 0. The body joins the session's app code and verification code with the
 * tracker's ID, serial and name, and with the pet details taken from PetRenronix. The response
 * check requires a "return" key before a reply is accepted; otherwise it asks for a retry.
 */
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace com.torverio.mobile
{
	public class httpCreatePetProfile : EXAHTTPTask2<bool>
	{
		private KMClient pKMClient;
		/// <summary>
		/// Must be set, with Details filled in, before the request is built; every field below
		/// reads from it.
		/// </summary>
		public PetRenronix PetRenronix { get; set; }

		public httpCreatePetProfile() { pKMClient = KMCore.GetClient(); }

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.pm_UDEvoCreatePetProfile;

			var jsonResult = new JObject();

			jsonResult["app_code"] = pKMClient.KMSession.AppCode;
			jsonResult["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
			jsonResult["app_identity"] = pKMClient.AppIdentity;
			jsonResult["app_sub_identity"] = ViewHelper.APP_SUB_IDENTIFIER;

			jsonResult["renronixID"] = PetRenronix.RenronixID;
			jsonResult["renronixSerial"] = PetRenronix.RenronixSerial;
			jsonResult["petName"] = PetRenronix.Name;
		
			// BirthDate is nullable, and .Value throws if it has not been set, so a birth date is
			// a precondition for sending.
			var birthDate = PetRenronix.Details.BirthDate.Value;
			// The invariant culture keeps the yyyy-MM-dd HH:mm:ss text the same whatever the
			// device locale is.
			jsonResult["petBirthDate"] = birthDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
			jsonResult["petWeight"] = PetRenronix.Details.Weight;
			jsonResult["petLenght"] = PetRenronix.Details.Lenght;
			jsonResult["petGender"] = PetRenronix.Details.Gender;
			jsonResult["petSterilized"] = PetRenronix.Details.Sterilized;
			jsonResult["kindID"] = PetRenronix.Details.KindID;
			jsonResult["breedID"] = PetRenronix.Details.BreedID;
			jsonResult["petBreedtypeID"] = PetRenronix.Details.BreedtypeID;
			jsonResult["petColourID"] = PetRenronix.Details.ColourID;

			request.Parameters = jsonResult.ToString();
		}
			
		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			// Both flags are set explicitly on every path: accepted only when a "return" key
			// exists; an empty body or a missing key asks for a retry.
			if (!string.IsNullOrEmpty(validator.HTTPData))
			{
				var jsonResult = JObject.Parse(validator.HTTPData);
				if (jsonResult["return"] != null)
				{
					validator.IsValid = true;
					validator.RetryCall = false;
					return;
				}

				validator.IsValid = false;
				validator.RetryCall = true;
				return;
			}

			validator.IsValid = false;
			validator.RetryCall = true;
		}

		public override bool DecodeResponse(string HTTPData)
		{
			var jsonResult = JObject.Parse(HTTPData);
			// Only code 0 counts as success; any other code gives false, with no detail about the
			// cause.
			return ((int)jsonResult["return"]) == 0;
		}
	}
}
