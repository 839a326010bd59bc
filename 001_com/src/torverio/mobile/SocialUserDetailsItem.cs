/*
 * Holds the profile details of a user: name, description, story and like counts, and a list of
 * pets. Details come from a server JSON object whose pets array is parsed entry by entry into the
 * pet list. Merge folds a newer copy into the existing object, replacing the scalar fields and
 * passing the new pets to the existing list's AddOrMergeRange.
 */
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
using System.ComponentModel;

namespace com.torverio.mobile
{
    public class SocialUserDetailsItem : IMergeableItem
    {
        public int UserID { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        /// <summary>
        /// Joins name and surname with one space; a null part becomes empty, so "Ann" and null give
        /// "Ann ".
        /// </summary>
        public string Fullname
        {
            get
            {
                return Name + " " + Surname;
            }
        }

        public string Description { get; set; }
        public int PostedStories { get; set; }
        public int ReceivedLikes { get; set; }
        public MergeableList<SocialPetItem> Pets { get; set; }
        public string MergeableKey
        {
            get
            {
                return UserID.ToString();
            }
        }

        /// <summary>
        /// The pet list is created here so that Merge and FromServerResponse can use it without a
        /// null check.
        /// </summary>
        public SocialUserDetailsItem()
        {
            Pets = new MergeableList<SocialPetItem>();
        }

        /// <summary>
        /// UserID is not copied, since it is the merge key.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is SocialUserDetailsItem)
            {
                SocialUserDetailsItem NewUserDetails = (SocialUserDetailsItem)newItem;
                this.Name = NewUserDetails.Name;
                this.Surname = NewUserDetails.Surname;
                this.Description = NewUserDetails.Description;
                this.PostedStories = NewUserDetails.PostedStories;
                this.ReceivedLikes = NewUserDetails.ReceivedLikes;
                Pets.BeginEdit(true);
                Pets.AddOrMergeRange(NewUserDetails.Pets, false);
                Pets.EndEdit();
                return true;
            }
            return false;
        }

        public static SocialUserDetailsItem FromServerResponse(JObject JUserDetails)
        {
            SocialUserDetailsItem Details = new SocialUserDetailsItem();
            Details.UserID = (int)JUserDetails["user_id"];
            Details.Name = JUserDetails["user_name"].ToString();
            Details.Surname = JUserDetails["user_surname"].ToString();
            Details.Description = JUserDetails["user_description"].ToString();
            Details.PostedStories = (int)JUserDetails["posted_stories"];
            Details.ReceivedLikes = (int)JUserDetails["received_likes"];
            // The pets array must be present; each entry is parsed and handed to AddOrMerge inside
            // one BeginEdit/EndEdit pair.
            JArray JPets = (JArray)JUserDetails["pets"];
            Details.Pets.BeginEdit(false);
            for (int i = 0; i < JPets.Count; i++)
            {
                SocialPetItem NewPet = SocialPetItem.FromServerResponse((JObject)JPets[i]);
                Details.Pets.AddOrMerge(NewPet);
            }
            Details.Pets.EndEdit();
            return Details;
        }
    }
}
