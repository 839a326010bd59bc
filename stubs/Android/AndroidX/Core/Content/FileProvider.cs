// Stand-in for AndroidX.Core.Content.FileProvider: hands out content: URIs for the app's files (content://authority/root/absolute-path).
using Android.Content;

namespace AndroidX.Core.Content
{
	public class FileProvider : Java.Lang.Object
	{
		public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
		{
			return Android.Net.Uri.Parse("content://" + authority + "/root" + file.AbsolutePath);
		}
	}
}
