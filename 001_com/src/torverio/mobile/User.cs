/*
 * Holds a user's profile fields and batches their change notifications into one event per edit
 * session. Each property setter stores its value and, only while an edit is open, records the
 * property name once in a pending list. BeginEdit takes a one-slot semaphore and starts that list;
 * EndEdit clears the editing state, releases the semaphore and then raises PropertiesChanged with
 * the collected names. Calls must pair in that order, and setters used outside an edit change the
 * value without any notification. ContactItem converts a contact to and from a JSON object with
 * lowercase keys.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Threading;

namespace com.torverio.mobile
{
    public class User
    {
        //Editing
        List<string> pEditingChangedProperties;
        bool pEditing = false;
        /// <summary>
        /// One-slot semaphore, so only one edit session is open at a time and any other caller
        /// waits inside BeginEdit.
        /// </summary>
        Semaphore semEditing;
        /// <summary>
        /// Name given to the current BeginEdit, kept so EndEdit can log which session it releases.
        /// </summary>
        string semEditingSourceProc = "";

        //Branding
        string pUserID = "";
        string pUsername = "";
        string pFirstName = "";
        string pLastName = "";
        /// <summary>
        /// Unlike the other text fields this starts as null, not empty.
        /// </summary>
        string pEMail;
        bool pEMailConfirm;
        string pRegistrationPhoneCountry = "";
        string pRegistrationPhone = "";
        bool pRegistrationPhoneValidated = false;
        string pImageSrc = "";
        DateTime? pBirthDate = null;
        string pGender = "";
        string pFacebookID = "";

        //Location
        string pCountryID = "";
        string pStateID = "";
        string pZIPCode = "";
        string pLanguageID = "";
        string pCity = "";
        string pAddress = "";

        //Contact number
        string pPhone = "";

        int pImageID = 0;
        string pImageCloudURL = "";

        // Sat->Disaster
        DateTime? pCatSafetyTermsViewTime = null;

        public event PropertiesChangedEventHandler PropertiesChanged;
        /// <summary>
        /// Plain auto-property that bypasses NotifyPropertyChanged, so setting it is never reported
        /// through PropertiesChanged.
        /// </summary>
        public bool LoadedFromServer { get; set; } = false;
        public string UserID
        {
            get { return pUserID; }
            set { pUserID = value; NotifyPropertyChanged(nameof(UserID)); }
        }

        public int UserIDNumber
        {
            // Parses on every read; throws FormatException while UserID is still the empty default
            // or holds non-digits.
            get { return Int32.Parse(pUserID); }
        }

        public string Username
        {
            get { return pUsername; }
            set { pUsername = value; NotifyPropertyChanged(nameof(Username)); }
        }

        public string FirstName
        {
            get { return pFirstName; }
            set { pFirstName = value; NotifyPropertyChanged(nameof(FirstName)); }
        }

        public string LastName
        {
            get { return pLastName; }
            set { pLastName = value; NotifyPropertyChanged(nameof(LastName)); }
        }

        public string Fullname
        {
            get
            {
                // Returns empty only when both parts are empty; FirstName "Ann" with an empty
                // LastName gives "Ann " with a trailing space.
                if (string.IsNullOrEmpty(FirstName) && string.IsNullOrEmpty(LastName))
                {
                    return "";
                }
                else
                {
                    return $"{FirstName} {LastName}";
                }
            }
        }

        public string EMail
        {
            get { return pEMail; }
            set { pEMail = value; NotifyPropertyChanged(nameof(EMail)); }
        }

        public bool EMailConfirm
        {
            get { return pEMailConfirm; }
            set { pEMailConfirm = value; NotifyPropertyChanged(nameof(EMailConfirm)); }
        }

        public string RegistrationPhoneCountry
        {
            get { return pRegistrationPhoneCountry; }
            set { pRegistrationPhoneCountry = value; NotifyPropertyChanged(nameof(RegistrationPhoneCountry)); }
        }

        public string RegistrationPhone
        {
            get { return pRegistrationPhone; }
            set { pRegistrationPhone = value; NotifyPropertyChanged(nameof(RegistrationPhone)); }
        }

        public bool RegistrationPhoneValidated
        {
            get { return pRegistrationPhoneValidated; }
            set { pRegistrationPhoneValidated = value; NotifyPropertyChanged(nameof(RegistrationPhoneValidated)); }
        }

        public string FullRegistrationPhone
        {
            get
            {
                // Same rule as Fullname: a country code "+1" with an empty number gives "+1 ", and
                // empty is returned only when both parts are empty.
                if (string.IsNullOrEmpty(RegistrationPhoneCountry) && string.IsNullOrEmpty(RegistrationPhone))
                {
                    return "";
                }
                else
                {
                    return $"{RegistrationPhoneCountry} {RegistrationPhone}";
                }
            }
        }

        public string ImageSrc
        {
            get { return pImageSrc; }
            set { pImageSrc = value; NotifyPropertyChanged(nameof(ImageSrc)); }
        }

        public DateTime? BirthDate
        {
            get { return pBirthDate; }
            set { pBirthDate = value; NotifyPropertyChanged(nameof(BirthDate)); }
        }

        public string Gender
        {
            get { return pGender; }
            set { pGender = value; NotifyPropertyChanged(nameof(Gender)); }
        }

        public string FacebookID
        {
            get { return pFacebookID; }
            set { pFacebookID = value; NotifyPropertyChanged(nameof(FacebookID)); }
        }

        public string CountryID
        {
            get { return pCountryID; }
            set { pCountryID = value; NotifyPropertyChanged(nameof(CountryID)); }
        }

        public string StateID
        {
            get { return pStateID; }
            set { pStateID = value; NotifyPropertyChanged(nameof(StateID)); }
        }

        public string ZIPCode
        {
            get { return pZIPCode; }
            set { pZIPCode = value; NotifyPropertyChanged(nameof(ZIPCode)); }
        }

        public string LanguageID
        {
            get { return pLanguageID; }
            set { pLanguageID = value; NotifyPropertyChanged(nameof(LanguageID)); }
        }

        public string City
        {
            get { return pCity; }
            set { pCity = value; NotifyPropertyChanged(nameof(City)); }
        }

        public string Address
        {
            get { return pAddress; }
            set { pAddress = value; NotifyPropertyChanged(nameof(Address)); }
        }

        public string Phone
        {
            get { return pPhone; }
            set { pPhone = value; NotifyPropertyChanged(nameof(Phone)); }
        }

        public int ImageID
        {
            get { return pImageID; }
            set { pImageID = value; NotifyPropertyChanged(nameof(ImageID)); }
        }

        public string ImageCloudURL
        {
            get { return pImageCloudURL; }
            set { pImageCloudURL = value; NotifyPropertyChanged(nameof(ImageCloudURL)); }
        }

        //Sat->Disaster
        public DateTime? CatSafetyTermsViewTime
        {
            get { return pCatSafetyTermsViewTime; }
            set { pCatSafetyTermsViewTime = value; NotifyPropertyChanged(nameof(CatSafetyTermsViewTime)); }
        }

        public bool HasReadCatSafetyTerms
        {
            get
            {
                // True as soon as any view time is stored; the time itself is not checked.
                return pCatSafetyTermsViewTime.HasValue;
            }
        }

        // Contactos Validados (Owner)
        public ContactItem AlternateContact { get; set; } = null;
        /// <summary>
        /// Auto-properties like LoadedFromServer, so replacing either contact is not recorded for
        /// PropertiesChanged.
        /// </summary>
        public ContactItem EmergencyContact { get; set; } = null;

        public User()
        {
            semEditing = new Semaphore(1, 1);
        }

        /// <summary>
        /// Opens an edit session; every property set until EndEdit is collected instead of
        /// reported. Sessions cannot nest: a second BeginEdit, even from the same thread, blocks
        /// until EndEdit releases the semaphore.
        /// </summary>
        public void BeginEdit(String SourceProc)
        {
            Console.WriteLine("WAI - " + SourceProc);
            // Logs before and after this wait, tagged with SourceProc, so a blocked caller shows a
            // first log line without the second.
            semEditing.WaitOne();
            semEditingSourceProc = SourceProc;
            Console.WriteLine("ENT - " + SourceProc);
            pEditing = true;
            pEditingChangedProperties = new List<String>();
        }

        /// <summary>
        /// Must follow a matching BeginEdit: otherwise the pending list is null and the notify step
        /// throws, and releasing the full one-slot semaphore throws as well.
        /// </summary>
        public void EndEdit()
        {
            // The list is captured before the field is cleared, so setters called by event
            // handlers after release are not added to this batch.
            List<string> ListToNotify = pEditingChangedProperties;
            pEditing = false;
            pEditingChangedProperties = null;
            Console.WriteLine("RLS - " + semEditingSourceProc);
            // Released before the event is raised, so a handler that starts its own BeginEdit does
            // not block on this session.
            semEditing.Release();
            NotifyPropertiesChanged(ListToNotify);
        }

        void NotifyPropertyChanged(String propertyName)
        {
            // Records each name only once per session: setting FirstName twice yields one
            // "FirstName" entry. With no open session the list is null and nothing is recorded.
            if (pEditingChangedProperties != null && !pEditingChangedProperties.Contains(propertyName)) pEditingChangedProperties.Add(propertyName);
        }

        void NotifyPropertiesChanged(List<string> listToNotify)
        {
            // An edit that set no properties raises no event and only logs.
            if (listToNotify.Count > 0)
            {
                if (PropertiesChanged != null) PropertiesChanged.Invoke(this, listToNotify);
            }
            else
            {
                Console.WriteLine("Nothing to notify!");
            }
        }
    }

    /// <summary>
    /// Contact details stored on a user, with JSON conversion in both directions using the same
    /// five lowercase keys.
    /// </summary>
    public class ContactItem
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Relationship { get; set; }
        public string Info { get; set; }

        public JObject ToJObject()
        {
            return new JObject
            {
                ["name"] = Name,
                ["email"] = Email,
                ["phone"] = Phone,
                ["relationship"] = Relationship,
                ["info"] = Info
            };
        }

        /// <summary>
        /// Every one of the five keys must be present; a missing key yields null and the ToString
        /// call on it throws NullReferenceException.
        /// </summary>
        public static ContactItem FromJson(JObject jContact)
        {
            return new ContactItem
            {
                Name = jContact["name"].ToString(),
                Email = jContact["email"].ToString(),
                Phone = jContact["phone"].ToString(),
                Relationship = jContact["relationship"].ToString(),
                Info = jContact["info"].ToString(),
            };
        }
    }

}
