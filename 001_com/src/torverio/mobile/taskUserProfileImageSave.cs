/*
 * Uploads the user's profile image from BitmapStream through a WebRequest created for
 * ServiceUrl.UploadContextFile, which the task keeps in a field so Timeout can abort it. PreAsync
 * clears ImageResult, Async rewinds the stream, uploads, then waits 1000 ms, and ResultOK reports
 * success for ReturnCode 0.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class taskUserProfileImageSave : ZALVONOTask2
	{
		private KMClient pKMClient;
		private WebRequest pWebRequest;

		public bool ResultOK { get { return RequestSuccess(); } private set { } }

		public string UserID { get; set; }
		public Stream BitmapStream { get; set; }
		public FileData ImageResult { get; private set; }

		// Constructor
		public taskUserProfileImageSave()
		{
			pKMClient = KMCore.GetClient();
			TimeToTimeout = 90000;
		}

		override public void PreAsync()
		{
			base.PreAsync();
			ImageResult = null;
		}

		public async override Task Async()
		{
            if (BitmapStream != null)
            {
                BitmapStream.Position = 0;
                pWebRequest = WebRequest.Create(ServiceUrl.UploadContextFile);

                ImageResult = pKMClient.KMMedia.UploadUserProfileImage(BitmapStream, pWebRequest);

                await Task.Delay(1000);
            }
		}

		// Case: Task async operation has timeout.
		override public void Timeout()
		{
			base.Timeout();

			pWebRequest.Abort();
			pWebRequest = null;
		}

		// Checks status of http request.
		private bool RequestSuccess()
		{
			if (ImageResult != null && ImageResult.ReturnCode == 0)
			{
				Clear();
				return true;
			}

			return false;
		}

		// Resets state of task.
		private void Clear()
		{
			// Here a successful result check closes and disposes the stream, so the caller must
			// not use BitmapStream after ResultOK has returned true.
			if (BitmapStream != null)
			{
				BitmapStream.Close();
				BitmapStream.Dispose();
				BitmapStream = null;
			}
		}
	}
}
