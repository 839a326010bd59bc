using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using com.zalvono.ui;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Uploads files (stories, profile pictures, device logs) as multipart posts with the session
    /// codes and cookie, and reports the bytes sent.
    /// </summary>
    public class KMMedia
    {
        private KMClient pKMClient;

        /// <summary>
        /// Raised after each block written to the server while an upload runs.
        /// </summary>
        public event KMMediaDataTransferProgressEventHandler KMMediaDataTransfer;

        internal KMMedia(KMClient KMClient)
        {
            pKMClient = KMClient;
        }

        public void DetachAll()
        {
            if (KMMediaDataTransfer != null)
            {
                foreach (var d in KMMediaDataTransfer.GetInvocationList())
                {
                    KMMediaDataTransfer -= (KMMediaDataTransferProgressEventHandler)d;
                }
            }
        }

        /// <summary>
        /// Publishes a story file for a pet; returns the published story, or null when the server
        /// refuses it.
        /// </summary>
        public StoryItem UploadStory(Stream FileStream, string FileName, int PetID, UserStories Parent)
        {
            JObject reply = JObject.Parse(Upload(WebRequest.Create(ServiceUrl.PublishStory), FileStream, Path.GetFileName(FileName), null, PetID.ToString()));
            if ((int)reply["return"] != 0)
                return null;
            return StoryItem.FromServerResponse((JObject)reply["story"], Parent, 0);
        }

        /// <summary>
        /// Request is made by the caller so that it can abort the upload.
        /// </summary>
        public FileData UploadUserProfileImage(Stream ImageStream, WebRequest Request)
        {
            return UploadContextFile(Request, ImageStream, "user.jpg", "user", null);
        }

        public FileData UploadPetProfileImage(Stream ImageStream, string PetID)
        {
            return UploadContextFile(WebRequest.Create(ServiceUrl.UploadContextFile), ImageStream, "pet.jpg", "pet", PetID);
        }

        public FileData UploadRemoteLogFile(Stream LogStream, string PetID)
        {
            return UploadContextFile(WebRequest.Create(ServiceUrl.UploadContextFile), LogStream, "log.txt", "log", PetID);
        }

        /// <summary>
        /// On success the reply gives the stored file's ID and its cloud URL.
        /// </summary>
        private FileData UploadContextFile(WebRequest Request, Stream Data, string FileName, string Context, string PetID)
        {
            JObject reply = JObject.Parse(Upload(Request, Data, FileName, Context, PetID));
            FileData result = new FileData((int)reply["return"]);
            if (result.ReturnCode == 0)
            {
                result.ID = (int)reply["file_id"];
                result.CloudURL = (string)reply["cloud_url"];
            }
            return result;
        }

        /// <summary>
        /// Posts Data from its current position as the "file" part, after the session codes and
        /// the context and pet fields that are given, and returns the reply text.
        /// </summary>
        private string Upload(WebRequest Request, Stream Data, string FileName, string Context, string PetID)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            fields["app_code"] = pKMClient.KMSession.AppCode;
            fields["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            fields["app_identity"] = pKMClient.AppIdentity;
            if (Context != null) fields["context"] = Context;
            if (PetID != null) fields["pet_id"] = PetID;

            string boundary = "----" + Guid.NewGuid().ToString("N");
            StringBuilder head = new StringBuilder();
            foreach (KeyValuePair<string, string> field in fields)
            {
                head.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field.Key + "\"\r\n\r\n" + field.Value + "\r\n");
            }
            head.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"file\"; filename=\"" + FileName + "\"\r\nContent-Type: " + (FileName.EndsWith(".mp4") ? "video/mp4" : "application/octet-stream") + "\r\n\r\n");
            byte[] headBytes = Encoding.UTF8.GetBytes(head.ToString());
            byte[] tailBytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            long total = Data.Length - Data.Position;

            Request.Method = "POST";
            Request.ContentType = "multipart/form-data; boundary=" + boundary;
            Request.ContentLength = headBytes.Length + total + tailBytes.Length;
            if (Request is HttpWebRequest)
                ((HttpWebRequest)Request).CookieContainer = EXAHTTPTask2Manager.GetCookieContainer();

            using (Stream requestStream = Request.GetRequestStream())
            {
                requestStream.Write(headBytes, 0, headBytes.Length);
                byte[] buffer = new byte[16384];
                long sent = 0;
                int read;
                while ((read = Data.Read(buffer, 0, buffer.Length)) > 0)
                {
                    requestStream.Write(buffer, 0, read);
                    sent += read;
                    if (KMMediaDataTransfer != null)
                        KMMediaDataTransfer(sent, total);
                }
                requestStream.Write(tailBytes, 0, tailBytes.Length);
            }

            using (WebResponse response = Request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
