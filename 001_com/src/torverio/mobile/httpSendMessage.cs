/*
 * Sends a text message to another user, optionally tied to a story, and returns the server's
 * result code. On success the result also carries the conversation and message IDs the server
 * assigned. BeforeSendRequest builds the body from the app codes and the public properties, and an
 * empty reply is retried. conversation_id is cast to int and message_id is kept as text.
 */
using System;

using com.zalvono.ui;


using Newtonsoft.Json.Linq;
using Android.Widget;

namespace com.torverio.mobile
{
    public class HTTPSendMessageResult
    {
        public enumSendMessage Result { get; set; }
        public int ConversationID { get; set; }
        public string MessageID { get; set; }
    }

    public class httpSendMessage : EXAHTTPTask2<HTTPSendMessageResult>
    {
        KMClient pKMClient;

        public int OtherID { get; set; }
        public string MessageText { get; set; }
        public string MessageLocalID { get; set; }
        /// <summary>
        /// Both reply fields are nullable; when left null they are sent as JSON nulls.
        /// </summary>
        public long? ReplyStoryID { get; set; }
        public DateTime? ReplyStoryDate { get; set; }

        public httpSendMessage()
        {
          pKMClient = KMCore.GetClient();
        }
        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.SendMessage;

            JObject reqparams = new JObject();
            reqparams["app_code"] = pKMClient.KMSession.AppCode;
            reqparams["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            reqparams["other_id"] = OtherID;
            reqparams["message_text"] = MessageText;
            reqparams["reply_story_id"] = ReplyStoryID;
            // Json.NET serializes this DateTime in its default date format, not the yyyy-MM-dd
            // pattern the pet tasks build by hand.
            reqparams["reply_story_date"] = ReplyStoryDate;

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

        public override HTTPSendMessageResult DecodeResponse(string HTTPData)
        {
           HTTPSendMessageResult result = new HTTPSendMessageResult();

            JObject jResult = JObject.Parse(HTTPData);

            result.Result = (enumSendMessage)((int)jResult["return"]);
            if (result.Result == enumSendMessage.RETURN_SUCCESS)
            { 
                result.ConversationID = (int)jResult["conversation_id"];
                // ToString keeps the ID as text whether the server sends it as a number or as a
                // string.
                result.MessageID = jResult["message_id"].ToString();
            }
            
            return result;
        }
    }
}
