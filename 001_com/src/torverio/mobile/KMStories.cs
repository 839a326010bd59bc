using System;
using Android.OS;
using com.zalvono.ui;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Holds the stories of the users shown in the stories bar, one entry per user.
    /// </summary>
    public class KMStories
    {
        private KMClient pKMClient;
        private MergeableList<UserStories> pStories;

        /// <summary>
        /// Raised after every finished edit of the list.
        /// </summary>
        public event EventHandler OnStoriesListEdited;

        internal KMStories(KMClient KMClient)
        {
            pKMClient = KMClient;
            pStories = new MergeableList<UserStories>();
            pStories.OnCompleteEdit += new OnCompleteEditEventHandler(PStories_OnCompleteEdit);
        }

        public void DetachAll()
        {
            if (OnStoriesListEdited != null)
            {
                foreach (var d in OnStoriesListEdited.GetInvocationList())
                {
                    OnStoriesListEdited -= (EventHandler)d;
                }
            }
        }

        private void PStories_OnCompleteEdit(int Added, int Merged, int Removed)
        {
            if (OnStoriesListEdited != null)
                OnStoriesListEdited(this, EventArgs.Empty);
        }

        public MergeableList<UserStories> Stories
        {
            get { return pStories; }
        }

        /// <summary>
        /// Merges the story list reply: each entry of "stories" is a user with its stories. Users
        /// no longer listed are dropped. The stories strip binds this list on the main thread, so
        /// the merge is posted there rather than run on the download's thread.
        /// </summary>
        public void MergeServerData(string ServerResponse, int ServerTime)
        {
            new Handler(Looper.MainLooper).Post(() => Merge(ServerResponse, ServerTime));
        }

        private void Merge(string ServerResponse, int ServerTime)
        {
            JArray jUsers = (JArray)JObject.Parse(ServerResponse)["stories"];

            pStories.BeginEdit(true);
            foreach (JObject jUser in jUsers)
            {
                SocialUserItem user = SocialUserItem.FromServerResponse(jUser);
                UserStories userStories = UserStories.FromServerResponse(jUser, user, ServerTime);
                // The user's own entry is the session's one, which also carries the upload state.
                SocialUserItem actualUser = pKMClient.KMSession.SocialUser;
                if (actualUser != null && actualUser.ID == user.ID)
                {
                    actualUser.UserStories.Merge(userStories);
                    userStories = actualUser.UserStories;
                }
                // Merge copies only the story list, so the viewed flag is set here.
                userStories.ViewedAllStories = (bool)jUser["viewed_all_stories"];
                if (pStories.ContainsKey(userStories.MergeableKey))
                    pStories[userStories.MergeableKey].ViewedAllStories = userStories.ViewedAllStories;
                pStories.AddOrMerge(userStories);
            }
            pStories.EndEdit();
        }
    }
}
