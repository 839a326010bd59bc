/*
 * Holds one comment on a story together with a snapshot of the commenting pet's name, breed, story
 * counts and image. Comments are parsed from a server JSON object, and PublishError raises
 * OnPublishErrorStateChanged only when its value changes.
 */
using System;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class StoryCommentItem : IMergeableItem
    {
        private bool pPublishError;

        public event EventHandler OnPublishErrorStateChanged;

        public long ID { get; set; }
        public int UserID { get; set; }
        public string Text { get; set; }
        public DateTime Date { get; set; }
        public int PetID { get; set; }
        public string PetName { get; set; }
        public int? PetBreed { get; set; }
        public int PetTotalStories { get; set; }
        public long PetTotalStoriesLikes { get; set; }
        public int? PetImageID { get; set; }
        public string PetImageCloudURL { get; set; }

        public bool PublishError
        {
            get { return pPublishError; }
            set
            {
                if (pPublishError == value) return;
                pPublishError = value;
                if (OnPublishErrorStateChanged != null) OnPublishErrorStateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Comments are matched on their numeric ID, e.g. 1001 gives "1001".
        /// </summary>
        public string MergeableKey
        {
            get
            {
                return ID.ToString();
            }
        }

        /// <summary>
        /// Copies every field except ID, which is the merge key, and PetID.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is StoryCommentItem)
            {
                StoryCommentItem NewStoryComment = (StoryCommentItem)newItem; 
                UserID = NewStoryComment.UserID;
                Text = NewStoryComment.Text;
                Date = NewStoryComment.Date;
                PetName = NewStoryComment.PetName;
                PetBreed = NewStoryComment.PetBreed;
                PetTotalStories = NewStoryComment.PetTotalStories;
                PetTotalStoriesLikes = NewStoryComment.PetTotalStoriesLikes;
                PetImageID = NewStoryComment.PetImageID;
                PetImageCloudURL = NewStoryComment.PetImageCloudURL;
            }
            return false;
        }

        /// <summary>
        /// The string casts yield null for a JSON null or a missing key, while the int, long and
        /// date reads need the value to be present. Only pet_breed and pet_image_id accept null.
        /// </summary>
        public static StoryCommentItem FromJObject(JObject JPetStories)
        {
            return new StoryCommentItem()
            {
                ID= (long)JPetStories["id"],
                UserID= (int)JPetStories["user_id"],
                Text= (string)JPetStories["text"],
                Date= DateTime.Parse(JPetStories["date"].ToString()),
                PetID= (int)JPetStories["pet_id"],
                PetName= (string)JPetStories["pet_name"],
                PetBreed= (int?)JPetStories["pet_breed"],
                PetTotalStories= (int)JPetStories["pet_total_stories"],
                PetTotalStoriesLikes= (long)JPetStories["pet_total_stories_likes"],
                PetImageID= (int?)JPetStories["pet_image_id"],
                PetImageCloudURL = (string)JPetStories["pet_image_cloud_url"]
            };
        }
    }
}
