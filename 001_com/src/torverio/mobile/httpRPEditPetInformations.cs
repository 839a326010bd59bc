/*
 * Saves edited details of an existing pet and returns the server's result code. The caller fills
 * the Pet properties, and BeforeSendRequest maps them to a JSON body posted to the pet save
 * address. ValidateResponse runs the base check, then accepts only a JSON reply carrying "return",
 * and DecodeResponse reads that field. No local data is changed, whatever the result.
 */
using System;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class httpRPEditPetInformations : EXAHTTPTask2<enumRPEditPetInformationsResults>
    {
        KMClient pKMClient;

        /// <summary>
        /// Selects which pet is changed; apart from this ID, the body matches the pet part of the
        /// registration request.
        /// </summary>
        public int PetID { get; set; }
        public string PetName { get; set; }
        public DateTime PetBirthDate { get; set; }
        public Kind PetKind { get; set; }
        public KMBreedtype PetBreedtype { get; set; }
        public Breed PetBreed { get; set; }
        public enumPetLivingEnvironment PetLivingEnvironment { get; set; }
        public KMColour PetColour { get; set; }
        public GenderItem PetGender { get; set; }
        
        public httpRPEditPetInformations()
        {
          pKMClient = KMCore.GetClient();
        }
        /// <summary>
        /// Kind and breed must be set before sending; a null one throws when its ID is read. A
        /// breed type, colour or gender left empty is sent as null.
        /// </summary>
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.UDPetSave;

            JObject reqparams = new JObject();
            reqparams["app_code"] = pKMClient.KMSession.AppCode;
            reqparams["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            reqparams["app_identity"] = pKMClient.AppIdentity;
            reqparams["petID"] = PetID;
            reqparams["petName"] = PetName;
            // The invariant culture makes the server always get the fixed yyyy-MM-dd HH:mm:ss
            // pattern, whatever the device locale.
            reqparams["petBirthDate"] = PetBirthDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            reqparams["petKindID"] = PetKind.ID;
            reqparams["petBreedtypeID"] = PetBreedtype?.ID;
            reqparams["petBreedID"] = PetBreed.ID;
            // The enum goes through PetDetails.LivingEnvironmentForServer instead of being sent as
            // its name or number.
            reqparams["petLivingEnvironment"] = PetDetails.LivingEnvironmentForServer(PetLivingEnvironment);
            reqparams["petColourID"] = PetColour?.ID;
            reqparams["petGender"] = PetGender?.Key;
                        

            request.Parameters = reqparams.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            
           // The check here is stricter than the non-empty test in the other tasks. The reply must
           // parse as a JSON object, and IsValid is set only when "return" is present; a parsed
           // reply without it sets RetryCall.
           if (JObject.Parse(validator.HTTPData)["return"] != null)
           {
               validator.IsValid = true;
           }
           else
           {
               validator.RetryCall = true;
           }
        }
        public override enumRPEditPetInformationsResults DecodeResponse(string HTTPData)
        {
            enumRPEditPetInformationsResults result;
            result = (enumRPEditPetInformationsResults)((int)JObject.Parse(HTTPData)["return"]);

            return result;
        }
    }
}
