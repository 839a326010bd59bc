using System;
using System.Collections.Generic;
using com.zalvono.ui;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Holds the feed posts and tells the server which of them have been read.
    /// </summary>
    public class KMVita
    {
        private KMClient pKMClient;
        private MergeableList<VitaPostItem> pVitaPostItems;
        /// <summary>
        /// Posts the server already knows as read.
        /// </summary>
        private List<int> pPostsReadSent;

        /// <summary>
        /// Image-cache key prefix of post previews; followed by the image ID it is also the URL of
        /// the small image.
        /// </summary>
        public static string BASE_PREVIEW_URL
        {
            get { return ServiceUrl.UDDownloadFile + "?file_format=small&file_id="; }
        }

        internal KMVita(KMClient KMClient)
        {
            pKMClient = KMClient;
            pVitaPostItems = new MergeableList<VitaPostItem>();
            pPostsReadSent = new List<int>();
            LastSendPostRead = DateTime.MinValue;
            VitaMessagesLastUpdate = DateTime.MinValue;
        }

        /// <summary>
        /// KMVita raises no events, so there is nothing to detach.
        /// </summary>
        public void DetachAll()
        {
        }

        /// <summary>
        /// Posts in feed order, oldest last.
        /// </summary>
        public MergeableList<VitaPostItem> VitaPostItems
        {
            get { return pVitaPostItems; }
        }

        /// <summary>
        /// Time the post list reply was last stored on the device.
        /// </summary>
        public DateTime VitaMessagesLastUpdate { get; set; }

        public DateTime LastSendPostRead { get; private set; }

        /// <summary>
        /// Reads the posts of a post list reply ("posts_list", items as a single post reply). A
        /// sent preview goes into the image cache.
        /// </summary>
        public MergeableList<VitaPostItem> TranslateServerData(string ServerResponse)
        {
            MergeableList<VitaPostItem> posts = new MergeableList<VitaPostItem>();
            JArray jPosts = (JArray)JObject.Parse(ServerResponse)["posts_list"];

            posts.BeginEdit(false);
            foreach (JObject jPost in jPosts)
            {
                VitaPostItem post = new VitaPostItem();
                post.PostRead = (int)jPost["postRead"];
                post.ID = (int)jPost["id"];
                post.CategoryID = (int)jPost["categoryid"];
                post.Date = ((DateTime)jPost["data"]).ToLocalTime();
                post.Title = (string)jPost["title"];
                post.Info = (string)jPost["info"];
                post.Comment = (string)jPost["comment"];
                post.ImageID = (int)jPost["imageID"];
                post.ImageCloudURL = (string)jPost["imageCloudURL"];
                post.PetID = (int)jPost["petID"];
                if (post.ImageID != 0 && !String.IsNullOrEmpty((string)jPost["filePreview"]))
                {
                    DiskCache.Put(BASE_PREVIEW_URL + post.ImageID.ToString(), Convert.FromBase64String((string)jPost["filePreview"]));
                }
                post.ParentID = (int)jPost["parentid"];
                post.PriorityID = (int)jPost["priorityid"];
                post.ViewLayout = VitaPostItem.ChoseLayout((string)jPost["viewLayout"], post.ImageID != 0);
                post.Extra = (string)jPost["postExtra"];
                post.AgreeVotes = (int)jPost["agreeVotes"];
                post.DesagreeVotes = (int)jPost["desagreeVotes"];
                post.Agree = (int)jPost["agree"];
                post.Desagree = (int)jPost["desagree"];
                posts.AddOrMerge(post);
            }
            posts.EndEdit();
            return posts;
        }

        /// <summary>
        /// Adds new posts at the end of the feed and updates the ones already held.
        /// </summary>
        public void MergeServerData(MergeableList<VitaPostItem> Posts)
        {
            pVitaPostItems.BeginEdit(false);
            pVitaPostItems.AddOrMergeRange(Posts, false);
            pVitaPostItems.EndEdit();
            foreach (VitaPostItem post in Posts)
            {
                if (post.PostRead != 0 && !pPostsReadSent.Contains(post.ID))
                    pPostsReadSent.Add(post.ID);
            }
        }

        /// <summary>
        /// Sends the posts marked read on this device that the server does not know as read yet.
        /// </summary>
        public void SendPostsRead()
        {
            LastSendPostRead = DateTime.Now;
            List<int> ids = new List<int>();
            foreach (VitaPostItem post in pVitaPostItems)
            {
                if (post.PostRead != 0 && !pPostsReadSent.Contains(post.ID))
                    ids.Add(post.ID);
            }
            if (ids.Count == 0)
                return;

            httpPostRead request = new httpPostRead(ids);
            request.OnComplete += (sender) =>
            {
                if (request.Result.State == EXAHTTPResultState.Success)
                    pPostsReadSent.AddRange(ids);
            };
            request.Start();
        }
    }
}
