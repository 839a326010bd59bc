/*
 * Registers a device serial number against a new pet or an existing one and decodes the server's
 * reply. The caller sets ProductType, SerialID and either SelectedExistingPetID or the new pet's
 * details through write-only properties. BeforeSendRequest turns them into a JSON body for the
 * add-renronix URL, and ValidateResponse accepts any non-empty reply. DecodeResponse fills a
 * RegisterPetRenronixResult, and the same ProductType value decides which reply keys it reads.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using com.zalvono.ui;


namespace com.torverio.mobile
{
    public class httpRegisterNewPetRenronix : EXAHTTPTask2<RegisterPetRenronixResult>
    {
        private KMClient pKMClient;

        public enumProductTypes ProductType { get; set; }

        /// <summary>
        /// The setters are public but the getters private, so these values flow only into the
        /// request body and, for SerialID, into the result.
        /// </summary>
        public string SerialID { private get; set; }
        public int KindID{ private get; set; }
        public string PetName { private get; set; }
        public DateTime PetBirthDate { private get; set; }
        public int BreedtypeID { private get; set; }
        public int BreedID { private get; set; }
        public enumPetLivingEnvironment PetLivingEnvironment { private get; set; }
        public int ColourID { private get; set; }
        public GenderItem Gender { private get; set; }
        public int? SelectedExistingPetID { private get; set; }        

        public httpRegisterNewPetRenronix()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {

            request.URL = ServiceUrl.pm_NewAddRenronix;            

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;

            // The enum's member name, not its number, is sent.
            obj["product_type"] = ProductType.ToString();

            // SerialID must be set before sending. It is upper-cased, so a serial typed in lower
            // case is sent the same as one in capitals.
            obj["renronix_serial_number"] = SerialID.ToUpper();

            // With no existing pet chosen, every new-pet field is sent and Gender must be
            // non-null. With one chosen, only its ID is sent and the pet details are left out.
            if (!SelectedExistingPetID.HasValue)
            {
                obj["petName"] = PetName;
                // Invariant culture keeps this date-time text the same whatever the device's
                // regional settings.
                obj["petBirthDate"] = PetBirthDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                obj["kindID"] = KindID;
                obj["petBreedtypeID"] = BreedtypeID;
                obj["breedID"] = BreedID;
                obj["petLivingEnvironment"] = PetDetails.LivingEnvironmentForServer(PetLivingEnvironment);
                obj["petColourID"] = ColourID;
                obj["petGender"] = Gender.Key;                
            }
            else
            {
                // The nullable's ToString sends the ID's digits as a JSON string, not a number.
                obj["existing_pet_id"] = SelectedExistingPetID.ToString();
            }

            request.Parameters = obj.ToString();

        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {

            base.ValidateResponse(sender, validator);

            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }

        public override RegisterPetRenronixResult DecodeResponse(string HTTPData)
        {
            RegisterPetRenronixResult ret = new RegisterPetRenronixResult();
            // SerialID is copied before parsing, so the result carries it whatever the server
            // answers.
            ret.SerialID = SerialID;

            JObject obj = JObject.Parse(HTTPData);
            ret.Result = (enumRegisterNewPetRenronixResults)(int)obj["return"];
            // On any code other than success, only Result and SerialID differ from the constructor
            // defaults.
            if(ret.Result == enumRegisterNewPetRenronixResults.RETURN_SUCCESS)
            {

                ret.PetID = Convert.ToInt32(obj["petID"]);

                // These are three separate ifs over one enum value, so at most one block runs; any
                // other product type gets only PetID.
                if (ProductType == enumProductTypes.GPS)
                {
                    ret.RenronixID = Convert.ToInt32(obj["renronixID"]);
                    ret.Subscription_Duration = (string)obj["subscription_duration"];
                    ret.Imei = (string)obj["imei"];
                    ret.IsGalrotroIoT = (bool)obj["isGalrotroIoT"];
                    ret.IsGalrotroIotActive = (bool)obj["isGalrotroIoTActive"];
                    ret.ServiceProvider = PetRenronix.FromServerServiceProvider((string)obj["serviceProvider"]);
                    ret.DeviceType = PetRenronix.FromServerRenronixType((string)obj["deviceType"]);
                }

                if (ProductType == enumProductTypes.Microchip)
                {
                    // The URL stays null when the key is missing.
                    ret.MicrochipPaymentURL = obj["microchip_payment_url"] != null? obj["microchip_payment_url"].ToString(): null;
                }

                if (ProductType == enumProductTypes.QRTag)
                {
                    ret.QRTagPaymentURL = obj["qrtag_payment_url"] != null ? obj["qrtag_payment_url"].ToString() : null;
                }
            }

            return ret;
        }

    }

    public class RegisterPetRenronixResult
    {
        public int RenronixID { get; set; }
        public int PetID { get; set; }
        public enumRegisterNewPetRenronixResults Result { get; set; }
        public string Subscription_Duration { get; set; }
        public string Imei { get; set; }
        public bool IsGalrotroIoT { get; set; }
        public bool IsGalrotroIotActive { get; set; }
        public enumServiceProvider ServiceProvider { get; set; }
        public enumRenronixType DeviceType { get; set; }
        
        public string SerialID { get; set; }
        public string Breed { get; set; }


        public string MicrochipPaymentURL { get; set; }

        public string QRTagPaymentURL { get; set; }

        public RegisterPetRenronixResult()
        {
            this.RenronixID = 0;
            this.PetID = 0;
            // Result starts as the unmanaged-error code; DecodeResponse always replaces it with
            // the server's code.
            this.Result = enumRegisterNewPetRenronixResults.RETURN_UNMANAGED_ERROR;
            this.Subscription_Duration = "";
            this.Imei = "";
            this.IsGalrotroIoT = false;
            this.IsGalrotroIotActive = false;
            this.ServiceProvider = enumServiceProvider.kvsUnknown;
            this.MicrochipPaymentURL = null;
        }
    }
}
