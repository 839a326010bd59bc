/*
 * Sends a pet tracker's activity counters to the server and turns the reply into a result code.
 * The constructor caches the shared client. BeforeSendRequest builds a JSON body from the session
 * credentials, the client identity and PetRenronix.State. ValidateResponse accepts any non-empty
 * body and asks for a retry on an empty one. DecodeResponse casts the reply's "return" field to
 * enumBaseResults. PetRenronix has to be assigned before the request is sent.
 */
using com.zalvono.ui;
using System.Net.Http;
using System.Runtime.Serialization.Json;

namespace com.torverio.mobile
{
    public class httpBLEDataEdit : EXAHTTPTask2<enumBaseResults>
    {

        KMClient pKMClient;

        /// <summary>
        /// Must be set before BeforeSendRequest runs, because its RenronixID and every State
        /// counter are read there without a null check.
        /// </summary>
        public PetRenronix PetRenronix { get;set; }



        public httpBLEDataEdit()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.pm_editBLEData;

            Newtonsoft.Json.Linq.JObject jObject = new Newtonsoft.Json.Linq.JObject();

            jObject["app_code"] = pKMClient.KMSession.AppCode;
            jObject["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;

            jObject["app_identity"] = pKMClient.AppIdentity;


            jObject["renronixID"] = this.PetRenronix.RenronixID;
            // Position, radius, altitude, address and battery always go out as the constant "0" or
            // an empty string. Only the ID, the activity counters and the timestamp come from the
            // pet.
            jObject["lat"] = "0";

                jObject["lng"] = "0";
                jObject["radius"] = "0";
                jObject["alt"] = "0";
                jObject["address"] = "";
                jObject["battery"] = "";
                jObject["play"] = (this.PetRenronix.State.Play.ToString() ?? "");
                jObject["run"] = (this.PetRenronix.State.Run.ToString() ?? ""); jObject["walk"] = (this.PetRenronix.State.Walk.ToString() ?? "");
                jObject["sleep"] = (this.PetRenronix.State.Sleep.ToString() ?? "");
                jObject["rest"] = (this.PetRenronix.State.Rest.ToString() ?? "");
                jObject["jumps"] = (this.PetRenronix.State.Jumps.ToString() ?? "");
                jObject["steps"] = (this.PetRenronix.State.Steps.ToString() ?? "");

                jObject["grooming"] = (this.PetRenronix.State.Grooming.ToString() ?? "");

                jObject["climb"] = (this.PetRenronix.State.Climb.ToString() ?? "");
                jObject["eat"] = (this.PetRenronix.State.Eat.ToString() ?? "");
                jObject["drink"] = (this.PetRenronix.State.Drink.ToString() ?? "");
                jObject["timestamp"] = (this.PetRenronix.State.BLE_Timestamp.ToString() ?? "");




            // The whole request body is this object serialized as JSON text.
            request.Parameters = jObject.ToString();


        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);



            // Only emptiness is checked here. A null or empty body sets RetryCall, and the content
            // is not parsed until DecodeResponse.
            if (!string.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }

        public override enumBaseResults DecodeResponse(string HTTPData)
        {

            // Reads "return" as an int and casts it to the enum. A body that is not a JSON object,
            // or that has no "return" field, makes Parse or the cast throw. An integer with no
            // matching enum member still casts without error.
            return (enumBaseResults)((int)Newtonsoft.Json.Linq.JObject.Parse(HTTPData)["return"]);


        }



    }

}
