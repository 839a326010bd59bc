/*
 * Saves a device's six-point geofence: each corner of the selected device's GeofenceToActivate is
 * sent as a latitude and longitude string, together with the session credentials. ValidateResponse
 * retries only when the reply cannot be read as JSON with an integer "return", and accepts every
 * code it can read. DecodeResponse copies the points into the device state only when the code is
 * 0, then returns the code as enumBaseResults.
 */
namespace com.torverio.mobile
{
    using System;
    using System.Globalization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;

    public class httpMapSaveGeofence : EXAHTTPTask2<enumBaseResults>
    {
        KMClient pKMClient;
        /// <summary>
        /// This must be set before sending; BeforeSendRequest reads its RenronixID and
        /// State.GeofenceToActivate with no null check.
        /// </summary>
        public PetRenronix SelectedPetRenronix { get; set; }

        public httpMapSaveGeofence()
        {
            this.pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            JObject jsonObj = new JObject();
            jsonObj["app_code"] = this.pKMClient.KMSession.AppCode;
            jsonObj["app_verification_code"] = this.pKMClient.KMSession.AppVerificationCode;
            jsonObj["app_identity"] = this.pKMClient.AppIdentity;
            jsonObj["renronix_id"] = SelectedPetRenronix.RenronixID;

            Geofence TheGeoFence = this.SelectedPetRenronix.State.GeofenceToActivate;

            // InvariantCulture always uses a dot as the decimal separator, so 45.5 is sent as
            // "45.5" even on a device whose locale would write "45,5".
            jsonObj["marker1_lat"] = TheGeoFence.Point01.Latitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker1_lng"] = TheGeoFence.Point01.Longitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker2_lat"] = TheGeoFence.Point02.Latitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker2_lng"] = TheGeoFence.Point02.Longitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker3_lat"] = TheGeoFence.Point03.Latitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker3_lng"] = TheGeoFence.Point03.Longitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker4_lat"] = TheGeoFence.Point04.Latitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker4_lng"] = TheGeoFence.Point04.Longitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker5_lat"] = TheGeoFence.Point05.Latitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker5_lng"] = TheGeoFence.Point05.Longitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker6_lat"] = TheGeoFence.Point06.Latitude.ToString(CultureInfo.InvariantCulture) ?? "";
            jsonObj["marker6_lng"] = TheGeoFence.Point06.Longitude.ToString(CultureInfo.InvariantCulture) ?? "";


            request.Parameters = jsonObj.ToString();
            request.URL = ServiceUrl.SaveGeofence;
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            // A reply that is empty or has no "return" is retried.
            JObject serverReply;
            int returnValue;
            // Parse and the int cast share one try, so a body that is empty, not JSON, or has a
            // missing or non-numeric "return" leads to a retry.
            try
            {
                serverReply = JObject.Parse(validator.HTTPData);
                returnValue = (int)serverReply["return"];
            }
            catch (Exception)
            {
                validator.RetryCall = true;
                return;
            }

            if (returnValue == 0)
            {
                validator.IsValid = true;
            } else
            {
                // Any non-zero code, including a deliberate refusal from the server, is passed on to DecodeResponse.
                validator.IsValid = true;
            }
        }

        public override enumBaseResults DecodeResponse(String HTTPData)
        {
            JObject jsonObj = JObject.Parse(HTTPData);
            int returnValue = (int)jsonObj["return"];

            if (returnValue == 0)
            {
                // GeofenceToActivate is read again here, when the reply is decoded, and the
                // state's points change only after the server returns 0.
                this.SelectedPetRenronix.State.UpdateGeofencePoints(this.SelectedPetRenronix.State.GeofenceToActivate);
            }

            // The code is cast without checking, so values the enum does not name still reach the
            // caller.
            return (enumBaseResults)returnValue;
        }
    }
}
