// Stand-in for Android.Webkit.MimeTypeMap: file extensions and MIME types of common media files.
using System.Collections.Generic;

namespace Android.Webkit
{
	public sealed class MimeTypeMap : Java.Lang.Object
	{
		/// <summary>
		/// This stub knows only these fourteen extensions and gives null for any other, such as css
		/// or zip, which Android maps.
		/// </summary>
		static readonly Dictionary<string, string> types = new Dictionary<string, string>
		{
			{ "jpg", "image/jpeg" }, { "jpeg", "image/jpeg" }, { "png", "image/png" }, { "gif", "image/gif" }, { "webp", "image/webp" },
			{ "heic", "image/heic" }, { "mp4", "video/mp4" }, { "3gp", "video/3gpp" }, { "mov", "video/quicktime" }, { "webm", "video/webm" },
			{ "mp3", "audio/mpeg" }, { "pdf", "application/pdf" }, { "txt", "text/plain" }, { "html", "text/html" },
		};

		MimeTypeMap() { }

		public static MimeTypeMap Singleton { get; } = new MimeTypeMap();

		/// <summary>The extension of the last path segment (query and fragment dropped), or "".</summary>
		public static string GetFileExtensionFromUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
				return "";
			int cut = url.IndexOfAny(new[] { '?', '#' });
			if (cut >= 0)
				url = url.Substring(0, cut);
			string name = url.Substring(url.LastIndexOf('/') + 1);
			int dot = name.LastIndexOf('.');
			return dot < 0 ? "" : name.Substring(dot + 1);
		}

		public string GetMimeTypeFromExtension(string extension)
		{
			string type;
			return extension != null && types.TryGetValue(extension.ToLowerInvariant(), out type) ? type : null;
		}
	}
}
