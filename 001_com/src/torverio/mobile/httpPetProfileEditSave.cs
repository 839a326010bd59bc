using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	/// <summary>
	/// Saves the pet profile as one JSON body; the reply's "return" code maps onto
	/// enumSaveRenronixSettingsResults.
	/// </summary>
	public class httpPetProfileEditSave : EXAHTTPTask2<enumSaveRenronixSettingsResults>
	{
		private KMClient pKMClient;

		public PetRenronix PetRenronix { get; set; }

		public int? ObvazaId { get; set; }
		public string ObvazaMicrochip { get; set; }

		// Contructor
		public httpPetProfileEditSave()
		{
			pKMClient = KMCore.GetClient();
		}

		// work on request object
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			JObject jo = new JObject();
            jo["app_code"] = pKMClient.KMSession.AppCode;
            jo["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            jo["app_identity"] = pKMClient.AppIdentity;
            jo["petID"] = PetRenronix.ID;
            jo["petName"] = PetRenronix.Name;
            jo["imageID"] = PetRenronix.ImageID;
            // BirthDate must have a value here, or reading Value throws before anything is sent.
            jo["petBirthDate"] = this.PetRenronix.Details.BirthDate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            jo["petWeight"] = PetRenronix.Details.Weight;
            jo["petLenght"] = PetRenronix.Details.Lenght;
            // The precise fields repeat the same Weight and Lenght values sent just above.
            jo["petPreciseWeight"] = PetRenronix.Details.Weight;
            jo["petPreciseLenght"] = PetRenronix.Details.Lenght;
            jo["petGender"] = PetRenronix.Details.Gender;
            jo["petSterilized"] = PetRenronix.Details.Sterilized;
            jo["petKindID"] = PetRenronix.Details.KindID;
            jo["petBreedID"] = PetRenronix.Details.BreedID;
            jo["petBreedtypeID"] = PetRenronix.Details.BreedtypeID;
            jo["petActivityProfile"] = PetRenronix.Details.ActivityProfile;
			jo["petLivingEnvironment"] = PetDetails.LivingEnvironmentForServer(PetRenronix.Details.LivingEnvironment);
            jo["petColourID"] = PetRenronix.Details.ColourID;
            if (PetRenronix.HasMicrochip)
            {
                jo["microchip_number"] = PetRenronix.Microchip;
            }
            // Set after the HasMicrochip branch, so a non-null ObvazaMicrochip overwrites the
            // pet's own chip number under the same key.
            if (ObvazaMicrochip != null)
            {
                jo["microchip_number"] = ObvazaMicrochip;
            }
            // The obvazaId key is left out entirely when no id is given.
            if (ObvazaId.HasValue)
            {
                jo["obvazaId"] = ObvazaId;
            }
            request.Parameters = jo.ToString();
            request.URL = ServiceUrl.UDPetSave;
        }

		// work on response validation
		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			JObject jo = JObject.Parse(validator.HTTPData);
			// Any "return" key counts as valid, whatever its value; only a missing key asks for a
			// retry.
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
		public override enumSaveRenronixSettingsResults DecodeResponse(string HTTPData)
		{
			JObject jo = JObject.Parse(HTTPData);
			// Throws if "return" is not an integer; numbers outside the enum still cast without
			// error.
			return (enumSaveRenronixSettingsResults)(int)jo["return"];
		}
	}
}
