using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using Microsoft.Data.Sqlite;

namespace com.torverio.mobile
{
    /// <summary>
    /// The app's local SQLite store (kmlocal_1.db3 in the documents folder): chat conversations
    /// and messages, replied stories, the last position of each pet, walk points still to upload
    /// and activity days. Values always go in as parameters.
    /// </summary>
    public class KMLocalDB
    {
        private const string DATABASE_FILE = "kmlocal_1.db3";

        private KMClient pKMClient;
        private SqliteConnection pConnection;
        private object pLock = new object();

        internal KMLocalDB(KMClient KMClient)
        {
            pKMClient = KMClient;
        }

        /// <summary>
        /// Closes the store; the next call opens it again.
        /// </summary>
        public void Destroy()
        {
            lock (pLock)
            {
                if (pConnection != null)
                {
                    pConnection.Close();
                    pConnection.Dispose();
                    pConnection = null;
                }
            }
        }

        /// <summary>
        /// Opens the file on first use and creates the tables it lacks.
        /// </summary>
        private SqliteConnection Connection
        {
            get
            {
                if (pConnection == null)
                {
                    string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                    Directory.CreateDirectory(folder);
                    pConnection = new SqliteConnection("Data Source=" + Path.Combine(folder, DATABASE_FILE));
                    pConnection.Open();
                    CreateTableIfMissing("SocialUsers", SocialUserItem.TableCreateStatement);
                    CreateTableIfMissing("SocialConversations", SocialConversationItem.TableCreateStatement);
                    CreateTableIfMissing("SocialMessages", SocialMessageItem.TableCreateStatement);
                    CreateTableIfMissing("ActivityDays", ActivityDay.TableCreateStatement);
                    CreateTableIfMissing("RepliedStories", "CREATE TABLE RepliedStories (storyID BIGINT PRIMARY KEY NOT NULL, storyDateTime DATETIME NOT NULL, storyMediaType NVARCHAR(10) NOT NULL, storyCloudURL TEXT NOT NULL);");
                    CreateTableIfMissing("LastPetLocations", "CREATE TABLE LastPetLocations (petID INT PRIMARY KEY NOT NULL, dateUTC DATETIME NOT NULL, lat DOUBLE NOT NULL, lng DOUBLE NOT NULL, radius INT NOT NULL, altitude DOUBLE NOT NULL);");
                    CreateTableIfMissing("TourPoints", "CREATE TABLE TourPoints (petID INT NOT NULL, timestamp BIGINT NOT NULL, lat DOUBLE NOT NULL, lng DOUBLE NOT NULL, CONSTRAINT PK_tourpoint PRIMARY KEY (petID, timestamp));");
                }
                return pConnection;
            }
        }

        private void CreateTableIfMissing(string TableName, string CreateStatement)
        {
            using (SqliteCommand command = pConnection.CreateCommand())
            {
                command.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = $p0";
                command.Parameters.AddWithValue("$p0", TableName);
                if ((long)command.ExecuteScalar() == 0)
                {
                    command.CommandText = CreateStatement;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs Sql with Values bound to $p0, $p1 … in order (null as NULL).
        /// </summary>
        private SqliteCommand Command(string Sql, object[] Values)
        {
            SqliteCommand command = Connection.CreateCommand();
            command.CommandText = Sql;
            for (int i = 0; i < Values.Length; i++)
                command.Parameters.AddWithValue("$p" + i, Values[i] ?? DBNull.Value);
            return command;
        }

        private void Execute(string Sql, params object[] Values)
        {
            lock (pLock)
            {
                using (SqliteCommand command = Command(Sql, Values))
                    command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads the rows with column types taken from the declared types (INT and BIT as int,
        /// BIGINT as long, DOUBLE as double, DATETIME as DateTime, the rest as text), as the
        /// FromDR readers of the items expect.
        /// </summary>
        private DataTable Query(string Sql, params object[] Values)
        {
            DataTable table = new DataTable();
            table.Locale = CultureInfo.InvariantCulture;
            lock (pLock)
            {
                using (SqliteCommand command = Command(Sql, Values))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string declared = reader.GetDataTypeName(i).ToUpperInvariant();
                        Type type = typeof(string);
                        if (declared == "INT" || declared == "BIT") type = typeof(int);
                        else if (declared == "BIGINT") type = typeof(long);
                        else if (declared == "DOUBLE") type = typeof(double);
                        else if (declared == "DATETIME") type = typeof(DateTime);
                        table.Columns.Add(reader.GetName(i), type);
                    }
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[i] = reader.GetValue(i);
                        table.Rows.Add(row);
                    }
                }
            }
            return table;
        }

        #region Social

        /// <summary>
        /// Stores the conversation with its other user. An item without user (a new conversation
        /// started by sending) only updates the last message of a stored one.
        /// </summary>
        public void InsertOrUpdateSocialConversation(SocialConversationItem Conversation)
        {
            if (Conversation.User == null)
            {
                Execute("UPDATE SocialConversations SET convLastMessageText = $p1, convLastMessageDate = $p2, convLastMessageIsToRead = $p3 WHERE conversationID = $p0",
                    Conversation.ID, Conversation.LastMessageText, Conversation.LastMessageDate, Conversation.LastMessageIsToRead);
                return;
            }
            SocialUserItem user = Conversation.User;
            Execute("INSERT OR REPLACE INTO SocialUsers (userID, userNickname, userImageID, userImageURL, userDistance, petsNames, petImageID, petImageURL) VALUES ($p0, $p1, $p2, $p3, $p4, $p5, $p6, $p7)",
                user.ID, user.Nickname, user.ImageID, user.ImageCloudURL, user.DistanceMeters, user.PetsNames, user.PetImageID, user.PetImageCloudURL);
            Execute("INSERT OR REPLACE INTO SocialConversations (conversationID, convOtherID, convLastMessageText, convLastMessageDate, convLastMessageIsToRead) VALUES ($p0, $p1, $p2, $p3, $p4)",
                Conversation.ID, user.ID, Conversation.LastMessageText, Conversation.LastMessageDate, Conversation.LastMessageIsToRead);
        }

        /// <summary>
        /// A pushed message becomes the conversation's last message, still to read.
        /// </summary>
        public void UpdateConversationWithPush(int ConversationID, string MessageID, string Text, DateTime DateUTC)
        {
            Execute("UPDATE SocialConversations SET convLastMessageText = $p1, convLastMessageDate = $p2, convLastMessageIsToRead = 1 WHERE conversationID = $p0",
                ConversationID, Text, DateUTC);
        }

        /// <summary>
        /// Stored conversations, last message first.
        /// </summary>
        public List<SocialConversationItem> GetConversations()
        {
            List<SocialConversationItem> conversations = new List<SocialConversationItem>();
            foreach (DataRow row in Query("SELECT * FROM SocialConversations INNER JOIN SocialUsers ON userID = convOtherID ORDER BY convLastMessageDate DESC").Rows)
                conversations.Add(SocialConversationItem.FromDR(row));
            return conversations;
        }

        public SocialConversationItem GetConversationByUserID(int UserID)
        {
            DataTable table = Query("SELECT * FROM SocialConversations INNER JOIN SocialUsers ON userID = convOtherID WHERE convOtherID = $p0", UserID);
            return table.Rows.Count == 0 ? null : SocialConversationItem.FromDR(table.Rows[0]);
        }

        /// <summary>
        /// Dates are stored in UTC.
        /// </summary>
        public void InsertSocialMessage(int ConversationID, SocialMessageItem Message)
        {
            Execute("INSERT OR REPLACE INTO SocialMessages (conversationID, messageID, messageText, messageDate, messageRead, isReplyStory, replyStoryID, isActualUser, isDateSeparator) VALUES ($p0, $p1, $p2, $p3, $p4, $p5, $p6, $p7, $p8)",
                ConversationID, Message.ID, Message.Text, Message.Date.ToUniversalTime(), Message.Read, Message.IsReplyStory, Message.ReplyStoryID, Message.IsActualUserMessage, Message.IsDateSeparator);
        }

        public void InsertSocialMessages(int ConversationID, List<SocialMessageItem> Messages)
        {
            foreach (SocialMessageItem message in Messages)
                InsertSocialMessage(ConversationID, message);
        }

        /// <summary>
        /// Stored messages and date separators of the conversation, oldest first.
        /// </summary>
        public List<SocialMessageItem> GetMessagesForConversation(int ConversationID)
        {
            List<SocialMessageItem> messages = new List<SocialMessageItem>();
            foreach (DataRow row in Query("SELECT * FROM SocialMessages WHERE conversationID = $p0 ORDER BY messageDate", ConversationID).Rows)
                messages.Add(SocialMessageItem.FromDR(row));
            return messages;
        }

        /// <summary>
        /// Date (UTC) of the newest stored message of the conversation, null without messages.
        /// </summary>
        public DateTime? GetLastMessageDateForConversation(int ConversationID)
        {
            object last = Query("SELECT MAX(messageDate) FROM SocialMessages WHERE conversationID = $p0 AND isDateSeparator = 0", ConversationID).Rows[0][0];
            if (last == DBNull.Value)
                return null;
            return DateTime.SpecifyKind(DateTime.Parse((string)last, CultureInfo.InvariantCulture), DateTimeKind.Utc);
        }

        public void SaveRepliedStory(long StoryID, DateTime Date, enumStoryMediaType MediaType, string URL)
        {
            Execute("INSERT OR REPLACE INTO RepliedStories (storyID, storyDateTime, storyMediaType, storyCloudURL) VALUES ($p0, $p1, $p2, $p3)",
                StoryID, Date, MediaType.ToString(), URL);
        }

        /// <summary>
        /// The stored row for RepliedStory.FromDR, null when the story is not stored.
        /// </summary>
        public DataRow GetRepliedStory(long StoryID)
        {
            DataTable table = Query("SELECT * FROM RepliedStories WHERE storyID = $p0", StoryID);
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        #endregion

        #region Pets

        public void InsertLastPetLocation(int PetID, DateTime DateUTC, double Lat, double Lng, int Radius, double Altitude)
        {
            Execute("INSERT OR REPLACE INTO LastPetLocations (petID, dateUTC, lat, lng, radius, altitude) VALUES ($p0, $p1, $p2, $p3, $p4, $p5)",
                PetID, DateUTC, Lat, Lng, Radius, Altitude);
        }

        /// <summary>
        /// The last stored position of the pet; all zero when none is stored.
        /// </summary>
        public LocationStruct GetLastPetLocation(int PetID)
        {
            LocationStruct location = new LocationStruct();
            DataTable table = Query("SELECT * FROM LastPetLocations WHERE petID = $p0", PetID);
            if (table.Rows.Count > 0)
            {
                DataRow row = table.Rows[0];
                location.DateUTC = DateTime.SpecifyKind((DateTime)row["dateUTC"], DateTimeKind.Utc);
                location.Lat = (double)row["lat"];
                location.Lng = (double)row["lng"];
                location.Radius = (int)row["radius"];
                location.Altitude = (double)row["altitude"];
            }
            return location;
        }

        /// <summary>
        /// Stores a walk point received from the tracker; a point already stored is kept.
        /// </summary>
        public void InsertTourPoint(int PetID, uint UnixTimeStamp, double Lat, double Lng)
        {
            Execute("INSERT OR IGNORE INTO TourPoints (petID, timestamp, lat, lng) VALUES ($p0, $p1, $p2, $p3)", PetID, (long)UnixTimeStamp, Lat, Lng);
        }

        /// <summary>
        /// Walk points of the pet newer than the server's last one, oldest first.
        /// </summary>
        public List<TourPoint> GetTourPointsForServer(int PetID, uint LastServerUnixTimeStamp)
        {
            List<TourPoint> points = new List<TourPoint>();
            foreach (DataRow row in Query("SELECT * FROM TourPoints WHERE petID = $p0 AND timestamp > $p1 ORDER BY timestamp", PetID, (long)LastServerUnixTimeStamp).Rows)
                points.Add(new TourPoint((double)row["lat"], (double)row["lng"], (uint)(long)row["timestamp"]));
            return points;
        }

        /// <summary>
        /// Stored days of the pet from StartDate to EndDate, oldest first.
        /// </summary>
        public List<ActivityDay> GetActivityDays(int PetID, DateTime StartDate, DateTime EndDate)
        {
            List<ActivityDay> days = new List<ActivityDay>();
            foreach (DataRow row in Query("SELECT * FROM ActivityDays WHERE petID = $p0 AND dayKey BETWEEN $p1 AND $p2 ORDER BY dayKey", PetID,
                int.Parse(ActivityDay.MergeableKeyFromDateTime(StartDate)), int.Parse(ActivityDay.MergeableKeyFromDateTime(EndDate))).Rows)
                days.Add(ActivityDay.FromDR(row));
            return days;
        }

        #endregion
    }
}
