// Stand-in for the app's backend server: start-up data, login, registration, account and the service-host pages.
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using com.torverio.mobile;
using Newtonsoft.Json.Linq;
using static Server.Call;

namespace Server
{
    public static class AccountApi
    {
        public static void Map(BackendServer s)
        {
            s.Map(ServiceUrl.pm_GetBaseAppData, BaseAppData, 0);
            s.Map(ServiceUrl.AppBaseSettings, c => Ret(0), 0);
            s.Map(ServiceUrl.pm_GetAppContent, AppContent, 0);
            s.Map(ServiceUrl.pm_LoginUrL, Login, 0);
            s.Map(ServiceUrl.LogoutUrL, Logout);
            s.Map(ServiceUrl.RegisterTokenDevice, TokenDevice);
            s.Map(ServiceUrl.RegisterDemoStart, DemoStart, 0);
            s.Map(ServiceUrl.RegistrationUrl, c => Ret(0), 0);
            s.Map(ServiceUrl.RequestResendConfirmMail, ResendConfirmMail);
            s.Map(ServiceUrl.ChangePassword, ChangePassword);
            s.Map(ServiceUrl.ForgotPasswordTokenUrl, ForgotPassword, 0);
            s.Map(ServiceUrl.ForgotPasswordSMS, ForgotPassword, 0);
            s.Map(ServiceUrl.DeleteAccount, DeleteAccount, 0);
            s.Map(ServiceUrl.RequestValidationCode, RequestCode, 0);
            s.Map(ServiceUrl.RPRequestValidationCode, RequestCode, 0);
            s.Map(ServiceUrl.CheckValidationCode, c => CheckCode(c) ?? Ret(0), 0);
            s.Map(ServiceUrl.UserProfileAddPhone, AddPhone);
            s.Map(ServiceUrl.RPCheckServiceProvider, CheckServiceProvider, 0);
            s.Map(ServiceUrl.RPCheckValidationCode, CheckRequirements, 0);
            s.Map(ServiceUrl.RPCheckEmail, c => !c.Has("email") ? Ret(113) : Ret(c.Store.FindLogin(null, c.S("email")) != null ? 311 : 0), 0);
            s.Map(ServiceUrl.RPChangeRequirementState, ChangeRequirement, 0);
            s.Map(ServiceUrl.RPCheckEmailConfirmation, CheckEmailConfirmation, 0);
            s.Map(ServiceUrl.RPRegistration, Registration, 0);
            s.Map(ServiceUrl.GetUserDetail, GetUser);
            s.Map(ServiceUrl.SaveUserDetail, SaveUser);
            s.Map(ServiceUrl.EldarixSettings, Eldarix, 0);
            s.Map(ServiceUrl.UserPushSettings, PushSettings);
            s.Map(ServiceUrl.UserHasReadCatSafety, c => { c.User.HasReadCatSafety = true; return Ret(0); });
            // Service host (RenronixServiceUrl): the paths its callers build.
            s.Map(ServiceUrl.GetKipppyServiceURL("/app/service_popup"), ServicePopup, 0);
            s.Map(ServiceUrl.GetKipppyServiceURL("/site/login"), PaymentPage, 0);
            s.Map(ServiceUrl.GetKipppyServiceURL("/site/transaction-success"), c => c.Html("Payment complete", ""), 0);
            s.Map(ServiceUrl.GetKipppyServiceURL("/site/confirm-email"), ConfirmEmail, 0);
            s.Map(ServiceUrl.GetKipppyServiceURL("/site/{0}"), PopupPage, 0);
            s.Map("/mobile/paid.php", c => c.Html("Payment complete", ""), 0);
        }

        /// <summary>
        /// The GetBaseAppDataV2 reply: the seed's BaseApp fields (versions, maintenance
        /// flags, dictionary switch) at the top level, the lists under "data", the store's "tutorials".
        /// </summary>
        private static JObject BaseAppData(Call c)
        {
            var r = Ret(0);
            r.Merge(c.Store.BaseApp);
            r["data"] = c.Store.BaseData;
            r["tutorials"] = new JArray(c.Store.Tutorials);
            return r;
        }

        /// <summary>
        /// A blank MPEG-4 clip of one second, as the MediaRecorder stand-in writes one: the file type box (brand "mp42") and the
        /// movie box, whose header gives the time scale (1000 a second), the length, rate and volume 1.0, the identity matrix and the next track id; no tracks.
        /// </summary>
        public static readonly byte[] BlankClip = Convert.FromHexString("00000010667479706d70343200000000" + "000000746d6f6f760000006c6d766864" + new string('0', 24) + "000003e8000003e8" + "000100000100"
            + new string('0', 20) + "00010000" + new string('0', 24) + "00010000" + new string('0', 24) + "40000000" + new string('0', 48) + "00000001");

        /// <summary>A tutorial's video (TUTORIAL_V_ keys) is the blank clip; any other key, a page naming it.</summary>
        private static JObject AppContent(Call c)
        {
            string key = c.S("content_key") ?? "";
            if (key.StartsWith("TUTORIAL_V_")) return c.Reply(BlankClip, "video/mp4");
            return c.Html(key, "<p>Language " + c.S("culture_id") + ", app version " + c.S("app_version") + "</p><p>" + System.Net.WebUtility.HtmlEncode(c.S("extra_params") ?? "") + "</p>");
        }

        private static bool PasswordMatches(Store.User u, string sha256, string md5)
        {
            return string.Equals(sha256, u.Sha256, StringComparison.OrdinalIgnoreCase) || string.Equals(md5, u.Md5, StringComparison.OrdinalIgnoreCase);
        }

        private static JObject Login(Call c)
        {
            var u = c.Store.FindLogin(c.S("phone_country_code"), c.S("login_email"));
            if (u == null || !PasswordMatches(u, c.S("login_password_hash"), c.S("login_password_hash_md5"))) return Ret(108);
            if (u.EmailConfirm == 0 && u.PhoneValidated == 0)
            {
                var r = Ret(109);
                r["user_id"] = u.Id.ToString();
                return r;
            }
            if (u.ForcePasswordReset) return Ret(1001);
            if (c.Has("token_device")) u.Token = c.S("token_device");
            return Session(c, u, LoginData(c, u, c.S("login_email")));
        }

        /// <summary>Opens a session for u: app codes first in the reply, PHPSESSID as a cookie.</summary>
        private static JObject Session(Call c, Store.User u, JObject data)
        {
            var codes = c.Store.OpenSession(u);
            c.NewSid = codes[2];
            var r = Ret(0);
            r["app_code"] = codes[0];
            r["app_verification_code"] = codes[1];
            r.Merge(data);
            return r;
        }

        /// <summary>
        /// A demo session (the cookie) for the e-mail given, if any: an account without a login
        /// that holds a copy of the seed's demo pet and its tracker, on no subscription, and of its popup.
        /// </summary>
        private static JObject DemoStart(Call c)
        {
            var s = c.Store;
            var u = new Store.User { Id = s.NextId(), Name = "Demo" };
            var t = JObject.FromObject(s.DemoTracker).ToObject<Store.Tracker>();
            var p = JObject.FromObject(s.DemoPet).ToObject<Store.Pet>();
            t.Id = s.NextId();
            t.Owner = p.Owner = u.Id;
            u.Popup = (JObject)s.DemoPopup?.DeepClone();
            p.Id = s.NextId();
            p.Tracker = t.Id;
            s.Users.Add(u);
            s.Trackers.Add(t);
            s.Pets.Add(p);
            if (c.Has("user_email")) s.Send(c.S("user_email"), "Your demo has started.", null);
            return Session(c, u, new JObject { ["user_id"] = u.Id });
        }

        /// <summary>The login-success data read by KMSession.DecodeLoginSuccessData.</summary>
        public static JObject LoginData(Call c, Store.User u, string username)
        {
            var language = c.Store.BaseData["languages"]?.FirstOrDefault(l => (string)l["id"] == u.LanguageId);
            return new JObject
            {
                ["user_id"] = u.Id.ToString(),
                ["username"] = username ?? (u.Phone != "" ? u.Phone : u.Email),
                ["name"] = u.Name,
                ["surname"] = u.Surname,
                ["email"] = u.Email,
                ["email_confirm"] = u.EmailConfirm,
                ["registration_phone_country"] = u.PhoneCountry,
                ["registration_phone"] = u.Phone,
                ["registration_phone_validated"] = u.PhoneValidated,
                ["country_id"] = u.CountryId,
                ["language_id"] = u.LanguageId,
                ["has_read_cat_safety"] = u.HasReadCatSafety,
                ["social_user"] = SocialApi.SocialUser(c, u, u, false, false),
                ["user_language"] = (string)language?["tag"],
                ["force_change_pwd"] = u.ForceChangePwd,
                ["registration_requirements"] = Requirements(c.Store, u),
                ["user_to_review"] = u.UserToReview?.DeepClone(),
                ["pets_to_review"] = u.PetsToReview.DeepClone(),
                ["pets_to_unify"] = u.PetsToUnify.DeepClone()
            };
        }

        /// <summary>True while one of the user's products waits for payment (no tracker subscription, unpaid chip or tag).</summary>
        public static bool Unpaid(Store s, Store.User u)
        {
            return s.Trackers.Any(t => t.Owner == u.Id && t.ExpiredDays == null)
                || s.Pets.Any(p => p.Owner == u.Id && (p.Microchip != null && p.MicrochipPaid == 0 || p.QrTags.Count > 0 && p.QrPaid == 0));
        }

        /// <summary>A pending PAYMENT step moves on once paid: to EDITPET for a tracker, else done.</summary>
        private static string Requirements(Store s, Store.User u)
        {
            if (u.RegistrationRequirements == "PAYMENT" && !Unpaid(s, u)) u.RegistrationRequirements = s.Trackers.Any(t => t.Owner == u.Id) ? "EDITPET" : "";
            return u.RegistrationRequirements;
        }

        private static JObject Logout(Call c)
        {
            c.Store.CloseSessions(id => id == c.User.Id);
            return Ret(0);
        }

        private static JObject TokenDevice(Call c)
        {
            c.User.Token = c.S("token_device");
            return Ret(0);
        }

        private static JObject ResendConfirmMail(Call c)
        {
            if (c.User.EmailConfirm == 1) return Ret(340);
            c.User.ConfirmToken = Store.RandomHex(16);
            string link = c.BaseUrl + BackendServer.ApiPath(ServiceUrl.GetKipppyServiceURL("/site/confirm-email")) + "?token=" + c.User.ConfirmToken;
            c.Store.Send(c.User.Email, "Please confirm your e-mail address: " + link, link);
            return Ret(0);
        }

        /// <summary>The link of the confirmation mail: its token confirms that account's e-mail.</summary>
        private static JObject ConfirmEmail(Call c)
        {
            var u = c.Has("token") ? c.Store.Users.FirstOrDefault(x => x.ConfirmToken == c.S("token")) : null;
            if (u == null) return c.Html("Link not valid", "");
            u.EmailConfirm = 1;
            u.ConfirmToken = null;
            return c.Html("E-mail confirmed", "");
        }

        private static JObject ChangePassword(Call c)
        {
            if (!PasswordMatches(c.User, c.S("old_password_hash"), c.S("old_password_hash_md5"))) return Ret(5);
            c.Store.SetPassword(c.User, c.S("new_password_hash"), c.S("new_password_hash_md5"));
            c.User.ForceChangePwd = false;
            return Ret(0);
        }

        /// <summary>Sends a temporary password by mail or SMS; the next login must change it.</summary>
        private static JObject ForgotPassword(Call c)
        {
            bool byMail = c.P["registration_email"] != null;
            if (!c.Has(byMail ? "registration_email" : "phone_number")) return Ret(113);
            var u = byMail ? c.Store.FindLogin(null, c.S("registration_email")) : c.Store.FindLogin(c.S("country_code"), c.S("phone_number"));
            if (u == null) return Ret(byMail ? 115 : 330);
            if (!byMail && DateTime.UtcNow - u.ResetSent < TimeSpan.FromMinutes(1)) return Ret(331);
            u.ResetSent = DateTime.UtcNow;
            string password = Store.RandomHex(4);
            c.Store.SetPassword(u, Store.Sha256(password), Store.Md5(password));
            u.ForceChangePwd = true;
            c.Store.Send(byMail ? u.Email : "+" + u.PhoneCountry + " " + u.Phone, "Temporary password: " + password, password);
            return Ret(0);
        }

        private static JObject DeleteAccount(Call c)
        {
            if (!c.Has("login_email") || !c.Has("login_password")) return Ret(4);
            var s = c.Store;
            var u = s.FindLogin(c.S("phone_country_code"), c.S("login_email"));
            if (u == null || Store.Sha256(c.S("login_password")) != u.Sha256) return Ret(108);
            s.CloseSessions(id => id == u.Id);
            s.Users.Remove(u);
            s.Pets.RemoveAll(p => p.Owner == u.Id);
            s.Geofences.RemoveAll(g => g.Owner == u.Id);
            s.SafePlaces.RemoveAll(p => p.Owner == u.Id);
            s.Notifications.RemoveAll(n => n.Owner == u.Id);
            s.Posts.RemoveAll(p => p.Owner == u.Id);
            s.Stories.RemoveAll(x => x.Owner == u.Id);
            s.Conversations.RemoveAll(x => x.A == u.Id || x.B == u.Id);
            s.LostReports.RemoveAll(x => x.Owner == u.Id);
            s.Trackers.Where(t => t.Owner == u.Id).ToList().ForEach(t => t.Owner = null);
            return Ret(0);
        }

        /// <summary>Sends a 4-digit code by SMS; at most 5 a phone in an hour.</summary>
        private static JObject RequestCode(Call c)
        {
            string country = c.S("country_code"), phone = c.S("phone_number");
            if (!c.Has("country_code") || !c.Has("phone_number")) return Ret(113);
            var s = c.Store;
            var owner = s.FindLogin(country, phone);
            if (owner != null && owner != c.User) return Ret(310);
            if (s.Validations.Values.Count(v => v.Phone == phone && v.Country == country && DateTime.UtcNow - v.Sent < TimeSpan.FromHours(1)) >= 5) return Ret(400);
            var val = new Store.Validation { Country = country, Phone = phone, Code = Random.Shared.Next(1000, 10000).ToString(), Sent = DateTime.UtcNow };
            string key = Store.RandomHex(16);
            s.Validations[key] = val;
            s.Send("+" + country + " " + phone, "Validation code: " + val.Code, val.Code);
            var r = Ret(0);
            r["sessionKey"] = key;
            return r;
        }

        /// <summary>Null when the code matches the one sent for the session key; else the error reply.</summary>
        private static JObject CheckCode(Call c)
        {
            if (!c.Has("session_key") || !c.Has("validation_code") || !c.Store.Validations.TryGetValue(c.S("session_key"), out var v)) return Ret(113);
            if (v.Code != c.S("validation_code")) return Ret(4);
            v.Done = true;
            return null;
        }

        private static JObject AddPhone(Call c)
        {
            var error = CheckCode(c);
            if (error != null) return error;
            var v = c.Store.Validations[c.S("session_key")];
            c.User.PhoneCountry = v.Country;
            c.User.Phone = v.Phone;
            c.User.PhoneValidated = 1;
            return Ret(0);
        }

        /// <summary>A GPS serial must be a known, free tracker; a chip or tag code must be unused.</summary>
        private static JObject CheckServiceProvider(Call c)
        {
            if (!c.Has("renronix_id")) return Ret(113);
            string code = c.S("renronix_id"), product = c.S("product_type") ?? "GPS";
            var s = c.Store;
            if (product != "GPS") return Ret(s.Pets.Any(p => string.Equals(p.Microchip, code, StringComparison.OrdinalIgnoreCase) || p.QrTags.Contains(code.ToUpperInvariant())) ? 309 : 0);
            var t = s.TrackerBySerial(code);
            if (t == null) return Ret(308);
            if (t.Owner != null) return Ret(309);
            var r = Ret(0);
            r["service_provider"] = t.Provider;
            return r;
        }

        private static Store.User ByToken(Call c)
        {
            string token = c.S("registration_token_device");
            return string.IsNullOrEmpty(token) ? null : c.Store.Users.LastOrDefault(u => u.Token == token);
        }

        private static JObject CheckRequirements(Call c)
        {
            var u = ByToken(c);
            if (u == null) return Ret(113);
            string req = Requirements(c.Store, u);
            if (req == "") return Ret(0);
            var r = Ret(320);
            r["registration_requirements"] = req;
            return r;
        }

        private static JObject ChangeRequirement(Call c)
        {
            var u = ByToken(c);
            if (u == null || c.P["actual_requirement_state"] == null) return Ret(113);
            u.RegistrationRequirements = c.S("actual_requirement_state") ?? "";
            return Ret(0);
        }

        private static JObject CheckEmailConfirmation(Call c)
        {
            var u = c.Store.FindLogin(null, c.S("email"));
            if (u == null) return Ret(113);
            return Ret(u.EmailConfirm == 1 ? 0 : 321);
        }

        /// <summary>
        /// Creates the user, the pet (bound to the tracker for GPS, carrying the chip or tag
        /// otherwise) and a session. While a product is unpaid the user must pay first.
        /// </summary>
        private static JObject Registration(Call c)
        {
            var s = c.Store;
            string product = c.S("product_type") ?? "GPS", code = (c.S("renronix_id") ?? "").ToUpperInvariant(), country = c.S("country_code"), phone = c.S("phone_number");
            if (!c.Has("email") || !c.Has("password_hash") || !c.Has("phone_number") || code == "") return Ret(113);
            if (s.FindLogin(null, c.S("email")) != null) return Ret(311);
            if (s.FindLogin(country, phone) != null) return Ret(310);
            Store.Tracker t = null;
            if (product == "GPS")
            {
                t = s.TrackerBySerial(code);
                if (t == null) return Ret(308);
                if (t.Owner != null) return Ret(309);
            }
            var u = new Store.User
            {
                Id = s.NextId(), Email = c.S("email"), PhoneCountry = country, Phone = phone, Name = c.S("user_name") ?? "", Surname = c.S("user_surname") ?? "",
                CountryId = c.S("country_id") ?? "1", LanguageId = c.S("language_id") ?? "1", StateId = c.S("state_id") ?? "", City = c.S("city") ?? "",
                Address = c.S("address") ?? "", Zip = c.S("zip_code") ?? "", EldarixAccepted = c.B("eldarix_accepted"), Token = c.S("registration_token_device"), EmailConfirm = 0,
                PhoneValidated = s.Validations.Values.Any(v => v.Done && v.Country == country && v.Phone == phone) ? 1 : 0
            };
            s.SetPassword(u, c.S("password_hash"), c.S("password_hash_md5"));
            s.Users.Add(u);
            var pet = new Store.Pet { Id = s.NextId(), Owner = u.Id, TimeZoneId = c.I("time_zone_id", 1) };
            if (t != null)
            {
                t.Owner = u.Id;
                pet.Tracker = t.Id;
            }
            else
            {
                PetApi.FillPet(c, pet, "petKindID", "petBreedID");
                if (product == "Microchip") pet.Microchip = code;
                else pet.QrTags.Add(code);
            }
            s.Pets.Add(pet);
            bool payment = Unpaid(s, u);
            u.RegistrationRequirements = payment ? "PAYMENT" : t != null ? "EDITPET" : "";
            var r = Session(c, u, new JObject
            {
                ["user_id"] = u.Id,
                ["user_email"] = u.Email,
                ["registration_phone_country"] = u.PhoneCountry,
                ["registration_phone"] = u.Phone,
                ["registration_phone_validated"] = u.PhoneValidated,
                ["user_country_id"] = u.CountryId,
                ["social_user"] = SocialApi.SocialUser(c, u, u, false, false),
                ["pet_id"] = pet.Id,
                ["payment_required"] = payment
            });
            if (t != null) r["device_type"] = t.Type;
            else r[product == "Microchip" ? "microchip_payment_url" : "qrtag_payment_url"] = PaymentUrl(c, pet, product);
            return r;
        }

        /// <summary>The payment page of a chip or tag (dynamic URL handed to the app).</summary>
        public static string PaymentUrl(Call c, Store.Pet p, string product)
        {
            return c.BaseUrl + BackendServer.ApiPath(ServiceUrl.GetKipppyServiceURL("/site/login")) + "?product=" + product + "&pet=" + p.Id;
        }

        private static JObject GetUser(Call c)
        {
            var u = c.User;
            var r = Ret(0);
            r.Merge(new JObject
            {
                ["name"] = u.Name, ["surname"] = u.Surname, ["user_id"] = u.Id.ToString(), ["email"] = u.Email, ["email_confirm"] = u.EmailConfirm,
                ["elbero_src"] = u.ImageId > 0 ? c.FileUrl(u.ImageId) : "", ["gender"] = u.Gender, ["facebook_id"] = "",
                ["country_id"] = u.CountryId, ["language_id"] = u.LanguageId, ["state_id"] = u.StateId, ["city"] = u.City, ["address"] = u.Address, ["zip_code"] = u.Zip,
                ["registration_phone_country"] = u.PhoneCountry, ["registration_phone"] = u.Phone, ["registration_phone_validated"] = u.PhoneValidated,
                ["image_id"] = u.ImageId, ["image_cloud_url"] = u.ImageId > 0 ? c.FileUrl(u.ImageId) : "", ["birth_date"] = u.BirthDate
            });
            if (u.Contact1 != null) r["alternativeContact1"] = u.Contact1;
            if (u.Contact2 != null) r["alternativeContact2"] = u.Contact2;
            return r;
        }

        /// <summary>A nickname is 3-20 letters, digits, '.' or '_', unique, and changes at most once a week.</summary>
        private static JObject SaveUser(Call c)
        {
            var u = c.User;
            if (!c.Has("user_name") || !c.Has("user_surname") || !c.Has("user_country_id")) return Ret(113);
            string nick = c.S("user_nickname");
            if (nick != null && nick != u.Nickname)
            {
                if (!Regex.IsMatch(nick, "^[A-Za-z0-9_.]{3,20}$")) return Ret(530);
                if (c.Store.Users.Any(x => x != u && string.Equals(x.Nickname, nick, StringComparison.OrdinalIgnoreCase))) return Ret(531);
                if (DateTime.UtcNow - u.NicknameChanged < TimeSpan.FromDays(7)) return Ret(532);
                u.Nickname = nick;
                u.NicknameChanged = DateTime.UtcNow;
            }
            u.Name = c.S("user_name");
            u.Surname = c.S("user_surname");
            u.CountryId = c.S("user_country_id");
            u.Address = c.S("user_address") ?? u.Address;
            u.City = c.S("user_city") ?? u.City;
            u.StateId = c.S("user_state_id") ?? u.StateId;
            u.Zip = c.S("user_zip_code") ?? u.Zip;
            u.LanguageId = c.S("user_language_id") ?? u.LanguageId;
            u.Gender = c.S("user_gender") ?? u.Gender;
            if (c.Has("user_birth_date")) u.BirthDate = c.S("user_birth_date").Substring(0, 10);
            u.Contact1 = c.P["alternativeContact1"] as JObject ?? u.Contact1;
            u.Contact2 = c.P["alternativeContact2"] as JObject ?? u.Contact2;
            u.UserToReview = null;
            return Ret(0);
        }

        /// <summary>The app reads eldarix_accepted on every reply, so it also comes with 5 (no session).</summary>
        private static JObject Eldarix(Call c)
        {
            if (c.User != null && c.P["eldarix_accepted"] != null) c.User.EldarixAccepted = c.B("eldarix_accepted");
            var r = Ret(c.User == null ? 5 : 0);
            r["eldarix_accepted"] = c.User?.EldarixAccepted ?? false;
            return r;
        }

        private static readonly string[] PushKeys = { "vitaGeneric", "vitaSpecific", "storyLike", "storyComment", "storyReport", "safeZoneWiFi" };

        private static JObject PushSettings(Call c)
        {
            var u = c.User;
            if (u.Push == null) u.Push = new JObject(PushKeys.Select(k => new JProperty(k, true)));
            if (!c.B("onlyLoad"))
            {
                if (PushKeys.Any(k => c.P[k] == null)) return Ret(4);
                foreach (var k in PushKeys) u.Push[k] = c.B(k);
            }
            var r = Ret(0);
            r.Merge(u.Push);
            return r;
        }

        /// <summary>Shows the popup of the user the app names (none when the user has none).</summary>
        private static JObject ServicePopup(Call c)
        {
            var p = c.Store.GetUser(c.I("userid"))?.Popup;
            var r = new JObject { ["show"] = p != null };
            if (p != null) r.Merge(p);
            return r;
        }

        /// <summary>
        /// The page a user's popup names: a plain page. The app's own call of a CALL_DESTINATION
        /// (sent with no Accept header, unlike a browser's) is answered from the popup: with the
        /// dialog it names, else told to open that page.
        /// </summary>
        private static JObject PopupPage(Call c)
        {
            var p = c.Store.Users.Select(u => u.Popup).FirstOrDefault(x => x != null && string.Equals(c.Path, BackendServer.ApiPath(ServiceUrl.GetKipppyServiceURL((string)x["destination_url"])), StringComparison.OrdinalIgnoreCase));
            if (p == null) return c.NotFound();
            if ((string)p["action_type"] == "CALL_DESTINATION" && !c.Browser)
                return p["dialog_text"] != null ? new JObject { ["action_type"] = "SHOW_DIALOG", ["dialog_text"] = p["dialog_text"], ["dialog_btn_text"] = p["dialog_btn_text"] }
                    : new JObject { ["action_type"] = "OPEN_DESTINATION", ["destination_url"] = p["destination_url"], ["destination_url_params"] = p["destination_url_params"] };
            return c.Html(c.Route.Groups[1].Value, "");
        }

        /// <summary>
        /// The payment page. A paid product goes straight on to the success page the app waits
        /// for; an unpaid one stays here, as the stand-in takes no payments.
        /// </summary>
        private static JObject PaymentPage(Call c)
        {
            var s = c.Store;
            string product = c.S("product");
            if (product != null)
            {
                var p = s.Pets.FirstOrDefault(x => x.Id == c.I("pet"));
                if (p == null) return c.NotFound();
                bool paid = product == "Microchip" ? p.MicrochipPaid != 0 : p.QrPaid != 0;
                return paid ? c.Redirect(c.BaseUrl + "/mobile/paid.php") : c.Html("Payment", "<p>" + product + " of " + p.Name + ": not paid.</p>");
            }
            string email = Encoding.UTF8.GetString(Convert.FromBase64String(c.S("a") ?? "")), hash = Encoding.UTF8.GetString(Convert.FromBase64String(c.S("d") ?? ""));
            var u = s.FindLogin(null, email);
            if (u == null || !PasswordMatches(u, hash, null)) return c.Html("Login failed", "");
            // The serial's parameter is the one whose name ends in "serial".
            string key = c.P.Properties().Select(x => x.Name).FirstOrDefault(n => n.EndsWith("serial", StringComparison.OrdinalIgnoreCase));
            var t = key == null ? null : s.Trackers.FirstOrDefault(x => x.Owner == u.Id && string.Equals(x.Serial, c.S(key), StringComparison.OrdinalIgnoreCase));
            if (t == null) return c.Html("Unknown device", "");
            if (t.ExpiredDays == null) return c.Html("Subscription", "<p>Device " + t.Serial + ": not paid.</p>");
            return c.Redirect(c.BaseUrl + BackendServer.ApiPath(ServiceUrl.GetKipppyServiceURL("/site/transaction-success")) + "?" + key + "=" + t.Serial);
        }
    }
}
