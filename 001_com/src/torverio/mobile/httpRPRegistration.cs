/*
 * Registers a new account together with a product and, for every product except GPS, a pet. On
 * success it stores the returned app codes, user data and social profile in the current KMSession.
 * The caller fills the public properties, and BeforeSendRequest resolves a language ID and builds
 * the JSON body. ValidateResponse accepts a reply that parses and carries "return", and
 * DecodeResponse maps it to RegistrationResult. The product type decides both which request fields
 * are sent and which result fields are read back.
 */
using System;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Outcome of a registration; the ID, payment flag, device type and payment URLs are filled
    /// only when Return is RETURN_SUCCESS.
    /// </summary>
    public class RegistrationResult
    {
        public enumRPRegistrationResults Return { get; set; }
        public int PetID { get; set; }
        public bool PaymentRequired { get; set; }
        public enumRenronixType DeviceType { get; set; }
        public string MicrochipPaymentURL { get; set; }
        public string QRTagPaymentURL { get; set; }

        public RegistrationResult()
        {
            
        }
    }

    public class httpRPRegistration : EXAHTTPTask2<RegistrationResult>
    {
        KMClient pKMClient;
        /// <summary>
        /// Decides three things: whether the pet fields are sent, whether device_type is read, and
        /// which payment URL, if any, is read on success.
        /// </summary>
        public enumProductTypes ProductType { get; set; }
        /// <summary>
        /// Sent to the server, and also decides whether the phone number or the email becomes the
        /// stored Username after success.
        /// </summary>
        public bool ServiceProviderIsRenronix { get; set; }
        public string RenronixSerial { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string StateID { get; set; }
        public string ZIPCode { get; set; }
        public string CountryID { get; set; }
        public string PhoneCountryCode { get; set; }
        public string PhoneNumber { get; set; }
        public string UserName { get; set; }
        public string UserSurname { get; set; }
        public string Email { get; set; }
        public bool IsEldarix { get; set; }
        public bool EldarixAccepted { get; set; }
        /// <summary>
        /// This task computes neither hash; it only forwards both values as given.
        /// </summary>
        public string PasswordHash { get; set; }
        public string PasswordHashMD5 { get; set; }
        public int TimeZoneID { get; set; }
        public string PetName { get; set; }
        public DateTime PetBirthDate { get; set; }
        public Kind PetKind { get; set; }
        public KMBreedtype PetBreedtype { get; set; }
        public Breed PetBreed { get; set; }
        public enumPetLivingEnvironment PetLivingEnvironment { get; set; }
        public KMColour PetColour { get; set; }
        public GenderItem PetGender { get; set; }

        public httpRPRegistration()
        {
          pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            // Fallback language ID, used when the current dictionary culture has no matching
            // Language entry.
            string languageID = "1";
            
            // The lookup uses the dictionary culture of ZALVONOApplication, so the language sent
            // follows the app's current UI language rather than any property of this task.
            Language language = pKMClient.KMEnviroments.GetLanguageByLanguageTag(ZALVONOApplication.GetInstance().CurrentDictionaryCultureID);
            
            if (language != null)
            {
                languageID = language.ID.ToString();
            }

            request.URL = ServiceUrl.RPRegistration;

            JObject reqparams = new JObject();
            // Add is used here, unlike the indexer used for the pet fields, so building throws if
            // a key repeats. ProductType is sent by its enum name.
            reqparams.Add("product_type", ProductType.ToString());
            reqparams.Add("registration_token_device", pKMClient.KMSession.TokenDevice);
            reqparams.Add("registration_platform_device", pKMClient.PlatformIdentifier);
            reqparams.Add("app_identity", pKMClient.AppIdentity);
            reqparams.Add("service_provider_is_renronix", ServiceProviderIsRenronix);
            // Sent whatever ServiceProviderIsRenronix says.
            reqparams.Add("renronix_id", RenronixSerial);
            reqparams.Add("address", Address);
            reqparams.Add("city", City);
            reqparams.Add("state_id", StateID);
            reqparams.Add("zip_code", ZIPCode);
            reqparams.Add("country_id", CountryID);
            reqparams.Add("country_code", PhoneCountryCode);
            reqparams.Add("phone_number", PhoneNumber);

            reqparams.Add("user_name", UserName);
            reqparams.Add("user_surname", UserSurname);
            reqparams.Add("email", Email);
            reqparams.Add("is_eldarix", IsEldarix);
            reqparams.Add("eldarix_accepted", EldarixAccepted);
            reqparams.Add("password_hash", PasswordHash);
            reqparams.Add("password_hash_md5", PasswordHashMD5);
            reqparams.Add("language_id", languageID);
            reqparams.Add("time_zone_id", TimeZoneID);

            // Pet fields are sent for every product except GPS, so for other products the kind and
            // breed must be non-null or building the request throws. A breed type, colour or
            // gender left empty is sent as null.
            if (ProductType != enumProductTypes.GPS)
            {
                reqparams["petName"] = PetName;
                reqparams["petBirthDate"] = PetBirthDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                reqparams["petKindID"] = PetKind.ID;
                reqparams["petBreedtypeID"] = PetBreedtype?.ID;
                reqparams["petBreedID"] = PetBreed.ID;
                reqparams["petLivingEnvironment"] = PetDetails.LivingEnvironmentForServer(PetLivingEnvironment);
                reqparams["petColourID"] = PetColour?.ID;
                reqparams["petGender"] = PetGender?.Key;
            }
            
            request.Parameters = reqparams.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            // The base validation runs first. The reply must then parse as JSON and contain
            // "return" to be accepted; a parsed reply without that key is retried.
            base.ValidateResponse(sender, validator);
            if (JObject.Parse(validator.HTTPData)["return"] != null)
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }
        public override RegistrationResult DecodeResponse(string HTTPData)
        {
            RegistrationResult result = new RegistrationResult();
            JObject jResult = JObject.Parse(HTTPData);
            result.Return = (enumRPRegistrationResults)((int)jResult["return"]);
            if (result.Return == enumRPRegistrationResults.RETURN_SUCCESS)
            {
                KMSession session = pKMClient.KMSession;
                // The app codes are stored first, so every task built afterwards sends these new
                // values as app_code and app_verification_code.
                pKMClient.KMSession.SetAppCodes(jResult["app_code"].ToString(), jResult["app_verification_code"].ToString());

                // BeginEdit("Login task") and EndEdit bracket all the UserData changes, with the
                // SocialUser assignment falling in between.
                session.UserData.BeginEdit("Login task");
                session.UserData.UserID = jResult["user_id"].ToString();
                
                if (ServiceProviderIsRenronix)
                {
                    // Username comes from what this task sent, not from the reply: the phone
                    // number on the service-provider path, the email otherwise.
                    session.UserData.Username = PhoneNumber;
                }
                else
                {
                    session.UserData.Username = Email;
                }


                session.UserData.EMail = jResult["user_email"].ToString();
                session.UserData.RegistrationPhoneCountry = jResult["registration_phone_country"].ToString();
                session.UserData.RegistrationPhone = jResult["registration_phone"].ToString();
                // The server sends an integer; only 1 counts as validated, so 0 or any other value
                // gives false.
                session.UserData.RegistrationPhoneValidated = (((int)jResult["registration_phone_validated"]) == 1);
                session.UserData.CountryID = jResult["user_country_id"].ToString();

                // The new social profile replaces the session's one, and its stories are flagged
                // with SetIsActualUser(true).
                session.SocialUser = SocialUserItem.FromServerResponse((JObject)jResult["social_user"]);
                session.SocialUser.UserStories.SetIsActualUser(true);
                
                session.UserData.EndEdit();

                // pet_id is read for every product, GPS included, where no pet fields were sent,
                // so a successful reply must carry it or the int cast throws.
                result.PetID = (int)jResult["pet_id"];

                // A missing payment_required key means no payment is required; a present one is
                // cast to bool.
                if (jResult["payment_required"] != null)
                {
                    result.PaymentRequired = (bool)jResult["payment_required"];
                }
                else
                {
                    result.PaymentRequired = false;
                }

                if (ProductType == enumProductTypes.GPS)
                {
                    // device_type is read only for GPS, where it must be present. Its string is
                    // mapped by PetRenronix.FromServerRenronixType.
                    result.DeviceType = PetRenronix.FromServerRenronixType(jResult["device_type"].ToString());
                }

                if (ProductType == enumProductTypes.Microchip)
                {
                    // Each payment URL is read only for its own product type and left null when
                    // its key is absent, so at most one of the two is set.
                    result.MicrochipPaymentURL = (jResult["microchip_payment_url"] != null) ? jResult["microchip_payment_url"].ToString() : null;
                }

                if (ProductType == enumProductTypes.QRTag)
                {
                    result.QRTagPaymentURL = (jResult["qrtag_payment_url"] != null) ? jResult["qrtag_payment_url"].ToString() : null;
                }                
            }

            return result;
        }
    }
}
