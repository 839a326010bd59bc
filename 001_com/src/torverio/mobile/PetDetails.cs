/*
 * Holds one pet's profile as decoded from a server JSON token, and maps the living environment
 * between the enum and the server's strings. Weight and length are rounded to one decimal place
 * whenever they are set, so decoded and user-entered values are stored the same way.
 */
using Newtonsoft.Json.Linq;
using System;

namespace com.torverio.mobile
{
    public class PetDetails
    {
        private float? pWeight;
        public float? Weight
        {
            get { return pWeight; }
            set
            {
                // Only a present value is rounded; for example 4.26 becomes 4.3. Null is stored as
                // it is.
                if (value.HasValue)
                {
                    pWeight = (float)Math.Round(value.Value, 1);
                } else
                {
                    pWeight = value;
                }
            }
        }

        private float? pLenght;
        public float? Lenght
        {
            get { return pLenght; }
            set
            {
                if (value.HasValue)
                {
                    pLenght = (float)Math.Round(value.Value, 1);
                } else
                {
                    pLenght = value;
                }
            }
        }
        public int KindID;
        public int? BreedtypeID;
        public int BreedID;
        public string Gender;
        public DateTime? BirthDate;
        public enumPetLivingEnvironment LivingEnvironment;
        public int? ColourID;
        public string Sterilized;
        public string ActivityProfile;
        public bool RemoteLogEnabled;
        public string RemoteLogCommands;
        public bool FWUpdateAvailable;

        public static string LivingEnvironmentForServer(enumPetLivingEnvironment env)
        {
            switch (env)
            {
                case enumPetLivingEnvironment.pleIndoor:
                    return "Indoor";
                case enumPetLivingEnvironment.pleOutdoor:
                    return "Outdoor";
                // Every enum value other than indoor and outdoor is sent as "Mix".
                default:
                    return "Mix";
            }
        }

        public static enumPetLivingEnvironment LivingEnvironmentFromServer(string env)
        {
            switch (env)
            {
                case "Indoor":
                    return enumPetLivingEnvironment.pleIndoor;
                case "Outdoor":
                    return enumPetLivingEnvironment.pleOutdoor;
                // An unrecognised or null string falls back to pleMix, so decoding never fails on
                // this field.
                default:
                    return enumPetLivingEnvironment.pleMix;
            }
        }


        #region Message decoding
        public static PetDetails DecodeFromJSON(JToken petDetails)
        {
            var ret = new PetDetails();
            // A BirthDate that cannot be converted becomes null, and decoding goes on instead of
            // failing.
            try
            {
                ret.BirthDate = (DateTime?)petDetails["BirthDate"];
            } catch (Exception)
            {
                ret.BirthDate = null;
            }
            // Unlike BirthDate, the remaining casts are not guarded, so a conversion failure here
            // propagates to the caller.
            ret.KindID = (int)petDetails["KindID"];
            ret.BreedtypeID = (int?)petDetails["BreedtypeID"];
            ret.BreedID = (int)petDetails["BreedID"];
            // The "Precise" values go through the property setters and so are rounded to one
            // decimal.
            ret.Weight = (float?)petDetails["PreciseWeight"];
            ret.Lenght = (float?)petDetails["PreciseLength"];
            ret.Gender = (string)petDetails["Gender"];
            ret.Sterilized = (string)petDetails["Sterilized"];
            ret.ActivityProfile = (string)petDetails["ActivityProfile"];
            ret.ColourID = (int?)petDetails["ColourID"];
            ret.LivingEnvironment = LivingEnvironmentFromServer((string)petDetails["LivingEnvironment"]);
            // The flag is true only when the integer is exactly 1. FWUpdateAvailable is not read
            // here and keeps its default of false.
            ret.RemoteLogEnabled = ((int)petDetails["RemoteLogEnabled"] == 1);
            ret.RemoteLogCommands = (string)petDetails["RemoteLogCommands"];
            return ret;
        }
        #endregion
    }
}
