// Stand-in for the app's backend server: the in-memory store, filled from the seed file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class Store
    {
        public class User
        {
            public int Id;
            public string Email = "", Password, Sha256, Md5, PhoneCountry = "", Phone = "", Name = "", Surname = "", Nickname = "";
            public string CountryId = "1", LanguageId = "1", StateId = "", City = "", Address = "", Zip = "", Gender = "M", BirthDate = "0000-00-00";
            public string RegistrationRequirements = "", Token, ConfirmToken;
            public int EmailConfirm = 1, PhoneValidated = 1, ImageId;
            public bool HasReadCatSafety, ForceChangePwd, ForcePasswordReset, EldarixAccepted;
            public DateTime NicknameChanged, ResetSent;
            public JObject Contact1, Contact2, Push;
            public double? Lat, Lng;
            /// <summary>What an account merge left to confirm: the user's data and the pets to review or unify (keys as the app reads them).</summary>
            public JObject UserToReview;
            public JArray PetsToReview = new JArray(), PetsToUnify = new JArray();
            /// <summary>The service popup shown to the user (null: none); its "dialog_text" and "dialog_btn_text", if any, answer its CALL_DESTINATION with that dialog.</summary>
            public JObject Popup;
        }

        public class Pet
        {
            public int Id, Owner, Kind = 4, Breed = 1, ViewOrder, TimeZoneId = 2, MicrochipPaid, QrPaid;
            public int? BreedType, Colour, RfCountry, ImageId, Tracker, LostReport;
            public string Name = "", BirthDate, Gender = "M", Sterilized = "N", Activity = "NORMAL", Living = "Mix", Microchip;
            public double? Weight, Length;
            public List<string> QrTags = new List<string>();
        }

        public class Position
        {
            public long Time;
            public int Ago, Radius = 10, Tech = 3;
            public double Lat, Lng;
        }

        public class Tracker
        {
            public int Id;
            public int? Owner, ExpiredDays;
            public string Serial, Imei = "", Type = "3", Firmware = "1.0.0", Provider = "1", Iot = "active";
            public bool SimActive = true, GpsOnDefault = true, FirmwareNeedUpgrade, InMaintenance, InReplacing;
            public double UpdateFrequency = 15;
            public int TourRecording, EnergySaving = 1, NextCall = 15, Battery = 80, Status = 1, Light = 3, LightDur, Sound = 3, SoundDur;
            public long LightUntil, SoundUntil, LastWalk;
            public string[] Markers = Enumerable.Repeat("0", 12).ToArray();
            public List<Position> Positions = new List<Position>();
            public List<JObject> Ble = new List<JObject>();
            /// <summary>Remote-log commands (null: log off) and the stored file offered as a firmware update.</summary>
            public string RemoteLog;
            public int? FwUpdate;
        }

        public class Geofence { public int Id, Owner; public string Guid, Name; public DateTime Created; public string[] Points; }
        public class SafePlace { public int Id, Owner; public string Name, Ssid, Bssid, Icon; public double Lat, Lng; public DateTime Created; }
        public class Notification { public int Id, Owner, Tracker, Code; public string Text; public DateTime Time; }
        public class Post { public int Id, Owner, Pet, Agree, Desagree, Read; public string Layout, Title, Info, Key; public DateTime Time; public JObject Extra; }
        public class Story { public int Id, Owner, Pet, File; public string Type; public DateTime Time; public Dictionary<int, DateTime> Views = new Dictionary<int, DateTime>(); public HashSet<int> Likes = new HashSet<int>(), NotInterested = new HashSet<int>(); }
        public class Message { public string Id, Text; public int Sender; public bool Read; public long? ReplyStory; public DateTime Time; }
        public class Conversation { public int Id, A, B; public List<Message> Messages = new List<Message>(); }
        public class LostReport { public int Id, Pet, Owner; public JObject Data; }
        public class FileItem { public byte[] Data; public string Type; }
        public class Validation { public string Country, Phone, Code; public bool Done; public DateTime Sent; }

        public JObject BaseApp = new JObject(), BaseData = new JObject();
        /// <summary>The tutorials of the base data (items "key", "view_type", "url", "content_url"); none unless a test adds some.</summary>
        public JArray Tutorials = new JArray();
        public List<User> Users = new List<User>();
        public List<Pet> Pets = new List<Pet>();
        public List<Tracker> Trackers = new List<Tracker>();
        public List<Geofence> Geofences = new List<Geofence>();
        public List<SafePlace> SafePlaces = new List<SafePlace>();
        public List<Notification> Notifications = new List<Notification>();
        public List<Post> Posts = new List<Post>();
        public List<Story> Stories = new List<Story>();
        public List<Conversation> Conversations = new List<Conversation>();
        public List<LostReport> LostReports = new List<LostReport>();
        /// <summary>The pet, tracker and service popup each demo session gets a copy of.</summary>
        public Pet DemoPet;
        public Tracker DemoTracker;
        public JObject DemoPopup;
        public Dictionary<int, FileItem> Files = new Dictionary<int, FileItem>();
        public Dictionary<string, Validation> Validations = new Dictionary<string, Validation>();
        public Dictionary<string, int> Sessions = new Dictionary<string, int>(), Cookies = new Dictionary<string, int>();
        /// <summary>The last code "sent" by SMS or mail (also printed on the console).</summary>
        public string LastCode;
        private int pNextId = 1000;

        public Store(string seedPath)
        {
            if (seedPath != null && File.Exists(seedPath))
            {
                JsonConvert.PopulateObject(File.ReadAllText(seedPath), this);
            }
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            foreach (var u in Users)
            {
                if (u.Password != null) SetPassword(u, Sha256(u.Password), Md5(u.Password));
                u.Password = null;
            }
            foreach (var t in Trackers)
            {
                t.Positions.ForEach(p => p.Time = now - p.Ago * 60);
                t.Positions.Sort((a, b) => a.Time.CompareTo(b.Time));
            }
            var seeded = Posts.ToList();
            Posts.Clear();
            foreach (var p in Pets)
            {
                AddPost(p, "PET_REGISTERED", p.Name + " is registered", "Welcome " + p.Name);
            }
            // The seed's own posts (layout, title, info and extra data of a pet) come after the registrations.
            seeded.ForEach(x => AddPost(Pets.First(p => p.Id == x.Pet), x.Layout, x.Title, x.Info, x.Extra));
        }

        public int NextId() { return ++pNextId; }

        public static string Sha256(string text) { return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant(); }
        public static string Md5(string text) { return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant(); }
        public static string RandomHex(int bytes) { return Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes)).ToLowerInvariant(); }

        public void SetPassword(User u, string sha256, string md5) { u.Sha256 = sha256; u.Md5 = md5; }

        /// <summary>The login name is an e-mail, or a phone number sent with its country code.</summary>
        public User FindLogin(string country, string login)
        {
            if (string.IsNullOrEmpty(login)) return null;
            return Users.FirstOrDefault(u => string.Equals(u.Email, login, StringComparison.OrdinalIgnoreCase))
                ?? Users.FirstOrDefault(u => u.Phone == login && (string.IsNullOrEmpty(country) || u.PhoneCountry == country));
        }

        public User GetUser(int id) { return Users.FirstOrDefault(u => u.Id == id); }

        /// <summary>Opens a session: the app-code pair for the request bodies and a PHPSESSID for the cookie.</summary>
        public string[] OpenSession(User u)
        {
            var s = new[] { RandomHex(16), RandomHex(16), RandomHex(13) };
            Sessions[s[0] + "|" + s[1]] = u.Id;
            Cookies[s[2]] = u.Id;
            return s;
        }

        /// <summary>The caller: by the app codes when the body carries them, else by the session cookie.</summary>
        public User Auth(string appCode, string verificationCode, string sid)
        {
            int id;
            if (!string.IsNullOrEmpty(appCode)) return Sessions.TryGetValue(appCode + "|" + verificationCode, out id) ? GetUser(id) : null;
            return sid != null && Cookies.TryGetValue(sid, out id) ? GetUser(id) : null;
        }

        public void CloseSessions(Func<int, bool> which)
        {
            foreach (var k in Sessions.Where(e => which(e.Value)).Select(e => e.Key).ToList()) Sessions.Remove(k);
            foreach (var k in Cookies.Where(e => which(e.Value)).Select(e => e.Key).ToList()) Cookies.Remove(k);
        }

        /// <summary>Test switch: every session ends, so the next call with old codes gets 301.</summary>
        public void ExpireSessions() { CloseSessions(id => true); }

        /// <summary>Test switch: the tracker's subscription is paid; expired_days as the app reads it (e.g. -365). Unset = no subscription.</summary>
        public void SetSubscription(string serial, int? expiredDays) { Trackers.First(t => t.Serial == serial).ExpiredDays = expiredDays; }

        /// <summary>Test switch: the tracker reports a new position now.</summary>
        public void AddPosition(string serial, double lat, double lng, int tech = 3)
        {
            Trackers.First(t => t.Serial == serial).Positions.Add(new Position { Time = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), Lat = lat, Lng = lng, Tech = tech });
        }

        public Pet PetOf(User u, int id) { return Pets.FirstOrDefault(p => p.Id == id && p.Owner == u.Id); }
        public Tracker TrackerOf(User u, int id) { return Trackers.FirstOrDefault(t => t.Id == id && t.Owner == u.Id); }
        public Tracker TrackerBySerial(string serial) { return Trackers.FirstOrDefault(t => string.Equals(t.Serial, serial, StringComparison.OrdinalIgnoreCase)); }
        public Pet PetOfTracker(Tracker t) { return Pets.FirstOrDefault(p => p.Tracker == t.Id); }

        public void Notify(Tracker t, int code, string text)
        {
            Notifications.Add(new Notification { Id = NextId(), Owner = t.Owner ?? 0, Tracker = t.Id, Code = code, Text = text, Time = DateTime.UtcNow });
        }

        public void AddPost(Pet p, string layout, string title, string info, JObject extra = null)
        {
            Posts.Add(new Post { Id = NextId(), Owner = p.Owner, Pet = p.Id, Layout = layout, Title = title, Info = info, Key = RandomHex(8), Time = DateTime.UtcNow, Extra = extra });
        }

        /// <summary>Prints what the real server would send by SMS or mail; a code in it is kept in LastCode.</summary>
        public void Send(string to, string text, string code)
        {
            LastCode = code ?? LastCode;
            Console.WriteLine("[to " + to + "] " + text);
        }
    }
}
