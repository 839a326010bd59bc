/*
 * Loads the details of one pet by PetID and writes them into the matching PetRenronix entry of the
 * client's collection. ValidateResponse accepts only a body whose return is 0 and asks for a retry
 * otherwise, so DecodeResponse normally sees only success. DecodeResponse reads the first
 * petDetails element and copies its name, RenronixID, image fields and decoded details into the
 * entry.
 */
using com.zalvono.ui;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpLoadPetDetails : EXAHTTPTask2<enumBaseResults>
	{
        private KMClient pKMClient;
        /// <summary>
        /// Sent as petID and used again as the key for the collection lookup in DecodeResponse, so
        /// it must be set before the request runs.
        /// </summary>
        public int PetID { get; set; }

        public httpLoadPetDetails()
            : base() {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            JObject parameters = new JObject();
            parameters["app_code"] = pKMClient.KMSession.AppCode;
            parameters["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            parameters["app_identity"] = pKMClient.AppIdentity;
            parameters["petID"] = PetID;
            request.Parameters = parameters.ToString();
            request.URL = ServiceUrl.pm_UDPetDetail;
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            if (string.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = false;
                validator.RetryCall = true;
            }
            else
            {
                JObject response = JObject.Parse(validator.HTTPData);
                // A missing return field and any non-zero code are both handled as retryable, so
                // error codes are retried instead of being decoded.
                if (response["return"] != null && (int)response["return"] == 0)
                {
                    validator.IsValid = true;
                    validator.RetryCall = false;
                }
                else
                {
                    validator.IsValid = false;
                    validator.RetryCall = true;
                }
            }
        }

        public override enumBaseResults DecodeResponse(string HTTPData)
        {
            JObject response = JObject.Parse(HTTPData);
            int retVal = (int)response["return"];
            if (retVal == (int)enumBaseResults.RETURN_SUCCESS)
            {
                PetRenronix petRenronix = pKMClient.KMPetRenronix.PetRenronixColl[PetID, true];
                
                // Only the first entry of petDetails is read; any further entries are ignored.
                JToken data = ((JArray)response["petDetails"])[0];
                petRenronix.Name = (string)data["Name"];

                // A missing RenronixID is stored as 0. A JSON null is not caught here and makes
                // the int cast throw.
                if (data["RenronixID"] == null)
                {
                    petRenronix.RenronixID = 0;
                }
                else {
                    petRenronix.RenronixID = (int)data["RenronixID"];
                }
                // The nullable cast gives null when ImageID is missing or JSON null.
                petRenronix.ImageID = (int?)data["ImageID"];
                petRenronix.ImageCloudURL = (string)data["ImageCloudURL"];

                // The same data token is passed whole to PetDetails.DecodeFromJSON, and the result
                // replaces the entry's Details.
                PetDetails details = PetDetails.DecodeFromJSON(data);
                petRenronix.Details = details;
            }
            return (enumBaseResults)retVal;
        }

    }
}
