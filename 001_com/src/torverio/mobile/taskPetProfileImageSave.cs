/*
 * Uploads a pet's profile image from BitmapStream through the client's media service and keeps the
 * returned FileData. PreAsync clears the previous result, and Async rewinds the stream, uploads
 * with the pet id as text, then waits 1500 ms; ResultOK is true only when a result exists with
 * ReturnCode 0.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class taskPetProfileImageSave : ZALVONOTask2
	{
		private KMClient pKMClient;

		/// <summary>
		/// Reading ResultOK has a side effect: on success it drops the BitmapStream reference
		/// without closing it.
		/// </summary>
		public bool ResultOK { get { return RequestSuccess(); } private set { } }

		public int PetID { get; set; }
		public Stream BitmapStream { get; set; }
		public FileData ImageResult { get; private set; }

		// Constructor
		public taskPetProfileImageSave()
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

                ImageResult = pKMClient.KMMedia.UploadPetProfileImage(BitmapStream, PetID.ToString());

                await Task.Delay(1500);
            }
		}

		// Case: Task async operation has timeout.
		override public void Timeout()
		{
			base.Timeout();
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
			if (BitmapStream != null)
			{
				BitmapStream = null;
			}
		}
	}
}
