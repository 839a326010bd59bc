/*
 * Records one user's view of a story, with its date and whether that user liked it. Entries are
 * keyed by the viewing user's ID.
 */
using com.zalvono;
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
using System;

namespace com.torverio.mobile
{
    public class StoryViewLikeItem : IMergeableItem
    {
        public DateTime ViewDate { get; set; }
        public bool Liked { get; set; }
        public SocialUserItem SocialUser { get; set; }

        /// <summary>
        /// SocialUser must be set before the key is read.
        /// </summary>
        public string MergeableKey
        {
            get
            {
                return SocialUser.MergeableKey;
            }
        }

        /// <summary>
        /// The viewer is merged in place, so the existing SocialUser must not be null.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is StoryViewLikeItem)
            {
                StoryViewLikeItem NewStoryViewLike = (StoryViewLikeItem)newItem;
                ViewDate = NewStoryViewLike.ViewDate;
                Liked = NewStoryViewLike.Liked;
                SocialUser.Merge(NewStoryViewLike.SocialUser);
            }
            return false;
        }

        public static StoryViewLikeItem FromJObject(JObject JPetStories)
        {
            return new StoryViewLikeItem()
            {
                ViewDate = (DateTime)JPetStories["view_date"],
                Liked = (bool)JPetStories["liked"],
                SocialUser = SocialUserItem.FromServerResponse((JObject)JPetStories["socialUser"])
            };
        }
    }
}
