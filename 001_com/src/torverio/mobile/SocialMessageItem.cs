/*
 * Represents a single chat message for display and local storage. It is filled either from the
 * server's MongoDB extended JSON, where the sender is compared with the signed-in user to set
 * IsActualUserMessage, or from a SocialMessages row. Clone copies a message under a new ID. Only
 * SendError raises an event, and only when its value actually changes.
 */
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
using System;

namespace com.torverio.mobile
{
    public class SocialMessageItem : IMergeableItem
    {
        private bool pSendError;

        public event EventHandler OnSendErrorChanged;

        public string ID { get; set; }   //Message ObjectID (string)
        public string Text { get; set; }
        public DateTime Date { get; set; }
        public bool Read { get; set; }
        public long? ReplyStoryID { get; set; }
        public bool IsReplyStory { get; set; }
        public bool IsActualUserMessage { get; set; }
        public bool IsDateSeparator { get; set; }
        public bool SendError { 
            get 
            { 
                return pSendError; 
            } 
            set 
            { 
                // The guard keeps OnSendErrorChanged from firing when the same value is assigned
                // again.
                if (pSendError == value) return;
                pSendError = value;
                if (OnSendErrorChanged != null) OnSendErrorChanged(this, EventArgs.Empty);
            } 
        }

        /// <summary>
        /// The key is the server's ObjectId string, so two messages match only when their IDs are
        /// identical.
        /// </summary>
        public string MergeableKey
        {
            get
            {
                return ID;
            }
        }

        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is SocialMessageItem)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies every data property to a new message with the given ID. Event subscribers are not
        /// carried over, so the SendError assignment in the initializer raises nothing on the
        /// clone.
        /// </summary>
        public SocialMessageItem Clone(string newid)
        {
            SocialMessageItem NewMessage = new SocialMessageItem()
            {
                ID = newid,
                Text = this.Text,
                Date = this.Date,
                Read = this.Read,
                IsReplyStory = this.IsReplyStory,
                ReplyStoryID = this.ReplyStoryID,
                IsActualUserMessage = this.IsActualUserMessage,
                IsDateSeparator = this.IsDateSeparator,
                SendError = this.SendError
            };
            return NewMessage;
        }

        /// <summary>
        /// The message is in MongoDB extended JSON. The ID sits under "_id.$oid", and the send date
        /// is milliseconds since 1970 under "$date.$numberLong", converted to local time.
        /// </summary>
        public static SocialMessageItem FromServerResponse(JObject message, int actualUserID)
        {
            SocialMessageItem NewMsg = new SocialMessageItem();

            NewMsg.ID = message["_id"]["$oid"].ToString();
            NewMsg.Text = message["text"].ToString();
            NewMsg.Date = DateTimeOffset.FromUnixTimeMilliseconds((Int64)message["send_date"]["$date"]["$numberLong"]).LocalDateTime;
            NewMsg.Read = (bool)message["read"];
            // is_reply_story is optional. When it is absent, IsReplyStory stays false and
            // ReplyStoryID stays null, and the story ID is read only for replies.
            if (message["is_reply_story"] != null)
            {
                NewMsg.IsReplyStory = (bool)message["is_reply_story"];
                if (NewMsg.IsReplyStory)
                {
                    NewMsg.ReplyStoryID = (Int64?)message["reply_story_id"];
                }
            }
            // The sender counts as the signed-in user only when sender_id equals actualUserID.
            // IsDateSeparator is not read from the server and stays false.
            NewMsg.IsActualUserMessage = (int)message["sender_id"] == actualUserID;
            return NewMsg;
        }

        public static string TableCreateStatement
        {
            get
            {
                string TableCreateStatement = "";

                TableCreateStatement += "CREATE TABLE SocialMessages (";
                TableCreateStatement += "conversationID INT NOT NULL , ";
                // 24 characters is the length of the ObjectId hex string held in ID.
                TableCreateStatement += "messageID NVARCHAR(24) NOT NULL , ";
                TableCreateStatement += "messageText NVARCHAR(255) NOT NULL, ";
                TableCreateStatement += "messageDate DATETIME NOT NULL, ";
                TableCreateStatement += "messageRead BIT NOT NULL, ";
                TableCreateStatement += "isReplyStory BIT NOT NULL, ";
                TableCreateStatement += "replyStoryID BIGINT, ";
                TableCreateStatement += "isActualUser BIT NOT NULL, ";
                TableCreateStatement += "isDateSeparator BIT NOT NULL, ";
                // The key pairs the conversation with the message ID, but the item has no
                // conversation field, so the caller supplies conversationID when writing a row.
                TableCreateStatement += "CONSTRAINT PK_message PRIMARY KEY (conversationID, messageID)); ";
                TableCreateStatement += "CREATE INDEX idx_date ON SocialMessages(messageDate); ";
                TableCreateStatement += "CREATE INDEX idx_actual_user ON SocialMessages(isActualUser); ";

                return TableCreateStatement;
            }
        }

        public static SocialMessageItem FromDR(System.Data.DataRow dr)
        {
            SocialMessageItem _NewItem = new SocialMessageItem();

            _NewItem.ID = dr["messageID"].ToString();
            _NewItem.Text = dr["messageText"].ToString();
            // When the stored text carries no offset, Parse yields an unspecified kind, which
            // ToLocalTime treats as UTC; a stored 10:00 therefore loads as 12:00 at UTC+2.
            _NewItem.Date = DateTime.Parse(dr["messageDate"].ToString()).ToLocalTime();
            _NewItem.Read = (int)dr["messageRead"] == 1;
            _NewItem.IsReplyStory = (int)dr["isReplyStory"] == 1;
            if (_NewItem.IsReplyStory)
            {
                // replyStoryID may be NULL in the table, so it is read only for reply messages.
                _NewItem.ReplyStoryID = (Int64)dr["replyStoryID"];
            }
            _NewItem.IsActualUserMessage = (int)dr["isActualUser"] == 1;
            _NewItem.IsDateSeparator = (int)dr["isDateSeparator"] == 1;
            return _NewItem;
        }
    }
}
