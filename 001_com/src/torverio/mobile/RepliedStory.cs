/*
 * Builds a replied-story record from either a server JSON object or a local database row, mapping
 * the same four values (ID, date, media type, URL) from each source. Both sources store the media
 * type as text, and both convert it with the same StoryItem routine.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.Common;

namespace com.torverio.mobile
{
    public class RepliedStory
    {
        //Variables locales
        public long ID { get; set; }
        public DateTime Date { get; set; }
        public enumStoryMediaType MediaType { get; set; }
        public string URL { get; set; }

        //Metodos
        public static RepliedStory FromServerResponse(JObject JStory)
        {
            // The JSON keys are id, date, media_type and url. The date is parsed from its string
            // form, and a missing key makes the cast or ToString throw.
            var RepliedStory = new RepliedStory
            {
                ID = (long) JStory["id"],
                Date = DateTime.Parse(JStory["date"].ToString()),
                MediaType = StoryItem.FromServerStoryMediaType(JStory["media_type"].ToString()),
                URL = JStory["url"].ToString(),
            };

            return RepliedStory;
        }

        public static RepliedStory FromDR(DataRow drRepliedStory)
        {
            // The columns are storyID, storyDateTime, storyMediaType and storyCloudURL. ID and
            // date are unboxed directly, so those columns must hold a long and a DateTime.
            var RepliedStory = new RepliedStory
            {
                ID = (long) drRepliedStory["storyID"],
                Date = (DateTime) drRepliedStory["storyDateTime"],
                MediaType = StoryItem.FromServerStoryMediaType(drRepliedStory["storyMediaType"].ToString()),
                URL = drRepliedStory["storyCloudURL"].ToString(),
            };

            return RepliedStory;
        }
    }
}
