/*
 * Holds one chat conversation as shown in a list: the last message's text, date and unread flag,
 * plus the other user. An item is built either from a server JSON object or from a local database
 * row. A newer copy with the same conversation ID is folded into an existing item through Merge,
 * which goes through the setters, so change notifications fire only for values that differ.
 * CompareTo puts the most recent conversation first, and TableCreateStatement gives the SQL for
 * the table that FromDR reads.
 */
using com.zalvono;
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
using System;

namespace com.torverio.mobile
{
    public class SocialConversationItem : IPropertiesChangeItem, IMergeableItem, IComparable
    {
        private int pID;
        private string pLastMessageText;
        private DateTime pLastMessageDate;
        private bool pLastMessageIsToRead;

        public int ID { get;set; }
        public string LastMessageText
        {
            get { return pLastMessageText; }
            set
            {
                // Stored text is capped at 50 characters to match the NVARCHAR(50) column: a
                // 60-character message becomes its first 47 characters plus "...", 50 in all. The
                // equality check sees the untruncated value, so assigning the same over-long text
                // again gets past it and notifies again.
                if (pLastMessageText == value) return;
                pLastMessageText = value;
                if (pLastMessageText.Length > 50)
                {
                    pLastMessageText = pLastMessageText.Substring(0, 47) + "...";
                }
                NotifyPropertyChanged("LastMessageText");
            }
        }
        public DateTime LastMessageDate
        {
            get { return pLastMessageDate; }
            set
            {
                if (pLastMessageDate == value) return;
                pLastMessageDate = value;
                NotifyPropertyChanged("LastMessageDate");
            }
        }
        public bool LastMessageIsToRead
        {
            get { return pLastMessageIsToRead; }
            set
            {
                if (pLastMessageIsToRead == value) return;
                pLastMessageIsToRead = value;
                NotifyPropertyChanged("LastMessageIsToRead");
            }
        }
        public SocialUserItem User { get; set; }

        /// <summary>
        /// Conversations are matched on their ID in text form, e.g. 42 gives "42".
        /// </summary>
        public string MergeableKey
        {
            get
            { 
                return ID.ToString();
            }
        }

        /// <summary>
        /// Copies the new item's values through the setters between BeginEdit and EndEdit, then
        /// merges the user in place instead of replacing it, so the existing User must not be null.
        /// An argument that is not a conversation changes nothing and returns false.
        /// </summary>
        public bool Merge(com.zalvono.ui.IMergeableItem newItem)
        {
            if (newItem is SocialConversationItem)
            {
                SocialConversationItem NewConversationItem = (SocialConversationItem)newItem;
                BeginEdit("Merge");
                this.ID = NewConversationItem.ID;
                this.LastMessageText = NewConversationItem.LastMessageText;
                this.LastMessageDate = NewConversationItem.LastMessageDate;
                this.LastMessageIsToRead = NewConversationItem.LastMessageIsToRead;
                User.Merge(NewConversationItem.User);
                EndEdit();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the conv_* keys and the nested socialUser object; every key must be present, since
        /// a missing one makes its cast or ToString call fail.
        /// </summary>
        public static SocialConversationItem FromServerResponse(JObject JConv)
        {
            SocialConversationItem _NewItem = new SocialConversationItem
            {
                ID = (int)JConv["conv_id"],
                LastMessageText = JConv["conv_last_message_text"].ToString(),
                LastMessageDate = DateTime.Parse(JConv["conv_last_message_date"].ToString()),
                LastMessageIsToRead = (bool)JConv["conv_last_message_is_to_read"],
                User = SocialUserItem.FromServerResponse((JObject)JConv["socialUser"])
            };
            return _NewItem;
        }

        public static string TableCreateStatement
        {
            get
            {
                string TableCreateStatement = "";

                TableCreateStatement += "CREATE TABLE SocialConversations (";
                TableCreateStatement += "conversationID INT PRIMARY KEY NOT NULL , ";
                TableCreateStatement += "convOtherID INT NOT NULL, ";
                TableCreateStatement += "convLastMessageText NVARCHAR(50) NOT NULL, ";
                TableCreateStatement += "convLastMessageDate DATETIME NOT NULL, ";
                TableCreateStatement += "convLastMessageIsToRead BIT NOT NULL); ";
                // The unique index on convOtherID allows at most one conversation row per other
                // user.
                TableCreateStatement += "CREATE UNIQUE INDEX INX_CreatorOther ON SocialConversations(convOtherID); ";
                TableCreateStatement += "CREATE INDEX INX_LastMessageTS ON SocialConversations(convLastMessageDate); ";

                return TableCreateStatement;
            }
        }

        /// <summary>
        /// The row must also carry the SocialUsers columns that SocialUserItem.FromDR reads, such
        /// as userID and userNickname, so it has to come from a query joining both tables. The bit
        /// column is read as a boxed int and counts as true only when it equals 1.
        /// </summary>
        public static SocialConversationItem FromDR(System.Data.DataRow drConversation)
        {
            SocialConversationItem _NewItem = new SocialConversationItem()
            {
                ID = (Int32)drConversation["conversationID"],
                LastMessageText = drConversation["convLastMessageText"].ToString(),
                LastMessageDate = DateTime.Parse(drConversation["convLastMessageDate"].ToString()),
                LastMessageIsToRead = (int)drConversation["convLastMessageIsToRead"] == 1, 
                User = SocialUserItem.FromDR(drConversation)
            };
            return _NewItem;
        }

        /// <summary>
        /// Newer conversations sort first: a later LastMessageDate returns -1 and an earlier one
        /// returns 1. Equal dates, or an argument that is not a conversation, give 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is SocialConversationItem)
            {
                SocialConversationItem SocialConvSource = (SocialConversationItem)obj;
                if (this.LastMessageDate > SocialConvSource.LastMessageDate)
                {
                    return -1;
                }
                else if (this.LastMessageDate < SocialConvSource.LastMessageDate)
                {
                    return 1;
                }
            }
            return 0;
        }

    }
}
