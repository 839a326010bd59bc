/*
 * Uploads a remote log file from FileStream for a pet id through the client's media service.
 * PreAsync clears FileResult, and Async rewinds the stream to position 0 before the upload and
 * then waits 1500 ms; a null stream skips the upload, so FileResult stays null and ResultOK is
 * false.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class taskRemoteLogFileSave : ZALVONOTask2
	{
		private KMClient pKMClient;

		/// <summary>
		/// A successful check also clears FileStream, so a second run after success uploads
		/// nothing.
		/// </summary>
		public bool ResultOK { get { return RequestSuccess(); } private set { } }

		public int PetID { get; set; }
		public Stream FileStream { get; set; }
		public FileData FileResult { get; private set; }

		// Constructor
		public taskRemoteLogFileSave()
		{
			pKMClient = KMCore.GetClient();
			TimeToTimeout = 90000;
		}

		override public void PreAsync()
		{
			base.PreAsync();
			FileResult = null;
		}

		public async override Task Async()
		{
			if (FileStream != null)
			{
				FileStream.Position = 0;

				FileResult = pKMClient.KMMedia.UploadRemoteLogFile(FileStream, PetID.ToString());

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
			if (FileResult != null && FileResult.ReturnCode == 0)
			{
				Clear();
				return true;
			}

			return false;
		}

		// Resets state of task.
		private void Clear()
		{
			if (FileStream != null)
			{
				FileStream = null;
			}
		}
	}
}
