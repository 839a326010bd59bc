/*
 * Supplies the server addresses the app uses: an API base and a service base, read-only properties
 * that append a fixed path to the API base, and notification code constants. A private flag
 * selects the production or the test pair of bases. SwitchAPIEndpoint flips that flag, rewrites
 * both bases and the pinning setting, copies the setting to EXAHTTPTask2Manager and saves the
 * choice. SetLastUsedAPIEndpoint restores the saved choice by switching once when it differs. The
 * path properties concatenate on every read, so a switch affects later reads but not strings
 * callers already stored.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Holds the endpoint set in use. ApiUrlCommon, RenronixServiceUrl and UseCertificatePinning
    /// are kept in step only by SwitchAPIEndpoint, so assigning any of them directly leaves the
    /// others out of step.
    /// </summary>
    public static class ServiceUrl
    {
        /// <summary>
        /// Starts false, so the production bases are in use until a switch happens; only
        /// SwitchAPIEndpoint changes it.
        /// </summary>
        private static bool _IsDev = false;

        /// <summary>
        /// True while the production bases are selected and false for the test bases.
        /// </summary>
        public static bool UseCertificatePinning = true;

        /// <summary>
        /// Production bases; ApiUrlCommon and RenronixServiceUrl start out with these values.
        /// </summary>
        private const string API_BASE_URL = "https://prod.kippyapi.eu/v2";
        private const string SERVICE_BASE_URL = "https://service.renronix.eu";

        /// <summary>
        /// Test bases, selected while the flag is true.
        /// </summary>
        private const string TEST_API_BASE_URL = "https://test-dev.kippyapi.eu/v2";
        private const string TEST_SERVICE_BASE_URL = "https://test-service.renronix.eu";

        public static string ApiUrlCommon = API_BASE_URL;
        public static string RenronixServiceUrl = SERVICE_BASE_URL;

        /// <summary>
        /// Pairs a host name with the public key text expected for it. Only the production API host
        /// has an entry, and pinning is turned off whenever the test hosts are selected.
        /// </summary>
        public static List<Tuple<string, string>> CertificatePinningHostPublicKey = new List<Tuple<string, string>>() {
            new Tuple<string, string>("prod.kippyapi.eu", "3082010a0282010100cab9f890f05cdc49ea7dcf585f2fc437fb3160a965931c813de1bef20aad1159772e69711619604005614f2e3276c3da01eb41c7596b17b8573866f793d6d4266bf5f3551408955eb57333ae6b0030ae9317258bca30ed5dcbd2a4bbbdcac1cf6241ef18a1ffd2173542b12760e53a8c35c5dab1a1157ab7b5e7de178518fd69963cff64ec0b8217454414ca179a40a37e6c815b2cb3350c4b35341fb914b1c31b287757eec184f43b20a51dcdee6a58a01625b05bda1d6806877ebf4885a74d629712921ed95611116bb6d106ed0084926e2e08f3a6d719a38f78dbc6ef7a508dc87d5a934820bd984bf0e45898340a416d3dd8d439a1c5e18fd511fdc45fa90203010001")
        };


        /// <summary>
        /// Read-only view of the flag; with no setter, SwitchAPIEndpoint is the only way to change
        /// it.
        /// </summary>
        public static bool IsDev
        {
            get
            {
                return _IsDev;
            }
        }

        /// <summary>
        /// Restores the choice saved under the setting name APIEndpoint_IsDev. With no saved value,
        /// the text of false is parsed, so the production bases stay selected. A second call has no
        /// further effect, because it finds the flag already matching.
        /// </summary>
        public static void SetLastUsedAPIEndpoint()
        {
            // bool.Parse accepts only true or false text, ignoring case and surrounding spaces,
            // and throws FormatException on anything else saved under this name.
            bool LastUsedEndpointIsDev = bool.Parse(ZALVONOApplication.GetInstance().SettingsManager.LoadParam("APIEndpoint_IsDev", false.ToString()));

            //cambia endpoint se diverso da ultimo utilizzato
            if (LastUsedEndpointIsDev != IsDev)
            {
                SwitchAPIEndpoint();
            }
        }

        /// <summary>
        /// Toggles between the two sets and saves the new state. Each call reverses the previous
        /// one, so two calls in a row return to the starting set.
        /// </summary>
        public static void SwitchAPIEndpoint()
        {
            // Reads through IsDev and writes the field, so the branch below already sees the new
            // value.
            _IsDev = !IsDev;

            if (_IsDev)
            {
                // The test hosts have no entry in CertificatePinningHostPublicKey, so pinning is
                // turned off for them.
                UseCertificatePinning = false;
                ApiUrlCommon = ServiceUrl.TEST_API_BASE_URL;
                RenronixServiceUrl = ServiceUrl.TEST_SERVICE_BASE_URL;
                // Each branch copies the new pinning value to EXAHTTPTask2Manager, so after a
                // switch the two flags match.
                EXAHTTPTask2Manager.UseCertificatePinning = UseCertificatePinning;
            }
            else
            {
                UseCertificatePinning = true;
                ApiUrlCommon = ServiceUrl.API_BASE_URL;
                RenronixServiceUrl = ServiceUrl.SERVICE_BASE_URL;
                EXAHTTPTask2Manager.UseCertificatePinning = UseCertificatePinning;
            }

            // Stores the flag as its bool text, the same form SetLastUsedAPIEndpoint parses back.
            ZALVONOApplication.GetInstance().SettingsManager.SaveParam("APIEndpoint_IsDev", _IsDev.ToString());
        }


        /// <summary>
        /// Each endpoint property below builds its URL from ApiUrlCommon on every read, so it
        /// follows the current base. A caller that keeps the returned string keeps the old base
        /// after a switch.
        /// </summary>
        public static string pm_LoginUrL { get { return ApiUrlCommon + "/login.php"; } }    
        
        
        
        public static string LogoutUrL {
            get { return ApiUrlCommon + "/logout.php"; } }

        //Registration
        public static string RegistrationUrl { get { return ApiUrlCommon + "/registrationAction.php"; } }

        public static string RegisterTokenDevice { get { return ApiUrlCommon + "/register_tokenDevice.php"; } }
        public static string RegisterDemoStart { get { return ApiUrlCommon + "/registerDemoStart.php"; } }

        public static string RequestResendConfirmMail { get { return ApiUrlCommon + "/request_resend_confirm_mail.php"; } }

        public static string ChangePassword { get { return ApiUrlCommon + "/change_password.php"; } }

        //Forgot Password
        public static string ForgotPasswordTokenUrl { get { return ApiUrlCommon + "/request_forgot_password_token.php"; } }
        public static string ForgotPasswordSMS { get { return ApiUrlCommon + "/request_forgot_password_sms.php"; } }

        //Delete Account
        public static string DeleteAccount { get { return ApiUrlCommon + "/delete_account.php"; } }



        //RENRONIX MAP
        public static string pm_NewAddRenronix { get { return ApiUrlCommon + "/kippymap_newRenronix.php"; } }
        public static string NewReplaceRenronix { get { return ApiUrlCommon + "/kippymap_replaceRenronix.php"; } }
        public static string RequestValidationCode { get { return ApiUrlCommon + "/validation_code_request.php"; } }
        public static string CheckValidationCode { get { return ApiUrlCommon + "/validation_code_check.php"; } }


        //REGISTRAZIONE PER PROMOZIONI - RenronixBio - ObvaZa
        public static string RPCheckServiceProvider { get { return ApiUrlCommon + "/nrp_check_renronix_service_provider.php"; } }
        public static string RPRequestValidationCode { get { return ApiUrlCommon + "/nrp_request_phone_validation.php"; } }
        public static string RPCheckValidationCode { get { return ApiUrlCommon + "/nrp_check_phone_validation.php"; } }
        public static string RPCheckEmail { get { return ApiUrlCommon + "/nrp_check_email.php"; } }
        public static string RPChangeRequirementState { get { return ApiUrlCommon + "/nrp_change_requirement_state.php"; } }
        public static string RPRegistration { get { return ApiUrlCommon + "/nrp_registration.php"; } }
        public static string RPCheckEmailConfirmation { get { return ApiUrlCommon + "/nrp_check_email_confirmation.php"; } }

        //Inizializzazione app
        public static string AppBaseSettings { get { return ApiUrlCommon + "/app_settings.php"; } }
        /// <summary>
        /// AppContentManager.GetURL appends its query string to this address.
        /// </summary>
        public static string pm_GetAppContent { get { return ApiUrlCommon + "/get_app_content.php"; } }

        //Main page
        public static string pm_GetBaseAppData { get { return ApiUrlCommon + "/GetBaseAppDataV2.php"; } }
        public static string pm_PetRenronixList { get { return ApiUrlCommon + "/GetPetRenronixList.php"; } }
        public static string pm_RenronixState { get { return ApiUrlCommon + "/kippymap_action.php"; } }
        public static string RenronixSendSMS { get { return ApiUrlCommon + "/kippymap_send_sms.php"; } }
        public static string FlashLight { get { return ApiUrlCommon + "/kippymap_flashLight.php"; } }
        public static string Sound { get { return ApiUrlCommon + "/kippymap_sound.php"; } }


        //Edit GeoFence page
        public static string pm_editGeofence { get { return ApiUrlCommon + "/kippymap_editGeofence.php"; } }
        public static string pm_getGeofences { get { return ApiUrlCommon + "/kippymap_getGeofences.php"; } }

        public static string SaveGeofence { get { return ApiUrlCommon + "/kippymap_setGeofence.php"; } }

        //Safeplace
        public static string GetHistoryData { get { return ApiUrlCommon + "/kippymap_getRenronixPositionsList.php"; } }

        //Sim - renronix
        public static string UpdateSIMState { get { return ApiUrlCommon + "/kippymap_updateSIMState.php"; } }

        //RENRONIX WIFI
        public static string SafePlaceWiFiLoad { get { return ApiUrlCommon + "/kippymap_safePlaceWiFiLoad.php"; } }
        public static string SafePlaceWiFiEdit { get { return ApiUrlCommon + "/kippymap_safePlaceWiFiEdit.php"; } }



        //Activity page
        public static string pm_editBLEData { get { return ApiUrlCommon + "/editBLEData.php"; } }
        

        //Report
        public static string pm_UDGetActivities { get { return ApiUrlCommon + "/vita/get_activities.php"; } }
        /// <summary>
        /// The vita and social paths sit in subfolders under the same API base, so they switch
        /// together with it.
        /// </summary>
        public static string pm_UDGetActivitiesCat { get { return ApiUrlCommon + "/vita/get_activities_cat.php"; } }
        //Profile
        public static string GetUserDetail { get { return ApiUrlCommon + "/kippymap_getUser.php"; } }

        public static string SaveUserDetail { get { return ApiUrlCommon + "/kippymap_modifyUser.php"; } }

        //Pet Profile
        public static string pm_UDPetDetail { get { return ApiUrlCommon + "/vita/UDPetDetail.php"; } }

        public static string pm_petSaveActivityProfile { get { return ApiUrlCommon + "/vita/petSaveActivityProfile.php"; } }

        public static string petSaveTimeZone { get { return ApiUrlCommon + "/vita/petSaveTimeZone.php"; } }
        public static string petSaveRadioFrequency { get { return ApiUrlCommon + "/vita/petSaveRadioFrequency.php"; } }

        //Pet Create Step by Step
        public static string pm_UDEvoCreatePetProfile { get { return ApiUrlCommon + "/vita/UDEvoCreatePetProfile.php"; } }
        //Pet Save Step by Step
        public static string UDPetSave { get { return ApiUrlCommon + "/vita/UDPetSave.php"; } }


        public static string pm_ModifyRenronixDetails { get { return ApiUrlCommon + "/kippymap_modifyRenronixSettings.php"; } }

        

        public static string ReconciliationVerify { get { return ApiUrlCommon + "/reconciliation-verify.php"; } }

        public static string UserProfileAddPhone { get { return ApiUrlCommon + "/validation_code_check_user_add_phone.php"; } }

        public static string EldarixSettings { get { return ApiUrlCommon + "/eldarix_settings.php"; } }




        // Vita Evolution - Posts
        public static string pm_UDPostsGetList { get { return ApiUrlCommon + "/vita/UDEvoPostsGetList.php"; } }
        public static string pm_VotePost { get { return ApiUrlCommon + "/vita/UDVotePost.php"; } }
        public static string pm_shareKey { get { return ApiUrlCommon + "/vita/shareKey.php"; } }
        public static string PostRead { get { return ApiUrlCommon + "/vita/UDPostRead.php"; } }
        public static string GetPost { get { return ApiUrlCommon + "/vita/UDEvoGetPost.php"; } }

        // Vita Evolution - Stories
        public static string RequestWatermark { get { return ApiUrlCommon + "/vita/stories_requestWatermark.php"; } }
        public static string PublishStory { get { return ApiUrlCommon + "/vita/stories_publish.php"; } }
        public static string DeleteStory { get { return ApiUrlCommon + "/vita/stories_delete.php"; } }
        public static string DownloadStoryMedia { get { return ApiUrlCommon + "/vita/stories_downloadMedia.php"; } }
        public static string StoryShare { get { return ApiUrlCommon + "/vita/stories_share.php"; } }

        // Nearby
        public static string SearchNear { get { return ApiUrlCommon + "/social/search_near.php"; } }
        public static string GetUserSocialProfileDetails { get { return ApiUrlCommon + "/social/get_user_social_profile_details.php"; } }

        // Conversations
        public static string GetConversations { get { return ApiUrlCommon + "/social/get_conversations.php"; } }
        public static string GetConversation { get { return ApiUrlCommon + "/social/get_conversation.php"; } }
        public static string SendMessage { get { return ApiUrlCommon + "/social/send_message.php"; } }

        // Modello nuove stories
        public static string GetReplyStory { get { return ApiUrlCommon + "/social/get_reply_story.php"; } }
        public static string DownloadStoryList { get { return ApiUrlCommon + "/social/stories_downloadList.php"; } }
        
        public static string StoryInteractions { get { return ApiUrlCommon + "/social/stories_interaction.php"; } }
        public static string StoryLoadViewsAndLikes { get { return ApiUrlCommon + "/social/stories_loadViewsAndLikes.php"; } }


        //NOTIFICATION
        public static string pm_NotificationList { get { return ApiUrlCommon + "/kippymap_getNotificationsListByUser.php"; } }

        public static string RenronixLastNotification { get { return ApiUrlCommon + "/kippymap_getLastNotification.php"; } }


        //File Attachment
        public static string UploadContextFile { get { return ApiUrlCommon + "/vita/UploadContextFile.php"; } }
        public static string UDDownloadFile { get { return ApiUrlCommon + "/vita/UDDownloadFileV2.php"; } }
        public static string UploadTourPoints { get { return ApiUrlCommon + "/upload_tour_points.php"; } }







        //Inviare messaggio al backend che ho letto la parte dedicata alla sicurezza nella std quickstart guide per dismettere la notifica
        public static string UserHasReadCatSafety { get { return ApiUrlCommon + "/user_has_read_cat_safety.php"; } }


        public static string UserPushSettings { get { return ApiUrlCommon + "/vita/UserPushSettings.php"; } }


        //Report as Lost
        public static string ReportAsLostCreate { get { return ApiUrlCommon + "/lostPets"; } }
        public static string ReportAsLostUpdate { get { return ApiUrlCommon + "/lostPets/update"; } }
        public static string ReportAsLostGet { get { return ApiUrlCommon + "/lostPets/get"; } }
        /// <summary>
        /// Holds the placeholders {0}, {1} and {2}, with {2} in the sessionId query parameter, so
        /// it must pass through string.Format before use.
        /// </summary>
        public static string LostPetPoster { get { return ApiUrlCommon + "/lostPets/{0}/poster/{1}?pageFormat=A4&sessionId={2}"; } }


        // Pets Unify (chiamata unica per tutti i dati necessari)
        public static string PetsUnify { get { return ApiUrlCommon + "/pets/unify"; } }

        // QR
        public static string QRTagRemove { get { return ApiUrlCommon + "/pets/qrtag/{0}"; } }


        //Service
        public static string GetKipppyServiceURL(string url = "")
        {
            // Appends the given text to the service base without adding a separator, so the caller
            // supplies any leading slash. The default empty argument returns the bare base.
            return RenronixServiceUrl + url;
        }



        public static string GetObvaZaLostGalleryURL(int lostPetReportID)
        {
            return (IsDev ? "https://test.obvaza.net/lost-pet-gallery/" : "https://test.obvaza.net/lost-pet-gallery/") + lostPetReportID.ToString();
        }


        //CONSTANTS
        //RenronixMap
        public const string NOTIFICATION_POWERING_OFF = "1";
        public const string NOTIFICATION_DETACHED = "2";
        public const string NOTIFICATION_REATTACHED = "3";
        public const string NOTIFICATION_JUST_UPGRADED = "4";
        public const string NOTIFICATION_INSIDE_FENCE = "5";
        public const string NOTIFICATION_OUTSIDE_FENCE = "6";

        public const string NOTIFICATION_RENRONIX_FIRST_CALL = "7";
        public const string NOTIFICATION_TIMEOUT_FIRST_CALL = "8";

        public const string NOTIFICATION_TIMEOUT_NOFT_RENRONIX_CONNECTION = "9";
        public const string NOTIFICATION_TIMEOUT_FT_RENRONIX_CONNECTION = "10";
        public const string NOTIFICATION_TIMEOUT_NOFT_RENRONIX_FIX = "11";
        public const string NOTIFICATION_TIMEOUT_FT_RENRONIX_FIX = "12";
        public const string NOTIFICATION_TIMEOUT_APP_CALL = "13";

        public const string NOTIFICATION_FT_ACTIVATION_REQ = "14";
        public const string NOTIFICATION_FT_ACTIVATED = "15";


        /// <summary>
        /// This has the same value, "9", as NOTIFICATION_TIMEOUT_NOFT_RENRONIX_CONNECTION, so a
        /// switch on notification codes cannot tell the two apart. There is no "16" in the list.
        /// </summary>
        public const string NOTIFICATION_TIMEOUT_NOGF_RENRONIX_CONNECTION = "9";
        public const string NOTIFICATION_TIMEOUT_GF_RENRONIX_CONNECTION = "17";
        public const string NOTIFICATION_TIMEOUT_NOGF_RENRONIX_FIX = "18";
        public const string NOTIFICATION_TIMEOUT_GF_RENRONIX_FIX = "19";

        public const string NOTIFICATION_GF_ACTIVATION_REQ = "20";
        public const string NOTIFICATION_GF_ACTIVATED = "21";
        public const string NOTIFICATION_NOGF_ACTIVATION_ERROR = "22";

        public const string NOTIFICATION_GF_COLLAR_DETACHED = "23";
        public const string NOTIFICATION_GF_OUTGEOFENCE = "24";

        public const string NOTIFICATION_PT_ACTIVATION_REQ = "25";
        public const string NOTIFICATION_PT_AUGMENTATION_REQ = "26";
        public const string NOTIFICATION_DEFAULT_REQ = "27";

        public const string NOTIFICATION_TIMEOUT_GF_RENRONIX_FIX_NOGPS = "28";

        public const string NOTIFICATION_FT_WAITING_GPS = "29";

        public const string NOTIFICATION_SMS_EARLY_REQUEST = "30";
        public const string NOTIFICATION_SMS_LIMIT_REACHED = "31";
        public const string NOTIFICATION_SMS_NETWORK_PROBLEM = "32";
        public const string NOTIFICATION_SMS_SIM_SUSPENDED = "33";

        /// <summary>
        /// The numbers jump from 33 to 36; no constant here uses 34 or 35.
        /// </summary>
        public const string NOTIFICATION_SAFEZONE_OUT = "36";


        //SAFEPLACE
        public const string NOTIFICATION_TEMPERATURE_LOW = "1001";
        public const string NOTIFICATION_BATTERY_LOW = "1002";
        public const string NOTIFICATION_POSITION = "1003";
        public const string NOTIFICATION_TEMPERATURE_HIGH = "1004";
        
        
        //PROMO SERVICE | Test Notification
        public const string NOTIFICATION_TEST = "1005";

        // VIRTUAL LEASH
        public const string NOTIFICATION_POSITION_LBS = "1006";

        /// <summary>
        /// Unlike the endpoint properties, this is a plain static field not built from
        /// ApiUrlCommon, so SwitchAPIEndpoint does not change it.
        /// </summary>
        public static string AWS_WATERMARK = "http://203.0.113.10:8080/videostoryjob/wm/start";
    }
}
