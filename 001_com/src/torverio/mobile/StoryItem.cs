/*
 * Models one story posted by a user: its media URL and type, date, the signed-in user's viewed and
 * liked flags, totals, moderation status and an optional local file path. Each story belongs to
 * the UserStories passed to its constructor. FromServerResponse turns server JSON into a story,
 * using helper parsers for the media type and status strings. Merge refreshes an existing story
 * from a newer copy, CompareTo sorts stories newest first, and ServerDateToLocal shifts a date by
 * the gap between a server clock reading and the device clock.
 */
using com.zalvono;
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
using System;
using Console = System.Console;
using Exception = System.Exception;
using String = System.String;

namespace com.torverio.mobile
{
    public class StoryItem : IMergeableItem, IComparable
    {
        private bool pViewed;
        private enumStoryStatus pStatus;

        public DateTime CommentsLastUpdate;
        public DateTime ViewsAndLikesLastUpdate;

        public event EventHandler OnStatusChanged;


        public UserStories ParentUserStory { get; private set; }
        public long StoryID { get; set; }
        public string URL { get; set; }
        public DateTime Date { get; set; }
        public enumStoryMediaType MediaType { get; set; }
        /// <summary>
        /// Unlike Status, changing Viewed raises no event.
        /// </summary>
        public bool Viewed 
        {
            get { return pViewed; }
            set
            {
                if (pViewed == value) return;
                pViewed = value;
            }
        }
        public bool Liked { get; set; }
        public bool NotInterested { get; set; }
        public bool Reported { get; set; }
        public bool Deleted { get; set; }
        public int TotalViews { get; set; }    
        public int TotalLikes { get; set; }
        public MergeableList<StoryViewLikeItem> ViewsLikesList { get; private set; }
        public enumStoryStatus Status
        {
            get { return pStatus; }
            set
            {
                if (pStatus == value) return;
                pStatus = value;
                if (OnStatusChanged != null) OnStatusChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Unknown counts as valid here, alongside APPROVED.
        /// </summary>
        public bool IsValidStatus
        {
            get 
            {
                return pStatus == enumStoryStatus.APPROVED || pStatus == enumStoryStatus.Unknown;
            }
        }

        /// <summary>
        /// Unlike IsValidStatus, this excludes Unknown and includes HUMAN and REFUSED.
        /// </summary>
        public bool IsValidStatusForDownload
        {
            get
            {
                return pStatus == enumStoryStatus.APPROVED || pStatus == enumStoryStatus.HUMAN || pStatus == enumStoryStatus.REFUSED;
            }
        }
        public string LocalFilePath { get; set; }

        public StoryItem(UserStories _UserStories)
        {
            ParentUserStory = _UserStories;
            ViewsLikesList = new MergeableList<StoryViewLikeItem>();
        }

        public string MergeableKey
        {
            get
            {
                return StoryID.ToString();
            }
        }

        /// <summary>
        /// StoryID is the merge key and is not copied, and NotInterested, Reported, Deleted and the
        /// view and like list keep their current values. Status goes through its setter, so
        /// OnStatusChanged fires when the status differs.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is StoryItem)
            {
                StoryItem NewStory = (StoryItem)newItem; 
                URL = NewStory.URL;
                 Date = NewStory.Date;
                MediaType = NewStory.MediaType;
                Viewed= NewStory.Viewed;
                Liked = NewStory.Liked;
                TotalViews = NewStory.TotalViews;
                TotalLikes= NewStory.TotalLikes;
                Status = NewStory.Status;
                LocalFilePath = NewStory.LocalFilePath;
                return true;
            }
            return false;
        }

        public static StoryItem FromServerResponse(JObject JStory, UserStories _UserStories, int ServerTime)
        {
            StoryItem NewStory = new StoryItem(_UserStories);
            // The ID is read as an int and widened to long.
            NewStory.StoryID = (int)JStory["id"];
            NewStory.URL = (string)JStory["url"];
            NewStory.Date = ((DateTime)JStory["date"]).ToLocalTime();
            NewStory.MediaType = FromServerStoryMediaType((string)JStory["type"]);
            NewStory.Viewed = (bool)JStory["viewed"];
            NewStory.Liked = (bool)JStory["liked"];
            NewStory.NotInterested = (bool)JStory["not_interested"];
            NewStory.TotalViews = (int)JStory["total_views"];
            NewStory.TotalLikes = (int)JStory["total_likes"];
            // status and local_file_path are optional; when either is absent, that property keeps
            // its default.
            if (JStory["status"] != null)
            {
                NewStory.Status = FromServerStoryStatus((string)JStory["status"]);
            }
            if (JStory["local_file_path"] != null)
            {
                NewStory.LocalFilePath = (string)JStory["local_file_path"];
            }

            return NewStory;
        }

        /// <summary>
        /// Enum.Parse is case-sensitive, so a failed parse falls back to the lowercase names
        /// "image" and "video"; any other string, including null, yields Unknown. The exception is
        /// logged even when the fallback matches.
        /// </summary>
        public static enumStoryMediaType FromServerStoryMediaType(string MediaType)
        {
            enumStoryMediaType _MediaType = enumStoryMediaType.Unknown;
            try
            {
                _MediaType = (enumStoryMediaType)Enum.Parse(typeof(enumStoryMediaType), MediaType);
            }
            catch (Exception ex)
            {
                switch (MediaType) // In case of upper and lowercase
                {
                    case "image":
                        _MediaType = enumStoryMediaType.Image;
                        break;
                    case "video":
                        _MediaType = enumStoryMediaType.Video;
                        break;
                }
                Console.WriteLine("Cast enumStoryMediaType exception: " + ex.ToString());
            }
            return _MediaType;
        }

        private static enumStoryStatus FromServerStoryStatus(string storyStatus)
        {
            enumStoryStatus _storyStatus = enumStoryStatus.Unknown;
            // A null or empty status skips parsing and returns Unknown; a name that fails to parse
            // is logged and also returns Unknown.
            if (!String.IsNullOrEmpty(storyStatus))
            {
                try
                {
                    _storyStatus = (enumStoryStatus)Enum.Parse(typeof(enumStoryStatus), storyStatus);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Cast enumStoryMediaType exception: " + ex.ToString());
                }
            }
            return _storyStatus;
        }


        /// <summary>
        /// Newer stories sort first: an earlier Date returns 1 and a later one returns -1. Any
        /// argument that is not a StoryItem throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is StoryItem)
            {
                StoryItem _compareStory = (StoryItem) obj;
                if (this.Date < _compareStory.Date) return 1;
                else if (this.Date > _compareStory.Date) return -1;
            }
            else
            {
                throw new Exception("The obj is not a StoryItem class");
            }
            return 0;
        }

        /// <summary>
        /// ServerTime is a server clock reading in seconds since 1970. The returned date is
        /// StoryDate moved back by how far that reading is ahead of DateTime.Now, so if the server
        /// reads 120 seconds ahead of the device, the story date moves 2 minutes earlier.
        /// </summary>
        public static DateTime ServerDateToLocal(DateTime StoryDate, int ServerTime)
        {
            // A second is 1000 ms of 10000 ticks each; the long literals make the product long, so
            // large second counts do not overflow int.
            long _storyDateTick = ServerTime * 1000L * 10000L;
            // The base is an unspecified-kind 1970 date and DateTime.Now is local, so the
            // subtraction compares the two as plain wall-clock values with no time-zone
            // conversion.
            long baseTicks = new DateTime(1970, 1, 1).Ticks;
            _storyDateTick = _storyDateTick + baseTicks ;
            DateTime _serveDate = new DateTime(_storyDateTick);
            TimeSpan ts = _serveDate.Subtract(DateTime.Now);
            double diffTicks = ts.TotalMilliseconds;
            return StoryDate.AddMilliseconds(-diffTicks);
        }
    }
}
