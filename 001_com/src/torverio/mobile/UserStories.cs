/*
 * Groups the stories of one user and tracks the upload of a new story for that user. It owns the
 * story list and raises PropertyChanged for Stories when an edit adds or removes items, and for
 * ViewedAllStories when that value changes. It wraps a taskUploadStory whose success and error
 * events drive the upload state. The pending file name doubles as the in-progress marker: starting
 * sets it, success clears it, and an error keeps it so RetryUpload can resend the same file or
 * AbortUpload can drop it.
 */
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;

namespace com.torverio.mobile
{
    public class UserStories : IMergeableItem, INotifyPropertyChanged, IComparable
    {

        private bool pViewedAllStories;
        private taskUploadStory pTaskUploadStory;
        private string pFileToUpload;
        private bool pFileToUploadIsVideo;
        private bool pLastUploadInError;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler OnStoryUploadAborted;

        public SocialUserItem ParentSocialUser { get; private set; }
        public bool IsActualUser { get; private set; }
        public void SetIsActualUser(bool IsActualUser)
        {
            this.IsActualUser = IsActualUser;
        }

        public bool ViewedAllStories
        {
            get { return pViewedAllStories; }
            set
            {
                if (pViewedAllStories == value) return;
                pViewedAllStories = value;
                NotifyPropertyChanged("ViewedAllStories");
            }
        }

        public MergeableList<StoryItem> Stories { get; set; }

        public UserStories(SocialUserItem _ParentSocialUser)
        {
            ParentSocialUser = _ParentSocialUser;
            IsActualUser = IsActualUser;
            pTaskUploadStory = new taskUploadStory(this);
            pTaskUploadStory.OnUploadSuccess += PTaskUploadStory_OnUploadSuccess;
            pTaskUploadStory.OnUploadError += PTaskUploadStory_OnUploadError;
            Stories = new MergeableList<StoryItem>();
            Stories.OnCompleteEdit += Stories_OnCompleteEdit;
        }

        /// <summary>
        /// Edits that only merge existing stories raise no notification; 0 added, 3 merged and 0
        /// removed stays silent.
        /// </summary>
        private void Stories_OnCompleteEdit(int Added, int Merged, int Removed)
        {
            if (Added != 0 || Removed != 0) NotifyPropertyChanged("Stories");
        }

        /// <summary>
        /// Keyed by the owning user's ID, so ParentSocialUser must be set.
        /// </summary>
        public string MergeableKey
        {
            get
            {
                return ParentSocialUser.ID.ToString();
            }
        }

        /// <summary>
        /// Only the story list is merged here; SocialUserItem.Merge copies ViewedAllStories before
        /// calling this.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is UserStories)
            {
                UserStories NewUserStories = (UserStories)newItem;
                Stories.BeginEdit(true);
                Stories.AddOrMergeRange(NewUserStories.Stories, false);
                Stories.EndEdit();
                return true;
            }
            return false;
        }

        public static UserStories FromServerResponse(JObject JPetStories, SocialUserItem _ParentSocialUser, int ServerTime)
        {
            UserStories NewUserStories = new UserStories(_ParentSocialUser);
            JArray JStories = (JArray)JPetStories["stories"];
            // ServerTime is passed through to each story parse.
            NewUserStories.Stories.BeginEdit(true);
            for (int i = 0; i < JStories.Count; i++)
            {
                StoryItem NewStory = StoryItem.FromServerResponse((JObject)JStories[i], NewUserStories, ServerTime);
                NewUserStories.Stories.AddOrMerge(NewStory);
            }
            NewUserStories.Stories.EndEdit();   
            return NewUserStories;
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public taskUploadStory TaskUploadStory
        {
            get { return pTaskUploadStory; }
        }

        /// <summary>
        /// Stays true after a failed upload until a retry succeeds or AbortUpload runs.
        /// </summary>
        public bool IsUploadingStory
        {
            get
            {
                return !String.IsNullOrEmpty(pFileToUpload);
            }
        }

        public bool IsUploadInError
        {
            get
            {
                return pLastUploadInError;
            }
        }

        /// <summary>
        /// Does nothing unless the last upload failed. Otherwise it clears the pending file, resets
        /// the error and raises OnStoryUploadAborted.
        /// </summary>
        public void AbortUpload()
        {
            if (pLastUploadInError)
            {
                pFileToUpload = "";
                pLastUploadInError = false;
                if (OnStoryUploadAborted != null) OnStoryUploadAborted(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Resends the stored file with its stored video flag, but only after an error.
        /// </summary>
        public void RetryUpload()
        {
            if (pLastUploadInError)
            {
                StartUploadStoryTaskAsync(pFileToUpload, pFileToUploadIsVideo);
            }
        }

        /// <summary>
        /// Resets the error flag and records the file before starting the task, so IsUploadingStory
        /// reads true at once. The video flag is read again only by RetryUpload.
        /// </summary>
        public void StartUploadStoryTaskAsync(string output, bool isVideo)
        {
            pLastUploadInError = false;
            pFileToUpload = output;
            pFileToUploadIsVideo = isVideo;
            pTaskUploadStory.Filename = pFileToUpload;
            pTaskUploadStory.Start();
        }

        private void PTaskUploadStory_OnUploadSuccess(string imageCloudURL)
        {
            pLastUploadInError = false;
            pFileToUpload = "";
        }

        private void PTaskUploadStory_OnUploadError(object sender, EventArgs e)
        {
            pLastUploadInError = true;
        }

        /// <summary>
        /// Puts the signed-in user's group first, then groups with unviewed stories before fully
        /// viewed ones, then compares the dates of the stories at index 0, earlier first. If either
        /// list is empty the result is 0. The cast throws for an argument that is not a
        /// UserStories.
        /// </summary>
        public int CompareTo(object obj)
        {
            var cmpUserStory = (UserStories)obj;
            if (this.IsActualUser != cmpUserStory.IsActualUser) return this.IsActualUser ? -1 : 1;
            if (!this.ViewedAllStories && cmpUserStory.ViewedAllStories) return -1;
            if (this.ViewedAllStories && !cmpUserStory.ViewedAllStories) return 1;
            if (Stories != null && Stories.Count > 0 && cmpUserStory.Stories != null && cmpUserStory.Stories.Count > 0)
            {
                if (Stories[0].Date < cmpUserStory.Stories[0].Date) return -1;
                if (Stories[0].Date > cmpUserStory.Stories[0].Date) return 1;
            }
            return 0;
        }
    }
}
