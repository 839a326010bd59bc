/*
 * Fetches the account's tracker list with the session credentials and checks that every tracker
 * has a pet before the data is loaded into KMPetRenronix. DecodeResponse keeps the raw body in
 * ServerResponse. CheckIfAllRenronixHavePet then scans the "data" array and collects, into
 * RenronixWithoutPetList, the trackers that have an ID and a serial but no petID. Callers can read
 * both public fields after a false result to see which trackers still need a pet.
 */
using System.Collections.Generic;
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpFirstDataLoader : EXAHTTPTask2<bool>
	{
		private KMClient pKMClient;

        /// <summary>
        /// Raw reply body, kept public so callers can reuse it after decoding.
        /// </summary>
        public string ServerResponse;
        public List<PetRenronix> RenronixWithoutPetList;

        public httpFirstDataLoader() { pKMClient = KMCore.GetClient(); }

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
            // The list is recreated when the request is built, so entries from an earlier run of
            // this task do not carry over.
            RenronixWithoutPetList = new List<PetRenronix>();

			request.URL = ServiceUrl.pm_PetRenronixList;

			var jsonResult = new JObject();

			jsonResult["app_code"] = pKMClient.KMSession.AppCode;
			jsonResult["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
			jsonResult["app_identity"] = pKMClient.AppIdentity;
			jsonResult["app_sub_identity"] = ViewHelper.APP_SUB_IDENTIFIER;

			request.Parameters = jsonResult.ToString();
		}

		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			// Any non-empty body is accepted; its structure is checked only while decoding.
			if (!string.IsNullOrEmpty(validator.HTTPData))
			{
				validator.IsValid = true;
				return;
			}

			validator.RetryCall = true;
		}

		public override bool DecodeResponse(string HTTPData)
		{
            this.ServerResponse = HTTPData;

            // The full load into KMPetRenronix runs only when every tracker has a pet; otherwise
            // it returns false and RenronixWithoutPetList holds the ones to finish.
            var decodeResult = this.CheckIfAllRenronixHavePet(this.ServerResponse);

            if (decodeResult)
            {
                decodeResult = KMClient.Instance.KMPetRenronix.FirstServerData(JObject.Parse(HTTPData));
            }

            return decodeResult;
		}

        private bool CheckIfAllRenronixHavePet(string ServerResponse)
        {
            var returnResult = true;

            var jsonResult = JObject.Parse(ServerResponse);

            // The reply must hold a "data" array of objects; each element is cast to JObject
            // below.
            var renronixList = (JArray)jsonResult["data"];

            for (int i = 0; i < renronixList.Count; i++)
            {
                var jsonData = ((JObject)renronixList[i]);

                // In Json.NET a JSON null prints as an empty string, so a null petID is treated as
                // "no pet", the same as "".
                var petID = jsonData["petID"].ToString();
                // TryParse decides whether the ID is usable: "42" gives true and 42, while "abc"
                // gives false and the row is ignored.
                var renronixIDWithoutPetConvert = int.TryParse(jsonData["renronixID"].ToString(), out var renronixIDWithoutPet);
                var renronixSerialWithoutPet = jsonData["renronixSerial"].ToString();

                // A tracker counts as unassigned only with an empty petID, a numeric renronixID
                // and a non-empty serial; rows that fail the ID or serial check are skipped
                // silently.
                if (string.IsNullOrEmpty(petID) && renronixIDWithoutPetConvert && !string.IsNullOrEmpty(renronixSerialWithoutPet))
                {
                    // The loop does not stop at the first unassigned tracker, so the list collects
                    // all of them in one pass.
                    returnResult = false;

                    var newRenronixWithoutPet = new PetRenronix();
                    newRenronixWithoutPet.RenronixID = renronixIDWithoutPet;
                    newRenronixWithoutPet.RenronixSerial = renronixSerialWithoutPet;

                    RenronixWithoutPetList.Add(newRenronixWithoutPet);
                }

            }

            return returnResult;
        }
	}
}
