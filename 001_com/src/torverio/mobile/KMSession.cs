using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using com.zalvono.ui;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Holds the logged-in session: the app codes the server issued, the user's data, the saved
    /// settings (which keep the codes and the login for a fast launch) and what the server asks
    /// of the user after login (reviews, password change, registration steps, service popup).
    /// </summary>
    public class KMSession
    {
        private KMClient pKMClient;
        private AppSettings pAppSettings;
        private string pTokenDevice;
        private ServicePopupItem pServicePopup;
        private bool pShowServicePopup;

        /// <summary>
        /// Raised when the login data has been decoded, by a login or by the first main loop.
        /// </summary>
        public event EventHandler OnLoginMade;

        public event EventHandler OnServicePopupChanged;

        internal KMSession(KMClient KMClient)
        {
            pKMClient = KMClient;
            UserData = new User();
            SocialUser = new SocialUserItem();
            PetsToReview = new MergeableList<PetToReviewItem>();
            PetsToUnify = new MergeableList<PetToUnifyItem>();
            RegistrationRequirements = "";
            LastServicePopupCheck = DateTime.MinValue;
        }

        public void DetachAll()
        {
            if (OnLoginMade != null)
            {
                foreach (var d in OnLoginMade.GetInvocationList())
                {
                    OnLoginMade -= (EventHandler)d;
                }
            }
            if (OnServicePopupChanged != null)
            {
                foreach (var d in OnServicePopupChanged.GetInvocationList())
                {
                    OnServicePopupChanged -= (EventHandler)d;
                }
            }
        }

        /// <summary>
        /// Read from the settings manager on first use; the codes the install saved are the
        /// session's until a login or the main loop gives others.
        /// </summary>
        public AppSettings AppSettings
        {
            get
            {
                if (pAppSettings == null)
                {
                    pAppSettings = SharedFunctions.LoadSettings(ZALVONOApplication.GetInstance().SettingsManager);
                    SetAppCodes(pAppSettings.AppCode, pAppSettings.AppVerificationCode);
                }
                return pAppSettings;
            }
        }

        public bool IsLogged { get; private set; }
        public string AppCode { get; private set; }
        public string AppVerificationCode { get; private set; }
        public User UserData { get; private set; }
        public SocialUserItem SocialUser { get; set; }
        public string UserLanguageIDAtLogin { get; private set; }
        public bool ForceChangePwd { get; set; }
        public string RegistrationRequirements { get; set; }
        public UserToReviewItem UserToReview { get; set; }
        public MergeableList<PetToReviewItem> PetsToReview { get; private set; }
        public MergeableList<PetToUnifyItem> PetsToUnify { get; private set; }
        public DateTime LastServicePopupCheck { get; set; }

        /// <summary>
        /// The push token of this device; until the notification service delivers one, the token
        /// saved in the settings.
        /// </summary>
        public string TokenDevice
        {
            get
            {
                if (pTokenDevice == null)
                    pTokenDevice = AppSettings.TokenDevice;
                return pTokenDevice;
            }
            set { pTokenDevice = value; }
        }

        /// <summary>
        /// On Android the platform token is the push token itself.
        /// </summary>
        public string OriginalPlatformToken
        {
            get { return TokenDevice; }
        }

        public ServicePopupItem ServicePopup
        {
            get { return pServicePopup; }
            set
            {
                pServicePopup = value;
                NotifyServicePopupChanged();
            }
        }

        public bool ShowServicePopup
        {
            get { return pShowServicePopup; }
            set
            {
                pShowServicePopup = value;
                NotifyServicePopupChanged();
            }
        }

        private void NotifyServicePopupChanged()
        {
            if (OnServicePopupChanged != null)
                OnServicePopupChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Codes sent with every later request; a login or registration reply issues them.
        /// </summary>
        public void SetAppCodes(string AppCode, string AppVerificationCode)
        {
            this.AppCode = AppCode;
            this.AppVerificationCode = AppVerificationCode;
        }

        /// <summary>
        /// Reads the login data (the login reply, or login_success_data of the main loop) into the
        /// session, which is then logged in.
        /// </summary>
        public void DecodeLoginSuccessData(JObject LoginData)
        {
            UserData.BeginEdit("DecodeLoginSuccessData");
            UserData.UserID = LoginData["user_id"].ToString();
            UserData.Username = (string)LoginData["username"];
            UserData.FirstName = (string)LoginData["name"];
            UserData.LastName = (string)LoginData["surname"];
            UserData.EMail = (string)LoginData["email"];
            UserData.EMailConfirm = (int)LoginData["email_confirm"] == 1;
            UserData.RegistrationPhoneCountry = (string)LoginData["registration_phone_country"];
            UserData.RegistrationPhone = (string)LoginData["registration_phone"];
            UserData.RegistrationPhoneValidated = (int)LoginData["registration_phone_validated"] == 1;
            UserData.CountryID = (string)LoginData["country_id"];
            UserData.LanguageID = (string)LoginData["language_id"];
            // The server only says whether the terms were read, so the time of reading is the
            // time of this login.
            UserData.CatSafetyTermsViewTime = (bool)LoginData["has_read_cat_safety"] ? DateTime.Now : null;
            UserData.EndEdit();

            SocialUser = SocialUserItem.FromServerResponse((JObject)LoginData["social_user"]);
            SocialUser.UserStories.SetIsActualUser(true);

            UserLanguageIDAtLogin = (string)LoginData["user_language"];
            ForceChangePwd = (bool)LoginData["force_change_pwd"];
            RegistrationRequirements = (string)LoginData["registration_requirements"];

            JObject jUser = LoginData["user_to_review"] as JObject;
            UserToReview = (jUser == null || !jUser.HasValues) ? null : new UserToReviewItem()
            {
                Name = (string)jUser["Name"],
                Surname = (string)jUser["Surname"],
                Address = (string)jUser["Address"],
                City = (string)jUser["City"],
                StateID = (string)jUser["StateID"],
                ZIP = (string)jUser["ZIP"],
                CountryID = (string)jUser["CountryID"],
                LanguageID = (string)jUser["LanguageID"]
            };

            DecodePetsToMerge(LoginData);

            IsLogged = true;
            if (OnLoginMade != null)
                OnLoginMade(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the pets left to review and to unify after an account merge, as the login data
        /// and every pet list reply carry them; pets no longer listed leave the lists.
        /// </summary>
        public void DecodePetsToMerge(JObject Data)
        {
            PetsToReview.BeginEdit(true);
            foreach (JObject jPet in Data["pets_to_review"])
            {
                PetsToReview.AddOrMerge(new PetToReviewItem()
                {
                    PetID = (int)jPet["PetID"],
                    Name = (string)jPet["Name"],
                    BirthDate = (DateTime?)jPet["BirthDate"],
                    KindID = (int)jPet["KindID"],
                    BreedtypeID = (int?)jPet["BreedtypeID"],
                    BreedID = (int)jPet["BreedID"],
                    ColourID = (int?)jPet["ColourID"],
                    Gender = (string)jPet["Gender"],
                    ImageURL = (string)jPet["ImageURL"],
                    Microchip = (string)jPet["Microchip"]
                });
            }
            PetsToReview.EndEdit();

            PetsToUnify.BeginEdit(true);
            foreach (JObject jPet in Data["pets_to_unify"])
            {
                PetsToUnify.AddOrMerge(new PetToUnifyItem()
                {
                    Name = (string)jPet["Name"],
                    BirthDate = (DateTime?)jPet["BirthDate"],
                    KindID = (int)jPet["KindID"],
                    BreedtypeID = (int?)jPet["BreedtypeID"],
                    BreedID = (int)jPet["BreedID"],
                    ColourID = (int?)jPet["ColourID"],
                    Gender = (string)jPet["Gender"],
                    ImageURL = (string)jPet["ImageURL"],
                    Microchip = (string)jPet["Microchip"],
                    ObvazaId = (int?)jPet["ObvazaId"]
                });
            }
            PetsToUnify.EndEdit();
        }

        /// <summary>
        /// Ends the session on the server, then forgets it here: the codes, the user's data, the
        /// saved login (so the next start does not log in again) and the stored pet and feed data.
        /// </summary>
        public void LogoutProc()
        {
            if (IsLogged)
            {
                JObject jLogout = new JObject();
                jLogout["app_code"] = AppCode;
                jLogout["app_verification_code"] = AppVerificationCode;
                jLogout["app_identity"] = pKMClient.AppIdentity;
                // The reply is not waited for: the session ends here whatever the server answers.
                HttpClient httpClient = new HttpClient(new HttpClientHandler() { CookieContainer = EXAHTTPTask2Manager.GetCookieContainer() });
                httpClient.PostAsync(ServiceUrl.LogoutUrL, new StringContent(jLogout.ToString(), Encoding.UTF8, "application/json")).ContinueWith(t => httpClient.Dispose());
            }

            // Cleared while the user is still known: pages showing the popup rebuild their rows on the change.
            ShowServicePopup = false;
            IsLogged = false;
            pKMClient.WorkSpace.IsDemo = false;
            SetAppCodes(null, null);
            UserData = new User();
            SocialUser = null;
            UserLanguageIDAtLogin = null;
            ForceChangePwd = false;
            RegistrationRequirements = "";
            UserToReview = null;
            PetsToReview.BeginEdit(false);
            PetsToReview.Clear();
            PetsToReview.EndEdit();
            PetsToUnify.BeginEdit(false);
            PetsToUnify.Clear();
            PetsToUnify.EndEdit();

            AppSettings.AppCode = null;
            AppSettings.AppVerificationCode = null;
            AppSettings.FullName = null;
            AppSettings.Username = null;
            AppSettings.PasswordHash = null;
            AppSettings.PasswordHashMD5 = null;
            AppSettings.SaveChanges();
            RenronixDataStoreManager.DeleteAllData(ZALVONOApplication.GetInstance().SettingsManager);
        }

        /// <summary>
        /// Called when the device lost its push registration; the cleared token is saved.
        /// </summary>
        public void UnRegisteredForRemoteNotifications()
        {
            AppSettings.TokenDevice = TokenDevice;
            AppSettings.SaveChanges();
        }

        /// <summary>
        /// The device token the service site is given at login: the push token, or the one the
        /// push service saved. Result is 0 when a token is known.
        /// </summary>
        public Task<(int Result, string Token)> GetTokenProc()
        {
            string token = TokenDevice;
            if (String.IsNullOrEmpty(token))
                token = ZALVONOApplication.GetInstance().SettingsManager.LoadParam("_____firebaseToken", "");
            return Task.FromResult((String.IsNullOrEmpty(token) ? 1 : 0, token));
        }

        /// <summary>
        /// Opens the service site for a device: it logs the user in with the login, token and
        /// password the install saved (a fast launch opens it before the session has the user's
        /// data) and shows the device's subscription, or the page named by Action.
        /// </summary>
        public void OpenRenronixServicePage(iZALVONOApplicationWindow Window, string RenronixSerial, enumServiceProvider ServiceProvider, string Action = null)
        {
            string page = "/site/login?a=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(AppSettings.Username ?? ""))
                + "&b=&c=" + GetTokenProc().Result.Token
                + "&d=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(AppSettings.PasswordHash ?? ""))
                + "&kippyserial=" + RenronixSerial.Trim().ToUpper()
                + "&provider=" + ServiceProvider.ToString();
            if (!String.IsNullOrEmpty(Action))
                page += "&action=" + Uri.EscapeDataString(Action);
            Window.OpenUrl(ServiceUrl.GetKipppyServiceURL(page));
        }

        public void OpenServicePage(iZALVONOApplicationWindow Window, string DestinationURL, string DestinationURLParams)
        {
            Window.OpenUrl(ServicePageURL(DestinationURL, DestinationURLParams));
        }

        /// <summary>
        /// URL the service popup's button calls (CALL_DESTINATION); null without a popup.
        /// </summary>
        public Task<string> GetServicePopupDestinationPageURL()
        {
            if (ServicePopup == null)
                return Task.FromResult<string>(null);
            return Task.FromResult(ServicePageURL(ServicePopup.DestinationURL, ServicePopup.DestinationURLParams));
        }

        /// <summary>
        /// A path starting with "/" is on the service site. The parameters are a query string.
        /// </summary>
        private static string ServicePageURL(string DestinationURL, string DestinationURLParams)
        {
            string url = DestinationURL.StartsWith("/") ? ServiceUrl.GetKipppyServiceURL(DestinationURL) : DestinationURL;
            if (!String.IsNullOrEmpty(DestinationURLParams))
                url += (url.Contains("?") ? "&" : "?") + DestinationURLParams;
            return url;
        }
    }
}
