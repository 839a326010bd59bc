/*
 * Loads one post by its ID and, on return code 0, builds a VitaPostItem from the reply and stores
 * it in VitaPost. Credentials come from the session's AppSettings. When the reply has an image and
 * an inline preview, the decoded preview bytes go into the disk cache under a key built from the
 * image ID. Any non-empty reply is accepted, and the code is handed back as enumBaseResults.
 */
using System;
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace com.torverio.mobile
{
	public class httpGetVitaPost : EXAHTTPTask2<enumBaseResults>
	{
		private KMClient pKMClient;
		public string PostID { get; set; }
		/// <summary>
		/// Filled only on return code 0; on any other code it keeps its earlier value.
		/// </summary>
		public VitaPostItem VitaPost { get; set; }

		public httpGetVitaPost() { pKMClient = KMCore.GetClient(); }

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.GetPost;

			var jsonResult = new JObject();

			// Unlike the other tasks here, the code and verification code are read from
			// KMSession.AppSettings.
			jsonResult["app_code"] = pKMClient.KMSession.AppSettings.AppCode;
			jsonResult["app_verification_code"] = pKMClient.KMSession.AppSettings.AppVerificationCode;
			jsonResult["app_identity"] = pKMClient.AppIdentity;
			jsonResult["vita_post_id"] = PostID;

			request.Parameters = jsonResult.ToString();
		}

		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			if (!string.IsNullOrEmpty(validator.HTTPData))
			{
				validator.IsValid = true;
				return;
			}

			validator.RetryCall = true;
		}

		public override enumBaseResults DecodeResponse(string HTTPData)
		{
			var jsonResult = JObject.Parse(HTTPData);

			int returnResult = (int)jsonResult["return"];

			if (returnResult == 0) {

				var vitaPost = new VitaPostItem();

				vitaPost.PostRead = (int)jsonResult["postRead"];
				vitaPost.ID = (int)jsonResult["id"];
				vitaPost.CategoryID = (int)jsonResult["categoryid"];
				// The post date arrives under the "data" key and is converted to local time for
				// display.
				vitaPost.Date = ((DateTime)jsonResult["data"]).ToLocalTime();
				vitaPost.Title = (string)jsonResult["title"];
				vitaPost.Info = (string)jsonResult["info"];
				vitaPost.Comment = (string)jsonResult["comment"];
				vitaPost.ImageID = (int)jsonResult["imageID"];
				vitaPost.ImageCloudURL = (string)jsonResult["imageCloudURL"];
				vitaPost.PetID = (int)jsonResult["petID"];

				// The preview is cached only when both checks pass: image ID 0 or an empty
				// filePreview skips the cache.
				if (vitaPost.ImageID != 0 && !string.IsNullOrEmpty((string)jsonResult["filePreview"]))
				{
					// The key is BASE_PREVIEW_URL followed by the ID, e.g. image 17 gives
					// BASE_PREVIEW_URL + "17"; the value is the base64 text decoded to bytes.
					DiskCache.Put(KMVita.BASE_PREVIEW_URL + vitaPost.ImageID.ToString(), Convert.FromBase64String((string)jsonResult["filePreview"]));
				}

				vitaPost.ParentID = (int)jsonResult["parentid"];
				vitaPost.PriorityID = (int)jsonResult["priorityid"];
				// The layout depends on both the server's viewLayout text and whether the post has
				// an image.
				vitaPost.ViewLayout = VitaPostItem.ChoseLayout(jsonResult["viewLayout"].ToString(), vitaPost.ImageID != 0);
				vitaPost.Extra = (string)jsonResult["postExtra"];
				vitaPost.AgreeVotes = (int)jsonResult["agreeVotes"];
				vitaPost.DesagreeVotes = (int)jsonResult["desagreeVotes"];
				vitaPost.Agree = (int)jsonResult["agree"];
				vitaPost.Desagree = (int)jsonResult["desagree"];

				VitaPost = vitaPost;
			}

			return (enumBaseResults)returnResult;
		}
	}
}
