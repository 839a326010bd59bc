/*
 * Describes one pet of a user. It is built from a server JSON object and updated in place through
 * Merge, which copies every field except the ID used as the merge key.
 */
using System;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class SocialPetItem : IMergeableItem
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public DateTime? BirthDate { get; set; }
        public int KindID { get; set; }
        public int BreedID { get; set; }
        public int? ImageID { get; set; }
        public string ImageCloudURL { get; set; }
        
        public string MergeableKey
        {
            get
            {
                return ID.ToString();
            }
        }

        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is SocialPetItem)
            {
                SocialPetItem NewPetItem = (SocialPetItem)newItem;
                Name = NewPetItem.Name;
                BirthDate = NewPetItem.BirthDate;
                KindID = NewPetItem.KindID;
                BreedID = NewPetItem.BreedID;
                ImageID = NewPetItem.ImageID;
                ImageCloudURL = NewPetItem.ImageCloudURL;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The nullable casts accept a JSON null for the birth date and image ID, whereas
        /// pet_image_cloud_url must be present because ToString is called on it.
        /// </summary>
        public static SocialPetItem FromServerResponse(JObject JPet)
        {
            return new SocialPetItem
            {
                ID = (int)JPet["pet_id"],
                Name = JPet["pet_name"].ToString(),
                BirthDate = (DateTime?)JPet["pet_birth_date"],
                KindID = (int)JPet["pet_kind_id"],
                BreedID = (int)JPet["pet_breed_id"],
                ImageID = (int?)JPet["pet_image_id"],
                ImageCloudURL = JPet["pet_image_cloud_url"].ToString()
            };
        }
    }
}
