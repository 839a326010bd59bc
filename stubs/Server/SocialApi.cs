// Stand-in for the app's backend server: Vita posts, stories, nearby users and chat.
using System;
using System.Collections.Generic;
using System.Linq;
using com.torverio.mobile;
using Newtonsoft.Json.Linq;
using static Server.Call;

namespace Server
{
    public static class SocialApi
    {
        /// <summary>Stories stay visible this long; users within NearMeters are "near".</summary>
        private static readonly TimeSpan StoryLife = TimeSpan.FromHours(24);
        private const double NearMeters = 10000;

        public static void Map(BackendServer s)
        {
            s.Map(ServiceUrl.pm_UDPostsGetList, PostList);
            s.Map(ServiceUrl.GetPost, c => PostOf(c, c.I("vita_post_id")) is Store.Post p ? PostItem(c, p, Ret(0)) : Ret(4));
            s.Map(ServiceUrl.pm_VotePost, Vote);
            s.Map(ServiceUrl.pm_shareKey, ShareKey, 0);
            s.Map(ServiceUrl.PostRead, PostRead);
            s.Map(ServiceUrl.PublishStory, PublishStory, 5);
            s.Map(ServiceUrl.DeleteStory, DeleteStory, 5);
            s.Map(ServiceUrl.DownloadStoryMedia, c => c.Store.Stories.FirstOrDefault(x => x.Id == c.I("story_id")) is Store.Story st ? c.Reply(c.Store.Files[st.File].Data, c.Store.Files[st.File].Type) : c.NotFound(), 0);
            s.Map(ServiceUrl.RequestWatermark, Watermark, 5);
            s.Map(ServiceUrl.StoryShare, c => Ret(StoryOf(c) != null ? 0 : 4), 5);
            s.Map(ServiceUrl.DownloadStoryList, StoryList, 5);
            s.Map(ServiceUrl.StoryInteractions, Interaction, 5);
            s.Map(ServiceUrl.StoryLoadViewsAndLikes, ViewsAndLikes, 5);
            s.Map(ServiceUrl.GetReplyStory, ReplyStory, 5);
            s.Map(ServiceUrl.SearchNear, SearchNear, 5);
            s.Map(ServiceUrl.GetUserSocialProfileDetails, ProfileDetails, 5);
            s.Map(ServiceUrl.GetConversations, Conversations, 5);
            s.Map(ServiceUrl.GetConversation, Conversation, 5);
            s.Map(ServiceUrl.SendMessage, SendMessage, 5);
        }

        private static IEnumerable<Store.Story> LiveStories(Store s, Store.User u)
        {
            return s.Stories.Where(x => x.Owner == u.Id && DateTime.UtcNow - x.Time < StoryLife).OrderBy(x => x.Time);
        }

        private static double Distance(double lat1, double lng1, double lat2, double lng2)
        {
            double r = Math.PI / 180, a = Math.Pow(Math.Sin((lat2 - lat1) * r / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin((lng2 - lng1) * r / 2), 2);
            return 2 * 6371000 * Math.Asin(Math.Sqrt(a));
        }

        public static JObject SocialUser(Call c, Store.User u, Store.User viewer, bool details, bool stories)
        {
            var s = c.Store;
            var pets = s.Pets.Where(p => p.Owner == u.Id).ToList();
            var pic = pets.FirstOrDefault(p => p.ImageId != null);
            var o = new JObject
            {
                ["user_id"] = u.Id, ["user_nickname"] = u.Nickname, ["user_image_id"] = u.ImageId > 0 ? u.ImageId : (int?)null,
                ["user_image_cloud_url"] = u.ImageId > 0 ? c.FileUrl(u.ImageId) : "", ["pets_names"] = string.Join(", ", pets.Select(p => p.Name)),
                ["pet_image_id"] = pic?.ImageId, ["pet_image_cloud_url"] = pic != null ? c.FileUrl(pic.ImageId.Value) : "", ["details"] = new JObject(), ["stories_loaded"] = stories
            };
            if (u != viewer && u.Lat != null && viewer.Lat != null) o["user_distance_meters"] = Distance(u.Lat.Value, u.Lng.Value, viewer.Lat.Value, viewer.Lng.Value);
            if (details)
            {
                o["details"] = new JObject
                {
                    ["user_id"] = u.Id, ["user_name"] = u.Name, ["user_surname"] = u.Surname, ["user_description"] = "",
                    ["posted_stories"] = s.Stories.Count(x => x.Owner == u.Id), ["received_likes"] = s.Stories.Where(x => x.Owner == u.Id).Sum(x => x.Likes.Count),
                    ["pets"] = new JArray(pets.Select(p => new JObject
                    {
                        ["pet_id"] = p.Id, ["pet_name"] = p.Name, ["pet_birth_date"] = p.BirthDate, ["pet_kind_id"] = p.Kind, ["pet_breed_id"] = p.Breed,
                        ["pet_image_id"] = p.ImageId, ["pet_image_cloud_url"] = p.ImageId != null ? c.FileUrl(p.ImageId.Value) : ""
                    }))
                };
            }
            if (stories)
            {
                var live = LiveStories(s, u).ToList();
                o["viewed_all_stories"] = live.All(x => x.Views.ContainsKey(viewer.Id));
                o["stories"] = new JArray(live.Select(x => StoryItem(c, x, viewer)));
            }
            return o;
        }

        private static JObject StoryItem(Call c, Store.Story x, Store.User viewer)
        {
            return new JObject
            {
                ["id"] = x.Id, ["url"] = c.FileUrl(x.File), ["date"] = Iso(x.Time), ["type"] = x.Type, ["viewed"] = x.Views.ContainsKey(viewer.Id),
                ["liked"] = x.Likes.Contains(viewer.Id), ["not_interested"] = x.NotInterested.Contains(viewer.Id),
                ["total_views"] = x.Views.Count, ["total_likes"] = x.Likes.Count, ["status"] = "APPROVED"
            };
        }

        /// <summary>Conversations whose last message to u is unread.</summary>
        public static int Unread(Store s, Store.User u)
        {
            return s.Conversations.Count(x => (x.A == u.Id || x.B == u.Id) && x.Messages.Any(m => m.Sender != u.Id && !m.Read));
        }

        private static Store.Post PostOf(Call c, int id) { return c.Store.Posts.FirstOrDefault(p => p.Id == id && p.Owner == c.User.Id); }

        /// <summary>Only its owner sees a post, so Agree/Desagree are the owner's vote and the votes of others ("agreeVotes") are none.</summary>
        private static JObject PostItem(Call c, Store.Post p, JObject o)
        {
            var pet = c.Store.Pets.FirstOrDefault(x => x.Id == p.Pet);
            int image = pet?.ImageId ?? 0;
            o.Merge(new JObject
            {
                ["postRead"] = p.Read, ["id"] = p.Id, ["categoryid"] = 1, ["data"] = Iso(p.Time), ["title"] = p.Title, ["info"] = p.Info, ["comment"] = "",
                ["imageID"] = image, ["imageCloudURL"] = image != 0 ? c.FileUrl(image) : "", ["petID"] = p.Pet, ["filePreview"] = "",
                ["parentid"] = p.Id, ["priorityid"] = 1, ["viewLayout"] = p.Layout, ["postExtra"] = p.Extra?.ToString(Newtonsoft.Json.Formatting.None) ?? "",
                ["agreeVotes"] = 0, ["desagreeVotes"] = 0, ["agree"] = p.Agree, ["desagree"] = p.Desagree
            });
            return o;
        }

        /// <summary>
        /// List key "posts_list": the newest 20 posts, newest first, after last_loaded_post_id
        /// (the last post the app holds; the app stores each reply as its feed).
        /// </summary>
        private static JObject PostList(Call c)
        {
            int last = c.I("last_loaded_post_id", 0);
            var r = Ret(0);
            r["posts_list"] = new JArray(c.Store.Posts.Where(p => p.Owner == c.User.Id && p.Id > last).OrderByDescending(p => p.Id).Take(20).Select(p => PostItem(c, p, new JObject())));
            return r;
        }

        private static JObject Vote(Call c)
        {
            var p = PostOf(c, c.I("parent_id"));
            if (p == null) return Ret(4);
            p.Agree = c.I("agree");
            p.Desagree = c.I("desagree");
            return Ret(0);
        }

        /// <summary>With the app's auth: the post's share link. The link itself (postID and key) shows the post.</summary>
        private static JObject ShareKey(Call c)
        {
            var s = c.Store;
            if (c.Has("key"))
            {
                var shared = s.Posts.FirstOrDefault(p => p.Id == c.I("postID") && p.Key == c.S("key"));
                return shared == null ? c.NotFound() : c.Html(shared.Title, System.Net.WebUtility.HtmlEncode(shared.Info));
            }
            if (c.User == null) return new JObject { ["Result"] = 301 };
            var post = PostOf(c, c.I("postID"));
            if (post == null) return new JObject { ["Result"] = 4 };
            return new JObject { ["Result"] = 0, ["shareURL"] = c.BaseUrl + c.Path + "?postID=" + post.Id + "&key=" + post.Key };
        }

        private static JObject PostRead(Call c)
        {
            var ids = (c.P["postIDs"] as JArray)?.Select(x => (int)x).ToList() ?? new List<int>();
            foreach (var p in c.Store.Posts.Where(p => p.Owner == c.User.Id && ids.Contains(p.Id))) p.Read = 1;
            return Ret(0);
        }

        /// <summary>
        /// vita/stories_publish.php: multipart/form-data (or a raw body) with the
        /// media file, auth and pet_id; a video/* part makes a video story. Reply "story".
        /// </summary>
        private static JObject PublishStory(Call c)
        {
            var f = c.Files.Values.FirstOrDefault();
            if (f == null) return Ret(4);
            var s = c.Store;
            int file = s.NextId();
            s.Files[file] = f;
            var st = new Store.Story { Id = s.NextId(), Owner = c.User.Id, Pet = c.I("pet_id"), File = file, Type = f.Type.StartsWith("video") ? "video" : "image", Time = DateTime.UtcNow };
            s.Stories.Add(st);
            var r = Ret(0);
            r["story"] = StoryItem(c, st, c.User);
            return r;
        }

        private static Store.Story StoryOf(Call c) { return c.Store.Stories.FirstOrDefault(x => x.Id == c.I("story_id")); }

        private static JObject DeleteStory(Call c)
        {
            var st = StoryOf(c);
            if (st == null || st.Owner != c.User.Id) return Ret(4);
            c.Store.Stories.Remove(st);
            return Ret(0);
        }

        /// <summary>No watermark job here: the story's own file is ready at once.</summary>
        private static JObject Watermark(Call c)
        {
            var st = StoryOf(c);
            if (st == null) return Ret(4);
            var r = Ret(0);
            r["request"] = false;
            r["shareCloudURL"] = c.FileUrl(st.File);
            return r;
        }

        /// <summary>download_my: the user's own stories; otherwise the user's own entry first (even with no stories), then everyone else's live stories.</summary>
        private static JObject StoryList(Call c)
        {
            var s = c.Store;
            var users = new List<Store.User> { c.User };
            if (!c.B("download_my")) users.AddRange(s.Users.Where(u => u != c.User && LiveStories(s, u).Any()));
            var r = Ret(0);
            r["server_time"] = Now();
            r["stories"] = new JArray(users.Select(u => SocialUser(c, u, c.User, false, true)));
            return r;
        }

        private static JObject Interaction(Call c)
        {
            var st = StoryOf(c);
            if (st == null) return Ret(4);
            if (st.Owner != c.User.Id) st.Views[c.User.Id] = DateTime.UtcNow;
            if (c.B("set_like") && c.B("liked")) st.Likes.Add(c.User.Id);
            else if (c.B("set_like")) st.Likes.Remove(c.User.Id);
            if (c.B("not_interested")) st.NotInterested.Add(c.User.Id);
            return Ret(0);
        }

        private static JObject ViewsAndLikes(Call c)
        {
            var st = StoryOf(c);
            if (st == null || st.Owner != c.User.Id) return Ret(4);
            if (st.Views.Count == 0) return Ret(380);
            var r = Ret(0);
            r["views_likes"] = new JArray(st.Views.Select(v => new JObject
            {
                ["view_date"] = Iso(v.Value), ["liked"] = st.Likes.Contains(v.Key), ["socialUser"] = SocialUser(c, c.Store.GetUser(v.Key), c.User, false, false)
            }));
            return r;
        }

        private static JObject ReplyStory(Call c)
        {
            var st = StoryOf(c);
            if (st == null) return Ret(4);
            var r = Ret(0);
            r["id"] = st.Id;
            r["date"] = Iso(st.Time);
            r["media_type"] = st.Type;
            r["url"] = c.FileUrl(st.File);
            return r;
        }

        private static void Locate(Call c)
        {
            if (c.D("user_loc_lat") == 0 && c.D("user_loc_lng") == 0) return;
            c.User.Lat = c.D("user_loc_lat");
            c.User.Lng = c.D("user_loc_lng");
        }

        private static JObject SearchNear(Call c)
        {
            Locate(c);
            var me = c.User;
            if (me.Lat == null) return Ret(4);
            var near = c.Store.Users.Where(u => u != me && u.Lat != null)
                .Select(u => new { u, d = Distance(me.Lat.Value, me.Lng.Value, u.Lat.Value, u.Lng.Value) }).Where(x => x.d <= NearMeters).OrderBy(x => x.d).ToList();
            if (near.Count == 0) return Ret(500);
            var r = Ret(0);
            r["users"] = new JArray(near.Select(x => SocialUser(c, x.u, me, false, true)));
            return r;
        }

        private static JObject ProfileDetails(Call c)
        {
            Locate(c);
            var u = c.Store.GetUser(c.I("user_profile_id"));
            if (u == null) return Ret(4);
            var r = Ret(0);
            r["social_user"] = SocialUser(c, u, c.User, true, true);
            return r;
        }

        private static Store.Conversation ConversationWith(Call c, int other)
        {
            return c.Store.Conversations.FirstOrDefault(x => x.A == c.User.Id && x.B == other || x.B == c.User.Id && x.A == other);
        }

        private static JObject Conversations(Call c)
        {
            var me = c.User.Id;
            var list = c.Store.Conversations.Where(x => (x.A == me || x.B == me) && x.Messages.Count > 0).OrderByDescending(x => x.Messages.Last().Time).Select(x => new JObject
            {
                ["conv_id"] = x.Id, ["conv_last_message_text"] = x.Messages.Last().Text, ["conv_last_message_date"] = Iso(x.Messages.Last().Time),
                ["conv_last_message_is_to_read"] = x.Messages.Last().Sender != me && !x.Messages.Last().Read,
                ["socialUser"] = SocialUser(c, c.Store.GetUser(x.A == me ? x.B : x.A), c.User, false, false)
            }).ToList();
            if (list.Count == 0) return Ret(510);
            var r = Ret(0);
            r["conversations"] = new JArray(list);
            return r;
        }

        /// <summary>Messages newer than last_local_message_date; those to the caller become read.</summary>
        private static JObject Conversation(Call c)
        {
            var conv = ConversationWith(c, c.I("other_id"));
            if (conv == null || conv.Messages.Count == 0) return Ret(515);
            DateTime since = c.Date("last_local_message_date") ?? DateTime.MinValue;
            var list = conv.Messages.Where(m => m.Time > since).ToList();
            var r = Ret(0);
            r["conversation_id"] = conv.Id;
            r["conversation_messages"] = new JArray(list.Select(m =>
            {
                var o = new JObject
                {
                    ["_id"] = new JObject { ["$oid"] = m.Id }, ["text"] = m.Text, ["read"] = m.Read, ["sender_id"] = m.Sender,
                    ["send_date"] = new JObject { ["$date"] = new JObject { ["$numberLong"] = new DateTimeOffset(m.Time, TimeSpan.Zero).ToUnixTimeMilliseconds().ToString() } }
                };
                if (m.ReplyStory != null)
                {
                    o["is_reply_story"] = true;
                    o["reply_story_id"] = m.ReplyStory;
                }
                return o;
            }));
            foreach (var m in list.Where(m => m.Sender != c.User.Id)) m.Read = true;
            return r;
        }

        private static JObject SendMessage(Call c)
        {
            var s = c.Store;
            var other = s.GetUser(c.I("other_id"));
            if (other == null || other == c.User || !c.Has("message_text")) return Ret(4);
            var conv = ConversationWith(c, other.Id);
            if (conv == null) s.Conversations.Add(conv = new Store.Conversation { Id = s.NextId(), A = c.User.Id, B = other.Id });
            var m = new Store.Message { Id = Store.RandomHex(12), Sender = c.User.Id, Text = c.S("message_text"), Time = DateTimeOffset.FromUnixTimeMilliseconds(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()).UtcDateTime, ReplyStory = c.IN("reply_story_id") };
            conv.Messages.Add(m);
            var r = Ret(0);
            r["conversation_id"] = conv.Id;
            r["message_id"] = m.Id;
            return r;
        }
    }
}
