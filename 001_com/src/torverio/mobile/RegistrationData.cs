/*
 * Plain data holder that carries a new account's name, language, country, email, password fields,
 * device token and registration requirement between callers.
 */
namespace com.torverio.mobile
{
    public class RegistrationData
    {
        public string FirstName;
        public string LastName;
        public string LanguageID;
        public string CountryID;
        public string EMail;
        public string Password;
        public string PasswordHash;
        public string TokenDevice;
        public string RegistrationRequirement;
    }
}
