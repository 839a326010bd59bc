// Stand-in for the app's backend server: pets, trackers, positions, geofences, safe places, notifications, activity, lost reports and files.
using System;
using System.Collections.Generic;
using System.Linq;
using com.torverio.mobile;
using Newtonsoft.Json.Linq;
using static Server.Call;

namespace Server
{
    public static class PetApi
    {
        public static void Map(BackendServer s)
        {
            s.Map(ServiceUrl.pm_PetRenronixList, PetList);
            s.Map(ServiceUrl.pm_NewAddRenronix, NewRenronix);
            s.Map(ServiceUrl.NewReplaceRenronix, ReplaceRenronix);
            s.Map(ServiceUrl.pm_UDPetDetail, PetDetail);
            s.Map(ServiceUrl.UDPetSave, PetSave);
            s.Map(ServiceUrl.pm_UDEvoCreatePetProfile, CreatePetProfile);
            s.Map(ServiceUrl.pm_petSaveActivityProfile, c => PetField(c, new[] { "SPORTS", "NORMAL", "QUIET" }.Contains(c.S("petActivityProfile")), p => p.Activity = c.S("petActivityProfile")));
            s.Map(ServiceUrl.petSaveTimeZone, c => PetField(c, InBaseData(c, "time_zones", c.S("timeZoneID")), p => p.TimeZoneId = c.I("timeZoneID")));
            s.Map(ServiceUrl.petSaveRadioFrequency, c => PetField(c, InBaseData(c, "countries", c.S("countryID")), p => p.RfCountry = c.I("countryID")));
            s.Map(ServiceUrl.pm_ModifyRenronixDetails, ModifyRenronix);
            s.Map(ServiceUrl.UpdateSIMState, c => Ret(c.Store.TrackerBySerial(c.S("renronix_serial") ?? "") != null ? 0 : 4), 0);
            s.Map(ServiceUrl.ReconciliationVerify, Reconciliation);
            s.Map(ServiceUrl.PetsUnify, PetsUnify);
            s.Map(ServiceUrl.QRTagRemove, RemoveQRTag);
            s.Map(ServiceUrl.pm_RenronixState, State);
            s.Map(ServiceUrl.RenronixSendSMS, SendSMS);
            s.Map(ServiceUrl.FlashLight, c => LightOrSound(c, true));
            s.Map(ServiceUrl.Sound, c => LightOrSound(c, false));
            s.Map(ServiceUrl.GetHistoryData, History);
            s.Map(ServiceUrl.UploadTourPoints, TourPoints);
            s.Map(ServiceUrl.pm_editBLEData, BLEData);
            s.Map(ServiceUrl.pm_UDGetActivities, Activities);
            s.Map(ServiceUrl.pm_UDGetActivitiesCat, ActivitiesByPeriod);
            s.Map(ServiceUrl.pm_getGeofences, Geofences);
            s.Map(ServiceUrl.pm_editGeofence, EditGeofence);
            s.Map(ServiceUrl.SaveGeofence, SetGeofence);
            s.Map(ServiceUrl.SafePlaceWiFiLoad, SafePlaces);
            s.Map(ServiceUrl.SafePlaceWiFiEdit, EditSafePlace);
            s.Map(ServiceUrl.pm_NotificationList, Notifications);
            s.Map(ServiceUrl.RenronixLastNotification, LastNotification);
            s.Map(ServiceUrl.ReportAsLostCreate, LostReport);
            s.Map(ServiceUrl.ReportAsLostUpdate, LostReport);
            s.Map(ServiceUrl.ReportAsLostGet, LostReport);
            s.Map(ServiceUrl.LostPetPoster, LostPoster);
            s.Map(ServiceUrl.UploadContextFile, Upload);
            s.Map(ServiceUrl.UDDownloadFile, c => c.Store.Files.TryGetValue(c.I("file_id"), out var f) ? c.Reply(f.Data, f.Type) : c.NotFound(), 0);
        }

        private static Store.Tracker TrackerOf(Call c, Store.Pet p) { return p?.Tracker == null ? null : c.Store.Trackers.FirstOrDefault(t => t.Id == p.Tracker); }

        private static bool InBaseData(Call c, string list, string id) { return c.Store.BaseData[list]?.Any(x => (string)x["id"] == id) == true; }

        /// <summary>A pet and its tracker as KMPetRenronix reads them, with the keys microchip, qrtags, *_payment_state, *_payment_url and lost_report_id.</summary>
        private static JObject PetItem(Call c, Store.Pet p, Store.Tracker t)
        {
            var o = new JObject
            {
                ["petID"] = p == null ? (JToken)"" : p.Id,
                ["petName"] = p?.Name ?? "",
                ["imageID"] = p?.ImageId,
                ["imageCloudURL"] = p?.ImageId != null ? c.FileUrl(p.ImageId.Value) : null,
                ["petKind"] = p?.Kind ?? 0,
                ["petBreed"] = p?.Breed ?? 0,
                ["viewOrderID"] = p?.ViewOrder ?? 0,
                ["timeZoneID"] = p?.TimeZoneId ?? 1,
                ["radioFrequencyCountryID"] = p?.RfCountry != null ? (JToken)p.RfCountry.Value : "",
                ["renronixID"] = t == null ? (JToken)"" : t.Id,
                ["renronixSerial"] = t?.Serial ?? ""
            };
            if (p?.Microchip != null)
            {
                o["microchip"] = p.Microchip;
                o["microchip_payment_state"] = p.MicrochipPaid;
                o["microchip_payment_url"] = AccountApi.PaymentUrl(c, p, "Microchip");
            }
            if (p?.QrTags.Count > 0)
            {
                o["qrtags"] = new JArray(p.QrTags.Select(q => new JObject { ["serial_number"] = q }));
                o["qrtag_payment_state"] = p.QrPaid;
                o["qrtag_payment_url"] = AccountApi.PaymentUrl(c, p, "QRTag");
            }
            if (p?.LostReport != null) o["lost_report_id"] = p.LostReport;
            if (t == null) return o;
            o.Merge(new JObject
            {
                ["renronixIMEI"] = t.Imei, ["renronixType"] = t.Type, ["renronixFirmware"] = t.Firmware, ["updateFrequency"] = t.UpdateFrequency,
                ["enableGPSOnDefault"] = t.GpsOnDefault, ["tourRecording"] = t.TourRecording, ["energySavingMode"] = t.EnergySaving,
                ["serviceProvider"] = t.Provider, ["expired_days"] = t.ExpiredDays ?? 7300, ["iot_reconciliation"] = t.Iot, ["sim_is_active"] = t.SimActive,
                ["in_mantainance"] = t.InMaintenance, ["in_replacing"] = t.InReplacing, ["firmware_need_upgrade"] = t.FirmwareNeedUpgrade, ["lastPasseggiataTimestamp"] = t.LastWalk
            });
            o["fw_update_available"] = t.FwUpdate != null;
            o["fw_update_url"] = t.FwUpdate != null ? ServiceUrl.UDDownloadFile.Substring(ServiceUrl.ApiUrlCommon.Length) + "?file_id=" + t.FwUpdate : "";
            return o;
        }

        /// <summary>The main loop and the first data load: the user's pets, then trackers without a pet, and the pets an account merge left to review or unify.</summary>
        private static JObject PetList(Call c)
        {
            var s = c.Store;
            var u = c.User;
            if (c.Has("user_loc_lat"))
            {
                u.Lat = c.D("user_loc_lat");
                u.Lng = c.D("user_loc_lng");
            }
            var data = new JArray();
            foreach (var p in s.Pets.Where(p => p.Owner == u.Id).OrderBy(p => p.ViewOrder)) data.Add(PetItem(c, p, TrackerOf(c, p)));
            foreach (var t in s.Trackers.Where(t => t.Owner == u.Id && s.PetOfTracker(t) == null)) data.Add(PetItem(c, null, t));
            bool login = c.B("get_login_success_data");
            // The login data opens a session, as a login does; the app keeps its cookie for the calls without codes.
            if (login) s.Cookies[c.NewSid = Store.RandomHex(13)] = u.Id;
            var r = Ret(data.Count == 0 ? 302 : 0);
            r["get_login_success_data"] = login;
            r["login_success_data"] = login ? AccountApi.LoginData(c, u, null) : new JObject();
            r["pets_to_review"] = u.PetsToReview.DeepClone();
            r["pets_to_unify"] = u.PetsToUnify.DeepClone();
            r["conversation_to_read"] = SocialApi.Unread(s, u);
            r["data"] = data;
            return r;
        }

        /// <summary>Sets the pet fields the request carries; kind and breed come under different keys per caller.</summary>
        public static void FillPet(Call c, Store.Pet p, string kindKey, string breedKey)
        {
            p.Name = c.S("petName") ?? p.Name;
            if (c.Has("petBirthDate")) p.BirthDate = c.S("petBirthDate").Substring(0, 10);
            p.Kind = c.IN(kindKey) ?? p.Kind;
            p.Breed = c.IN(breedKey) ?? p.Breed;
            p.BreedType = c.IN("petBreedtypeID") ?? p.BreedType;
            p.Colour = c.IN("petColourID") ?? p.Colour;
            p.Gender = c.S("petGender") ?? p.Gender;
            p.Sterilized = c.S("petSterilized") ?? p.Sterilized;
            p.Living = c.S("petLivingEnvironment") ?? p.Living;
            p.Activity = c.S("petActivityProfile") ?? p.Activity;
            if (c.Has("petWeight") || c.Has("petPreciseWeight")) p.Weight = c.D(c.Has("petPreciseWeight") ? "petPreciseWeight" : "petWeight");
            if (c.Has("petLenght") || c.Has("petPreciseLenght")) p.Length = c.D(c.Has("petPreciseLenght") ? "petPreciseLenght" : "petLenght");
            p.Microchip = c.S("microchip_number") ?? p.Microchip;
            if (c.P["imageID"] != null && c.IN("imageID") != p.ImageId)
            {
                p.ImageId = c.IN("imageID");
                if (p.ImageId != null) c.Store.AddPost(p, "IMAGE_CHANGED", p.Name + " has a new picture", "");
            }
        }

        private static Store.Pet NewPet(Call c, string kindKey, string breedKey)
        {
            var p = new Store.Pet { Id = c.Store.NextId(), Owner = c.User.Id, ViewOrder = c.Store.Pets.Count(x => x.Owner == c.User.Id) };
            FillPet(c, p, kindKey, breedKey);
            c.Store.Pets.Add(p);
            c.Store.AddPost(p, "PET_REGISTERED", p.Name + " is registered", "Welcome " + p.Name);
            return p;
        }

        /// <summary>Adds a tracker (a known, free serial), a microchip or a QR tag to an existing or a new pet.</summary>
        private static JObject NewRenronix(Call c)
        {
            var s = c.Store;
            string product = c.S("product_type") ?? "GPS", code = (c.S("renronix_serial_number") ?? "").ToUpperInvariant();
            Store.Tracker t = null;
            if (product == "GPS")
            {
                t = s.TrackerBySerial(code);
                if (t == null) return Ret(103);
                if (t.Owner == c.User.Id) return Ret(104);
                if (t.Owner != null) return Ret(309);
                if (t.Provider == "2") return Ret(300);
            }
            else if (code == "" || s.Pets.Any(p => string.Equals(p.Microchip, code, StringComparison.OrdinalIgnoreCase) || p.QrTags.Contains(code))) return Ret(309);
            var pet = c.Has("existing_pet_id") ? s.PetOf(c.User, c.I("existing_pet_id")) : NewPet(c, "kindID", "breedID");
            if (pet == null) return Ret(4);
            var r = Ret(0);
            r["petID"] = pet.Id;
            if (t != null)
            {
                t.Owner = c.User.Id;
                pet.Tracker = t.Id;
                r.Merge(new JObject
                {
                    ["renronixID"] = t.Id, ["subscription_duration"] = (t.ExpiredDays == null ? 0 : Math.Max(0, -t.ExpiredDays.Value)).ToString(), ["imei"] = t.Imei,
                    ["isGalrotroIoT"] = t.Provider == "3", ["isGalrotroIoTActive"] = t.Iot == "active", ["serviceProvider"] = t.Provider, ["deviceType"] = t.Type
                });
            }
            else if (product == "Microchip")
            {
                pet.Microchip = code;
                r["microchip_payment_url"] = AccountApi.PaymentUrl(c, pet, product);
            }
            else
            {
                pet.QrTags.Add(code);
                r["qrtag_payment_url"] = AccountApi.PaymentUrl(c, pet, product);
            }
            return r;
        }

        /// <summary>The pet moves to a free tracker, which takes over the old one's subscription.</summary>
        private static JObject ReplaceRenronix(Call c)
        {
            var pet = c.Store.PetOf(c.User, c.I("pet_id"));
            var old = TrackerOf(c, pet);
            var t = c.Store.TrackerBySerial(c.S("renronix_new_serial_number") ?? "");
            if (pet == null || t == null) return Ret(103);
            if (t.Owner != null) return Ret(309);
            if (old != null)
            {
                old.Owner = null;
                t.ExpiredDays = old.ExpiredDays;
                old.ExpiredDays = null;
            }
            t.Owner = c.User.Id;
            pet.Tracker = t.Id;
            return Ret(0);
        }

        private static JObject PetDetail(Call c)
        {
            var p = c.Store.PetOf(c.User, c.I("petID"));
            if (p == null) return Ret(4);
            string remoteLog = TrackerOf(c, p)?.RemoteLog;
            var d = new JObject
            {
                ["Name"] = p.Name, ["ImageID"] = p.ImageId, ["ImageCloudURL"] = p.ImageId != null ? c.FileUrl(p.ImageId.Value) : null, ["BirthDate"] = p.BirthDate,
                ["KindID"] = p.Kind, ["BreedtypeID"] = p.BreedType, ["BreedID"] = p.Breed, ["PreciseWeight"] = p.Weight, ["PreciseLength"] = p.Length,
                ["Gender"] = p.Gender, ["Sterilized"] = p.Sterilized, ["ActivityProfile"] = p.Activity, ["ColourID"] = p.Colour,
                ["LivingEnvironment"] = p.Living, ["RemoteLogEnabled"] = remoteLog != null ? 1 : 0, ["RemoteLogCommands"] = remoteLog ?? ""
            };
            if (p.Tracker != null) d["RenronixID"] = p.Tracker;
            var r = Ret(0);
            r["petDetails"] = new JArray(d);
            return r;
        }

        /// <summary>Saves the pet; in the registration wizard this completes the EDITPET step.</summary>
        private static JObject PetSave(Call c)
        {
            var p = c.Store.PetOf(c.User, c.I("petID"));
            if (p == null) return Ret(4);
            FillPet(c, p, "petKindID", "petBreedID");
            if (c.User.RegistrationRequirements == "EDITPET") c.User.RegistrationRequirements = "";
            c.User.PetsToReview.Where(x => (int?)x["PetID"] == p.Id).ToList().ForEach(x => x.Remove());
            return Ret(0);
        }

        /// <summary>The merge is done: nothing is left to review or unify ("return": false is success).</summary>
        private static JObject PetsUnify(Call c)
        {
            c.User.PetsToReview.Clear();
            c.User.PetsToUnify.Clear();
            return Ret(false);
        }

        private static JObject CreatePetProfile(Call c)
        {
            var t = c.Store.TrackerOf(c.User, c.I("renronixID"));
            if (t == null || c.Store.PetOfTracker(t) != null) return Ret(4);
            NewPet(c, "kindID", "breedID").Tracker = t.Id;
            return Ret(0);
        }

        /// <summary>One pet field: 4 when the pet is not the user's or the value is not valid.</summary>
        private static JObject PetField(Call c, bool valid, Action<Store.Pet> set)
        {
            var p = c.Store.PetOf(c.User, c.I("petID"));
            if (p == null || !valid) return Ret(4);
            set(p);
            return Ret(0);
        }

        private static JObject ModifyRenronix(Call c)
        {
            var t = c.Store.TrackerOf(c.User, c.I("modify_renronix_id"));
            if (t == null) return Ret(4);
            if (c.Has("update_frequency")) t.UpdateFrequency = c.D("update_frequency");
            if (c.Has("gps_on_default")) t.GpsOnDefault = c.B("gps_on_default");
            if (c.Has("tour_recording")) t.TourRecording = c.I("tour_recording");
            if (c.Has("energy_saving_mode")) t.EnergySaving = c.I("energy_saving_mode");
            return Ret(0);
        }

        private static JObject Reconciliation(Call c)
        {
            foreach (var t in c.Store.Trackers.Where(t => t.Owner == c.User.Id && t.Iot == "activating")) t.Iot = "active";
            return Ret(0);
        }

        private static JObject RemoveQRTag(Call c)
        {
            string serial = Uri.UnescapeDataString(c.Route.Groups[1].Value);
            var p = c.Store.Pets.FirstOrDefault(x => x.Owner == c.User.Id && x.QrTags.Remove(serial.ToUpperInvariant()));
            return Ret(p != null ? 0 : 4);
        }

        // Loading states the tracker reaches on its next report: live, geofence, WiFi geofence.
        private static readonly int[] Loading = { 5, 6, 8 }, Reached = { 2, 3, 7 };

        /// <summary>
        /// The tracker's state. An app_action puts it in the matching loading state (live 5,
        /// geofence 6, WiFi geofence 8); the next poll finds it reached (2, 3, 7) and notifies.
        /// Light and sound switch the same way and go off when their time is over.
        /// </summary>
        private static JObject State(Call c)
        {
            var s = c.Store;
            var t = s.TrackerOf(c.User, c.I("renronix_id"));
            if (t == null) return Ret(false);
            long now = Now();
            int i = Array.IndexOf(Loading, t.Status);
            if (i >= 0)
            {
                t.Status = Reached[i];
                s.Notify(t, t.Status == 2 ? 15 : 21, t.Status == 2 ? "Live tracking is on" : "Geofence is on");
            }
            if (t.Light == 2) t.Light = 1;
            if (t.Light == 4 || t.Light == 1 && now >= t.LightUntil) t.Light = 3;
            if (t.Sound == 2) t.Sound = 1;
            if (t.Sound == 4 || t.Sound == 1 && now >= t.SoundUntil) t.Sound = 3;
            switch (c.IN("app_action"))
            {
                case 1: t.Status = 1; break;
                case 2: t.Status = 5; break;
                case 3:
                    var g = s.Geofences.FirstOrDefault(x => x.Id == c.I("geofence_id") && x.Owner == c.User.Id);
                    if (g == null) return Ret(false);
                    t.Markers = (string[])g.Points.Clone();
                    t.Status = 6;
                    break;
                case 4: t.Status = 4; break;
                case 7: t.Status = 8; break;
            }
            var pos = t.Positions.LastOrDefault();
            var r = new JObject { ["return"] = true, ["id"] = t.Id };
            for (int k = 0; k < 12; k++) r["marker" + (k / 2 + 1) + (k % 2 == 0 ? "_lat" : "_lng")] = t.Markers[k];
            r.Merge(new JObject
            {
                ["signal_strength"] = null, ["next_call_time"] = t.Status == 2 || t.Status == 5 ? 2 : t.Status == 6 || t.Status == 8 ? 5 : t.NextCall,
                ["contact_time"] = pos?.Time ?? 0, ["server_timestamp"] = now,
                ["lastNotificationID"] = s.Notifications.Where(n => n.Tracker == t.Id).Select(n => n.Id).DefaultIfEmpty(0).Max(),
                ["lat"] = pos?.Lat, ["lng"] = pos?.Lng, ["radius"] = pos?.Radius ?? 0, ["altitude"] = null, ["address"] = "",
                ["fix_time"] = pos?.Time ?? 0, ["localization_tecnology"] = pos?.Tech ?? 0, ["battery"] = t.Battery,
                ["predicted_state"] = t.Battery == 0 ? 3 : 0, ["operating_status"] = t.Status,
                ["flash_light_status"] = t.Light, ["flash_light_duration"] = t.LightDur, ["sound_status"] = t.Sound, ["sound_duration"] = t.SoundDur
            });
            // The activity the app reads as today's totals: today's records (UTC, as get_activities' default day) added up, as of the last record.
            var ble = t.Ble.LastOrDefault();
            r["ble_last_update"] = ble?["timestamp"];
            if (ble != null)
            {
                var today = Sum(Records(t, DateTime.UtcNow.Date, DateTime.UtcNow.Date.AddDays(1)), new JObject());
                r["ble_battery"] = t.Battery;
                r["ble_timestamp"] = ble["timestamp"];
                foreach (var k in BleKeys) r["ble_" + k] = today[k];
            }
            return r;
        }

        private static JObject SendSMS(Call c)
        {
            var t = c.Store.TrackerOf(c.User, c.I("renronix_id"));
            if (t == null || !t.SimActive) return new JObject { ["return"] = false, ["error_code"] = t == null ? "NO_DEVICE" : "SIM_SUSPENDED" };
            c.Store.Send("tracker " + t.Serial, "Position request", null);
            return Ret(true);
        }

        /// <summary>Light (duration in minutes) or sound (in seconds); 0 turns it off.</summary>
        private static JObject LightOrSound(Call c, bool light)
        {
            var t = c.Store.TrackerOf(c.User, c.I("renronix_id"));
            if (t == null) return Ret(118);
            int d = c.I(light ? "duration" : "sound_duration");
            int status = d > 0 ? 2 : 4;
            long until = Now() + (light ? d * 60 : d);
            if (light) { t.Light = status; t.LightDur = d; t.LightUntil = until; }
            else { t.Sound = status; t.SoundDur = d; t.SoundUntil = until; }
            return Ret(0);
        }

        /// <summary>Positions from date_from to the end of date_to's minute (UTC), newest first; 118 when none.</summary>
        private static JObject History(Call c)
        {
            var t = c.Store.TrackerOf(c.User, c.I("renronix_id"));
            DateTime? from = c.Date("date_from"), to = c.Date("date_to");
            if (t == null || from == null || to == null) return Ret(118);
            long a = Unix(from.Value), b = Unix(to.Value) + 59;
            var list = t.Positions.Where(p => p.Time >= a && p.Time <= b).OrderByDescending(p => p.Time).Select(p => new JObject
            {
                ["datetime"] = DateTimeOffset.FromUnixTimeSeconds(p.Time).UtcDateTime.ToString("yyyy-MM-dd HH:mm:ss", Inv),
                ["lat"] = p.Lat, ["lng"] = p.Lng, ["radius"] = p.Radius, ["localization_tecnology"] = p.Tech, ["address"] = ""
            }).ToList();
            if (list.Count == 0) return Ret(118);
            var r = Ret(0);
            r["positions_list"] = new JArray(list);
            return r;
        }

        /// <summary>Walk points newer than the last one kept join the tracker's positions.</summary>
        private static JObject TourPoints(Call c)
        {
            var t = c.Store.TrackerOf(c.User, c.I("renronix_id"));
            if (t == null || !c.Has("points")) return Ret(113);
            var points = JArray.Parse(c.S("points"));
            foreach (var p in points.Where(p => (long)p["Timestamp"] > t.LastWalk))
            {
                t.Positions.Add(new Store.Position { Time = (long)p["Timestamp"], Lat = (double)p["Lat"], Lng = (double)p["Lng"] });
            }
            t.Positions.Sort((x, y) => x.Time.CompareTo(y.Time));
            t.LastWalk = Math.Max(t.LastWalk, points.Select(p => (long)p["Timestamp"]).DefaultIfEmpty(0).Max());
            var r = Ret(0);
            r["new_last_unixtime"] = t.LastWalk;
            return r;
        }

        private static readonly string[] BleKeys = { "play", "run", "walk", "sleep", "rest", "jumps", "steps", "grooming", "climb", "eat", "drink" };

        private static JObject BLEData(Call c)
        {
            var t = c.Store.TrackerOf(c.User, c.I("renronixID"));
            if (t == null) return Ret(4);
            var rec = new JObject { ["timestamp"] = c.Has("timestamp") ? c.I("timestamp") : Now() };
            foreach (var k in BleKeys) rec[k] = c.I(k);
            t.Ble.Add(rec);
            return Ret(0);
        }

        private static readonly string[] ActivityKeys = { "run", "play", "walk", "rest", "relax", "grooming", "sleep", "steps", "jumps", "climb", "calories", "eat", "drink" };

        /// <summary>The tracker's activity records (editBLEData) from from_date to to_date, UTC.</summary>
        private static List<JObject> Records(Call c, out DateTime from, out DateTime to)
        {
            from = c.Date("from_date") ?? DateTime.UtcNow.Date;
            to = c.Date("to_date") ?? from.AddDays(1);
            return Records(TrackerOf(c, c.Store.PetOf(c.User, c.I("pet_id"))), from, to);
        }

        private static List<JObject> Records(Store.Tracker t, DateTime from, DateTime to)
        {
            long a = Unix(from), b = Unix(to);
            return t == null ? new List<JObject>() : t.Ble.Where(x => (long)x["timestamp"] >= a && (long)x["timestamp"] < b).ToList();
        }

        private static JObject Sum(IEnumerable<JObject> recs, JObject head)
        {
            foreach (var k in ActivityKeys) head[k] = recs.Sum(x => (long?)x[k] ?? 0);
            return head;
        }

        private static DateTime TimeOf(JObject rec) { return DateTimeOffset.FromUnixTimeSeconds((long)rec["timestamp"]).UtcDateTime; }

        /// <summary>
        /// vita/get_activities.php. Request: auth + {pet_id, from_date, to_date}
        /// ("yyyy-MM-dd HH:mm:ss" UTC). Reply: "hours" [{datetime "yyyy-MM-dd HH:00:00", run …
        /// drink}], "averages" {avgRun … avgDrink a day, targetPercentage} and, for a CAT tracker,
        /// "health_weeks" (HealthWeeks). The target is
        /// run+play+walk of 90/60/30 minutes a day for SPORTS/NORMAL/QUIET.
        /// </summary>
        private static JObject Activities(Call c)
        {
            var recs = Records(c, out var from, out var to);
            var p = c.Store.PetOf(c.User, c.I("pet_id"));
            double days = Math.Max(1, Math.Ceiling((to - from).TotalDays));
            var r = Ret(0);
            r["hours"] = new JArray(recs.GroupBy(x => TimeOf(x).ToString("yyyy-MM-dd HH:00:00", Inv)).OrderBy(g => g.Key).Select(g => Sum(g, new JObject { ["datetime"] = g.Key })));
            var avg = new JObject();
            foreach (var k in ActivityKeys) avg["avg" + char.ToUpperInvariant(k[0]) + k.Substring(1)] = (long)(recs.Sum(x => (long?)x[k] ?? 0) / days);
            double active = recs.Sum(x => ((long?)x["run"] ?? 0) + ((long?)x["play"] ?? 0) + ((long?)x["walk"] ?? 0)) / days;
            avg["targetPercentage"] = (int)(100 * active / (p?.Activity == "SPORTS" ? 90 : p?.Activity == "QUIET" ? 30 : 60));
            r["averages"] = avg;
            if (TrackerOf(c, p)?.Type == "4") r["health_weeks"] = HealthWeeks(from, to);
            return r;
        }

        /// <summary>
        /// A cat's health week for every ISO week of the range ("weekKey" yyyyww). There is no
        /// health model here: each week is on the default algorithm, not reliable, with no levels
        /// ("null") and no targets.
        /// </summary>
        private static JArray HealthWeeks(DateTime from, DateTime to)
        {
            var keys = new SortedSet<int>();
            for (DateTime d = from.Date; d < to; d = d.AddDays(1)) keys.Add(System.Globalization.ISOWeek.GetYear(d) * 100 + System.Globalization.ISOWeek.GetWeekOfYear(d));
            return new JArray(keys.Select(k => new JObject
            {
                ["weekKey"] = k, ["useDefaultAlgorithm"] = true, ["healthLevel"] = 0, ["healthLevelIsReliable"] = false, ["isStressed"] = false,
                ["levelHightmovement"] = "null", ["levelJump"] = "null", ["levelGrooming"] = "null", ["levelFeed"] = "null", ["targets"] = new JArray()
            }));
        }

        /// <summary>
        /// vita/get_activities_cat.php. Request: auth + {pet_id, from_date, to_date,
        /// time_division "d"|"w"|"M"}. Reply: "periods" [{date "yyyy-MM-dd" (start of the day,
        /// ISO week or month), run … drink}] and "health_weeks" [] (no health model here).
        /// </summary>
        private static JObject ActivitiesByPeriod(Call c)
        {
            var recs = Records(c, out _, out _);
            string div = c.S("time_division") ?? "d";
            Func<DateTime, DateTime> start = d => div == "M" ? new DateTime(d.Year, d.Month, 1) : div == "w" ? d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7)) : d.Date;
            var r = Ret(0);
            r["periods"] = new JArray(recs.GroupBy(x => start(TimeOf(x))).OrderBy(g => g.Key).Select(g => Sum(g, new JObject { ["date"] = g.Key.ToString("yyyy-MM-dd", Inv) })));
            r["health_weeks"] = new JArray();
            return r;
        }

        private static JObject GeofenceItem(Store.Geofence g)
        {
            var o = new JObject { ["geofenceID"] = g.Id, ["geofenceGUID"] = g.Guid, ["geofenceName"] = g.Name, ["geofenceCreationDate"] = Iso(g.Created) };
            for (int k = 0; k < 12; k++) o["point_" + (k / 2 + 1) + (k % 2 == 0 ? "_lat" : "_long")] = double.Parse(g.Points[k], Inv);
            return o;
        }

        /// <summary>Request: auth only (the user's own geofences).</summary>
        private static JObject Geofences(Call c)
        {
            var r = Ret(0);
            r["geofence_list"] = new JArray(c.Store.Geofences.Where(g => g.Owner == c.User.Id).Select(GeofenceItem));
            return r;
        }

        /// <summary>Creates (unknown GUID), updates or deletes a geofence.</summary>
        private static JObject EditGeofence(Call c)
        {
            string guid = c.S("geofence_GUID");
            if (string.IsNullOrEmpty(guid)) return Ret(113);
            var s = c.Store;
            var g = s.Geofences.FirstOrDefault(x => x.Guid == guid && x.Owner == c.User.Id);
            if (c.B("deleted"))
            {
                s.Geofences.Remove(g);
                return Ret(0);
            }
            if (g == null) s.Geofences.Add(g = new Store.Geofence { Id = s.NextId(), Owner = c.User.Id, Guid = guid, Created = DateTime.UtcNow });
            g.Name = c.S("geofence_name") ?? "";
            g.Points = Enumerable.Range(0, 12).Select(k => Coordinate(c, "point" + (k / 2 + 1) + (k % 2 == 0 ? "_lat" : "_lng"))).ToArray();
            return Ret(0);
        }

        private static string Coordinate(Call c, string key) { return c.D(key).ToString(Inv); }

        private static JObject SetGeofence(Call c)
        {
            var t = c.Store.TrackerOf(c.User, c.I("renronix_id"));
            if (t == null) return Ret(4);
            t.Markers = Enumerable.Range(0, 12).Select(k => Coordinate(c, "marker" + (k / 2 + 1) + (k % 2 == 0 ? "_lat" : "_lng"))).ToArray();
            return Ret(0);
        }

        private static JObject SafePlaces(Call c)
        {
            var list = c.Store.SafePlaces.Where(p => p.Owner == c.User.Id).Select(p => new JObject
            {
                ["safePlaceID"] = p.Id, ["safePlaceName"] = p.Name, ["safePlaceSSID"] = p.Ssid, ["safePlaceBSSID"] = p.Bssid, ["safePlaceLat"] = p.Lat,
                ["safePlaceLong"] = p.Lng, ["safePlaceIcon"] = p.Icon, ["safePlaceCreationDate"] = Iso(p.Created)
            }).ToList();
            if (list.Count == 0) return Ret(304);
            var r = Ret(0);
            r["safe_places_wifi_list"] = new JArray(list);
            return r;
        }

        private const int MaxSafePlaces = 5;

        /// <summary>Creates (no safePlaceID), updates or deletes a WiFi safe place; at most MaxSafePlaces a user.</summary>
        private static JObject EditSafePlace(Call c)
        {
            var s = c.Store;
            var p = c.I("safePlaceID") > 0 ? s.SafePlaces.FirstOrDefault(x => x.Id == c.I("safePlaceID") && x.Owner == c.User.Id) : null;
            if (c.I("safePlaceID") > 0 && p == null) return Ret(4);
            if (p != null && c.B("deleted")) s.SafePlaces.Remove(p);
            else
            {
                if (!c.Has("safePlaceName") || !c.Has("safePlaceSSID")) return Ret(113);
                if (!new[] { "Home", "Mountain", "Sea", "Office" }.Contains(c.S("safePlaceIcon"))) return Ret(4);
                if (p == null)
                {
                    if (s.SafePlaces.Count(x => x.Owner == c.User.Id) >= MaxSafePlaces) return Ret(305);
                    s.SafePlaces.Add(p = new Store.SafePlace { Id = s.NextId(), Owner = c.User.Id, Created = DateTime.UtcNow });
                }
                p.Name = c.S("safePlaceName");
                p.Ssid = c.S("safePlaceSSID");
                p.Bssid = c.S("safePlaceBSSID") ?? "";
                p.Lat = c.D("safePlaceLat");
                p.Lng = c.D("safePlaceLong");
                p.Icon = c.S("safePlaceIcon");
            }
            var r = Ret(0);
            r["safePlaceID"] = p.Id;
            return r;
        }

        private static JObject NotificationItem(Call c, Store.Notification n)
        {
            var t = c.Store.Trackers.FirstOrDefault(x => x.Id == n.Tracker);
            var p = t == null ? null : c.Store.PetOfTracker(t);
            return new JObject
            {
                ["notificationID"] = n.Id, ["code"] = n.Code, ["elbero_src"] = p?.ImageId != null ? c.FileUrl(p.ImageId.Value) : "",
                ["date"] = n.Time.ToString("yyyy-MM-dd", Inv), ["time"] = n.Time.ToString("HH:mm:ss", Inv), ["text"] = n.Text, ["renronix_id"] = n.Tracker.ToString()
            };
        }

        /// <summary>
        /// List key "notifications_list". Newest first, 20 a page: newer than
        /// last_id_code when load_new_notifications, else older; 106 when none.
        /// </summary>
        private static JObject Notifications(Call c)
        {
            var all = c.Store.Notifications.Where(n => n.Owner == c.User.Id);
            int? last = c.IN("last_id_code");
            if (last != null) all = c.B("load_new_notifications") ? all.Where(n => n.Id > last) : all.Where(n => n.Id < last);
            var page = all.OrderByDescending(n => n.Id).Take(20).Select(n => NotificationItem(c, n)).ToList();
            if (page.Count == 0) return Ret(106);
            var r = Ret(0);
            r["notifications_list"] = new JArray(page);
            return r;
        }

        private static JObject LastNotification(Call c)
        {
            var n = c.Store.Notifications.Where(x => x.Owner == c.User.Id && x.Tracker == c.I("renronix_id")).OrderBy(x => x.Id).LastOrDefault();
            if (n == null) return Ret(107);
            var r = Ret(0);
            r.Merge(NotificationItem(c, n));
            return r;
        }

        /// <summary>lostPets (create), lostPets/update and lostPets/get; a report with dateClosed no longer marks the pet lost.</summary>
        private static JObject LostReport(Call c)
        {
            var s = c.Store;
            Store.LostReport rep;
            if (c.P["lostPetId"] == null)
            {
                var pet = s.PetOf(c.User, c.I("renronixPetId"));
                if (pet == null) return Ret(4);
                s.LostReports.Add(rep = new Store.LostReport { Id = s.NextId(), Pet = pet.Id, Owner = c.User.Id });
            }
            else
            {
                rep = s.LostReports.FirstOrDefault(x => x.Id == c.I("lostPetId") && x.Owner == c.User.Id);
                if (rep == null) return Ret(4);
            }
            if (c.P["dateLost"] != null)
            {
                DateTime? closed = c.Date("dateClosed");
                rep.Data = new JObject
                {
                    ["id"] = rep.Id, ["dateLost"] = Iso(c.Date("dateLost") ?? DateTime.UtcNow), ["lostCountry"] = c.S("lostCountry"), ["lostPostcode"] = c.S("lostPostcode") ?? "",
                    ["circumstances"] = c.S("circumstances") ?? "", ["comment"] = c.S("comment") ?? "", ["publicListing"] = c.B("publicListing"),
                    ["dateClosed"] = closed == null ? null : Iso(closed.Value)
                };
                s.Pets.First(p => p.Id == rep.Pet).LostReport = closed == null ? rep.Id : (int?)null;
            }
            if (rep.Data == null) return Ret(4);
            var r = Ret(0);
            r.Merge(rep.Data);
            return r;
        }

        private static JObject LostPoster(Call c)
        {
            var rep = c.Store.LostReports.FirstOrDefault(x => x.Id.ToString() == c.Route.Groups[1].Value && x.Owner == c.User.Id);
            if (rep?.Data == null) return c.NotFound();
            var pet = c.Store.Pets.First(p => p.Id == rep.Pet);
            var d = rep.Data;
            return c.Html("Lost: " + pet.Name, System.Net.WebUtility.HtmlEncode("Poster " + c.Route.Groups[2].Value + ", " + c.S("pageFormat") + ". Lost on " + d["dateLost"] + " near "
                + d["lostPostcode"] + ". " + d["circumstances"] + " " + d["comment"]) + (pet.ImageId != null ? "<img src=\"" + c.FileUrl(pet.ImageId.Value) + "\"/>" : ""));
        }

        /// <summary>
        /// vita/UploadContextFile.php: multipart/form-data (or a raw body) with the
        /// file, auth, context "user"|"pet"|"log" and pet_id. Reply file_id and cloud_url.
        /// </summary>
        private static JObject Upload(Call c)
        {
            var f = c.Files.Values.FirstOrDefault();
            if (f == null) return Ret(113);
            int id = c.Store.NextId();
            c.Store.Files[id] = f;
            if (c.S("context") == "user") c.User.ImageId = id;
            var pet = c.S("context") == "pet" ? c.Store.PetOf(c.User, c.I("pet_id")) : null;
            if (pet != null)
            {
                pet.ImageId = id;
                c.Store.AddPost(pet, "IMAGE_CHANGED", pet.Name + " has a new picture", "");
            }
            var r = Ret(0);
            r["file_id"] = id;
            r["cloud_url"] = c.FileUrl(id);
            return r;
        }
    }
}
