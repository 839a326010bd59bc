// Stand-in for Android.Content.ContentResolver: file and content URIs both name a file on the host (the URI's path; the FileProvider's under /root); as on Android, streams open on one file do not lock each other out.
using System;
using System.IO;
using Android.Database;

namespace Android.Content
{
	public class ContentResolver : Java.Lang.Object
	{
		public Stream OpenInputStream(Android.Net.Uri uri) { return new FileStream(PathOf(uri), FileMode.Open, FileAccess.Read, FileShare.ReadWrite); }

		public Stream OpenOutputStream(Android.Net.Uri uri) { return new FileStream(PathOf(uri), FileMode.Create, FileAccess.Write, FileShare.ReadWrite); }

		/// <summary>One row with the file's display name; null when the file does not exist.</summary>
		public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			string path = PathOf(uri);
			return File.Exists(path) ? new FileCursor(projection, System.IO.Path.GetFileName(path)) : null;
		}

		static string PathOf(Android.Net.Uri uri)
		{
			if (uri.Path == null || (uri.Scheme != "file" && uri.Scheme != "content" && uri.Scheme != null))
				throw new FileNotFoundException("No content provider: " + uri);
			// The app's FileProvider serves the file system under its root-path entry "root".
			return uri.Scheme == "content" && uri.Path.StartsWith("/root/") ? uri.Path.Substring(5) : uri.Path;
		}

		sealed class FileCursor : Java.Lang.Object, ICursor
		{
			readonly string[] columns;
			readonly string[] row;
			int position = -1;

			internal FileCursor(string[] projection, string name)
			{
				columns = projection ?? new[] { Android.Provider.MediaStore.MediaColumns.DisplayName };
				row = Array.ConvertAll(columns, c => c == Android.Provider.MediaStore.MediaColumns.DisplayName ? name : null);
			}

			public bool MoveToFirst()
			{
				position = 0;
				return true;
			}

			public int GetColumnIndex(string columnName) { return Array.IndexOf(columns, columnName); }

			public string GetString(int columnIndex)
			{
				if (position != 0)
					throw new Java.Lang.RuntimeException("Cursor is before the first row");
				return row[columnIndex];
			}
		}
	}
}
