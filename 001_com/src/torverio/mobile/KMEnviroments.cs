/*
 * Keeps in memory the base data lists the app offers for picking, filled from the stored copy of
 * the base data reply in the device settings. KMClient creates it with every list empty. LoadLocal
 * then refills each list from the stored JSON and only at the end marks the data as loaded, which
 * NeedToBeLoaded reports. The lookups search their list one item at a time; the single-item ones
 * return null when nothing matches, so they return null before the first load.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Holds the base data lists (countries, states, languages, kinds, breeds, colours, time zones,
    /// activity profiles) read from the copy of them stored on the device.
    /// </summary>
    public class KMEnviroments
    {
        private KMClient pKMClient;
        private bool pLoaded = false;
        /// <summary>
        /// States and activity profiles are private and can be reached only through the lookups
        /// below.
        /// </summary>
        private List<KMState> pAvailableStates;
        private List<ActivityProfile> pAvailableActivityProfiles;

        public List<KMCountry> AvailableCountries { get; private set; }
        public List<Language> AvailableLanguages { get; private set; }
        public List<Kind> AvailableKinds { get; private set; }
        public List<KMBreedtype> AvailableBreedTypes { get; private set; }
        public List<Breed> AvailableBreeds { get; private set; }
        public List<KMColour> AvailableColours { get; private set; }
        public List<TimeZoneItem> AvailableTimeZones { get; private set; }

        /// <summary>
        /// Time of the last base data request of the life cycle, which asks again every hour.
        /// </summary>
        public DateTime BaseAppDataLastUpdate { get; set; }

        /// <summary>
        /// True until a stored base data reply has been read.
        /// </summary>
        public bool NeedToBeLoaded
        {
            get { return !pLoaded; }
        }

        internal KMEnviroments(KMClient KMClient)
        {
            pKMClient = KMClient;
            AvailableCountries = new List<KMCountry>();
            pAvailableStates = new List<KMState>();
            AvailableLanguages = new List<Language>();
            AvailableKinds = new List<Kind>();
            AvailableBreedTypes = new List<KMBreedtype>();
            AvailableBreeds = new List<Breed>();
            AvailableColours = new List<KMColour>();
            AvailableTimeZones = new List<TimeZoneItem>();
            pAvailableActivityProfiles = new List<ActivityProfile>();
            // MinValue marks that no base data request has been made yet in this life cycle.
            BaseAppDataLastUpdate = DateTime.MinValue;
        }

        /// <summary>
        /// Reads the base data lists that the base data request stored (Enc_BAD_Data, the "data"
        /// object of its reply). With nothing stored the lists stay as they are and NeedToBeLoaded
        /// stays true.
        /// </summary>
        public void LoadLocal()
        {
            iZALVONOSettingsManager settings = ZALVONOApplication.GetInstance().SettingsManager;
            // An empty version setting means no reply has been stored, so returning here leaves
            // the lists unchanged and pLoaded false.
            if (String.IsNullOrEmpty(settings.LoadParam("BAD_Data_version", "")))
                return;

            JObject jData = RenronixDataStoreManager.LoadBADData(settings);

            // Each list is cleared and refilled in place rather than replaced. A repeated load
            // therefore adds no duplicates, and callers that hold one of these lists see its new
            // contents.
            AvailableCountries.Clear();
            // Newtonsoft's explicit (int) and (bool) casts throw when the field is absent or JSON
            // null, while the (string) cast gives null in that case.
            foreach (JObject j in jData["countries"])
                AvailableCountries.Add(new KMCountry((string)j["id"], (string)j["name"], (string)j["phone_country_code"], (string)j["country_code"], (bool)j["support_states"], (string)j["rf_tecnology"], (string)j["rf_band"]));

            pAvailableStates.Clear();
            foreach (JObject j in jData["states"])
                pAvailableStates.Add(new KMState((string)j["id"], (string)j["name"], (string)j["country_id"]));

            AvailableLanguages.Clear();
            foreach (JObject j in jData["languages"])
                AvailableLanguages.Add(new Language() { ID = (int)j["id"], Name = (string)j["name"], Code = (string)j["code"], Tag = (string)j["tag"] });

            AvailableKinds.Clear();
            foreach (JObject j in jData["kinds"])
                AvailableKinds.Add(new Kind() { ID = (int)j["id"], Name = (string)j["name"], SupportBreeds = (string)j["support_breeds"] });

            AvailableBreedTypes.Clear();
            foreach (JObject j in jData["breed_types"])
                AvailableBreedTypes.Add(new KMBreedtype((int)j["id"], (string)j["name"], (int)j["kind_id"]));

            AvailableBreeds.Clear();
            foreach (JObject j in jData["breeds"])
                AvailableBreeds.Add(new Breed() { ID = (int)j["id"], kindID = (int)j["kind_id"], Name = (string)j["name"] });

            AvailableColours.Clear();
            foreach (JObject j in jData["colours"])
                AvailableColours.Add(new KMColour((int)j["id"], (string)j["name"], (int)j["kind_id"]));

            AvailableTimeZones.Clear();
            foreach (JObject j in jData["time_zones"])
                AvailableTimeZones.Add(new TimeZoneItem((int)j["id"], (string)j["windows_id"], (string)j["display_name"]));

            pAvailableActivityProfiles.Clear();
            foreach (JObject j in jData["activity_profiles"])
                pAvailableActivityProfiles.Add(new ActivityProfile((int)j["id"], (string)j["value"], (string)j["dic_value"]));

            // This is set last, so if a later list fails to parse, NeedToBeLoaded stays true even
            // though the lists read before it already hold the new data.
            pLoaded = true;
        }

        public KMCountry GetCountryByID(string ID)
        {
            // List.Find returns the first match or null. For example, with countries "1" and "2"
            // loaded, GetCountryByID("3") gives null.
            return AvailableCountries.Find(x => x.Id == ID);
        }

        public KMState GetStateByID(string ID)
        {
            return pAvailableStates.Find(x => x.Id == ID);
        }

        public List<KMState> GetStatesByCountryID(string CountryID)
        {
            // Returns a new list each call, which is empty when the country has no states or
            // nothing has been loaded.
            return pAvailableStates.FindAll(x => x.CountryID == CountryID);
        }

        public Language GetLanguageByID(int ID)
        {
            return AvailableLanguages.Find(x => x.ID == ID);
        }

        /// <summary>
        /// Matches a dictionary culture ID such as "it-IT" against the language tags.
        /// </summary>
        public Language GetLanguageByLanguageTag(string Tag)
        {
            // The comparison ignores case, so "it-it" finds the language tagged "it-IT".
            return AvailableLanguages.Find(x => String.Equals(x.Tag, Tag, StringComparison.OrdinalIgnoreCase));
        }

        public Kind GetKindById(int ID)
        {
            return AvailableKinds.Find(x => x.ID == ID);
        }

        public KMBreedtype GetBreedtypeById(int? ID)
        {
            // When ID is null, the comparison of each int ID with the nullable value is false, so
            // the result is null.
            return AvailableBreedTypes.Find(x => x.ID == ID);
        }

        public Breed GetBreedById(int ID)
        {
            return AvailableBreeds.Find(x => x.ID == ID);
        }

        public KMColour GetColourById(int? ID)
        {
            return AvailableColours.Find(x => x.ID == ID);
        }

        public TimeZoneItem GetTimeZoneByID(int ID)
        {
            return AvailableTimeZones.Find(x => x.ID == ID);
        }

        public TimeZoneItem GetTimeZoneByWindowsID(string WindowsID)
        {
            // Unlike the tag lookup, == compares ordinally and with case, so the Windows ID must
            // match exactly.
            return AvailableTimeZones.Find(x => x.WindowsID == WindowsID);
        }

        /// <summary>
        /// Looks the profile up by its value ("SPORTS", "NORMAL" or "QUIET").
        /// </summary>
        public ActivityProfile GetActivityProfileByID(string Value)
        {
            return pAvailableActivityProfiles.Find(x => x.Value == Value);
        }
    }
}
