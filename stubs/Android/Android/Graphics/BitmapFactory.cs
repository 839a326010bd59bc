// Stand-in for Android.Graphics.BitmapFactory: reads an image's size from its header (PNG, GIF, JPEG) and gives a blank bitmap of that size.
using System;
using System.IO;

namespace Android.Graphics
{
	public class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeStream(Stream stream) { return DecodeStream(stream, null, null); }

		/// <summary>Null when the data is no image it can size, as on Android.</summary>
		public static Bitmap DecodeStream(Stream stream, Rect outPadding, Options opts)
		{
			if (stream == null)
				return null;
			MemoryStream m = new MemoryStream();
			stream.CopyTo(m);
			int w, h;
			if (!ReadSize(m.ToArray(), out w, out h))
				return null;
			// Any sample above 1 divides the size as given, so 3 turns 300 into 100; Android
			// rounds the sample down to a power of two first, giving 150.
			int sample = opts != null && opts.InSampleSize > 1 ? opts.InSampleSize : 1;
			w /= sample;
			h /= sample;
			if (opts != null)
			{
				opts.OutWidth = w;
				opts.OutHeight = h;
				if (opts.InJustDecodeBounds)
					return null;
			}
			return Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);
		}

		public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
		{
			using (Stream s = res.OpenRawResource(id))
				return DecodeStream(s);
		}

		static bool ReadSize(byte[] b, out int w, out int h)
		{
			w = h = 0;
			if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
			{
				w = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
				h = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
				return true;
			}
			if (b.Length >= 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F')
			{
				w = b[6] | (b[7] << 8);
				h = b[8] | (b[9] << 8);
				return true;
			}
			if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
			{
				int i = 2;
				while (i + 9 < b.Length && b[i] == 0xFF)
				{
					int marker = b[i + 1], len = (b[i + 2] << 8) | b[i + 3];
					if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
					{
						h = (b[i + 5] << 8) | b[i + 6];
						w = (b[i + 7] << 8) | b[i + 8];
						return true;
					}
					i += 2 + len;
				}
			}
			return false;
		}

		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}
	}
}
