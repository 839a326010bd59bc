// Stand-in for Android.OS.Environment: the shared storage, a folder under the app's data folder.
namespace Android.OS
{
	public static class Environment
	{
		public const string DirectoryDcim = "DCIM";
		public const string DirectoryDocuments = "Documents";
		public const string DirectoryDownloads = "Download";
		public const string DirectoryPictures = "Pictures";

		public static Java.IO.File ExternalStorageDirectory { get { return Folder("external"); } }

		public static Java.IO.File GetExternalStoragePublicDirectory(string type) { return Folder(System.IO.Path.Combine("external", type)); }

		internal static Java.IO.File Folder(string relative)
		{
			string path = System.IO.Path.Combine(Android.App.HostBridge.DataDirectory, relative);
			// Creates the folder on each call, whereas Android may hand back a public folder that
			// does not exist yet.
			System.IO.Directory.CreateDirectory(path);
			return new Java.IO.File(path);
		}
	}
}
