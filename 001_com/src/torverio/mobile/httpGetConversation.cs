/*
 * Downloads the messages of one conversation with another user and inserts a day separator
 * wherever the calendar day changes. The resulting list is saved to the local database. The
 * request sends the app codes, the other user's ID and the date of the newest locally held
 * message, and an empty reply is retried. On success DecodeResponse always fills ConversationID,
 * and fills Messages only when the server returned at least one message.
 */
using System;
using System.Collections.Generic;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;

namespace com.torverio.mobile {
    /**
    * Risposta del server a httpGetConversation.
    */
    public class HTTPGetConversationResult {
        public enumGetConversation Result { get; set; }
        public int ConversationID { get; set; }
        /// <summary>
        /// Null unless the reply succeeded with at least one message; date separator items are
        /// mixed in here with the real messages.
        /// </summary>
        public List<SocialMessageItem> Messages { get; set; }

        public HTTPGetConversationResult() {
        }
    }
    
    public class httpGetConversation : EXAHTTPTask2<HTTPGetConversationResult>
    {
        KMClient pKMClient;

        public int OtherID { get; set; }
        /// <summary>
        /// Sent as is, and sent as a JSON null when unset. Its calendar day also seeds separator
        /// detection in DecodeResponse.
        /// </summary>
        public DateTime? LastLocalMessageDate { get; set; }

        public httpGetConversation()
        {
          pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.GetConversation;

            JObject reqparams = new JObject();
            reqparams["app_code"] = pKMClient.KMSession.AppCode;
            reqparams["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            reqparams["other_id"] = OtherID;
            // Json.NET writes a DateTime in its default date format, not in the yyyy-MM-dd pattern
            // that the pet tasks build by hand.
            reqparams["last_local_message_date"] = LastLocalMessageDate;


            request.Parameters = reqparams.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }

        public override HTTPGetConversationResult DecodeResponse(string HTTPData)
        {
            HTTPGetConversationResult result = new HTTPGetConversationResult();

            JObject jResult = JObject.Parse(HTTPData);

            result.Result = (enumGetConversation)((int)jResult["return"]);
            if (result.Result == enumGetConversation.RETURN_SUCCESS)
            {
                int conversationID = (int)jResult["conversation_id"];
                result.ConversationID = conversationID;

                JArray jMessages = (JArray)jResult["conversation_messages"];
                if (jMessages.Count > 0)
                {
                    result.Messages = new List<SocialMessageItem>();
                    long previousMessageDate = 0;

                    if (LastLocalMessageDate != null)
                    {
                        // Seeding with the local last day means the first downloaded message gets
                        // a separator only if it falls on a different day. With no local date the
                        // seed is 0 ticks, so a first message from any later day gets one.
                        previousMessageDate = LastLocalMessageDate.Value.Date.Ticks;
                    }

                    for (int i = 0; i < jMessages.Count; i++)
                    {
                        SocialMessageItem messageItem = SocialMessageItem.FromServerResponse((JObject)jMessages[i], int.Parse(pKMClient.KMSession.UserData.UserID));
                        
                        // Example with no local date and messages on days A, A, B: the list
                        // becomes separator A, message, message, separator B, message.
                        if (messageItem.Date.Date.Ticks != previousMessageDate)
                        {
                            previousMessageDate = messageItem.Date.Date.Ticks;
                            SocialMessageItem dateSeparatorItem = new SocialMessageItem();
                            // The separator ID is the day's tick count as text, so the same day
                            // always produces the same separator ID.
                            dateSeparatorItem.ID = messageItem.Date.Date.Ticks.ToString();
                            dateSeparatorItem.Date = messageItem.Date.Date;
                            dateSeparatorItem.Text = "";
                            dateSeparatorItem.IsDateSeparator = true;
                            result.Messages.Add(dateSeparatorItem);
                        }

                        result.Messages.Add(messageItem);
                    }

                    // The whole list, including IsDateSeparator items, is passed to the database,
                    // so separators are stored along with the messages.
                    pKMClient.KMLocalDB.InsertSocialMessages(conversationID, result.Messages);
                }


            }
            
            return result;
        }
    }
}
