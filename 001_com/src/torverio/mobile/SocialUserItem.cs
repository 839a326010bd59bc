/*
 * Represents another user of the social features: nickname, images, distance, pet summary,
 * optional profile details and that user's stories. An item comes either from server JSON, which
 * may embed details and stories, or from a SocialUsers row, which holds only the summary columns.
 * Merge updates an existing item in place. It merges details into an existing object or adopts the
 * new one, and it takes stories only when the incoming item had them loaded, as tracked by
 * StoriesLoaded. Nickname and Details raise events when their value changes.
 */
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
using System;

namespace com.torverio.mobile
{
    public class SocialUserItem : IMergeableItem
    {
        private string pNickname;
        private SocialUserDetailsItem pDetails;
        /// <summary>
        /// Set only from the stories_loaded server flag; Merge reads the incoming item's flag to
        /// decide whether its stories and ViewedAllStories are copied.
        /// </summary>
        protected bool StoriesLoaded;

        public event EventHandler DetailsChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public int ID { get; set; }
        public string Nickname
        {
            get { return pNickname; }
            set
            {
                if (pNickname == value) return;
                pNickname = value;
                // PropertyChanged is raised for Nickname only; the other properties change
                // silently.
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Nickname"));
            }
        }
        public int? ImageID { get; set; }
        public string ImageCloudURL { get; set; }
        public double? DistanceMeters { get; set; }
        public string PetsNames { get; set; }   
        public int? PetImageID { get; set; }   
        public string PetImageCloudURL { get; set; }   
        /// <summary>
        /// DetailsChanged fires when a different object reference is assigned, not when an existing
        /// details object is merged into.
        /// </summary>
        public SocialUserDetailsItem Details
        {
            get { return pDetails; }
            set
            {
                if (pDetails == value) return;
                pDetails = value;
                if (DetailsChanged != null) DetailsChanged(this, EventArgs.Empty);
            }
        }

        public UserStories UserStories { get; private set; }

        public string MergeableKey
        {
            get
            {
                return ID.ToString();
            }
        }

        /// <summary>
        /// Every user owns a UserStories that points back to it and takes this user's ID as its
        /// key.
        /// </summary>
        public SocialUserItem()
        {
            UserStories = new UserStories(this);
        }

        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is SocialUserItem)
            {
                SocialUserItem NewUserItem = (SocialUserItem)newItem;
                this.Nickname = NewUserItem.Nickname;
                this.ImageID = NewUserItem.ImageID;
                this.ImageCloudURL = NewUserItem.ImageCloudURL;
                this.DistanceMeters = NewUserItem.DistanceMeters;
                this.PetsNames = NewUserItem.PetsNames;
                this.PetImageID = NewUserItem.PetImageID;
                this.PetImageCloudURL = NewUserItem.PetImageCloudURL;

                // A null incoming Details leaves the current details untouched instead of clearing
                // them.
                if (NewUserItem.Details != null)
                {
                    if (this.Details != null)
                    {
                        Details.Merge(NewUserItem.Details);
                    }
                    else 
                    {
                        Details = NewUserItem.Details;
                    }
                }

                // ViewedAllStories is copied before the story lists are merged.
                if (NewUserItem.StoriesLoaded)
                {
                    this.UserStories.ViewedAllStories = NewUserItem.UserStories.ViewedAllStories;
                    this.UserStories.Merge(NewUserItem.UserStories);
                }
                return true;
            }
            return false;
        }

        public static SocialUserItem FromServerResponse(JObject JUser)
        {
            SocialUserItem NewSocialUser = new SocialUserItem();
            NewSocialUser.ID = (int)JUser["user_id"];
            NewSocialUser.Nickname = JUser["user_nickname"].ToString();
            NewSocialUser.ImageID = (int?)JUser["user_image_id"];
            NewSocialUser.ImageCloudURL = JUser["user_image_cloud_url"].ToString();
            // Distance is optional. When present, values under 1000 are raised to 1000, so 350
            // becomes 1000 while 2500 stays 2500. A JSON null casts to null, and comparing null
            // with 1000 is false, so it stays null.
            if (JUser["user_distance_meters"] != null) 
            {
                NewSocialUser.DistanceMeters = (double?)JUser["user_distance_meters"];
                if (NewSocialUser.DistanceMeters < 1000)
                    NewSocialUser.DistanceMeters = 1000;

            }
            NewSocialUser.PetsNames = JUser["pets_names"].ToString();
            NewSocialUser.PetImageID = (int?)JUser["pet_image_id"];
            NewSocialUser.PetImageCloudURL = JUser["pet_image_cloud_url"].ToString();
            // The details key must exist; an empty or null value leaves Details null.
            if (JUser["details"].HasValues) NewSocialUser.Details = SocialUserDetailsItem.FromServerResponse((JObject)JUser["details"]);
            NewSocialUser.StoriesLoaded = (bool)JUser["stories_loaded"];  
            if (NewSocialUser.StoriesLoaded)
            {
                NewSocialUser.UserStories.ViewedAllStories = (bool)JUser["viewed_all_stories"];
                JArray JStories = (JArray)JUser["stories"];
                NewSocialUser.UserStories.Stories.BeginEdit(false);
                foreach (JObject JStory in JStories)
                {
                    // Stories parsed here receive 0 as the server time.
                    StoryItem NewStory = StoryItem.FromServerResponse(JStory, NewSocialUser.UserStories, 0);
                    NewSocialUser.UserStories.Stories.AddOrMerge(NewStory);
                }
                NewSocialUser.UserStories.Stories.EndEdit();
            }
            return NewSocialUser;
        }

        /// <summary>
        /// Details and stories have no columns, so items loaded from this table lack them.
        /// </summary>
        public static string TableCreateStatement
        {
            get
            {
                string TableCreateStatement = "";

                TableCreateStatement += "CREATE TABLE SocialUsers (";
                TableCreateStatement += "userID INT PRIMARY KEY NOT NULL , ";
                TableCreateStatement += "userNickname NVARCHAR(30) NOT NULL, ";
                TableCreateStatement += "userImageID INT, ";
                TableCreateStatement += "userImageURL TEXT, ";
                TableCreateStatement += "userDistance DOUBLE, ";
                TableCreateStatement += "petsNames NVARCHAR(200), ";
                TableCreateStatement += "petImageID INT, ";
                TableCreateStatement += "petImageURL TEXT );";

                return TableCreateStatement;
            }
        }

        public static SocialUserItem FromDR(System.Data.DataRow drSocialUser)
        {
            SocialUserItem NewSocialUser = new SocialUserItem();
            NewSocialUser.ID = (int)drSocialUser["userID"];
            NewSocialUser.Nickname = drSocialUser["userNickname"].ToString();
            // Nullable columns are checked for DBNull before casting; the URL and pet-name columns
            // are cast to string directly.
            if (drSocialUser["userImageID"] != DBNull.Value) NewSocialUser.ImageID = (int)drSocialUser["userImageID"];
            NewSocialUser.ImageCloudURL = (string)drSocialUser["userImageURL"];
            if (drSocialUser["userDistance"] != DBNull.Value) NewSocialUser.DistanceMeters = (double)drSocialUser["userDistance"];
            NewSocialUser.PetsNames = (string)drSocialUser["petsNames"];
            if (drSocialUser["petImageID"] != DBNull.Value) NewSocialUser.PetImageID = (int)drSocialUser["petImageID"];
            NewSocialUser.PetImageCloudURL = (string)drSocialUser["petImageURL"];
            return NewSocialUser;
        }
    }
}
