// Stand-in for Android.Net.Uri: an immutable URI reference, split into scheme, authority and path.
using Android.OS;

namespace Android.Net
{
	public sealed class Uri : Java.Lang.Object, IParcelable
	{
		internal Uri(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		readonly string text;

		Uri(string text)
		{
			this.text = text;
			int colon = text.IndexOf(':');
			int slash = text.IndexOf('/');
			if (colon > 0 && (slash < 0 || colon < slash))
				Scheme = text.Substring(0, colon);
			string rest = Scheme == null ? text : text.Substring(colon + 1);
			int end = rest.IndexOfAny(new[] { '?', '#' });
			if (end >= 0)
				rest = rest.Substring(0, end);
			if (rest.StartsWith("//"))
			{
				int pathStart = rest.IndexOf('/', 2);
				Authority = pathStart < 0 ? rest.Substring(2) : rest.Substring(2, pathStart - 2);
				Path = pathStart < 0 ? "" : System.Uri.UnescapeDataString(rest.Substring(pathStart));
			}
			else if (Scheme == null || rest.StartsWith("/"))
				Path = System.Uri.UnescapeDataString(rest);
		}

		public static Uri Parse(string uriString) { return new Uri(uriString); }

		public static Uri FromFile(Java.IO.File file) { return new Uri("file://" + string.Join("/", System.Array.ConvertAll(file.AbsolutePath.Split('/'), System.Uri.EscapeDataString))); }

		public static Uri FromParts(string scheme, string ssp, string fragment)
		{
			return new Uri(scheme + ":" + System.Uri.EscapeDataString(ssp) + (fragment == null ? "" : "#" + System.Uri.EscapeDataString(fragment)));
		}

		public string Scheme { get; private set; }

		public string Authority { get; private set; }

		/// <summary>The decoded path; null for an opaque URI such as tel:123.</summary>
		public string Path { get; private set; }

		public string LastPathSegment
		{
			get
			{
				if (Path == null)
					return null;
				string[] segments = Path.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
				return segments.Length == 0 ? null : segments[segments.Length - 1];
			}
		}

		public int DescribeContents() { return 0; }

		/// <summary>
		/// Writes nothing, unlike Android, which stores the URI in the parcel.
		/// </summary>
		public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { }

		public override bool Equals(object obj) { return obj is Uri && ((Uri)obj).text == text; }

		public override int GetHashCode() { return text.GetHashCode(); }

		public override string ToString() { return text; }
	}
}
